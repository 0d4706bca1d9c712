// Plain stand-in for the real DataService.asmx web service, which cannot be had here: journals
// (T_Journals, one row per journal keyed by F_Journalized_ID, with project, creator and time) and
// their detail rows (T_Journal_Details, F_Journalized_ID naming their journal).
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
        const string Journals = "T_Journals", JournalDetails = "T_Journal_Details";

        DataTable JournalTable()
        {
            DataTable d = Tab(JournalDetails, "F_Journal_Detail_ID", "F_Journalized_ID");
            foreach (string c in new[] { "F_Property", "F_Value" }) if (!d.Columns.Contains(c)) d.Columns.Add(c, typeof(string));
            return Tab(Journals, "F_Journalized_ID", "F_Tenant_ID", "F_Project_ID", "F_Member_ID");
        }

        /// <summary>One journal for each of the comma-separated projects, with one detail: property = value. The number of journals.</summary>
        int ProjectJournals(MemberDTO me, string projectIDs, string property, string value)
        {
            DataTable t = JournalTable();
            string[] ids = Ids(projectIDs);
            foreach (string p in ids)
            {
                DataRow j = t.NewRow(), d = store.Table(JournalDetails).NewRow();
                j["F_Journalized_ID"] = d["F_Journalized_ID"] = Guid.NewGuid();
                j["F_Tenant_ID"] = me.F_Tenant_ID;
                j["F_Project_ID"] = new Guid(p);
                j["F_Member_ID"] = me.F_Member_ID;
                j["F_Create_Time"] = d["F_Create_Time"] = DateTime.Now;
                d["F_Journal_Detail_ID"] = Guid.NewGuid();
                d["F_Property"] = property;
                d["F_Value"] = value;
                t.Rows.Add(j);
                d.Table.Rows.Add(d);
            }
            return ids.Length;
        }

        /// <summary>Stores Tables[0]'s rows as journals and the other tables' rows as their details (an empty
        /// F_Journalized_ID: the first journal's): "1"; "-1" when Tables[0] is empty.</summary>
        public string InsertJournalsDataSet(string ticket, byte[] bytes)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return "0";
            DataSet ds = Store.Unzip(bytes);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return "-1";
            JournalTable();
            object first = null;
            foreach (DataRow from in ds.Tables[0].Rows) first = first ?? Put(Journals, from, me, "F_Journalized_ID")["F_Journalized_ID"];
            foreach (DataTable t in ds.Tables.Cast<DataTable>().Skip(1))
            {
                foreach (DataRow from in t.Rows)
                {
                    DataRow d = Put(JournalDetails, from, me, "F_Journal_Detail_ID");
                    if (Empty(d["F_Journalized_ID"])) d["F_Journalized_ID"] = first;
                }
            }
            return "1";
        }

        /// <summary>The caller's tenant's journals of dto's project and creator (either may be empty), newest first.</summary>
        IEnumerable<DataRow> JournalRows(MemberDTO me, QueryJournalsDTO dto)
        {
            dto = dto ?? new QueryJournalsDTO();
            JournalTable();
            return Newest(store.Find(Journals, "F_Tenant_ID", me.F_Tenant_ID).Where(r =>
                (string.IsNullOrEmpty(dto.F_Project_ID) || Store.Same(r["F_Project_ID"], dto.F_Project_ID))
                && (string.IsNullOrEmpty(dto.F_Member_ID) || Store.Same(r["F_Member_ID"], dto.F_Member_ID))));
        }

        /// <summary>A page of the groups (Tables[0]: key columns and F_Count) and their total (Tables[1]).</summary>
        static DataSet GroupPage(DataTable t, IEnumerable<object[]> groups, int size, int index)
        {
            var all = groups.ToList();
            foreach (object[] g in size > 0 ? all.Skip(Math.Max(index, 0) * size).Take(size) : all) t.Rows.Add(g);
            var ds = new DataSet("Result");
            ds.Tables.Add(t);
            ds.Tables.Add("Total").Columns.Add("Total", typeof(int));
            ds.Tables[1].Rows.Add(all.Count);
            return ds;
        }

        /// <summary>A page of the days on which the matching journals were written (F_Date, F_Count), newest first.</summary>
        public byte[] GetJournalsDateList4Page(string ticket, QueryJournalsDTO dto, int intPageSize, int intPageIndex)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            var t = new DataTable("Dates");
            t.Columns.Add("F_Date", typeof(DateTime));
            t.Columns.Add("F_Count", typeof(int));
            var groups = JournalRows(me, dto).GroupBy(r => ((DateTime)r["F_Create_Time"]).Date).Select(g => new object[] { g.Key, g.Count() });
            return Store.Zip(GroupPage(t, groups, intPageSize, intPageIndex));
        }

        /// <summary>A page of the creators of the matching journals (F_Member_ID, F_NickName, F_Count), by nickname.</summary>
        public byte[] GetJournalsCreatorList4Page(string ticket, QueryJournalsDTO dto, int intPageSize, int intPageIndex)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            var t = new DataTable("Creators");
            t.Columns.Add("F_Member_ID", typeof(Guid));
            t.Columns.Add("F_NickName", typeof(string));
            t.Columns.Add("F_Count", typeof(int));
            var groups = JournalRows(me, dto).GroupBy(r => (Guid)r["F_Member_ID"]).Select(g =>
            {
                DataRow m = store.Find(Members, "F_Member_ID", g.Key).FirstOrDefault();
                return new object[] { g.Key, m == null ? "" : m["F_NickName"], g.Count() };
            }).OrderBy(g => Store.Text(g[1]));
            return Store.Zip(GroupPage(t, groups, intPageSize, intPageIndex));
        }

        public byte[] GetJournalsList(string ticket, QueryJournalsDTO dto)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            return Store.Zip(store.Set(Journals, JournalRows(me, dto)));
        }

        /// <summary>The detail rows of the journal, when it is one of the caller's tenant.</summary>
        public byte[] GetJournalsDetailsList(string ticket, string F_Journalized_ID)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            JournalTable();
            bool mine = store.Find(Journals, "F_Journalized_ID", F_Journalized_ID, "F_Tenant_ID", me.F_Tenant_ID).Count > 0;
            return Store.Zip(store.Set(JournalDetails, mine ? store.Find(JournalDetails, "F_Journalized_ID", F_Journalized_ID) : new List<DataRow>()));
        }

        /// <summary>The detail rows of the project's journals, newest first.</summary>
        public byte[] GetJournalsDetailsList4Project(string ticket, string F_Project_ID)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            var journals = new HashSet<string>(JournalRows(me, new QueryJournalsDTO { F_Project_ID = F_Project_ID }).Select(r => Store.Text(r["F_Journalized_ID"])));
            return Store.Zip(store.Set(JournalDetails, Newest(store.Table(JournalDetails).Rows.Cast<DataRow>().Where(r => journals.Contains(Store.Text(r["F_Journalized_ID"]))))));
        }
    }
}
