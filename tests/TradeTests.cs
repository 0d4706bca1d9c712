/*
 * Runs the DataLayer's purchase plan, inquiry, project member and journal calls end to end against
 * the DataLayer returned by StandIn.Admin(). Each test builds input DataSets with Set, calls an
 * insert method, then reads the data back through the Get methods and compares sorted column text
 * taken with Column. A DataLayer call returns only a DataLayerResult; its data lands in a Ds... or
 * Int... property of the same DataLayer, so each assertion on such a property has to follow the
 * Get call that fills it. Names and titles carry a fresh Guid so later name searches match only
 * the rows this test wrote.
 */
using System;
using System.Data;
using System.Linq;
using Velnera.Common.SCDataWS;
using Velnera.Utils;
using Xunit;

namespace Velnera.Common.Tests
{
    public class TradeTests
    {
        /// <summary>A DataSet of one table per entry: the table's column names, then its rows' values.</summary>
        static DataSet Set(params object[][] tables)
        {
            var ds = new DataSet();
            foreach (object[] t in tables)
            {
                DataTable table = ds.Tables.Add();
                // Columns whose names end in "_ID" are typed Guid and all others string, so
                // callers pass Guid values for IDs and strings for the rest, even numbers such as
                // "4"; {"F_Project_ID","F_Name"} gives a Guid column and then a string column.
                foreach (string c in (string[])t[0]) table.Columns.Add(c, c.EndsWith("_ID") ? typeof(Guid) : typeof(string));
                // Every entry after the first is one row whose values follow the column order; an
                // entry holding only column names, as in the NoPermissions cases, yields an empty
                // table.
                foreach (object[] row in t.Skip(1)) table.Rows.Add(row);
            }
            return ds;
        }

        static string[] Column(DataTable t, string column)
        {
            // Reads one column of every row as text and sorts it, so comparisons do not depend on
            // the order rows come back in; Guid cells become the same text Guid.ToString() gives
            // on the expected side.
            return t.Rows.Cast<DataRow>().Select(r => r[column].ToString()).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void PurchasePlansAreStoredListedReadAndDeleted()
        {
            DataLayer dl = StandIn.Admin();
            Guid project = Guid.NewGuid();
            string name = "plan " + project;
            var cols = new[] { "F_Project_ID", "F_Name", "F_BOM_XML" };
            // Two plans in one project whose names share the unique prefix, so the name query
            // further down finds exactly these two.
            Assert.Equal(DataLayerResult.Success, dl.InsertPurchasePlanDataSet(Set(new object[] { cols, new object[] { project, name + " a", "<a/>" }, new object[] { project, name + " b", "<b/>" } })));

            Assert.Equal(DataLayerResult.Success, dl.GetProjectPurchasePlan(project.ToString()));
            DataTable plans = dl.DsProjectPurchasePlan.Tables[0];
            Assert.Equal(new[] { name + " a", name + " b" }, Column(plans, "F_Name"));
            // The IDs are read back rather than supplied, since the input table has no
            // F_Purchase_Plan_ID column; being sorted, ids[0] is whichever ID sorts first, not
            // necessarily plan "a".
            string[] ids = Column(plans, "F_Purchase_Plan_ID");

            // With arguments 1, 1 the count still reports both matches while the page table holds
            // a single row, so IntPurchasePlanCount is the total and not the page size.
            Assert.Equal(DataLayerResult.Success, dl.GetPurchasePlanList(new QueryPurchasePlanDTO { Name = name }, 1, 1));
            Assert.Equal(2, dl.IntPurchasePlanCount);
            Assert.Single(dl.DsPurchasePlan4Page.Tables[0].Rows);

            // Several plan IDs are passed as one comma-joined string, and both XML values come
            // back.
            Assert.Equal(DataLayerResult.Success, dl.GetPurchasePlanF_BOM_XML(string.Join(",", ids)));
            Assert.Equal(new[] { "<a/>", "<b/>" }, Column(dl.DsPurchasePlanF_BOM_XML.Tables[0], "F_BOM_XML"));

            Assert.Equal(DataLayerResult.Success, dl.DeletePurchasePlan(new[] { ids[0] }, name));
            // Deleting the same ID a second time gives NoResult, so the result tells whether
            // anything was deleted.
            Assert.Equal(DataLayerResult.NoResult, dl.DeletePurchasePlan(new[] { ids[0] }, name));
            Assert.Equal(DataLayerResult.Success, dl.GetProjectPurchasePlan(project.ToString()));
            Assert.Equal(new[] { ids[1] }, Column(dl.DsProjectPurchasePlan.Tables[0], "F_Purchase_Plan_ID"));
        }

        [Fact]
        public void InquiriesAreReadBackByTheIdReturnedAndLeaveJournals()
        {
            DataLayer dl = StandIn.Admin();
            Guid project = Guid.NewGuid();
            string title = "inquiry " + project;
            var head = new object[] { new[] { "F_Title" }, new object[] { title + " 1" } };
            var parts = new object[] { new[] { "F_Part", "F_Qty" }, new object[] { "bolt", "4" }, new object[] { "nut", "8" } };
            // Table 0 is the inquiry header and table 1 its parts; GetOneInquiry returns the same
            // two-table shape, and the new ID is only available afterwards through NewInquiryID.
            Assert.Equal(DataLayerResult.Success, dl.InsertInquiryDataSet(Set(head, parts)));
            string first = dl.NewInquiryID;
            Assert.Equal(DataLayerResult.Success, dl.GetOneInquiry(first));
            Assert.Equal(title + " 1", dl.DsOneInquiry.Tables[0].Rows.Cast<DataRow>().Single()["F_Title"]);
            Assert.Equal(new[] { "bolt", "nut" }, Column(dl.DsOneInquiry.Tables[1], "F_Part"));
            // A header table with no rows is refused with NoPermissions rather than NoResult.
            Assert.Equal(DataLayerResult.NoPermissions, dl.InsertInquiryDataSet(Set(new object[] { new[] { "F_Title" } })));

            // With journals: each project named gets a journal of the new inquiry, then of the order.
            Assert.Equal(DataLayerResult.Success, dl.InsertInquiryDataSetAndJournals(Set(new object[] { new[] { "F_Title" }, new object[] { title + " 2" } }), project.ToString()));
            // NewInquiryID is overwritten by each insert, so the first value had to be captured
            // before this call.
            string second = dl.NewInquiryID;
            Assert.NotEqual(first, second);
            Assert.Equal(DataLayerResult.Success, dl.InsertOrderJournals(project.ToString(), 42));
            // An empty project string is refused with NoPermissions.
            Assert.Equal(DataLayerResult.NoPermissions, dl.InsertOrderJournals("", 42));
            Assert.Equal(DataLayerResult.Success, dl.GetJournalsDetailsList4Project(project.ToString()));
            // The project's journal details hold the second inquiry's ID and the 42 given to
            // InsertOrderJournals, both as text in F_Value.
            Assert.Equal(new[] { "42", second }.OrderBy(s => s), Column(dl.DsJournalsDetails.Tables[0], "F_Value"));

            // Both inquiries match the title and are counted, but with arguments 1, 0 the page
            // holds one row, the one titled " 2".
            Assert.Equal(DataLayerResult.Success, dl.GetInquiry(new QueryInquiryDTO { F_Title = title }, 1, 0));
            Assert.Equal(2, dl.IntInquiryCount);
            Assert.Equal(title + " 2", dl.DsInquiry.Tables[0].Rows.Cast<DataRow>().Single()["F_Title"]);
            Assert.Equal(DataLayerResult.Success, dl.GetInquirySubmitList());
            Assert.Contains(first, Column(dl.DsInquirySubmit.Tables[0], "F_Inquiry_ID"));
            Assert.Contains(second, Column(dl.DsInquirySubmit.Tables[0], "F_Inquiry_ID"));

            Assert.Equal(DataLayerResult.Success, dl.DeleteInquiryList(new[] { first, second }, title));
            Assert.Equal(DataLayerResult.NoResult, dl.DeleteInquiryList(new[] { first }, title));
            // Reading a deleted inquiry still returns Success with two empty tables, so Success
            // alone does not mean the inquiry was found.
            Assert.Equal(DataLayerResult.Success, dl.GetOneInquiry(first));
            Assert.Empty(dl.DsOneInquiry.Tables[0].Rows);
            Assert.Empty(dl.DsOneInquiry.Tables[1].Rows);
        }

        [Fact]
        public void ProjectMembersAreSetAddedListedAndRemoved()
        {
            DataLayer dl = StandIn.Admin();
            string project = Guid.NewGuid().ToString();
            // admin is the current member's ID; other is a fresh ID with no member behind it in
            // this test.
            Guid admin = dl.CurrentMemberDTO.F_Member_ID, other = Guid.NewGuid();
            Func<Guid, ProjectMemberDTO> pm = m => new ProjectMemberDTO { F_Project_ID = new Guid(project), F_Member_ID = m };
            // Re-queries the project's members, asserting the query succeeded, and returns their
            // sorted IDs.
            Func<string[]> list = () =>
            {
                Assert.Equal(DataLayerResult.Success, dl.GetProjectMemberList(project));
                return Column(dl.DsProjectMember.Tables[0], "F_Member_ID");
            };
            Assert.Equal(DataLayerResult.Success, dl.InsertProjectMember(new[] { pm(other) }));
            // After this call each member appears once, so adding other again through
            // InsertProjectMember2 does not duplicate it.
            Assert.Equal(DataLayerResult.Success, dl.InsertProjectMember2(new[] { pm(admin), pm(other) }));
            Assert.Equal(new[] { admin.ToString(), other.ToString() }.OrderBy(s => s), list());
            // Member rows carry F_Login_ID, which is "admin" for the current member.
            Assert.Equal("admin", dl.DsProjectMember.Tables[0].Select("F_Member_ID = '" + admin + "'")[0]["F_Login_ID"]);

            Assert.Equal(DataLayerResult.Success, dl.InsertProjectMember(new[] { pm(admin) }));
            // InsertProjectMember with only admin leaves only admin, so it replaces the project's
            // members, whereas InsertProjectMember2 adds to them.
            Assert.Equal(new[] { admin.ToString() }, list());
            Assert.Equal(DataLayerResult.Success, dl.DeleteProjectMember(project, new[] { admin.ToString() }));
            Assert.Empty(list());
            // Removing a member who is already gone gives NoResult.
            Assert.Equal(DataLayerResult.NoResult, dl.DeleteProjectMember(project, new[] { admin.ToString() }));
        }

        [Fact]
        public void JournalsAreStoredPagedByDateAndCreatorAndDetailed()
        {
            DataLayer dl = StandIn.Admin();
            Guid project = Guid.NewGuid();
            Guid journal = Guid.NewGuid();
            var details = new object[] { new[] { "F_Property", "F_Value" }, new object[] { "F_Status", "1" }, new object[] { "F_Name", "frame" } };
            // The first journal supplies its own F_Journalized_ID so its details can be fetched by
            // that ID; the second journal's table has no such column.
            Assert.Equal(DataLayerResult.Success, dl.InsertJournalsDataSet(Set(new object[] { new[] { "F_Journalized_ID", "F_Project_ID", "F_Notes" }, new object[] { journal, project, "first" } }, details)));
            Assert.Equal(DataLayerResult.Success, dl.InsertJournalsDataSet(Set(new object[] { new[] { "F_Project_ID", "F_Notes" }, new object[] { project, "second" } },
                new object[] { new[] { "F_Property", "F_Value" }, new object[] { "F_Name", "wheel" } })));
            // A journal table with no rows is refused with NoPermissions.
            Assert.Equal(DataLayerResult.NoPermissions, dl.InsertJournalsDataSet(Set(new object[] { new[] { "F_Notes" } })));

            var dto = new QueryJournalsDTO { F_Project_ID = project.ToString() };
            Assert.Equal(DataLayerResult.Success, dl.GetJournalsList(dto));
            Assert.Equal(new[] { "first", "second" }, Column(dl.DsJournals.Tables[0], "F_Notes"));
            // Both journals fall on one date, so there is one group row whose F_Count is 2.
            Assert.Equal(DataLayerResult.Success, dl.GetJournalsDateList4Page(dto, 10, 0));
            Assert.Equal(1, dl.IntJournalsDateCount);
            Assert.Equal(2, dl.DsJournalsDate4Page.Tables[0].Rows[0]["F_Count"]);
            Assert.Equal(DateTime.Today, dl.DsJournalsDate4Page.Tables[0].Rows[0]["F_Date"]);
            Assert.Equal(DataLayerResult.Success, dl.GetJournalsCreatorList4Page(dto, 10, 0));
            Assert.Equal(1, dl.IntJournalsCreatorCount);
            // ItemArray is compared whole, so the creator row must hold exactly the member ID, the
            // display name and the count, in that order.
            Assert.Equal(new object[] { dl.CurrentMemberDTO.F_Member_ID, "Administrator", 2 }, dl.DsJournalsCreator4Page.Tables[0].Rows[0].ItemArray);

            Assert.Equal(DataLayerResult.Success, dl.GetJournalsDetailsList(journal.ToString()));
            Assert.Equal(new[] { "1", "frame" }, Column(dl.DsJournalsDetails.Tables[0], "F_Value"));
            Assert.Equal(DataLayerResult.Success, dl.GetJournalsDetailsList4Project(project.ToString()));
            // Details by project span both journals: the two of the first and the one of the
            // second.
            Assert.Equal(new[] { "1", "frame", "wheel" }, Column(dl.DsJournalsDetails.Tables[0], "F_Value"));
        }
    }
}
