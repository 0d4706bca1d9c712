// Plain stand-in for the real DataService.asmx web service, which cannot be had here: the core
// (members of the caller's tenant, project members, purchase plans). Other areas add their
// operations as more partial-class files (DataService.<Area>.cs), one public method each.
using System;
using System.Data;
using System.Linq;
using Velnera.Common.SCDataWS;
using MemberDTO = Velnera.Common.SCAuthWS.MemberDTO;

namespace Velnera.WebServices
{
    public partial class DataServiceStandIn : ServiceStandIn
    {
        const string Members = "T_Members", ProjectMembers = "T_Project_Members", PurchasePlans = "T_Purchase_Plans";

        public DataServiceStandIn(Store store) : base(store)
        {
            store.Table(ProjectMembers, typeof(ProjectMemberDTO));
            DataTable plans = store.Table(PurchasePlans);
            if (plans.Columns.Count == 0)
            {
                plans.Columns.Add("F_Purchase_Plan_ID", typeof(Guid));
                plans.Columns.Add("F_Tenant_ID", typeof(Guid));
                plans.Columns.Add("F_Project_ID", typeof(Guid));
                plans.Columns.Add("F_Member_ID", typeof(Guid));
                plans.Columns.Add("F_Name", typeof(string));
                plans.Columns.Add("F_Status", typeof(int));
                plans.Columns.Add("F_CommisGroup", typeof(int));
                plans.Columns.Add("F_BOM_XML", typeof(string));
                plans.Columns.Add("F_Create_Time", typeof(DateTime));
            }
        }

        /// <summary>The valid, unlocked members of the caller's tenant.</summary>
        public byte[] GetMemberList2(string ticket)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            var rows = store.Find(Members, "F_Tenant_ID", me.F_Tenant_ID).Where(r => !(bool)r["F_IsLocked"] && (bool)r["F_IsValid"]);
            return Store.Zip(store.Set(Members, Store.Sort(rows, "F_Login_ID", true), "F_Password"));
        }

        /// <summary>All members of the caller's tenant, locked ones too.</summary>
        public byte[] GetMemberListAll(string ticket)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            return Store.Zip(store.Set(Members, Store.Sort(store.Find(Members, "F_Tenant_ID", me.F_Tenant_ID), "F_Login_ID", true), "F_Password"));
        }

        /// <summary>Makes the given members the members of their projects (the projects' other members are removed): 1; -1 none given.</summary>
        public int InsertProjectMember(string ticket, ProjectMemberDTO[] dtos)
        {
            if (Member(ticket) == null) return 0;
            if (dtos == null || dtos.Length == 0) return -1;
            foreach (Guid p in dtos.Select(d => d.F_Project_ID).Distinct()) store.Delete(ProjectMembers, "F_Project_ID", p);
            return InsertProjectMember2(ticket, dtos);
        }

        /// <summary>Adds the given members to their projects, skipping those already in: 1; -1 none given.</summary>
        public int InsertProjectMember2(string ticket, ProjectMemberDTO[] dtos)
        {
            if (Member(ticket) == null) return 0;
            if (dtos == null || dtos.Length == 0) return -1;
            foreach (ProjectMemberDTO d in dtos)
            {
                if (store.Find(ProjectMembers, "F_Project_ID", d.F_Project_ID, "F_Member_ID", d.F_Member_ID).Count > 0) continue;
                if (d.F_Created_on == DateTime.MinValue) d.F_Created_on = DateTime.Now;
                store.Add(ProjectMembers, d);
            }
            return 1;
        }

        /// <summary>Removes the members from the project: 1; -1 when none of them was in it.</summary>
        public int DeleteProjectMember(string ticket, string F_Project_ID, string[] F_Member_IDs)
        {
            if (Member(ticket) == null) return 0;
            int n = 0;
            foreach (string m in F_Member_IDs ?? new string[0]) n += store.Delete(ProjectMembers, "F_Project_ID", F_Project_ID, "F_Member_ID", m);
            return n > 0 ? 1 : -1;
        }

        /// <summary>Stores the rows of every table of the zipped DataSet as purchase plans (new
        /// F_Purchase_Plan_ID, caller's tenant and member, creation time where the row has none): 1; -1 no rows.</summary>
        public int InsertPurchasePlanDataSet(string ticket, byte[] bytes)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            DataSet ds = Store.Unzip(bytes);
            int n = 0;
            foreach (DataTable t in ds.Tables)
            {
                foreach (DataRow from in t.Rows)
                {
                    Put(PurchasePlans, from, me, "F_Purchase_Plan_ID");
                    n++;
                }
            }
            return n > 0 ? 1 : -1;
        }

        /// <summary>The purchase plans matching dto: tenant (the caller's when empty), member, status, group, Name in F_Name, creation time.</summary>
        System.Collections.Generic.IEnumerable<DataRow> PurchasePlanRows(MemberDTO me, QueryPurchasePlanDTO dto)
        {
            dto = dto ?? new QueryPurchasePlanDTO();
            string tenant = string.IsNullOrEmpty(dto.F_Tenant_ID) ? me.F_Tenant_ID.ToString() : dto.F_Tenant_ID;
            var rows = store.Find(PurchasePlans, "F_Tenant_ID", tenant).Where(r =>
                (string.IsNullOrEmpty(dto.F_Member_ID) || Store.Same(r["F_Member_ID"], dto.F_Member_ID))
                && (dto.F_Status == null || Store.Same(r["F_Status"], dto.F_Status))
                && (dto.F_CommisGroup == null || Store.Same(r["F_CommisGroup"], dto.F_CommisGroup))
                && Store.Like(r, "F_Name", dto.Name)
                && (dto.StartTime == null || (DateTime)r["F_Create_Time"] >= dto.StartTime.Value)
                && (dto.EndTime == null || (DateTime)r["F_Create_Time"] <= dto.EndTime.Value));
            return Store.Sort(rows, string.IsNullOrEmpty(dto.OrderName) ? "F_Create_Time" : dto.OrderName, dto.SortType);
        }

        public byte[] GetPurchasePlanList(string ticket, QueryPurchasePlanDTO dto, int intPageSize, int intPage)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            return Store.Zip(store.Page(PurchasePlans, PurchasePlanRows(me, dto), intPageSize, intPage));
        }

        /// <summary>The number of purchase plans GetPurchasePlanList pages through; -1 for an expired ticket.</summary>
        public int GetPurchasePlanListCount(string ticket, QueryPurchasePlanDTO dto)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return -1;
            return PurchasePlanRows(me, dto).Count();
        }
    }
}
