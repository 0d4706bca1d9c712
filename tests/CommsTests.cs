/*
 * Exercises the messaging, system-log, log-statistics and report-collection calls of DataLayer,
 * checking each call's DataLayerResult and the DataSet, count or string property that call fills.
 * Every test gets a DataLayer from StandIn.Admin() and tags what it creates with a new Guid
 * (login, title, user code or content), so the Rows helper can pick its own rows out of tables
 * other tests also write to. One DataLayer holds one logged-in member at a time, so the message
 * test switches between sender and receiver by calling Login before each side's steps. Properties
 * such as IntMessageCount and DsMemberMsg are read only after the call that fills them.
 */
using System;
using System.Data;
using System.Linq;
using Velnera.Common.SCAuthWS;
using Velnera.Common.SCDataWS;
using Velnera.Utils;
using Xunit;

namespace Velnera.Common.Tests
{
    public class CommsTests
    {
        /// <summary>
        /// Shorthand for the result every successful call must return; refused calls are checked
        /// against the other DataLayerResult members by name.
        /// </summary>
        const DataLayerResult Ok = DataLayerResult.Success;

        /// <summary>
        /// Compares the cell and the value as text, so a Guid or int column can be matched against
        /// a string; returns an empty array when nothing matches, which Assert.Single and
        /// Assert.Empty rely on.
        /// </summary>
        static DataRow[] Rows(DataSet ds, string column, object value)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Where(r => Equals(r[column].ToString(), value.ToString())).ToArray();
        }

        [Fact]
        public void MessageSentToAMemberIsInItsListAndCount()
        {
            DataLayer dl = StandIn.Admin();
            // The login is "m" plus the first 12 hex digits of a new Guid, a 13-character name
            // unique to this run; admin is kept as text because the sender check compares
            // ToString() output.
            string admin = dl.CurrentMemberDTO.F_Member_ID.ToString(), login = "m" + Guid.NewGuid().ToString("N").Substring(0, 12), title = Guid.NewGuid().ToString();
            Assert.Equal(Ok, dl.InsertMember(new MemberDTO { F_Login_ID = login, F_Password = "pw1234", F_NickName = login }));
            Assert.Equal(Ok, dl.Login("velnera", login, "pw1234"));
            Guid member = dl.CurrentMemberDTO.F_Member_ID;
            var all = new QueryMessageDTO();
            // A new member must start with an empty inbox (list type 0), so the later counts of
            // exactly 1 can only come from this test's message.
            Assert.Equal(Ok, dl.GetMessageList(all, 10, 0, 0));
            Assert.Equal(0, dl.IntMessageCount);

            // The administrator sends; a message without a known receiver is refused.
            Assert.Equal(Ok, dl.Login("velnera", "admin", "admin123"));
            // The receivers table has the F_Member_ID column but no rows yet, so the first insert
            // has nobody to deliver to and must return NoResult; the member's row is added only
            // afterwards.
            var receivers = new DataSet();
            receivers.Tables.Add().Columns.Add("F_Member_ID", typeof(Guid));
            Assert.Equal(DataLayerResult.NoResult, dl.InsertMessage(new MessageDTO { F_Title = title }, receivers, false));
            receivers.Tables[0].Rows.Add(member);
            Assert.Equal(Ok, dl.InsertMessage(new MessageDTO { F_Title = title, F_Content = "hello " + login }, receivers, true));
            // GetReceiveMsgMembers fills DsReceiveMsgMembers, where the new member must appear
            // exactly once by login.
            Assert.Equal(Ok, dl.GetReceiveMsgMembers());
            Assert.Single(Rows(dl.DsReceiveMsgMembers, "F_Login_ID", login));

            // The member sees it in the count and the list, reads and collects it.
            Assert.Equal(Ok, dl.Login("velnera", login, "pw1234"));
            // GetMessageListCount reports unread messages in IntNewMessageCount, while
            // GetMessageList reports the listed total in IntMessageCount; both must be 1 for the
            // single message sent.
            Assert.Equal(Ok, dl.GetMessageListCount(all, 0));
            Assert.Equal(1, dl.IntNewMessageCount);
            Assert.Equal(Ok, dl.GetMessageList(all, 10, 0, 0));
            Assert.Equal(1, dl.IntMessageCount);
            DataRow row = dl.DsMemberMsg.Tables[0].Rows[0];
            Assert.Equal(title, row["F_Title"]);
            Assert.False((bool)row["F_IsRead"]);
            // Two ids are kept: UpdateMsgReadStatus takes F_ID, GetOneMsg takes F_Message_ID, and
            // CollectMessage and DeleteMessage take both.
            string id = row["F_ID"].ToString(), msgId = row["F_Message_ID"].ToString();
            Assert.Equal(Ok, dl.GetOneMsg(msgId));
            Assert.Equal("hello " + login, dl.DsOneMsg.Tables[0].Rows[0]["F_Content"]);
            // With the admin's id as second argument, the row returned carries the sender's id in
            // F_Member_ID.
            Assert.Equal(Ok, dl.GetOneMsg(msgId, admin));
            Assert.Equal(admin, dl.DsOneMsg.Tables[0].Rows[0]["F_Member_ID"].ToString());
            Assert.Equal(Ok, dl.UpdateMsgReadStatus(id));
            // A random Guid matches no row, and the refusal comes back as NoPermissions rather
            // than NoResult.
            Assert.Equal(DataLayerResult.NoPermissions, dl.UpdateMsgReadStatus(Guid.NewGuid().ToString()));
            // F_IsRead is checked only after SignMsgReaded as well, so this part shows the row
            // ends up read but not which of the two calls set it.
            Assert.Equal(Ok, dl.SignMsgReaded());
            Assert.Equal(Ok, dl.GetMessageList(all, 10, 0, 0));
            Assert.True((bool)dl.DsMemberMsg.Tables[0].Rows[0]["F_IsRead"]);
            // After collecting, list type 2 shows the message; type 0 is the inbox and type 1,
            // used by the sender below, the sent list.
            Assert.Equal(Ok, dl.CollectMessage(id, msgId, 0));
            Assert.Equal(Ok, dl.GetMessageList(all, 10, 0, 2));
            Assert.Equal(1, dl.IntMessageCount);

            // Deleting takes it out of the member's lists; a second delete is refused.
            Assert.Equal(Ok, dl.DeleteMessage(id, msgId, 0));
            // Deleting again finds nothing left for this member and gives NoPermissions, the same
            // code as for unknown ids.
            Assert.Equal(DataLayerResult.NoPermissions, dl.DeleteMessage(id, msgId, 0));
            Assert.Equal(Ok, dl.GetMessageList(all, 10, 0, 0));
            Assert.Equal(0, dl.IntMessageCount);

            // The sender still has it in the sent list until it deletes it there.
            Assert.Equal(Ok, dl.Login("velnera", "admin", "admin123"));
            // Filtering by the unique title isolates this message from the administrator's other
            // sent messages, so the count is exactly 1.
            var byTitle = new QueryMessageDTO { F_Title = title };
            Assert.Equal(Ok, dl.GetMessageList(byTitle, 10, 0, 1));
            Assert.Equal(1, dl.IntMessageCount);
            // DeleteAllMessages takes two parallel arrays of ids; here the first entry is empty
            // and only the message id is given, which is enough to remove it from the sent list
            // (type 1).
            Assert.Equal(Ok, dl.DeleteAllMessages(new[] { "" }, new[] { msgId }, 1));
            Assert.Equal(DataLayerResult.NoPermissions, dl.DeleteAllMessages(new[] { "" }, new[] { msgId }, 1));
            Assert.Equal(Ok, dl.GetMessageList(byTitle, 10, 0, 1));
            Assert.Equal(0, dl.IntMessageCount);
        }

        [Fact]
        public void SystemLogsAreListedInTheOrderAskedAndDeleted()
        {
            DataLayer dl = StandIn.Admin();
            string code = Guid.NewGuid().ToString();
            // Month 3 - i gives log0 a March date, log1 February and log2 January, so log0 is the
            // newest.
            for (int i = 0; i < 3; i++) Assert.Equal(Ok, dl.InsertLog(new SysLogDTO { F_UserCode = code, F_Content = "log" + i, F_Time = new DateTime(1901, 3 - i, 1) }));
            // Sorting on F_Time with true lists log2, log1, log0, oldest first, so true means
            // ascending; the page size of 1000 shows this test's rows only while there are at most
            // 1000 logs.
            Assert.Equal(Ok, dl.GetLogsList(new QueryLogsDTO(), 1000, 0, "F_Time", true));
            DataRow[] mine = Rows(dl.DsLogs4Page, "F_UserCode", code);
            Assert.Equal(new[] { "log2", "log1", "log0" }, mine.Select(r => r["F_Content"].ToString()));
            int[] ids = mine.Select(r => (int)r["F_ID"]).ToArray();
            // Sorting on F_Content with false gives the same order, log2 before log0 by text, so
            // false means descending.
            Assert.Equal(Ok, dl.GetLogsList(new QueryLogsDTO(), 1000, 0, "F_Content", false));
            Assert.Equal(new[] { "log2", "log1", "log0" }, Rows(dl.DsLogs4Page, "F_UserCode", code).Select(r => r["F_Content"].ToString()));
            Assert.True(dl.IntLogsCount >= 3);
            // A page size of 2 returns exactly 2 rows whatever IntLogsCount is.
            Assert.Equal(Ok, dl.GetLogsList(new QueryLogsDTO(), 2, 0, "F_ID", true));
            Assert.Equal(2, dl.DsLogs4Page.Tables[0].Rows.Count);

            Assert.Equal(Ok, dl.DeleteLog(ids[0]));
            // A deleted id gives NoResult the second time; DeleteLogs takes ids as strings and
            // also gives NoResult when none of them is left.
            Assert.Equal(DataLayerResult.NoResult, dl.DeleteLog(ids[0]));
            Assert.Equal(Ok, dl.DeleteLogs(new[] { ids[1].ToString(), ids[2].ToString() }));
            Assert.Equal(DataLayerResult.NoResult, dl.DeleteLogs(new[] { ids[1].ToString() }));
            Assert.Equal(Ok, dl.GetLogsList(new QueryLogsDTO(), 1000, 0, "F_ID", true));
            Assert.Empty(Rows(dl.DsLogs4Page, "F_UserCode", code));
        }

        [Fact]
        public void LogStatisticsCountTheLogsOfThePeriod()
        {
            DataLayer dl = StandIn.Admin();
            string code = Guid.NewGuid().ToString();
            // Three logs in 1902: on 5 March at 9:00 (type 1, Hubei) and 14:30 (type 2, Hubei),
            // and on 20 May at 9:00 (type 1, Hunan). Every statistic below is filtered by the
            // unique code, so only these count.
            Assert.Equal(Ok, dl.InsertLog(new SysLogDTO { F_UserCode = code, F_Type = 1, F_Province = "Hubei", F_Time = new DateTime(1902, 3, 5, 9, 0, 0) }));
            Assert.Equal(Ok, dl.InsertLog(new SysLogDTO { F_UserCode = code, F_Type = 2, F_Province = "Hubei", F_Time = new DateTime(1902, 3, 5, 14, 30, 0) }));
            Assert.Equal(Ok, dl.InsertLog(new SysLogDTO { F_UserCode = code, F_Type = 1, F_Province = "Hunan", F_Time = new DateTime(1902, 5, 20, 9, 0, 0) }));
            DateTime time = new DateTime(1902, 3, 5);

            // With -1 for all three filters the month string has twelve counts, January first:
            // March holds 2 and May 1. Passing type 1 drops the 14:30 log and leaves March at 1.
            Assert.Equal(Ok, dl.GetMonthFromSysLog(time, -1, -1, -1, code));
            Assert.Equal("0,0,2,0,1,0,0,0,0,0,0,0", dl.MonthString);
            Assert.Equal(Ok, dl.GetMonthFromSysLog(time, 1, -1, -1, code));
            Assert.Equal("0,0,1,0,1,0,0,0,0,0,0,0", dl.MonthString);
            // Day counts cover the month of time: 31 entries for March, index 4 being the 5th with
            // both March logs, summing to 2 because the May log falls outside.
            Assert.Equal(Ok, dl.GetDayFromSysLog(time, -1, -1, -1, code));
            Assert.Equal(31, dl.DayString.Split(',').Length);
            Assert.Equal("2", dl.DayString.Split(',')[4]);
            Assert.Equal(2, dl.DayString.Split(',').Sum(int.Parse));
            // Hour counts cover the day of time: 24 entries, hour 9 and hour 14 holding 1 each, 2
            // in all.
            Assert.Equal(Ok, dl.GetHourFromSysLog(time, -1, -1, -1, code));
            string[] hours = dl.HourString.Split(',');
            Assert.Equal(new[] { 24, 1, 1, 2 }, new[] { hours.Length, int.Parse(hours[9]), int.Parse(hours[14]), hours.Sum(int.Parse) });

            // The year gives Hubei 2 and Hunan 1 in that order; the month with type 1 keeps only
            // the 9:00 Hubei log, and the day of 20 May only the Hunan log.
            Assert.Equal(Ok, dl.GetYearProvinceFromSysLog(time, -1, -1, -1, code));
            Assert.Equal(new[] { "Hubei:2", "Hunan:1" }, dl.YearProvince.Select(p => p.Name + ":" + p.Count));
            Assert.Equal(Ok, dl.GetMonthProvinceFromSysLog(time, 1, -1, -1, code));
            Assert.Equal(new[] { "Hubei:1" }, dl.MonthProvince.Select(p => p.Name + ":" + p.Count));
            Assert.Equal(Ok, dl.GetDayProvinceFromSysLog(new DateTime(1902, 5, 20), -1, -1, -1, code));
            Assert.Equal(new[] { "Hunan:1" }, dl.DayProvince.Select(p => p.Name + ":" + p.Count));
        }

        [Fact]
        public void UsageAndErrorReportsAreStored()
        {
            DataLayer dl = StandIn.Admin();
            string text = Guid.NewGuid().ToString();
            // The stored row gets the logged-in member's id, checked against the store below.
            Assert.Equal(Ok, dl.InsertUserInfoCollect(new UserInfoCollectDTO { F_Info_Content = text }));
            Assert.Equal(Ok, dl.InsertBugInfoCollect(new BugInfoCollectDTO { F_SoftName = (int)GlobalDefines.SoftwareSubmitFrom.Client, F_Info_Type = "30", F_Info_Content = text }));
            // A bug report from the Client with neither type nor content is refused with
            // NoPermissions.
            Assert.Equal(DataLayerResult.NoPermissions, dl.InsertBugInfoCollect(new BugInfoCollectDTO { F_SoftName = (int)GlobalDefines.SoftwareSubmitFrom.Client }));
            // The short overloads wrap the message in an XML fragment named after the source, with
            // OSName taken from Environment.OSVersion; the two-argument form stores type "10" and
            // the three-argument form the type given.
            Assert.Equal(Ok, dl.InsertBugInfoCollect((int)GlobalDefines.SoftwareSubmitFrom.BomEditor, "first " + text));
            Assert.Equal(Ok, dl.InsertBugInfoCollect((int)GlobalDefines.SoftwareSubmitFrom.PurchaseManager, "20", "second " + text));

            // The server's store is read directly, holding its Sync lock while the rows are found
            // and compared.
            var store = StandIn.Server.Store;
            lock (store.Sync)
            {
                Assert.Equal(dl.CurrentMemberDTO.F_Member_ID, store.Find("T_UserInfoCollect", "F_Info_Content", text).Single()["F_Member_ID"]);
                Assert.Equal("30", store.Find("T_BugInfoCollect", "F_Info_Content", text).Single()["F_Info_Type"]);
                string os = Environment.OSVersion.Version.ToString();
                DataRow first = store.Find("T_BugInfoCollect", "F_Info_Type", "10").Single(r => r["F_Info_Content"].ToString().Contains(text));
                Assert.Equal("<BomEditor> <BugInfo OSName=\"" + os + "\" Message=\"first " + text + "\" /></BomEditor>", first["F_Info_Content"]);
                DataRow second = store.Find("T_BugInfoCollect", "F_Info_Type", "20").Single(r => r["F_Info_Content"].ToString().Contains(text));
                Assert.Equal("<PurchaseManager> <BugInfo OSName=\"" + os + "\" Message=\"second " + text + "\" /></PurchaseManager>", second["F_Info_Content"]);
            }
        }
    }
}
