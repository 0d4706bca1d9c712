// Plain stand-in for the real DataService.asmx web service, which cannot be had here: the project
// tree (T_Project_Tree: ProjectTreeDTO columns with F_Order and F_Price_Time), its assignments and
// the tasks they make (T_Project_Tree_Assign: ProjectTreeAssignDTO columns), on the in-memory store.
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
        const string Tree = "T_Project_Tree", Assigns = "T_Project_Tree_Assign";

        DataTable TreeTable()
        {
            DataTable t = store.Table(Tree, typeof(ProjectTreeDTO));
            if (!t.Columns.Contains("F_Order")) t.Columns.Add("F_Order", typeof(int));
            if (!t.Columns.Contains("F_Price_Time")) t.Columns.Add("F_Price_Time", typeof(DateTime));
            return t;
        }

        /// <summary>Copies the non-empty values of a client row into r; columns r's table lacks are added when
        /// addColumns, else left out. Returns r.</summary>
        static DataRow CopyRow(DataRow r, DataRow from, bool addColumns)
        {
            foreach (DataColumn f in from.Table.Columns)
            {
                if (!r.Table.Columns.Contains(f.ColumnName) && addColumns) r.Table.Columns.Add(f.ColumnName, f.DataType);
                DataColumn c = r.Table.Columns[f.ColumnName];
                object v = from[f];
                if (c != null && !(v is DBNull) && !(v is string && (string)v == "" && c.DataType != typeof(string))) r[c] = Store.To(c.DataType, v);
            }
            return r;
        }

        DataRow Node(object project, object node)
        {
            TreeTable();
            return store.Find(Tree, "F_Project_ID", project, "F_ProjectTree_ID", node).FirstOrDefault();
        }

        /// <summary>The nodes under the node (all levels), walking F_ParentID.</summary>
        List<DataRow> SubNodes(object project, object node)
        {
            TreeTable();
            var all = new List<DataRow>();
            var next = new Queue<object>(new[] { node });
            while (next.Count > 0)
            {
                foreach (DataRow r in store.Find(Tree, "F_Project_ID", project, "F_ParentID", next.Dequeue()))
                {
                    all.Add(r);
                    next.Enqueue(r["F_ProjectTree_ID"]);
                }
            }
            return all;
        }

        public byte[] GetProjectTreeList(string ticket, string F_Project_ID)
        {
            if (Member(ticket) == null) return null;
            TreeTable();
            return Store.Zip(store.Set(Tree, Store.Sort(store.Find(Tree, "F_Project_ID", F_Project_ID), "F_Order", true)));
        }

        public byte[] GetProjectTreeSubList(string ticket, string F_Project_ID, string F_ProjectTree_ID, bool includeParent)
        {
            if (Member(ticket) == null) return null;
            List<DataRow> rows = SubNodes(F_Project_ID, F_ProjectTree_ID);
            DataRow parent = Node(F_Project_ID, F_ProjectTree_ID);
            if (includeParent && parent != null) rows.Insert(0, parent);
            return Store.Zip(store.Set(Tree, rows));
        }

        /// <summary>Adds the node last among its siblings: 1; -1 when its parent is not a node of the project.</summary>
        public int InsertProjectTree(string ticket, ProjectTreeDTO dto, string sendType)
        {
            if (Member(ticket) == null) return 0;
            TreeTable();
            if (dto.F_ParentID != Guid.Empty && Node(dto.F_Project_ID, dto.F_ParentID) == null) return -1;
            int order = store.Find(Tree, "F_Project_ID", dto.F_Project_ID, "F_ParentID", dto.F_ParentID).Count;
            store.Add(Tree, dto)["F_Order"] = order;
            return 1;
        }

        /// <summary>Renames the node: 1; -1 when there is none.</summary>
        public int UpdateProjectTree(string ticket, ProjectTreeDTO dto, string sendType)
        {
            if (Member(ticket) == null) return 0;
            TreeTable();
            return store.Update(Tree, dto, "F_ProjectTree_ID", "F_Project_ID", "F_ParentID") == null ? -1 : 1;
        }

        /// <summary>Removes the node, the nodes under it, their BOM versions and assignments: 1; -1 when there is none.</summary>
        public int DeleteProjectTree(string ticket, string F_ProjectTree_ID, string sendType)
        {
            if (Member(ticket) == null) return 0;
            TreeTable();
            BomTable();
            AssignTable();
            DataRow node = store.Find(Tree, "F_ProjectTree_ID", F_ProjectTree_ID).FirstOrDefault();
            if (node == null) return -1;
            List<DataRow> rows = SubNodes(node["F_Project_ID"], F_ProjectTree_ID);
            rows.Add(node);
            foreach (DataRow r in rows)
            {
                store.Delete(Boms, "F_ProjectTree_ID", r["F_ProjectTree_ID"]);
                store.Delete(Assigns, "F_ProjectTree_ID", r["F_ProjectTree_ID"]);
            }
            Store.Delete(rows);
            return 1;
        }

        /// <summary>Moves the node from OldParent to place NewOrder under NewParent, renumbering the siblings: 1;
        /// -1 when the node is not under OldParent, NewParent is not a node of the project, or lies under the node.</summary>
        public int MoveProjectTree(string ticket, string F_ProjectTree_ID, string OldParent, string NewParent, int NewOrder, string F_Project_ID)
        {
            if (Member(ticket) == null) return 0;
            DataRow node = Node(F_Project_ID, F_ProjectTree_ID);
            Guid to = string.IsNullOrEmpty(NewParent) ? Guid.Empty : new Guid(NewParent);
            if (node == null || !Store.Same(node["F_ParentID"], string.IsNullOrEmpty(OldParent) ? Guid.Empty.ToString() : OldParent)
                || (to != Guid.Empty && Node(F_Project_ID, to) == null) || Store.Same(to, F_ProjectTree_ID)
                || SubNodes(F_Project_ID, F_ProjectTree_ID).Any(r => Store.Same(r["F_ProjectTree_ID"], to))) return -1;
            var siblings = Store.Sort(store.Find(Tree, "F_Project_ID", F_Project_ID, "F_ParentID", to).Where(r => r != node), "F_Order", true).ToList();
            siblings.Insert(Math.Max(0, Math.Min(NewOrder, siblings.Count)), node);
            node["F_ParentID"] = to;
            for (int i = 0; i < siblings.Count; i++) siblings[i]["F_Order"] = i;
            return 1;
        }

        /// <summary>Stamps the node's F_Price_Time (prices are not rolled up here): 1; -1 when there is no such node.</summary>
        public int UpdateProjectTreePrice(string ticket, string F_ProjectTree_ID, string F_Project_ID)
        {
            if (Member(ticket) == null) return 0;
            DataRow node = Node(F_Project_ID, F_ProjectTree_ID);
            if (node == null) return -1;
            node["F_Price_Time"] = DateTime.Now;
            return 1;
        }

        /// <summary>Tables[0] the project's nodes, Tables[1] the project's members (without passwords).</summary>
        public byte[] GetProjectTreeListMember(string ticket, string F_Project_ID)
        {
            if (Member(ticket) == null) return null;
            TreeTable();
            DataSet ds = store.Set(Tree, Store.Sort(store.Find(Tree, "F_Project_ID", F_Project_ID), "F_Order", true));
            var ids = store.Find(ProjectMembers, "F_Project_ID", F_Project_ID).Select(r => Store.Text(r["F_Member_ID"])).ToList();
            DataTable members = store.Set(Members, store.Find(Members).Where(r => ids.Contains(Store.Text(r["F_Member_ID"]))), "F_Password").Tables[0];
            members.DataSet.Tables.Remove(members);
            ds.Tables.Add(members);
            return Store.Zip(ds);
        }

        // ---- assignments and tasks ----

        DataTable AssignTable()
        {
            return store.Table(Assigns, typeof(ProjectTreeAssignDTO));
        }

        public byte[] GetProjectTreeAssignList(string ticket, string F_Project_ID)
        {
            if (Member(ticket) == null) return null;
            AssignTable();
            return Store.Zip(store.Set(Assigns, Store.Sort(store.Find(Assigns, "F_Project_ID", F_Project_ID), "F_Assign_Time", true)));
        }

        /// <summary>Gives the nodes to the executors (the caller assigning them), adding an assignment for a node
        /// that has none: 1; -1 when none of the nodes is in the store.</summary>
        public int UpdateProjectTreeAssignExecutors(string ticket, ProjectTreeAssignDTO[] dtoArray, string executorStr, string sendType)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            AssignTable();
            int n = 0;
            foreach (ProjectTreeAssignDTO d in dtoArray ?? new ProjectTreeAssignDTO[0])
            {
                if (Node(d.F_Project_ID, d.F_ProjectTree_ID) == null) continue;
                DataRow r = store.Find(Assigns, "F_ProjectTree_ID", d.F_ProjectTree_ID).FirstOrDefault() ?? store.Add(Assigns, d);
                r["F_Executor"] = executorStr;
                r["F_Assign"] = me.F_Member_ID;
                r["F_Assign_Time"] = DateTime.Now;
                n++;
            }
            return n > 0 ? 1 : -1;
        }

        /// <summary>Sets F_Plan_Finish_Time on the assignments: 1; -1 when none of them is in the store.</summary>
        public int UpdateProjectTreeAssignPlanFinishTime(string ticket, ProjectTreeAssignDTO[] dtoList)
        {
            if (Member(ticket) == null) return 0;
            AssignTable();
            int n = 0;
            foreach (ProjectTreeAssignDTO d in dtoList ?? new ProjectTreeAssignDTO[0])
            {
                foreach (DataRow r in store.Find(Assigns, "F_Project_Tree_Assign_ID", d.F_Project_Tree_Assign_ID)) { r["F_Plan_Finish_Time"] = d.F_Plan_Finish_Time; n++; }
            }
            return n > 0 ? 1 : -1;
        }

        /// <summary>Sets F_Remark on the assignment: 1; -1 when there is none.</summary>
        public int UpdateProjectTreeAssignRemark(string ticket, ProjectTreeAssignDTO dto)
        {
            if (Member(ticket) == null) return 0;
            AssignTable();
            DataRow r = store.Find(Assigns, "F_Project_Tree_Assign_ID", dto.F_Project_Tree_Assign_ID).FirstOrDefault();
            if (r == null) return -1;
            r["F_Remark"] = dto.F_Remark ?? "";
            return 1;
        }

        /// <summary>The assignments whose executors hold the member (dto.F_Member_ID, else dto.MemberID), from
        /// the Assigner given, QueryStr in the remark or description, assigned between StartTime and EndTime.</summary>
        IEnumerable<DataRow> TaskRows(MemberDTO me, QueryTaskDTO dto)
        {
            AssignTable();
            dto = dto ?? new QueryTaskDTO();
            string member = !string.IsNullOrEmpty(dto.F_Member_ID) ? dto.F_Member_ID : !string.IsNullOrEmpty(dto.MemberID) ? dto.MemberID : me.F_Member_ID.ToString();
            var rows = store.Find(Assigns).Where(r => Store.Like(r, "F_Executor", member)
                && (string.IsNullOrEmpty(dto.Assigner) || Store.Same(r["F_Assign"], dto.Assigner))
                && (Store.Like(r, "F_Remark", dto.QueryStr) || Store.Like(r, "F_Execute_Desc", dto.QueryStr))
                && (dto.StartTime == null || (DateTime)r["F_Assign_Time"] >= dto.StartTime.Value)
                && (dto.EndTime == null || (DateTime)r["F_Assign_Time"] <= dto.EndTime.Value));
            return Store.Sort(rows, string.IsNullOrEmpty(dto.OrderName) ? "F_Assign_Time" : dto.OrderName, dto.SortType);
        }

        /// <summary>The members who gave the caller tasks (without passwords).</summary>
        public byte[] GetTaskAssignerList(string ticket)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            var ids = TaskRows(me, null).Select(r => Store.Text(r["F_Assign"])).ToList();
            return Store.Zip(store.Set(Members, store.Find(Members).Where(r => ids.Contains(Store.Text(r["F_Member_ID"]))), "F_Password"));
        }

        public byte[] GetTaskList(string ticket, QueryTaskDTO dto, int intPageSize, int intPageIndex)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            return Store.Zip(store.Page(Assigns, TaskRows(me, dto), intPageSize, intPageIndex));
        }

        /// <summary>The number of tasks GetTaskList pages through; -1 for an expired ticket.</summary>
        public int GetTaskListCount(string ticket, QueryTaskDTO dto)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return -1;
            return TaskRows(me, dto).Count();
        }
    }
}
