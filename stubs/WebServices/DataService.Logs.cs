// Plain stand-in for the real DataService.asmx web service, which cannot be had here: system logs
// and their statistics (T_SysLogs), usage reports (T_UserInfoCollect) and error reports
// (T_BugInfoCollect), on the in-memory store. In the statistics a negative F_Type, F_Operation or
// F_UserRole and an empty F_UserCode filter nothing; the counts per month, day or hour are one
// comma-separated string.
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
        const string SysLogs = "T_SysLogs";

        /// <summary>Stores the log (next F_ID; the caller's tenant, login id and the time now where it has none): 1.</summary>
        public int InsertLog(string ticket, SysLogDTO dto)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            if (dto == null) return -1;
            DataTable t = store.Table(SysLogs, typeof(SysLogDTO));
            dto.F_ID = t.Rows.Count == 0 ? 1 : t.Rows.Cast<DataRow>().Max(r => (int)r["F_ID"]) + 1;
            if (dto.F_Tenant_ID == Guid.Empty) dto.F_Tenant_ID = me.F_Tenant_ID;
            if (string.IsNullOrEmpty(dto.F_UserCode)) dto.F_UserCode = me.F_Login_ID;
            if (dto.F_Time == DateTime.MinValue) dto.F_Time = DateTime.Now;
            store.Add(SysLogs, dto);
            return 1;
        }

        /// <summary>A page of the tenant's logs ordered by orderName (F_Time when empty), ascending when orderType.</summary>
        public byte[] GetLogsList(string ticket, QueryLogsDTO dto, int intPageSize, int intPageIndex, string orderName, bool orderType)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            string tenant = dto == null || string.IsNullOrEmpty(dto.TenantID) ? me.F_Tenant_ID.ToString() : dto.TenantID;
            store.Table(SysLogs, typeof(SysLogDTO));
            var rows = Store.Sort(store.Find(SysLogs, "F_Tenant_ID", tenant), string.IsNullOrEmpty(orderName) ? "F_Time" : orderName, orderType);
            return Store.Zip(store.Page(SysLogs, rows, intPageSize, intPageIndex));
        }

        /// <summary>Deletes the caller's tenant's log: 1; -1 when there is none.</summary>
        public int DeleteLog(string ticket, int logID)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            return store.Delete(SysLogs, "F_ID", logID, "F_Tenant_ID", me.F_Tenant_ID) > 0 ? 1 : -1;
        }

        public int DeleteLogs(string ticket, string[] logIds)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            int n = 0;
            foreach (string id in logIds ?? new string[0]) n += store.Delete(SysLogs, "F_ID", id, "F_Tenant_ID", me.F_Tenant_ID);
            return n > 0 ? 1 : -1;
        }

        /// <summary>The tenant's logs (the caller's when empty) matching the filters, within the period of time that within names.</summary>
        List<DataRow> LogRows(MemberDTO me, string tenant, DateTime time, Func<DateTime, DateTime, bool> within, int type, int operation, int role, string code)
        {
            store.Table(SysLogs, typeof(SysLogDTO));
            if (string.IsNullOrEmpty(tenant)) tenant = me.F_Tenant_ID.ToString();
            return store.Find(SysLogs, "F_Tenant_ID", tenant).Where(r => within((DateTime)r["F_Time"], time)
                && (type < 0 || (int)r["F_Type"] == type) && (operation < 0 || (int)r["F_Operation"] == operation)
                && (role < 0 || (int)r["F_UserRole"] == role) && (string.IsNullOrEmpty(code) || Store.Same(r["F_UserCode"], code))).ToList();
        }

        static bool SameYear(DateTime a, DateTime b) { return a.Year == b.Year; }
        static bool SameMonth(DateTime a, DateTime b) { return a.Year == b.Year && a.Month == b.Month; }
        static bool SameDay(DateTime a, DateTime b) { return a.Date == b.Date; }

        /// <summary>The counts of those logs per unit, from first for count units, comma-separated.</summary>
        string Counts(string ticket, string tenant, DateTime time, Func<DateTime, DateTime, bool> within, Func<DateTime, int> unit, int first, int count, int type, int operation, int role, string code)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            List<DataRow> rows = LogRows(me, tenant, time, within, type, operation, role, code);
            return string.Join(",", Enumerable.Range(first, count).Select(u => rows.Count(r => unit((DateTime)r["F_Time"]) == u)));
        }

        public string GetMonthFromSysLog(string ticket, DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId)
        {
            return Counts(ticket, strTenantId, time, SameYear, x => x.Month, 1, 12, F_Type, F_Operation, F_UserRole, F_UserCode);
        }

        public string GetDayFromSysLog(string ticket, DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId)
        {
            return Counts(ticket, strTenantId, time, SameMonth, x => x.Day, 1, DateTime.DaysInMonth(time.Year, time.Month), F_Type, F_Operation, F_UserRole, F_UserCode);
        }

        public string GetHourFromSysLog(string ticket, DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId)
        {
            return Counts(ticket, strTenantId, time, SameDay, x => x.Hour, 0, 24, F_Type, F_Operation, F_UserRole, F_UserCode);
        }

        /// <summary>The matching logs of the period grouped by F_Province, largest first.</summary>
        Province[] Provinces(string ticket, string tenant, DateTime time, Func<DateTime, DateTime, bool> within, int type, int operation, int role, string code)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return null;
            return LogRows(me, tenant, time, within, type, operation, role, code).GroupBy(r => Store.Text(r["F_Province"])).Select(g => new Province { Name = g.Key, Count = g.Count() }).OrderByDescending(p => p.Count).ThenBy(p => p.Name).ToArray();
        }

        public Province[] GetYearProvinceFromSysLog(string ticket, DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId)
        {
            return Provinces(ticket, strTenantId, time, SameYear, F_Type, F_Operation, F_UserRole, F_UserCode);
        }

        public Province[] GetMonthProvinceFromSysLog(string ticket, DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId)
        {
            return Provinces(ticket, strTenantId, time, SameMonth, F_Type, F_Operation, F_UserRole, F_UserCode);
        }

        public Province[] GetDayProvinceFromSysLog(string ticket, DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId)
        {
            return Provinces(ticket, strTenantId, time, SameDay, F_Type, F_Operation, F_UserRole, F_UserCode);
        }

        /// <summary>Stores the usage report (the caller as its member where it names none): 1.</summary>
        public int InsertUserInfoCollect(string ticket, UserInfoCollectDTO dto)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return 0;
            if (dto == null) return -1;
            if (dto.F_Member_ID == Guid.Empty) dto.F_Member_ID = me.F_Member_ID;
            store.Add("T_UserInfoCollect", dto);
            return 1;
        }

        /// <summary>Stores the error report (sent without a ticket): 1; -1 when it has no content.</summary>
        public int InsertBugInfoCollect(BugInfoCollectDTO dto)
        {
            if (dto == null || string.IsNullOrEmpty(dto.F_Info_Content)) return -1;
            store.Add("T_BugInfoCollect", dto);
            return 1;
        }
    }
}
