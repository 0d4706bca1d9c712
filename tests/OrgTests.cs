/*
 * Exercises DataLayer's organisation calls: departments, settings, the real-time counts and
 * projects, on a DataLayer from StandIn.Admin(). Every name carries a new Guid so one run's rows
 * can be found among others, and each step checks the DataLayerResult and the property the call
 * fills, such as DsDepartment, DsSettings, DsProjects4Page, StrError or DepStrError. Dep and Page
 * reload their lists on every use, so checks always read the server's current state.
 */
using System;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Velnera.Common.SCDataWS;
using Velnera.Utils;
using Xunit;

namespace Velnera.Common.Tests
{
    public class OrgTests
    {
        /// <summary>
        /// Returns the row with that name or null; SingleOrDefault throws if the name occurs twice.
        /// </summary>
        static DataRow Dep(DataLayer dl, string name)
        {
            Assert.Equal(DataLayerResult.Success, dl.GetDepartmentList());
            return dl.DsDepartment.Tables[0].Rows.Cast<DataRow>().SingleOrDefault(r => (string)r["F_Name"] == name);
        }

        /// <summary>
        /// Fetches page 0 matching q, which also sets IntProjectsCount to the total number of
        /// matches.
        /// </summary>
        static DataRow[] Page(DataLayer dl, QueryProjectsDTO q, int size = 10)
        {
            Assert.Equal(DataLayerResult.Success, dl.GetProjectsList(q, size, 0));
            return dl.DsProjects4Page.Tables[0].Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void DepartmentsAreInsertedListedRenamedMovedAndDeleted()
        {
            DataLayer dl = StandIn.Admin();
            string a = "Dep " + Guid.NewGuid(), b = "Dep " + Guid.NewGuid();
            Assert.Equal(DataLayerResult.Success, dl.InsertDepartment(new DepartmentDTO { F_Name = a }));
            Assert.Equal(DataLayerResult.Success, dl.InsertDepartment(new DepartmentDTO { F_Name = b }));
            Guid ida = (Guid)Dep(dl, a)["F_Department_ID"], idb = (Guid)Dep(dl, b)["F_Department_ID"];
            // A department inserted without a parent gets Guid.Empty as F_ParentID.
            Assert.Equal(Guid.Empty, Dep(dl, b)["F_ParentID"]);

            // DepStrError is cleared before each refused call so the text checked is the one just
            // set; a duplicate insert returns NoPermissions, a rename to an existing name
            // NoResult, with the same text.
            dl.DepStrError = "";
            Assert.Equal(DataLayerResult.NoPermissions, dl.InsertDepartment(new DepartmentDTO { F_Name = a }));
            Assert.Equal("部门名称已存在", dl.DepStrError);
            dl.DepStrError = "";
            Assert.Equal(DataLayerResult.NoResult, dl.UpdateDepartment(new DepartmentDTO { F_Department_ID = idb, F_Name = a }));
            Assert.Equal("部门名称已存在", dl.DepStrError);

            b += " renamed";
            Assert.Equal(DataLayerResult.Success, dl.UpdateDepartment(new DepartmentDTO { F_Department_ID = idb, F_Name = b }));
            // b is moved under a; moving a under its own child b is then refused with NoResult.
            Assert.Equal(DataLayerResult.Success, dl.MoveDepartment(idb.ToString(), "", ida.ToString(), 0));
            Assert.Equal(ida, Dep(dl, b)["F_ParentID"]);
            Assert.Equal(DataLayerResult.NoResult, dl.MoveDepartment(ida.ToString(), "", idb.ToString(), 0));

            // Deleting a department takes those below it too.
            Assert.Equal(DataLayerResult.Success, dl.DeleteDepartment(ida.ToString()));
            Assert.Null(Dep(dl, a));
            Assert.Null(Dep(dl, b));
            Assert.Equal(DataLayerResult.NoResult, dl.DeleteDepartment(ida.ToString()));
        }

        [Fact]
        public void SettingsAreStoredAndReadBackOrFromTheCache()
        {
            DataLayer dl = StandIn.Admin();
            string key = "Key " + Guid.NewGuid();
            // UpdateSettings takes a table of F_Key and F_Value rows; the key is unique to this
            // run.
            var t = new DataTable("Settings");
            t.Columns.Add("F_Key");
            t.Columns.Add("F_Value");
            t.Rows.Add(key, "one");
            Func<string> read = () => dl.DsSettings.Tables[0].Rows.Cast<DataRow>().Where(r => (string)r["F_Key"] == key).Select(r => (string)r["F_Value"]).Single();

            Assert.Equal(DataLayerResult.Success, dl.UpdateSettings(t));
            Assert.Equal(DataLayerResult.Success, dl.GetSettingList(false));
            Assert.Equal("one", read());
            t.Rows[0]["F_Value"] = "two";
            Assert.Equal(DataLayerResult.Success, dl.UpdateSettings(t));
            // GetSettingList(true) still yields "one" after the server holds "two", so true reads
            // the cached copy and false reads the server again.
            Assert.Equal(DataLayerResult.Success, dl.GetSettingList(true));
            Assert.Equal("one", read());
            Assert.Equal(DataLayerResult.Success, dl.GetSettingList(false));
            Assert.Equal("two", read());
        }

        [Fact]
        public void RealTimeDataCountsTheMembersProjectsAndUnreadMessages()
        {
            DataLayer dl = StandIn.Admin();
            // Counts are compared with those read before, since other tests add projects and
            // messages too.
            Assert.Equal(DataLayerResult.Success, dl.GetMyRealTimeData());
            RealTimeDataDTO before = dl.MyRealTimeDataDTO;
            Assert.Equal(DataLayerResult.Success, dl.InsertProjects(new ProjectsDTO { F_Name = "Count " + Guid.NewGuid() }));
            var to = new DataSet();
            to.Tables.Add().Columns.Add("F_Member_ID", typeof(Guid));
            to.Tables[0].Rows.Add(dl.CurrentMemberDTO.F_Member_ID);
            // The message goes to the admin itself, so its own unread count rises by one.
            Assert.Equal(DataLayerResult.Success, dl.InsertMessage(new MessageDTO { F_Title = "Count" }, to, false));
            Assert.Equal(DataLayerResult.Success, dl.GetMyRealTimeData());
            Assert.Equal(before.ProjectCount + 1, dl.MyRealTimeDataDTO.ProjectCount);
            Assert.Equal(before.MessageCount + 1, dl.MyRealTimeDataDTO.MessageCount);
        }

        [Fact]
        public void ProjectsAreInsertedPagedReadChangedCopiedAndQueriedAsJson()
        {
            DataLayer dl = StandIn.Admin();
            string prefix = "Prj " + Guid.NewGuid(), name = prefix + " a";
            Assert.Equal(DataLayerResult.Success, dl.InsertProjects(new ProjectsDTO { F_Name = name, F_Supervisor = "Lee" }));
            // StrError is set on success as well, with a text built from
            // CommonDefine.project_Title; a second insert of the same name gives NoResult and
            // another text.
            Assert.Equal("新增" + CommonDefine.project_Title + "成功！", dl.StrError);
            Assert.Equal(DataLayerResult.NoResult, dl.InsertProjects(new ProjectsDTO { F_Name = name }));
            Assert.Equal("该" + CommonDefine.project_Title + "已存在！", dl.StrError);

            var q = new QueryProjectsDTO { Name = prefix, OrderName = "F_Name", SortType = true };
            // Only one project has the prefix yet, so Single finds it; sorting F_Name ascending
            // later puts " a" before " b".
            Guid id = (Guid)Page(dl, q).Single()["F_Project_ID"];
            Assert.Equal(DataLayerResult.Success, dl.CopyProject(id.ToString(), prefix + " b", "1", "admin"));
            // With page size 1 the page holds only " a", while IntProjectsCount still counts both
            // matches.
            DataRow[] page = Page(dl, q, 1);
            Assert.Equal(2, dl.IntProjectsCount);
            Assert.Equal(name, page.Single()["F_Name"]);
            Assert.Equal(DataLayerResult.Success, dl.GetProjectsListCount(q));
            // IntNewProjectsCount is 0 for this query although both projects were just created.
            Assert.Equal(0, dl.IntNewProjectsCount);
            // A copy onto a name that already exists is refused with NoResult.
            Assert.Equal(DataLayerResult.NoResult, dl.CopyProject(id.ToString(), name, "1", "admin"));

            Assert.Equal(DataLayerResult.Success, dl.GetOneProject(id.ToString()));
            Assert.Equal("Lee", dl.DsOneProject.Tables[0].Rows[0]["F_Supervisor"]);
            // Renaming onto the copy's name is refused with its own text.
            Assert.Equal(DataLayerResult.NoResult, dl.UpdateProjects(new ProjectsDTO { F_Project_ID = id, F_Name = prefix + " b" }));
            Assert.Equal("该" + CommonDefine.project_Title + "名称已存在！", dl.StrError);
            Assert.Equal(DataLayerResult.Success, dl.UpdateProjects(new ProjectsDTO { F_Project_ID = id, F_Name = name + "2", F_Supervisor = "Kim" }));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectName(id.ToString()));
            Assert.Equal(name + "2", dl.ProjectName);
            // The status is stored in F_Status; an unknown id gives NoPermissions.
            Assert.Equal(DataLayerResult.Success, dl.ChangeProjectsStatus(id.ToString(), 2));
            Assert.Equal(DataLayerResult.Success, dl.GetOneProject(id.ToString()));
            Assert.Equal("Kim", dl.DsOneProject.Tables[0].Rows[0]["F_Supervisor"]);
            Assert.Equal(2, dl.DsOneProject.Tables[0].Rows[0]["F_Status"]);
            Assert.Equal(DataLayerResult.NoPermissions, dl.ChangeProjectsStatus(Guid.NewGuid().ToString(), 2));

            // The query arrives as JSON text of a QueryProjectsDTO and finds the same single
            // project as the typed Page call with the same filters.
            Assert.Equal(DataLayerResult.Success, dl.GetProjectsList4JsonByQuery(JsonConvert.SerializeObject(new QueryProjectsDTO { Name = prefix, F_Status = 2 }), 10, 0));
            Assert.Equal(1, dl.IntProjectsCount);
            Assert.Equal(id.ToString(), dl.DsProjects4Page.Tables[0].Rows[0]["F_Project_ID"].ToString());
            Assert.Equal(id, Page(dl, new QueryProjectsDTO { Name = prefix, F_Status = 2 }).Single()["F_Project_ID"]);
        }

        [Fact]
        public void ProjectsAreTrackedBinnedRestoredAndDeleted()
        {
            DataLayer dl = StandIn.Admin();
            string name = "Bin " + Guid.NewGuid();
            Assert.Equal(DataLayerResult.Success, dl.InsertProjects(new ProjectsDTO { F_Name = name }));
            var q = new QueryProjectsDTO { Name = name };
            string id = Page(dl, q).Single()["F_Project_ID"].ToString();

            // A track row with status 1 makes the project match F_TrackStatus "1"; once deleted it
            // no longer matches, and deleting again gives NoPermissions.
            var track = new TrackDTO { F_Track_Obj = "Project", F_Track_Obj_ID = new Guid(id), F_Status = 1 };
            Assert.Equal(DataLayerResult.Success, dl.InsertProjectsTrack(track));
            Assert.Single(Page(dl, new QueryProjectsDTO { Name = name, F_TrackStatus = "1" }));
            Assert.Equal(DataLayerResult.Success, dl.DeleteProjectsTrack(track));
            Assert.Empty(Page(dl, new QueryProjectsDTO { Name = name, F_TrackStatus = "1" }));
            Assert.Equal(DataLayerResult.NoPermissions, dl.DeleteProjectsTrack(track));

            // The last argument chooses the action: the first string moves the project to the
            // recycle bin and hides it from the list, the second restores it.
            Assert.Equal(DataLayerResult.Success, dl.DeleteOrRestoreProjectsRecycleBin(id, name, q, "删除"));
            Assert.Empty(Page(dl, q));
            // While it sits in the recycle bin, inserting the same name is refused with a text
            // naming the bin.
            Assert.Equal(DataLayerResult.NoResult, dl.InsertProjects(new ProjectsDTO { F_Name = name }));
            Assert.Equal("回收站已存在该" + CommonDefine.project_Title, dl.StrError);
            Assert.Equal(DataLayerResult.Success, dl.DeleteOrRestoreProjectsRecycleBin(id, name, q, "还原"));
            Assert.Single(Page(dl, q));

            // DeleteProjects removes it from the list for good; a second call gives NoResult.
            Assert.Equal(DataLayerResult.Success, dl.DeleteProjects(id, name, q));
            Assert.Empty(Page(dl, q));
            Assert.Equal(DataLayerResult.NoResult, dl.DeleteProjects(id, name, q));
        }
    }
}
