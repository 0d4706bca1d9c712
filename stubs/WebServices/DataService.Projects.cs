// Plain stand-in for the real DataService.asmx web service, which cannot be had here: projects
// (T_Projects; F_Status -1 = in the recycle bin) and their tracks (T_Project_Tracks).
// Replies: 0 / "0" expired ticket, 1 / "1" done, -1 / "-1" no such project, -3 name taken in the
// tenant, -5 name taken by a project in the recycle bin, as DataLayer maps them.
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
        const string Tracks = "T_Project_Tracks";
        const int InBin = -1;

        void ProjectTables()
        {
            store.Table(Projects, typeof(ProjectsDTO));
            store.Table(Tracks, typeof(TrackDTO));
        }

        static int Status(DataRow r)
        {
            return r["F_Status"] is int ? (int)r["F_Status"] : 0;
        }

        /// <summary>The projects matching dto: tenant (the caller's when empty), status (when none, all but those
        /// in the bin), Name, Supervisor, creator, creation time, the member's tracks of status F_TrackStatus;
        /// a member of role other than 1 sees only the projects they created or are a member of.</summary>
        IEnumerable<DataRow> ProjectRows(MemberDTO me, QueryProjectsDTO dto)
        {
            ProjectTables();
            dto = dto ?? new QueryProjectsDTO();
            string member = string.IsNullOrEmpty(dto.F_Member_ID) ? me.F_Member_ID.ToString() : dto.F_Member_ID;
            int role = string.IsNullOrEmpty(dto.F_Member_ID) ? me.F_Role : dto.F_Role;
            var rows = store.Find(Projects, "F_Tenant_ID", string.IsNullOrEmpty(dto.F_Tenant_ID) ? me.F_Tenant_ID.ToString() : dto.F_Tenant_ID).Where(r =>
                (dto.F_Status == null ? Status(r) != InBin : Status(r) == dto.F_Status.Value)
                && Store.Like(r, "F_Name", dto.Name) && Store.Like(r, "F_Supervisor", dto.Supervisor)
                && (string.IsNullOrEmpty(dto.F_Create_User_Account) || Store.Same(r["F_Create_User_Account"], dto.F_Create_User_Account))
                && (dto.StartTime == null || (r["F_Create_Time"] is DateTime && (DateTime)r["F_Create_Time"] >= dto.StartTime.Value))
                && (dto.EndTime == null || (r["F_Create_Time"] is DateTime && (DateTime)r["F_Create_Time"] <= dto.EndTime.Value))
                && (string.IsNullOrEmpty(dto.F_TrackStatus) || store.Find(Tracks, "F_Member_ID", member, "F_Track_Obj_ID", r["F_Project_ID"], "F_Status", dto.F_TrackStatus).Count > 0)
                && (role == 1 || Store.Same(r["F_Create_User_Account"], member) || store.Find(ProjectMembers, "F_Project_ID", r["F_Project_ID"], "F_Member_ID", member).Count > 0));
            return Store.Sort(rows, string.IsNullOrEmpty(dto.OrderName) ? "F_Create_Time" : dto.OrderName, dto.SortType);
        }

        public byte[] GetProjectsList(string ticket, QueryProjectsDTO dto, int intPageSize, int intPageIndex)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            return Store.Zip(store.Page(Projects, ProjectRows(me, dto), intPageSize, intPageIndex));
        }

        /// <summary>The number of projects GetProjectsList pages through; -1 for an expired ticket.</summary>
        public int GetProjectsListCount(string ticket, QueryProjectsDTO dto)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return -1;
            return ProjectRows(me, dto).Count();
        }

        /// <summary>The same page as GetProjectsList for a QueryProjectsDTO sent as JSON, as Json.NET's DataSet JSON.</summary>
        public string GetProjectsList4JsonByquery(string ticket, string strQueryProjectsDTO, int intPageSize, int intPageIndex)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return "";
            var dto = string.IsNullOrEmpty(strQueryProjectsDTO) ? null : JsonConvert.DeserializeObject<QueryProjectsDTO>(strQueryProjectsDTO);
            return JsonConvert.SerializeObject(store.Page(Projects, ProjectRows(me, dto), intPageSize, intPageIndex));
        }

        public byte[] GetOneProject(string ticket, string guid)
        {
            if (Member(ticket) == null) return null;
            ProjectTables();
            return Store.Zip(store.Set(Projects, store.Find(Projects, "F_Project_ID", guid)));
        }

        /// <summary>The project's name; "" when there is none.</summary>
        public string GetProjectName(string ticket, string F_Project_ID)
        {
            if (Member(ticket) == null) return "0";
            ProjectTables();
            return store.Find(Projects, "F_Project_ID", F_Project_ID).Select(r => Store.Text(r["F_Name"])).FirstOrDefault() ?? "";
        }

        /// <summary>0 when no other project of the tenant has the name, else -3, or -5 when that one is in the bin.</summary>
        int NameTaken(object tenant, Guid self, string name)
        {
            DataRow o = store.Find(Projects, "F_Tenant_ID", tenant, "F_Name", name).FirstOrDefault(r => (Guid)r["F_Project_ID"] != self);
            return o == null ? 0 : Status(o) == InBin ? -5 : -3;
        }

        public int InsertProjects(string ticket, ProjectsDTO dto)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            ProjectTables();
            if (dto.F_Tenant_ID == Guid.Empty) dto.F_Tenant_ID = me.F_Tenant_ID;
            if (string.IsNullOrEmpty(dto.F_Name)) return -1;
            int taken = NameTaken(dto.F_Tenant_ID, Guid.Empty, dto.F_Name);
            if (taken != 0) return taken;
            dto.F_Create_Time = dto.F_Last_Modify_Time = DateTime.Now;
            store.Add(Projects, dto);
            return 1;
        }

        public int UpdateProjects(string ticket, ProjectsDTO dto, string sendtype)
        {
            if (Member(ticket) == null) return 0;
            ProjectTables();
            DataRow p = store.Find(Projects, "F_Project_ID", dto.F_Project_ID).FirstOrDefault();
            if (p == null || string.IsNullOrEmpty(dto.F_Name)) return -1;
            int taken = NameTaken(p["F_Tenant_ID"], dto.F_Project_ID, dto.F_Name);
            if (taken != 0) return -3;
            dto.F_Last_Modify_Time = DateTime.Now;
            store.Update(Projects, dto, null, "F_Tenant_ID", "F_Create_Time", "F_Create_User_Account");
            return 1;
        }

        /// <summary>The projects named in the comma-separated ids, or when none are named those dto matches.</summary>
        List<DataRow> Named(MemberDTO me, string ids, QueryProjectsDTO dto)
        {
            ProjectTables();
            if (string.IsNullOrEmpty(ids)) return ProjectRows(me, dto).ToList();
            return ids.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).SelectMany(id => store.Find(Projects, "F_Project_ID", id)).ToList();
        }

        /// <summary>F_Status "删除" moves the projects to the recycle bin, "还原" brings them back (status 0): "1"; "-1" none.</summary>
        public string DeleteOrRestoreProjectsRecycleBin(string ticket, string F_Project_IDs, string F_Names, QueryProjectsDTO dto, string F_Status)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return "0";
            bool restore = F_Status == "还原";
            if (!restore && F_Status != "删除") return "-1";
            List<DataRow> rows = Named(me, F_Project_IDs, dto);
            foreach (DataRow r in rows) r["F_Status"] = restore ? 0 : InBin;
            return rows.Count > 0 ? "1" : "-1";
        }

        /// <summary>Removes the projects with their tracks and members: "1"; "-1" none.</summary>
        public string DeleteProjects(string ticket, string F_Project_IDs, string F_Names, QueryProjectsDTO dto)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return "0";
            List<DataRow> rows = Named(me, F_Project_IDs, dto);
            foreach (DataRow r in rows)
            {
                store.Delete(Tracks, "F_Track_Obj_ID", r["F_Project_ID"]);
                store.Delete(ProjectMembers, "F_Project_ID", r["F_Project_ID"]);
            }
            return Store.Delete(rows) > 0 ? "1" : "-1";
        }

        /// <summary>A new project named F_Name created by currentUser from the project's row; all its fields
        /// when copyInf is "1" or "true", else only its tenant and status: "1"; "-1" no such project; "-3" / "-5" name taken.</summary>
        public string CopyProject(string ticket, string F_Project_ID, string F_Name, string copyInf, string currentUser)
        {
            if (Member(ticket) == null) return "0";
            ProjectTables();
            DataRow p = store.Find(Projects, "F_Project_ID", F_Project_ID).FirstOrDefault();
            if (p == null || string.IsNullOrEmpty(F_Name)) return "-1";
            int taken = NameTaken(p["F_Tenant_ID"], Guid.Empty, F_Name);
            if (taken != 0) return taken.ToString();
            ProjectsDTO src = Store.ToDto<ProjectsDTO>(p);
            ProjectsDTO dto = copyInf == "1" || "true".Equals(copyInf, StringComparison.OrdinalIgnoreCase) ? src : new ProjectsDTO { F_Tenant_ID = src.F_Tenant_ID, F_Status = src.F_Status };
            dto.F_Project_ID = Guid.Empty;
            dto.F_Name = F_Name;
            dto.F_Create_User_Account = dto.F_Last_Modify_User_Account = currentUser;
            dto.F_Create_Time = dto.F_Last_Modify_Time = DateTime.Now;
            store.Add(Projects, dto);
            return "1";
        }

        public int ChangeProjectsStatus(string ticket, string F_Project_ID, int F_Status)
        {
            if (Member(ticket) == null) return 0;
            ProjectTables();
            DataRow p = store.Find(Projects, "F_Project_ID", F_Project_ID).FirstOrDefault();
            if (p == null) return -1;
            p["F_Status"] = F_Status;
            p["F_Last_Modify_Time"] = DateTime.Now;
            return 1;
        }

        /// <summary>The member tracks the object with the status (a track already there takes the new status): 1; -1 no object.</summary>
        public int InsertProjectsTrack(string ticket, TrackDTO dto)
        {
            if (Member(ticket) == null) return 0;
            ProjectTables();
            if (dto.F_Track_Obj_ID == Guid.Empty) return -1;
            DataRow t = store.Find(Tracks, "F_Member_ID", dto.F_Member_ID, "F_Track_Obj_ID", dto.F_Track_Obj_ID).FirstOrDefault();
            if (t == null) store.Add(Tracks, dto); else t["F_Status"] = dto.F_Status;
            return 1;
        }

        /// <summary>Removes the track dto.F_ID, or when that is empty the member's track of the object: 1; -1 none.</summary>
        public int DeleteProjectsTrack(string ticket, TrackDTO dto)
        {
            if (Member(ticket) == null) return 0;
            ProjectTables();
            int n = dto.F_ID != Guid.Empty ? store.Delete(Tracks, "F_ID", dto.F_ID) : store.Delete(Tracks, "F_Member_ID", dto.F_Member_ID, "F_Track_Obj_ID", dto.F_Track_Obj_ID);
            return n > 0 ? 1 : -1;
        }
    }
}
