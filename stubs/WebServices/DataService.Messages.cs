// Plain stand-in for the real DataService.asmx web service, which cannot be had here: the messages
// between members, on the in-memory store. T_Messages holds one row per receiver of a message
// (F_ID that row, F_Message_ID the message, F_Member_ID the sender, F_Receiver_ID the receiver) with
// each side's read, collected and deleted flags. A list mark is 0 received, 1 sent, 2 collected.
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
        const string Messages = "T_Messages";

        public class MessageRow
        {
            public Guid F_ID { get; set; }
            public Guid F_Message_ID { get; set; }
            public Guid F_Member_ID { get; set; }
            public Guid F_Receiver_ID { get; set; }
            public string F_Title { get; set; }
            public string F_Content { get; set; }
            public bool F_IsShowIP { get; set; }
            public DateTime F_Create_Time { get; set; }
            public bool F_IsRead { get; set; }
            public bool F_Receiver_Collected { get; set; }
            public bool F_Sender_Collected { get; set; }
            public bool F_Receiver_Deleted { get; set; }
            public bool F_Sender_Deleted { get; set; }
        }

        DataTable MessageTable
        {
            get { return store.Table(Messages, typeof(MessageRow)); }
        }

        static bool Flag(DataRow r, string c)
        {
            return r[c] is bool && (bool)r[c];
        }

        /// <summary>The member's own sides of the row that the mark names and the member has not deleted: [0] receiver side, [1] sender side.</summary>
        static bool[] Sides(DataRow r, object member, int mark)
        {
            return new[] { mark != 1 && Store.Same(r["F_Receiver_ID"], member) && !Flag(r, "F_Receiver_Deleted"), mark != 0 && Store.Same(r["F_Member_ID"], member) && !Flag(r, "F_Sender_Deleted") };
        }

        /// <summary>The rows of the member's list: received (0), sent (1, one row per message) or collected (2), newest first.</summary>
        IEnumerable<DataRow> MessageRows(QueryMessageDTO dto, string member, int mark)
        {
            var rows = MessageTable.Rows.Cast<DataRow>().Where(r =>
            {
                bool[] s = Sides(r, member, mark);
                return ((s[0] && (mark != 2 || Flag(r, "F_Receiver_Collected"))) || (s[1] && (mark != 2 || Flag(r, "F_Sender_Collected")))) && Store.Like(r, "F_Title", dto == null ? null : dto.F_Title);
            });
            if (mark == 1) rows = rows.GroupBy(r => r["F_Message_ID"]).Select(g => g.First());
            return Store.Sort(rows, "F_Create_Time", false);
        }

        /// <summary>The caller's rows that ID (a row id) or, with no ID or in the sent list, MsgID (a message id) names.</summary>
        List<DataRow> NamedRows(Guid me, string ID, string MsgID, int mark)
        {
            var rows = string.IsNullOrEmpty(ID) || mark == 1 ? store.Find(Messages, "F_Message_ID", MsgID) : store.Find(Messages, "F_ID", ID);
            return rows.Where(r => Sides(r, me, mark).Any(x => x)).ToList();
        }

        /// <summary>Stores the message once per receiver in the zipped DataSet's first table
        /// (F_Receiver_ID or F_Member_ID column; members the store lacks are left out): 1; -1 no receiver.</summary>
        public int InsertMessage(string ticket, MessageDTO dto, byte[] bytes, bool IsShowIP)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            DataTable t = bytes == null ? null : Store.Unzip(bytes).Tables.Cast<DataTable>().FirstOrDefault();
            string col = t == null ? null : t.Columns.Contains("F_Receiver_ID") ? "F_Receiver_ID" : "F_Member_ID";
            var receivers = t == null || !t.Columns.Contains(col) ? new List<object>() : t.Rows.Cast<DataRow>().Select(r => r[col]).Where(id => store.Find(Members, "F_Member_ID", id).Count > 0).Distinct().ToList();
            if (dto == null || receivers.Count == 0) return -1;
            if (dto.F_Message_ID == Guid.Empty) dto.F_Message_ID = Guid.NewGuid();
            if (dto.F_Member_ID == Guid.Empty) dto.F_Member_ID = me.F_Member_ID;
            foreach (object id in receivers)
            {
                store.Add(Messages, new MessageRow { F_Message_ID = dto.F_Message_ID, F_Member_ID = dto.F_Member_ID, F_Receiver_ID = new Guid(id.ToString()), F_Title = dto.F_Title, F_Content = dto.F_Content, F_IsShowIP = IsShowIP, F_Create_Time = DateTime.Now });
            }
            return 1;
        }

        public byte[] GetMessageList(string ticket, QueryMessageDTO dto, string F_Member_ID, int intPageSize, int intPageIndex, int mark)
        {
            if (Member(ticket) == null) return null;
            return Store.Zip(store.Page(Messages, MessageRows(dto, F_Member_ID, mark), intPageSize, intPageIndex));
        }

        /// <summary>The number of rows GetMessageList pages through; -1 for an expired ticket.</summary>
        public int GetMessageListCount(string ticket, QueryMessageDTO dto, string F_Member_ID, int mark)
        {
            if (Member(ticket) == null) return -1;
            return MessageRows(dto, F_Member_ID, mark).Count();
        }

        /// <summary>Marks every message the member received as read: 1; -1 for a member the store lacks.</summary>
        public int SignMsgReaded(string ticket, string F_Member_ID)
        {
            if (Member(ticket) == null) return 0;
            if (store.Find(Members, "F_Member_ID", F_Member_ID).Count == 0) return -1;
            foreach (DataRow r in store.Find(Messages, "F_Receiver_ID", F_Member_ID)) r["F_IsRead"] = true;
            return 1;
        }

        /// <summary>The members who received messages the member sent.</summary>
        public byte[] GetReceiveUserHasMsg(string ticket, string F_Member_ID)
        {
            if (Member(ticket) == null) return null;
            var ids = new HashSet<string>(store.Find(Messages, "F_Member_ID", F_Member_ID).Select(r => Store.Text(r["F_Receiver_ID"])));
            return Store.Zip(store.Set(Members, store.Table(Members).Rows.Cast<DataRow>().Where(r => ids.Contains(Store.Text(r["F_Member_ID"]))), "F_Password"));
        }

        /// <summary>The member's rows of the message (guid a message id or a row id).</summary>
        public byte[] GetOneMsg(string ticket, string guid, string F_Member_ID)
        {
            if (Member(ticket) == null) return null;
            var rows = MessageTable.Rows.Cast<DataRow>().Where(r => (Store.Same(r["F_Message_ID"], guid) || Store.Same(r["F_ID"], guid)) && Sides(r, F_Member_ID, 2).Any(x => x));
            return Store.Zip(store.Set(Messages, rows));
        }

        /// <summary>The message between the caller and the other member senduserId, whichever of them sent it.</summary>
        public byte[] GetOneMessage(string ticket, string guid, string senduserId)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            var rows = store.Find(Messages, "F_Message_ID", guid).Where(r => (Store.Same(r["F_Member_ID"], senduserId) && Store.Same(r["F_Receiver_ID"], me.F_Member_ID)) || (Store.Same(r["F_Member_ID"], me.F_Member_ID) && Store.Same(r["F_Receiver_ID"], senduserId)));
            return Store.Zip(store.Set(Messages, rows));
        }

        /// <summary>Takes the named rows out of the caller's list (a row goes when both sides dropped it): the number of rows.</summary>
        int DropMessage(Guid me, string ID, string MsgID, int mark)
        {
            List<DataRow> rows = NamedRows(me, ID, MsgID, mark);
            foreach (DataRow r in rows)
            {
                bool[] s = Sides(r, me, mark);
                if (s[0]) r["F_Receiver_Deleted"] = true;
                if (s[1]) r["F_Sender_Deleted"] = true;
                if (Flag(r, "F_Receiver_Deleted") && Flag(r, "F_Sender_Deleted")) r.Table.Rows.Remove(r);
            }
            return rows.Count;
        }

        public int DeleteMessage(string ticket, string ID, string MsgID, int mark)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            return DropMessage(me.F_Member_ID, ID, MsgID, mark) > 0 ? 1 : -1;
        }

        public int DeleteAllMessages(string ticket, string[] IDs, string[] MsgIDs, int mark)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            IDs = IDs ?? new string[0];
            MsgIDs = MsgIDs ?? new string[0];
            int n = 0;
            for (int i = 0; i < Math.Max(IDs.Length, MsgIDs.Length); i++) n += DropMessage(me.F_Member_ID, i < IDs.Length ? IDs[i] : null, i < MsgIDs.Length ? MsgIDs[i] : null, mark);
            return n > 0 ? 1 : -1;
        }

        /// <summary>Marks the caller's received row ID (or message ID) read: 1; -1 when there is none.</summary>
        public int UpdateMsgReadStatus(string ticket, string ID)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            var rows = MessageTable.Rows.Cast<DataRow>().Where(r => (Store.Same(r["F_ID"], ID) || Store.Same(r["F_Message_ID"], ID)) && Store.Same(r["F_Receiver_ID"], me.F_Member_ID)).ToList();
            foreach (DataRow r in rows) r["F_IsRead"] = true;
            return rows.Count > 0 ? 1 : -1;
        }

        /// <summary>Collects the caller's rows named by the comma-separated IDs (row ids) and MsgIDs (message ids), paired by
        /// position; from the collected list (mark 2) it takes them out of it: 1; -1 when none is named.</summary>
        public int CollectMessage(string ticket, string IDs, string MsgIDs, int mark)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            string[] ids = (IDs ?? "").Split(','), msgIds = (MsgIDs ?? "").Split(',');
            int n = 0;
            for (int i = 0; i < Math.Max(ids.Length, msgIds.Length); i++)
            {
                foreach (DataRow r in NamedRows(me.F_Member_ID, i < ids.Length ? ids[i].Trim() : null, i < msgIds.Length ? msgIds[i].Trim() : null, mark))
                {
                    bool[] s = Sides(r, me.F_Member_ID, mark);
                    if (s[0]) r["F_Receiver_Collected"] = mark != 2;
                    if (s[1]) r["F_Sender_Collected"] = mark != 2;
                    n++;
                }
            }
            return n > 0 ? 1 : -1;
        }
    }
}
