// Plain stand-in for the real DataService.asmx web service, which cannot be had here: purchase
// plans of a project, their BOM XML and deletion; inquiries (T_Inquiries, their detail rows in
// T_Inquiry_Details) with the journals they leave; the members of a project.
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
        const string Inquiries = "T_Inquiries", InquiryDetails = "T_Inquiry_Details";

        /// <summary>The store table with the given Guid columns and F_Create_Time added where it lacks them.</summary>
        DataTable Tab(string name, params string[] guidColumns)
        {
            DataTable t = store.Table(name);
            foreach (string c in guidColumns) if (!t.Columns.Contains(c)) t.Columns.Add(c, typeof(Guid));
            if (!t.Columns.Contains("F_Create_Time")) t.Columns.Add("F_Create_Time", typeof(DateTime));
            return t;
        }

        static bool Empty(object v)
        {
            return v is DBNull || (v is Guid && (Guid)v == Guid.Empty);
        }

        /// <summary>Adds a copy of the row to the table; an empty key gets a new id, an empty tenant, member
        /// or creation time the caller's and now.</summary>
        DataRow Put(string table, DataRow from, MemberDTO me, string key)
        {
            DataRow r = store.AddRow(table, from);
            if (Empty(r[key])) r[key] = Guid.NewGuid();
            if (r.Table.Columns.Contains("F_Tenant_ID") && Empty(r["F_Tenant_ID"])) r["F_Tenant_ID"] = me.F_Tenant_ID;
            if (r.Table.Columns.Contains("F_Member_ID") && Empty(r["F_Member_ID"])) r["F_Member_ID"] = me.F_Member_ID;
            if (Empty(r["F_Create_Time"])) r["F_Create_Time"] = DateTime.Now;
            return r;
        }

        static string[] Ids(string list)
        {
            return (list ?? "").Split(new[] { ',', ';', '|' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
        }

        static IEnumerable<DataRow> Newest(IEnumerable<DataRow> rows)
        {
            return Store.Sort(rows, "F_Create_Time", false);
        }

        /// <summary>The purchase plans of the project in the caller's tenant, oldest first.</summary>
        public byte[] GetProjectPurchasePlan(string ticket, string F_Project_ID)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            return Store.Zip(store.Set(PurchasePlans, Store.Sort(store.Find(PurchasePlans, "F_Tenant_ID", me.F_Tenant_ID, "F_Project_ID", F_Project_ID), "F_Create_Time", true)));
        }

        /// <summary>The purchase plans (with their F_BOM_XML) of the comma-separated ids, in the caller's tenant.</summary>
        public byte[] GetPurchasePlanF_BOM_XML(string ticket, string F_Purchase_Plan_IDs)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            string[] ids = Ids(F_Purchase_Plan_IDs);
            return Store.Zip(store.Set(PurchasePlans, store.Find(PurchasePlans, "F_Tenant_ID", me.F_Tenant_ID).Where(r => ids.Any(i => Store.Same(r["F_Purchase_Plan_ID"], i)))));
        }

        /// <summary>Deletes the caller's tenant's purchase plans of the ids: 1; -1 when none of them is stored.</summary>
        public int DeletePurchasePlan(string ticket, string[] F_Purchase_Plan_IDs, string F_Names)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            int n = 0;
            foreach (string id in F_Purchase_Plan_IDs ?? new string[0]) n += store.Delete(PurchasePlans, "F_Purchase_Plan_ID", id, "F_Tenant_ID", me.F_Tenant_ID);
            return n > 0 ? 1 : -1;
        }

        /// <summary>Stores Tables[0]'s rows as inquiries and the other tables' rows as their details (an empty
        /// F_Inquiry_ID: the first inquiry's); replies the first new F_Inquiry_ID, "-1" when Tables[0] is empty.</summary>
        public string InsertInquiryDataSet(string ticket, byte[] bytes)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return "0";
            DataSet ds = Store.Unzip(bytes);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return "-1";
            Tab(Inquiries, "F_Inquiry_ID", "F_Tenant_ID", "F_Member_ID");
            Tab(InquiryDetails, "F_Inquiry_Detail_ID", "F_Inquiry_ID");
            object first = null;
            foreach (DataRow from in ds.Tables[0].Rows) first = first ?? Put(Inquiries, from, me, "F_Inquiry_ID")["F_Inquiry_ID"];
            foreach (DataTable t in ds.Tables.Cast<DataTable>().Skip(1))
            {
                foreach (DataRow from in t.Rows)
                {
                    DataRow d = Put(InquiryDetails, from, me, "F_Inquiry_Detail_ID");
                    if (Empty(d["F_Inquiry_ID"])) d["F_Inquiry_ID"] = first;
                }
            }
            return first.ToString();
        }

        /// <summary>InsertInquiryDataSet, then a journal of the new inquiry for each of the comma-separated projects.</summary>
        public string InsertInquiryDataSetAndJournals(string ticket, byte[] bytes, string projectIDs)
        {
            string id = InsertInquiryDataSet(ticket, bytes);
            if (id != "0" && id != "-1") ProjectJournals(Member(ticket), projectIDs, "F_Inquiry_ID", id);
            return id;
        }

        /// <summary>A journal of the order for each of the comma-separated projects: "1"; "-1" no project given.</summary>
        public string InsertOrderJournals(string ticket, string projectIDs, int orderId)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return "0";
            return ProjectJournals(me, projectIDs, "F_Order_ID", orderId.ToString()) > 0 ? "1" : "-1";
        }

        /// <summary>The inquiry in the caller's tenant (Tables[0]) and its detail rows (Tables[1]).</summary>
        public byte[] GetOneInquiry(string ticket, string F_Inquiry_ID)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            Tab(Inquiries, "F_Inquiry_ID", "F_Tenant_ID", "F_Member_ID");
            List<DataRow> rows = store.Find(Inquiries, "F_Inquiry_ID", F_Inquiry_ID, "F_Tenant_ID", me.F_Tenant_ID);
            DataSet ds = store.Set(Inquiries, rows);
            Tab(InquiryDetails, "F_Inquiry_Detail_ID", "F_Inquiry_ID");
            ds.Tables.Add(store.Set(InquiryDetails, rows.Count == 0 ? new List<DataRow>() : store.Find(InquiryDetails, "F_Inquiry_ID", F_Inquiry_ID)).Tables[0].Copy());
            return Store.Zip(ds);
        }

        /// <summary>A page of the inquiries matching dto (tenant, the caller's when empty; member; F_Title in
        /// the title), newest first; Tables[1] the total.</summary>
        public byte[] GetInquiryList(string ticket, QueryInquiryDTO dto, int intPageSize, int intPage)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            dto = dto ?? new QueryInquiryDTO();
            Tab(Inquiries, "F_Inquiry_ID", "F_Tenant_ID", "F_Member_ID");
            var rows = store.Find(Inquiries, "F_Tenant_ID", string.IsNullOrEmpty(dto.F_Tenant_ID) ? me.F_Tenant_ID.ToString() : dto.F_Tenant_ID)
                .Where(r => (string.IsNullOrEmpty(dto.F_Member_ID) || Store.Same(r["F_Member_ID"], dto.F_Member_ID)) && Store.Like(r, "F_Title", dto.F_Title));
            return Store.Zip(store.Page(Inquiries, Newest(rows), intPageSize, intPage));
        }

        /// <summary>The inquiries the caller submitted, newest first.</summary>
        public byte[] GetInquirySubmitList(string ticket)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            Tab(Inquiries, "F_Inquiry_ID", "F_Tenant_ID", "F_Member_ID");
            return Store.Zip(store.Set(Inquiries, Newest(store.Find(Inquiries, "F_Tenant_ID", me.F_Tenant_ID, "F_Member_ID", me.F_Member_ID))));
        }

        /// <summary>Deletes the caller's tenant's inquiries of the ids and their details: 1; -1 when none of them is stored.</summary>
        public int DeleteInquiryList(string ticket, string[] F_Purchase_Plan_IDs, string F_Title)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            int n = 0;
            foreach (string id in F_Purchase_Plan_IDs ?? new string[0])
            {
                if (store.Delete(Inquiries, "F_Inquiry_ID", id, "F_Tenant_ID", me.F_Tenant_ID) == 0) continue;
                store.Delete(InquiryDetails, "F_Inquiry_ID", id);
                n++;
            }
            return n > 0 ? 1 : -1;
        }

        /// <summary>The members of the project, with their login id and nickname.</summary>
        public byte[] GetProjectMemberList(string ticket, string F_Project_ID)
        {
            if (Member(ticket) == null) return null;
            DataSet ds = store.Set(ProjectMembers, store.Find(ProjectMembers, "F_Project_ID", F_Project_ID));
            DataTable t = ds.Tables[0];
            t.Columns.Add("F_Login_ID", typeof(string));
            t.Columns.Add("F_NickName", typeof(string));
            foreach (DataRow r in t.Rows)
            {
                DataRow m = store.Find(Members, "F_Member_ID", r["F_Member_ID"]).FirstOrDefault();
                if (m == null) continue;
                r["F_Login_ID"] = m["F_Login_ID"];
                r["F_NickName"] = m["F_NickName"];
            }
            return Store.Zip(ds);
        }
    }
}
