// Plain stand-in for the real DataService.asmx web service, which cannot be had here: departments
// (T_Departments, a tree over F_ParentID, Guid.Empty at the top, F_Order among siblings), settings
// (T_Settings, the rows a tenant sent, keyed by their first column) and the real-time counts.
// Int replies: 0 expired ticket, 1 done, -1 no such row, -2 department name taken in the tenant.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Velnera.Common.SCDataWS;
using MemberDTO = Velnera.Common.SCAuthWS.MemberDTO;

namespace Velnera.WebServices
{
    public partial class DataServiceStandIn
    {
        const string Departments = "T_Departments", Settings = "T_Settings";

        DataTable DepartmentTable()
        {
            DataTable t = store.Table(Departments, typeof(DepartmentDTO));
            if (!t.Columns.Contains("F_Order")) t.Columns.Add("F_Order", typeof(int));
            return t;
        }

        static Guid Id(string s)
        {
            return string.IsNullOrEmpty(s) ? Guid.Empty : new Guid(s);
        }

        /// <summary>The department and all below it.</summary>
        List<DataRow> Subtree(DataRow top)
        {
            var all = new List<DataRow> { top };
            for (int i = 0; i < all.Count; i++) all.AddRange(store.Find(Departments, "F_ParentID", all[i]["F_Department_ID"]));
            return all;
        }

        /// <summary>Numbers the children of parent from 0 in their order, with moved (when given) at place order.</summary>
        void Renumber(Guid tenant, object parent, DataRow moved, int order)
        {
            var list = Store.Sort(store.Find(Departments, "F_Tenant_ID", tenant, "F_ParentID", parent).Where(r => r != moved), "F_Order", true).ToList();
            if (moved != null) list.Insert(Math.Max(0, Math.Min(order, list.Count)), moved);
            for (int i = 0; i < list.Count; i++) list[i]["F_Order"] = i;
        }

        public byte[] GetDepartmentList(string ticket)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            DepartmentTable();
            return Store.Zip(store.Set(Departments, Store.Sort(store.Find(Departments, "F_Tenant_ID", me.F_Tenant_ID), "F_Order", true)));
        }

        /// <summary>Adds the department (to the caller's tenant when dto names none) as its parent's last child.</summary>
        public int InsertDepartment(string ticket, DepartmentDTO dto)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            DepartmentTable();
            if (dto.F_Tenant_ID == Guid.Empty) dto.F_Tenant_ID = me.F_Tenant_ID;
            if (string.IsNullOrEmpty(dto.F_Name)) return -1;
            if (store.Find(Departments, "F_Tenant_ID", dto.F_Tenant_ID, "F_Name", dto.F_Name).Count > 0) return -2;
            store.Add(Departments, dto)["F_Order"] = store.Find(Departments, "F_Tenant_ID", dto.F_Tenant_ID, "F_ParentID", dto.F_ParentID).Count - 1;
            return 1;
        }

        /// <summary>Renames the department.</summary>
        public int UpdateDepartment(string ticket, DepartmentDTO dto)
        {
            if (Member(ticket) == null) return 0;
            DepartmentTable();
            DataRow d = store.Find(Departments, "F_Department_ID", dto.F_Department_ID).FirstOrDefault();
            if (d == null || string.IsNullOrEmpty(dto.F_Name)) return -1;
            if (store.Find(Departments, "F_Tenant_ID", d["F_Tenant_ID"], "F_Name", dto.F_Name).Any(r => r != d)) return -2;
            d["F_Name"] = dto.F_Name;
            return 1;
        }

        /// <summary>Removes the department and those below it; their members are left without department.</summary>
        public int DeleteDepartment(string ticket, string F_Department_ID)
        {
            if (Member(ticket) == null) return 0;
            DepartmentTable();
            DataRow d = store.Find(Departments, "F_Department_ID", F_Department_ID).FirstOrDefault();
            if (d == null) return -1;
            Guid tenant = (Guid)d["F_Tenant_ID"];
            object parent = d["F_ParentID"];
            foreach (DataRow r in Subtree(d))
            {
                foreach (DataRow m in store.Find(Members, "F_Department_ID", r["F_Department_ID"])) m["F_Department_ID"] = Guid.Empty;
                r.Table.Rows.Remove(r);
            }
            Renumber(tenant, parent, null, 0);
            return 1;
        }

        /// <summary>Makes the department the child of NewParent (empty: the top) at place NewOrder;
        /// -1 when either is unknown or NewParent lies below the department.</summary>
        public int MoveDepartment(string ticket, string F_Department_ID, string OldParent, string NewParent, int NewOrder)
        {
            if (Member(ticket) == null) return 0;
            DepartmentTable();
            DataRow d = store.Find(Departments, "F_Department_ID", F_Department_ID).FirstOrDefault();
            Guid parent = Id(NewParent);
            if (d == null || (parent != Guid.Empty && (store.Find(Departments, "F_Department_ID", parent).Count == 0 || Subtree(d).Any(r => (Guid)r["F_Department_ID"] == parent)))) return -1;
            Guid tenant = (Guid)d["F_Tenant_ID"];
            object old = d["F_ParentID"];
            d["F_ParentID"] = parent;
            Renumber(tenant, old, null, 0);
            Renumber(tenant, parent, d, NewOrder);
            return 1;
        }

        DataTable SettingTable()
        {
            DataTable t = store.Table(Settings);
            if (!t.Columns.Contains("F_Tenant_ID")) t.Columns.Add("F_Tenant_ID", typeof(Guid));
            return t;
        }

        /// <summary>Stores the rows for the tenant, each replacing the tenant's row with the same value in the
        /// table's first column: 1; -1 for another tenant than the caller's.</summary>
        public int UpdateSettings(string ticket, DataTable dtSettings, string F_Tenant_ID)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            if (!Store.Same(F_Tenant_ID, me.F_Tenant_ID) || dtSettings == null || dtSettings.Columns.Count == 0) return -1;
            SettingTable();
            string key = dtSettings.Columns.Cast<DataColumn>().First(c => c.ColumnName != "F_Tenant_ID").ColumnName;
            foreach (DataRow from in dtSettings.Rows)
            {
                store.Delete(Settings, "F_Tenant_ID", me.F_Tenant_ID, key, from[key]);
                store.AddRow(Settings, from)["F_Tenant_ID"] = me.F_Tenant_ID;
            }
            return 1;
        }

        public byte[] GetSettingList(string ticket)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            SettingTable();
            return Store.Zip(store.Set(Settings, store.Find(Settings, "F_Tenant_ID", me.F_Tenant_ID)));
        }

        /// <summary>The rows of the table (none when the store has no such table yet).</summary>
        IEnumerable<DataRow> RowsOf(string table)
        {
            return store.Data.Tables.Contains(table) ? store.Data.Tables[table].Rows.Cast<DataRow>() : new DataRow[0];
        }

        static bool IsSet(DataRow r, string column)
        {
            return r.Table.Columns.Contains(column) && r[column] is bool && (bool)r[column];
        }

        /// <summary>The member's counts as JSON: projects GetProjectsList shows them, tasks they execute,
        /// unread messages sent to them (T_Project_Tree_Assign's F_Executor, T_Messages' F_Receiver_ID, when
        /// those tables are there); "-1" for an expired ticket.</summary>
        public string GetMyRealTimeData(string ticket, string F_Member_ID)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return "-1";
            DataRow m = store.Find(Members, "F_Member_ID", F_Member_ID).FirstOrDefault();
            MemberDTO who = m == null ? me : Store.ToDto<MemberDTO>(m);
            var dto = new RealTimeDataDTO
            {
                ProjectCount = ProjectRows(who, new QueryProjectsDTO { F_Member_ID = who.F_Member_ID.ToString(), F_Role = who.F_Role }).Count(),
                TaskCount = RowsOf("T_Project_Tree_Assign").Count(r => Store.Like(r, "F_Executor", who.F_Member_ID.ToString())),
                MessageCount = RowsOf("T_Messages").Count(r => Store.Match(r, "F_Receiver_ID", who.F_Member_ID) && !IsSet(r, "F_IsRead") && !IsSet(r, "F_Receiver_Deleted"))
            };
            return JsonConvert.SerializeObject(dto);
        }
    }
}
