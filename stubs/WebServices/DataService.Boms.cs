// Plain stand-in for the real DataService.asmx web service, which cannot be had here: the BOM
// versions of project tree nodes (T_Project_Tree_BOMs) and their import, on the in-memory store.
// Each node's versions are numbered from 1; its first version is made current. The list reads
// leave F_BOM_XML empty: the client fills it through GetProjectTreeBomByF_Project_Tree_BOMs_IDs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Velnera.Common.SCDataWS;
using MemberDTO = Velnera.Common.SCAuthWS.MemberDTO;

namespace Velnera.WebServices
{
    public partial class DataServiceStandIn
    {
        const string Boms = "T_Project_Tree_BOMs", Projects = "T_Projects";

        DataTable BomTable()
        {
            DataTable t = store.Table(Boms);
            foreach (var c in new[] { "F_Project_Tree_BOMs_ID", "F_Project_ID", "F_ProjectTree_ID" }) if (!t.Columns.Contains(c)) t.Columns.Add(c, typeof(Guid));
            foreach (var c in new[] { "F_BOM_XML", "F_Submit", "F_Approval" }) if (!t.Columns.Contains(c)) t.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "F_Version", "F_Submit_From" }) if (!t.Columns.Contains(c)) t.Columns.Add(c, typeof(int));
            foreach (var c in new[] { "F_IsCurrent", "F_IsApproved" }) if (!t.Columns.Contains(c)) t.Columns.Add(c, typeof(bool));
            foreach (var c in new[] { "F_Create_Time", "F_Approval_Time" }) if (!t.Columns.Contains(c)) t.Columns.Add(c, typeof(DateTime));
            return t;
        }

        List<DataRow> Versions(object project, object node)
        {
            BomTable();
            return store.Find(Boms, "F_Project_ID", project, "F_ProjectTree_ID", node);
        }

        /// <summary>Adds the rows as new versions of their nodes (ids new where empty; the project given where
        /// the row has none); rows of nodes not in the store, or ids already stored, are left out. The count added.</summary>
        int AddBoms(MemberDTO me, DataTable from, object project)
        {
            DataTable t = BomTable();
            int n = 0;
            foreach (DataRow f in from == null ? new DataRow[0] : from.Rows.Cast<DataRow>().ToArray())
            {
                DataRow r = CopyRow(t.NewRow(), f, false);
                if (r["F_Project_Tree_BOMs_ID"] is DBNull || (Guid)r["F_Project_Tree_BOMs_ID"] == Guid.Empty) r["F_Project_Tree_BOMs_ID"] = Guid.NewGuid();
                if (r["F_Project_ID"] is DBNull && project != null) r["F_Project_ID"] = project;
                if (Node(r["F_Project_ID"], r["F_ProjectTree_ID"]) == null || store.Find(Boms, "F_Project_Tree_BOMs_ID", r["F_Project_Tree_BOMs_ID"]).Count > 0) continue;
                List<DataRow> versions = Versions(r["F_Project_ID"], r["F_ProjectTree_ID"]);
                r["F_Version"] = versions.Count == 0 ? 1 : versions.Max(v => (int)v["F_Version"]) + 1;
                r["F_IsCurrent"] = !versions.Any(v => (bool)v["F_IsCurrent"]);
                r["F_IsApproved"] = false;
                if (r["F_Submit_From"] is DBNull) r["F_Submit_From"] = 0;
                r["F_Submit"] = me.F_Member_ID.ToString();
                r["F_Create_Time"] = DateTime.Now;
                t.Rows.Add(r);
                n++;
            }
            return n;
        }

        /// <summary>Stores the project of the first T_Projects row (updated when stored, added otherwise), the
        /// T_Project_Tree rows as its nodes and the T_Project_Tree_BOMs rows as new versions: "1"; "-1" when the
        /// project is another tenant's.</summary>
        public string ImportBoms(string ticket, byte[] bytes)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return "0";
            DataSet ds = Store.Unzip(bytes);
            DataRow from = ds.Tables[Projects].Rows[0];
            store.Table(Projects, typeof(ProjectsDTO));
            Guid id = from.Table.Columns.Contains("F_Project_ID") && Store.Text(from["F_Project_ID"]) != "" ? new Guid(from["F_Project_ID"].ToString()) : Guid.Empty;
            DataRow project = store.Find(Projects, "F_Project_ID", id).FirstOrDefault();
            if (project != null && !Store.Same(project["F_Tenant_ID"], me.F_Tenant_ID)) return "-1";
            project = project ?? store.Add(Projects, new ProjectsDTO { F_Project_ID = id, F_Tenant_ID = me.F_Tenant_ID, F_Create_Time = DateTime.Now });
            id = (Guid)project["F_Project_ID"];
            CopyRow(project, from, true)["F_Project_ID"] = id;
            project["F_Last_Modify_Time"] = DateTime.Now;
            DataTable tree = TreeTable();
            foreach (DataRow f in ds.Tables[Tree] == null ? new DataRow[0] : ds.Tables[Tree].Rows.Cast<DataRow>().ToArray())
            {
                DataRow node = store.Find(Tree, "F_ProjectTree_ID", f.Table.Columns.Contains("F_ProjectTree_ID") ? f["F_ProjectTree_ID"] : null).FirstOrDefault();
                bool add = node == null;
                node = CopyRow(node ?? tree.NewRow(), f, false);
                node["F_Project_ID"] = id;
                if (node["F_ProjectTree_ID"] is DBNull || (Guid)node["F_ProjectTree_ID"] == Guid.Empty) node["F_ProjectTree_ID"] = Guid.NewGuid();
                if (node["F_ParentID"] is DBNull) node["F_ParentID"] = Guid.Empty;
                if (node["F_Order"] is DBNull) node["F_Order"] = store.Find(Tree, "F_Project_ID", id, "F_ParentID", node["F_ParentID"]).Count;
                if (add) tree.Rows.Add(node);
            }
            AddBoms(me, ds.Tables[Boms], id);
            return "1";
        }

        /// <summary>ImportBoms; the receivers are not notified here.</summary>
        public string ImportBoms2(string ticket, byte[] bytes, string receiveUsers)
        {
            return ImportBoms(ticket, bytes);
        }

        /// <summary>Stores the rows of the T_Project_Tree_BOMs table (else the first table) as new versions: 1; -1 when none was stored.</summary>
        public int InsertBomsDataSet(string ticket, byte[] bytes, string sendType)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            DataSet ds = Store.Unzip(bytes);
            return AddBoms(me, ds.Tables[Boms] ?? (ds.Tables.Count > 0 ? ds.Tables[0] : null), null) > 0 ? 1 : -1;
        }

        /// <summary>InsertBomsDataSet; the extra receivers are not notified here.</summary>
        public int InsertBomsDataSet2(string ticket, byte[] bytes, string sendType, string extraReceiveUsers)
        {
            return InsertBomsDataSet(ticket, bytes, sendType);
        }

        public byte[] GetProjectTreeBomOneAllVersion(string ticket, string F_Project_ID, string F_ProjectTree_ID)
        {
            if (Member(ticket) == null) return null;
            return Store.Zip(store.Set(Boms, Store.Sort(Versions(F_Project_ID, F_ProjectTree_ID), "F_Version", false)));
        }

        /// <summary>Per node and source (F_Submit_From) of the project, the number of its versions (F_Count).</summary>
        public byte[] GetProjectTreeVersionCount(string ticket, string F_Project_ID)
        {
            if (Member(ticket) == null) return null;
            BomTable();
            var t = new DataTable(Boms);
            t.Columns.Add("F_ProjectTree_ID", typeof(Guid));
            t.Columns.Add("F_Submit_From", typeof(int));
            t.Columns.Add("F_Count", typeof(int));
            foreach (var g in store.Find(Boms, "F_Project_ID", F_Project_ID).GroupBy(r => new { n = (Guid)r["F_ProjectTree_ID"], s = (int)r["F_Submit_From"] }))
            {
                t.Rows.Add(g.Key.n, g.Key.s, g.Count());
            }
            var ds = new DataSet("Result");
            ds.Tables.Add(t);
            return Store.Zip(ds);
        }

        /// <summary>The current version of every node of the project.</summary>
        public byte[] GetProjectTreeBomCurrentVersion(string ticket, string F_Project_ID)
        {
            if (Member(ticket) == null) return null;
            BomTable();
            return Store.Zip(store.Set(Boms, store.Find(Boms, "F_Project_ID", F_Project_ID, "F_IsCurrent", true)));
        }

        /// <summary>Makes the version the current one of its node: 1; -1 when the node has no such version.</summary>
        public int SetProjectTreeVersionCurrent(string ticket, string F_Project_ID, string F_ProjectTree_ID, string F_Project_Tree_BOMs_ID, string sendType)
        {
            if (Member(ticket) == null) return 0;
            return MakeCurrent(Versions(F_Project_ID, F_ProjectTree_ID), r => Store.Same(r["F_Project_Tree_BOMs_ID"], F_Project_Tree_BOMs_ID)) ? 1 : -1;
        }

        static bool MakeCurrent(List<DataRow> versions, Func<DataRow, bool> which)
        {
            DataRow current = Store.Sort(versions.Where(which), "F_Version", false).FirstOrDefault();
            if (current == null) return false;
            foreach (DataRow r in versions) r["F_IsCurrent"] = r == current;
            return true;
        }

        /// <summary>Makes the version current, and under the node the latest version of that source
        /// (F_Submit_From, any when empty) of each node that has one: 1; -1 when the node has no such version.</summary>
        public int SetProjectTreeVersionSubCurrent(string ticket, string F_Project_ID, string F_ProjectTree_ID, string F_Project_Tree_BOMs_ID, string F_Submit_From, string type, string F_Notification_SendType)
        {
            if (Member(ticket) == null) return 0;
            if (SetProjectTreeVersionCurrent(ticket, F_Project_ID, F_ProjectTree_ID, F_Project_Tree_BOMs_ID, F_Notification_SendType) != 1) return -1;
            foreach (DataRow n in SubNodes(F_Project_ID, F_ProjectTree_ID))
            {
                MakeCurrent(Versions(F_Project_ID, n["F_ProjectTree_ID"]), r => string.IsNullOrEmpty(F_Submit_From) || Store.Same(r["F_Submit_From"], F_Submit_From));
            }
            return 1;
        }

        /// <summary>Approves (Ischeck) or withdraws the approval of the node's current version, and with IsRoot those
        /// of the nodes under it: 1; -1 when the node has no current version.</summary>
        public int SetProjectTreeVersionApproved(string ticket, string F_Project_ID, string F_ProjectTree_ID, string F_Approval, bool Ischeck, string F_ParentID, bool IsRoot, bool IsSendMsg, string F_Notification_SendType)
        {
            if (Member(ticket) == null) return 0;
            var nodes = new List<object> { F_ProjectTree_ID };
            if (IsRoot) nodes.AddRange(SubNodes(F_Project_ID, F_ProjectTree_ID).Select(n => n["F_ProjectTree_ID"]));
            int count = 0;
            foreach (object n in nodes)
            {
                foreach (DataRow r in Versions(F_Project_ID, n).Where(v => (bool)v["F_IsCurrent"]))
                {
                    r["F_IsApproved"] = Ischeck;
                    r["F_Approval"] = Ischeck ? (object)F_Approval : DBNull.Value;
                    r["F_Approval_Time"] = DateTime.Now;
                    if (Store.Same(n, F_ProjectTree_ID)) count++;
                }
            }
            return count > 0 ? 1 : -1;
        }

        /// <summary>The versions of the project's nodes listed (all nodes when none is), picked per node by pick;
        /// F_BOM_XML left empty.</summary>
        byte[] BomList(string F_Project_ID, string[] F_ProjectTree_IDList, Func<IEnumerable<DataRow>, IEnumerable<DataRow>> pick)
        {
            BomTable();
            var rows = store.Find(Boms, "F_Project_ID", F_Project_ID)
                .Where(r => F_ProjectTree_IDList == null || F_ProjectTree_IDList.Length == 0 || F_ProjectTree_IDList.Any(n => Store.Same(r["F_ProjectTree_ID"], n)))
                .GroupBy(r => (Guid)r["F_ProjectTree_ID"]).SelectMany(g => pick(Store.Sort(g, "F_Version", false)));
            DataSet ds = store.Set(Boms, rows);
            foreach (DataRow r in ds.Tables[0].Rows) r["F_BOM_XML"] = "";
            return Store.Zip(ds);
        }

        public byte[] GetProjectTreeBomListAllVersion(string ticket, string F_Project_ID, string[] F_ProjectTree_IDList)
        {
            if (Member(ticket) == null) return null;
            return BomList(F_Project_ID, F_ProjectTree_IDList, vs => vs);
        }

        public byte[] GetProjectTreeBomListLastVersionBySource(string ticket, string F_Project_ID, int F_Source, string[] F_ProjectTree_IDList)
        {
            if (Member(ticket) == null) return null;
            return BomList(F_Project_ID, F_ProjectTree_IDList, vs => vs.Where(r => (int)r["F_Submit_From"] == F_Source).Take(1));
        }

        public byte[] GetProjectTreeBomListLatestVersion(string ticket, string F_Project_ID, string[] F_ProjectTree_IDList)
        {
            if (Member(ticket) == null) return null;
            return BomList(F_Project_ID, F_ProjectTree_IDList, vs => vs.Take(1));
        }

        public byte[] GetProjectTreeBomListCurrentBySource(string ticket, string F_Project_ID, int F_Source, string[] F_ProjectTree_IDList)
        {
            if (Member(ticket) == null) return null;
            return BomList(F_Project_ID, F_ProjectTree_IDList, vs => vs.Where(r => (bool)r["F_IsCurrent"] && (int)r["F_Submit_From"] == F_Source));
        }

        /// <summary>The F_Submit_From of the node's latest version; "" when it has none.</summary>
        public string GetProjectTreeLatestVersionSubmitFrom(string ticket, string F_Project_ID, string F_ProjectTree_ID)
        {
            if (Member(ticket) == null) return "-1";
            DataRow latest = Store.Sort(Versions(F_Project_ID, F_ProjectTree_ID), "F_Version", false).FirstOrDefault();
            return latest == null ? "" : Store.Text(latest["F_Submit_From"]);
        }

        /// <summary>The versions of the ids given, with their F_BOM_XML; for Guid.Empty alone the empty table with its columns.</summary>
        public byte[] GetProjectTreeBomByF_Project_Tree_BOMs_IDs(string ticket, string[] F_Project_Tree_BOMs_IDs)
        {
            if (Member(ticket) == null) return null;
            BomTable();
            var ids = new HashSet<string>((F_Project_Tree_BOMs_IDs ?? new string[0]).Select(i => i.Trim().ToLowerInvariant()));
            return Store.Zip(store.Set(Boms, store.Find(Boms).Where(r => ids.Contains(Store.Text(r["F_Project_Tree_BOMs_ID"]).ToLowerInvariant()))));
        }
    }
}
