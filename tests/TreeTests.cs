/*
 * Runs the DataLayer's project tree calls: building, walking, moving and deleting nodes, assigning
 * nodes to executors so they show up as tasks, importing and versioning BOMs per node, and
 * fetching BOM XML that is then kept in a SQLite file at SQLiteHelper4Cache.DbPath. Node inserts a
 * node and returns its DTO so later calls can use its ID; Boms builds a T_Project_Tree_BOMs table
 * from flat groups of values; Col reads a sorted column of table 0. Two tests reach into
 * StandIn.Server.Store, always under its Sync lock, to check or remove rows directly. Every
 * DataLayer result lands in a Ds... or Int... property, so assertions follow the call that fills
 * it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Velnera.Common.DB;
using Velnera.Common.SCDataWS;
using Velnera.Utils;
using Xunit;

namespace Velnera.Common.Tests
{
    public class TreeTests
    {
        static string[] Col(DataSet ds, string col)
        {
            // Sorting the text makes the comparison independent of the order rows come back in.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[col].ToString()).OrderBy(s => s).ToArray();
        }

        static ProjectTreeDTO Node(DataLayer dl, Guid project, Guid parent, string name)
        {
            // The node ID is chosen here, so the returned DTO holds the stored ID; the tests give
            // top-level nodes Guid.Empty as parent.
            var dto = new ProjectTreeDTO { F_ProjectTree_ID = Guid.NewGuid(), F_Project_ID = project, F_ParentID = parent, F_Name = name };
            Assert.Equal(DataLayerResult.Success, dl.InsertProjectTree(dto));
            return dto;
        }

        static DataSet Boms(params object[] nodeXmlSource)
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("T_Project_Tree_BOMs");
            t.Columns.Add("F_Project_Tree_BOMs_ID", typeof(Guid));
            t.Columns.Add("F_Project_ID", typeof(Guid));
            t.Columns.Add("F_ProjectTree_ID", typeof(Guid));
            t.Columns.Add("F_BOM_XML");
            t.Columns.Add("F_Submit_From", typeof(int));
            // Values come in groups of four (project, node, XML, F_Submit_From) and each row gets
            // a fresh BOM ID; i + 3 < Length drops an incomplete tail, so 8 values give rows at i
            // = 0 and 4 and 7 values give one row.
            for (int i = 0; i + 3 < nodeXmlSource.Length; i += 4) t.Rows.Add(Guid.NewGuid(), nodeXmlSource[i], nodeXmlSource[i + 1], nodeXmlSource[i + 2], nodeXmlSource[i + 3]);
            return ds;
        }

        [Fact]
        public void ProjectTreeIsBuiltWalkedMovedAndDeleted()
        {
            DataLayer dl = StandIn.Admin();
            Guid p = Guid.NewGuid();
            string ps = p.ToString();
            // The tree is root with children a and b, and c under a.
            ProjectTreeDTO root = Node(dl, p, Guid.Empty, "root"), a = Node(dl, p, root.F_ProjectTree_ID, "a"), b = Node(dl, p, root.F_ProjectTree_ID, "b"), c = Node(dl, p, a.F_ProjectTree_ID, "c");
            // A parent ID that is not in the tree gives NoResult.
            Assert.Equal(DataLayerResult.NoResult, dl.InsertProjectTree(new ProjectTreeDTO { F_Project_ID = p, F_ParentID = Guid.NewGuid(), F_Name = "x" }));
            a.F_Name = "a2";
            Assert.Equal(DataLayerResult.Success, dl.UpdateProjectTree(a));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeList(ps));
            Assert.Equal(new[] { "a2", "b", "c", "root" }, Col(dl.DsProjectTree, "F_Name"));

            // With false the start node is left out (root's sublist is a2, b, c); with true it is
            // included (a's sublist is a2 and c).
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeSubList(ps, root.F_ProjectTree_ID.ToString(), false));
            Assert.Equal(new[] { "a2", "b", "c" }, Col(dl.DsProjectSubTree, "F_Name"));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeSubList(ps, a.F_ProjectTree_ID.ToString(), true));
            Assert.Equal(new[] { "a2", "c" }, Col(dl.DsProjectSubTree, "F_Name"));

            // c moves from a to b; b cannot move under c, which is now under it.
            Assert.Equal(DataLayerResult.Success, dl.MoveProjectTree(c.F_ProjectTree_ID.ToString(), a.F_ProjectTree_ID.ToString(), b.F_ProjectTree_ID.ToString(), 0, ps));
            Assert.Equal(DataLayerResult.NoResult, dl.MoveProjectTree(b.F_ProjectTree_ID.ToString(), root.F_ProjectTree_ID.ToString(), c.F_ProjectTree_ID.ToString(), 0, ps));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeSubList(ps, b.F_ProjectTree_ID.ToString(), false));
            Assert.Equal(new[] { "c" }, Col(dl.DsProjectSubTree, "F_Name"));

            Assert.Equal(DataLayerResult.Success, dl.UpdateProjectTreePrice(b.F_ProjectTree_ID.ToString(), ps));
            // Pricing a node ID that is not in the tree gives NoResult.
            Assert.Equal(DataLayerResult.NoResult, dl.UpdateProjectTreePrice(Guid.NewGuid().ToString(), ps));

            // The current member is made a project member first, so T_Members below has exactly
            // one row.
            Assert.Equal(DataLayerResult.Success, dl.InsertProjectMember(new[] { new ProjectMemberDTO { F_Project_ID = p, F_Member_ID = dl.CurrentMemberDTO.F_Member_ID } }));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeListMember(ps));
            Assert.Equal(4, dl.DsProjectTreeMember.Tables["T_Project_Tree"].Rows.Count);
            Assert.Equal("admin", dl.DsProjectTreeMember.Tables["T_Members"].Rows.Cast<DataRow>().Single()["F_Login_ID"]);

            // Deleting b takes c with it.
            Assert.Equal(DataLayerResult.Success, dl.DeleteProjectTree(b.F_ProjectTree_ID.ToString()));
            // c is already gone with b, so deleting it gives NoResult.
            Assert.Equal(DataLayerResult.NoResult, dl.DeleteProjectTree(c.F_ProjectTree_ID.ToString()));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeList(ps));
            Assert.Equal(new[] { "a2", "root" }, Col(dl.DsProjectTree, "F_Name"));
        }

        [Fact]
        public void AssignmentsBecomeTasks()
        {
            DataLayer dl = StandIn.Admin();
            Guid p = Guid.NewGuid();
            string me = dl.CurrentMemberDTO.F_Member_ID.ToString(), remark = Guid.NewGuid().ToString();
            ProjectTreeDTO n1 = Node(dl, p, Guid.Empty, "n1"), n2 = Node(dl, p, Guid.Empty, "n2");
            // Assigning n1 to the current member creates one assignment row whose F_Executor is
            // that member's ID as text.
            Assert.Equal(DataLayerResult.Success, dl.UpdateProjectTreeAssignExecutor(new[] { new ProjectTreeAssignDTO { F_Project_ID = p, F_ProjectTree_ID = n1.F_ProjectTree_ID } }, me));
            // An unknown node gives NoResult and creates no assignment, so the list below holds a
            // single row.
            Assert.Equal(DataLayerResult.NoResult, dl.UpdateProjectTreeAssignExecutor(new[] { new ProjectTreeAssignDTO { F_Project_ID = p, F_ProjectTree_ID = Guid.NewGuid() } }, me));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeAssignList(p.ToString()));
            DataRow row = dl.DsProjectTreeAssign.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(me, row["F_Executor"]);
            // The assignment ID is read back from the list; the remark is a fresh Guid so the task
            // search below matches only this test's assignments.
            var assign = new ProjectTreeAssignDTO { F_Project_Tree_Assign_ID = (Guid)row["F_Project_Tree_Assign_ID"], F_Plan_Finish_Time = new DateTime(2030, 1, 2), F_Remark = remark };
            Assert.Equal(DataLayerResult.Success, dl.UpdateProjectTreeAssignPlanFinishTime(new[] { assign }));
            Assert.Equal(DataLayerResult.Success, dl.UpdateProjectTreeAssignRemark(assign));
            // An unknown assignment ID gives NoResult.
            Assert.Equal(DataLayerResult.NoResult, dl.UpdateProjectTreeAssignRemark(new ProjectTreeAssignDTO { F_Project_Tree_Assign_ID = Guid.NewGuid() }));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeAssignList(p.ToString()));
            row = dl.DsProjectTreeAssign.Tables[0].Rows[0];
            Assert.Equal(new DateTime(2030, 1, 2), row["F_Plan_Finish_Time"]);
            Assert.Equal(remark, row["F_Remark"]);

            var q = new QueryTaskDTO { QueryStr = remark };
            // Searching by the remark finds one task, and it points at n1.
            Assert.Equal(DataLayerResult.Success, dl.GetTaskList(q, 10, 0));
            Assert.Equal(1, dl.IntTaskCount);
            Assert.Equal(n1.F_ProjectTree_ID, dl.DsTask4Page.Tables[0].Rows[0]["F_ProjectTree_ID"]);
            // A second task with the same remark is counted as new.
            Assert.Equal(DataLayerResult.Success, dl.UpdateProjectTreeAssignExecutor(new[] { new ProjectTreeAssignDTO { F_Project_ID = p, F_ProjectTree_ID = n2.F_ProjectTree_ID } }, me));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeAssignList(p.ToString()));
            // The assignment DTO is reused with only its ID switched to n2's assignment, found by
            // node ID, so the same remark is written.
            assign.F_Project_Tree_Assign_ID = (Guid)dl.DsProjectTreeAssign.Tables[0].Select("F_ProjectTree_ID='" + n2.F_ProjectTree_ID + "'")[0]["F_Project_Tree_Assign_ID"];
            Assert.Equal(DataLayerResult.Success, dl.UpdateProjectTreeAssignRemark(assign));
            Assert.Equal(DataLayerResult.Success, dl.GetTaskListCount(q));
            Assert.Equal(1, dl.IntNewTaskCount);

            Assert.Equal(DataLayerResult.Success, dl.GetTaskAssignerList());
            // The current member is listed as an assigner after the assignments above.
            Assert.Contains("admin", Col(dl.DsTaskAssigner, "F_Login_ID"));
        }

        [Fact]
        public void BomVersionsAreImportedListedAndSetCurrent()
        {
            DataLayer dl = StandIn.Admin();
            Guid p = Guid.NewGuid(), root = Guid.NewGuid(), sub = Guid.NewGuid();
            string ps = p.ToString(), rs = root.ToString();
            // Both BOM rows come from source 1; the import also carries T_Projects and
            // T_Project_Tree tables for the project and its two nodes.
            DataSet import = Boms(p, root, "<r1/>", 1, p, sub, "<s1/>", 1);
            DataTable projects = import.Tables.Add("T_Projects");
            foreach (string c in new[] { "F_Project_ID", "F_Name", "F_Submit", "F_Tenant_ID", "F_Create_User_Account", "F_Last_Modify_User_Account" }) projects.Columns.Add(c);
            // Only ID and name are given; the tenant and user columns are left empty.
            projects.Rows.Add(ps, "BOM " + ps);
            DataTable tree = import.Tables.Add("T_Project_Tree");
            tree.Columns.Add("F_ProjectTree_ID", typeof(Guid));
            tree.Columns.Add("F_ParentID", typeof(Guid));
            tree.Columns.Add("F_Name");
            tree.Rows.Add(root, Guid.Empty, "root");
            tree.Rows.Add(sub, root, "sub");
            Assert.Equal(DataLayerResult.Success, dl.ImportBoms(import));
            Assert.Equal("1", dl.StrError);
            var store = StandIn.Server.Store;
            // After import the project row holds the current member's tenant, though the imported
            // row left F_Tenant_ID empty.
            lock (store.Sync) Assert.Equal(dl.CurrentMemberDTO.F_Tenant_ID, store.Find("T_Projects", "F_Project_ID", p).Single()["F_Tenant_ID"]);
            import.Tables[0].Rows.Clear();
            import.Tables[0].Rows.Add(Guid.NewGuid(), p, root, "<r2/>", 2);
            // Table 0 now holds only a second root version from source 2, <r2/>.
            Assert.Equal(DataLayerResult.Success, dl.ImportBoms2(import, ""));
            // Adds <r3/> for the root from source 1 and <s2/> for sub from source 2.
            Assert.Equal(DataLayerResult.Success, dl.InsertBomsDataSet2(Boms(p, root, "<r3/>", 1, p, sub, "<s2/>", 2), ""));
            // A node that exists nowhere in the project is refused with NoPermissions.
            Assert.Equal(DataLayerResult.NoPermissions, dl.InsertBomsDataSet(Boms(p, Guid.NewGuid(), "<x/>", 1)));

            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeBomOneAllVersion(ps, rs));
            // Versions are numbered per node in insertion order and listed newest first: <r3/> is
            // 3, <r2/> 2, <r1/> 1.
            Assert.Equal(new[] { 3, 2, 1 }, dl.DsBomOneAllVersion.Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["F_Version"]));
            // Finds the BOM ID of one of the root's versions by its XML text.
            Func<string, string> id = xml => dl.DsBomOneAllVersion.Tables[0].Select("F_BOM_XML='" + xml + "'")[0]["F_Project_Tree_BOMs_ID"].ToString();
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeVersionCount(ps));
            // Two of the root's versions, <r1/> and <r3/>, come from source 1.
            Assert.Equal(2, dl.DsProjectTreeVersionCount.Tables[0].Select("F_ProjectTree_ID='" + rs + "' AND F_Submit_From=1")[0]["F_Count"]);

            // The first version is current until another is set current.
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeBomCurrentVersion(ps));
            Assert.Equal(new[] { "<r1/>", "<s1/>" }, Col(dl.DsBomCurrentVersion, "F_BOM_XML"));
            Assert.Equal(DataLayerResult.Success, dl.SetProjectTreeVersionCurrent(ps, rs, id("<r2/>")));
            // A BOM ID that is not one of the node's versions gives NoResult.
            Assert.Equal(DataLayerResult.NoResult, dl.SetProjectTreeVersionCurrent(ps, rs, Guid.NewGuid().ToString()));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeBomCurrentVersion(ps));
            Assert.Equal(new[] { "<r2/>", "<s1/>" }, Col(dl.DsBomCurrentVersion, "F_BOM_XML"));

            string from;
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeLatestVersionSubmitFrom(ps, rs, out from));
            // The root's latest version, <r3/>, came from source 1.
            Assert.Equal("1", from);
            // The lists come without XML; DataLayer fills it through the cache.
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeBomListAllVersion(ps, new[] { rs }));
            Assert.Equal(new[] { "<r1/>", "<r2/>", "<r3/>" }, Col(dl.DsBomListAllVersion, "F_BOM_XML"));
            // A null node list covers every node; the latest versions are <r3/> and <s2/>.
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeBomListLatestVersion(ps, null));
            Assert.Equal(new[] { "<r3/>", "<s2/>" }, Col(dl.DsBomListLatestVersion, "F_BOM_XML"));
            // Restricted to source 1, the latest versions are <r3/> and <s1/>, skipping <s2/> from
            // source 2.
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeBomListLastVersionBySource(ps, 1, new[] { rs, sub.ToString() }));
            Assert.Equal(new[] { "<r3/>", "<s1/>" }, Col(dl.DsBomListLastVersionBySource, "F_BOM_XML"));
            // Only the root's current version, <r2/>, comes from source 2; sub's current <s1/> is
            // from source 1.
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeBomListCurrentBySource(ps, 2, null));
            Assert.Equal(new[] { "<r2/>" }, Col(dl.DsBomListCurrentBySource, "F_BOM_XML"));

            // Sub current: the root gets r3, the node under it its latest version of source 2.
            Assert.Equal(DataLayerResult.Success, dl.SetProjectTreeVersionSubCurrent(ps, rs, id("<r3/>"), "2", ""));
            Assert.Equal(DataLayerResult.Success, dl.SetProjectTreeVersionApproved(ps, rs, true, "", true, false));
            // An unknown node gives NoResult.
            Assert.Equal(DataLayerResult.NoResult, dl.SetProjectTreeVersionApproved(ps, Guid.NewGuid().ToString(), true, "", true, false));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeBomCurrentVersion(ps));
            Assert.Equal(new[] { "<r3/>", "<s2/>" }, Col(dl.DsBomCurrentVersion, "F_BOM_XML"));
            // Each current row's F_Approval holds the current member's ID as text after the
            // approval call.
            Assert.All(dl.DsBomCurrentVersion.Tables[0].Rows.Cast<DataRow>(), r => Assert.Equal(dl.CurrentMemberDTO.F_Member_ID.ToString(), r["F_Approval"]));
        }

        [Fact]
        public void BomXmlComesFromTheServiceThenFromTheCache()
        {
            DataLayer dl = StandIn.Admin();
            Guid p = Guid.NewGuid();
            ProjectTreeDTO n = Node(dl, p, Guid.Empty, "n");
            // Two BOM versions on the same node, so both XML values belong to one node ID.
            DataSet boms = Boms(p, n.F_ProjectTree_ID, "<a/>", 1, p, n.F_ProjectTree_ID, "<b/>", 1);
            Assert.Equal(DataLayerResult.Success, dl.InsertBomsDataSet(boms));
            var ask = new DataSet();
            DataTable t = ask.Tables.Add();
            t.Columns.Add("F_Project_Tree_BOMs_ID");
            t.Columns.Add("F_BOM_XML");
            // The request table holds the BOM IDs with F_BOM_XML left empty, plus one unknown ID
            // at the end.
            foreach (DataRow r in boms.Tables[0].Rows) t.Rows.Add(r["F_Project_Tree_BOMs_ID"].ToString());
            t.Rows.Add(Guid.NewGuid().ToString());
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeBomByF_Project_Tree_BOMs_IDs(ask));
            // The call fills F_BOM_XML in the request table itself, leaving the unknown ID empty.
            Assert.Equal(new[] { "<a/>", "<b/>", "" }, t.Rows.Cast<DataRow>().Select(r => r["F_BOM_XML"].ToString()));
            Assert.True(File.Exists(SQLiteHelper4Cache.DbPath));

            // The stand-in forgets the rows; the second call is answered from the cache.
            lock (StandIn.Server.Store.Sync) StandIn.Server.Store.Delete("T_Project_Tree_BOMs", "F_ProjectTree_ID", n.F_ProjectTree_ID);
            // The XML is cleared so the second call has to fill it again rather than leave the
            // earlier values in place.
            foreach (DataRow r in t.Rows) r["F_BOM_XML"] = DBNull.Value;
            Assert.Equal(DataLayerResult.Success, dl.GetProjectTreeBomByF_Project_Tree_BOMs_IDs(ask));
            Assert.Equal(new[] { "<a/>", "<b/>", "" }, t.Rows.Cast<DataRow>().Select(r => r["F_BOM_XML"].ToString()));
        }
    }
}
