// Plain stand-in for the real AuthService.asmx web service, which cannot be had here: sign-in,
// tickets, server time, update, tenants and members on the in-memory store. Each public method is
// one operation, with the proxy's names and types; a ticket not issued or ended gets the reply that
// DataLayer reads as an expired ticket.
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velnera.Common.SCAuthWS;

namespace Velnera.WebServices
{
    public partial class AuthServiceStandIn : ServiceStandIn
    {
        const string Tenants = "T_Tenants", Members = "T_Members";

        public AuthServiceStandIn(Store store) : base(store) { }

        public string GetTicket(string TenantId, string MemberId, string Password, string Encrypt, bool IsBrowseLog, bool IsGetMemberInfo)
        {
            if (string.IsNullOrEmpty(MemberId) || Password == null) return "参数不对";
            if (!string.IsNullOrEmpty(TenantId) && store.Find(Tenants, "F_Login_ID", TenantId).Count == 0) return "-9";
            DataRow m = store.Find(Members, "F_Tenant_Login_ID", TenantId, "F_Login_ID", MemberId).FirstOrDefault();
            DataRow t = m == null ? store.Find(Tenants, "F_Login_ID", TenantId).FirstOrDefault() : store.Find(Tenants, "F_Tenant_ID", m["F_Tenant_ID"]).FirstOrDefault();
            if (t != null && t["F_Expiry_Date"] is DateTime && (DateTime)t["F_Expiry_Date"] < DateTime.Now) return "-10";
            if (m == null) return "-6";
            if (Store.Text(m["F_Password"]) != Password) return "-7";
            if (m["F_IsLocked"] is bool && (bool)m["F_IsLocked"]) return "-4";
            m["F_Last_Login_Time"] = DateTime.Now;
            string ticket = store.Issue((Guid)m["F_Member_ID"]);
            if (!IsGetMemberInfo) return ticket;
            // The member JSON leaves out the password and the tenant login id.
            JObject json = JObject.FromObject(Store.ToDto<MemberDTO>(m));
            json.Remove("F_Password");
            json.Remove("F_Tenant_Login_ID");
            return ticket + "~" + json.ToString(Formatting.None);
        }

        public string Logout(string ticket, string EncryptString)
        {
            return ticket != null && store.Tickets.Remove(ticket) ? "1" : "0";
        }

        public string GetServerTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>Records the update report of a member whose login id and password match: "1"; else "-6" or "-7".</summary>
        public string AutoUpdate(string F_MemberName, string F_Password, byte[] Result)
        {
            var ms = store.Find(Members, "F_Login_ID", F_MemberName);
            if (ms.Count == 0) return "-6";
            DataRow m = ms.FirstOrDefault(r => Store.Text(r["F_Password"]) == F_Password);
            if (m == null) return "-7";
            store.Add("T_AutoUpdates", new { F_ID = Guid.NewGuid(), F_Member_ID = (Guid)m["F_Member_ID"], F_Login_ID = F_MemberName, F_Result = Result ?? new byte[0], F_Create_Time = DateTime.Now });
            return "1";
        }

        // ---- tenants ----

        public byte[] GetTenantList(string ticket, QueryTenantDTO dto, int intPageSize, int intPageIndex)
        {
            if (Member(ticket) == null) return null;
            dto = dto ?? new QueryTenantDTO();
            var rows = store.Find(Tenants).Where(r =>
                (Store.Like(r, "F_Name", dto.Name) || Store.Like(r, "F_Login_ID", dto.Name) || Store.Like(r, "F_ShortName", dto.Name))
                && (dto.StartTime == null || (DateTime)r["F_Create_Time"] >= dto.StartTime.Value)
                && (dto.EndTime == null || (DateTime)r["F_Create_Time"] <= dto.EndTime.Value));
            return Store.Zip(store.Page(Tenants, Store.Sort(rows, dto.OrderName ?? "F_Create_Time", dto.SortType), intPageSize, intPageIndex));
        }

        public byte[] GetTenantOne(string ticket, Guid F_Tenant_ID)
        {
            if (Member(ticket) == null) return null;
            return Store.Zip(store.Set(Tenants, store.Find(Tenants, "F_Tenant_ID", F_Tenant_ID)));
        }

        public byte[] GetTenantListAll(string ticket)
        {
            if (Member(ticket) == null) return null;
            return Store.Zip(store.Set(Tenants, Store.Sort(store.Find(Tenants), "F_Name", true)));
        }

        /// <summary>Saves a tenant: a new one when F_Tenant_ID is empty. "1"; "-2" login id taken; "0" no such tenant.</summary>
        public string UpdateTenant(string ticket, TenantDTO dto)
        {
            MemberDTO me = Member(ticket);
            if (me == null) return "-1";
            if (!string.IsNullOrEmpty(dto.F_Login_ID) && store.Find(Tenants, "F_Login_ID", dto.F_Login_ID).Any(r => (Guid)r["F_Tenant_ID"] != dto.F_Tenant_ID)) return "-2";
            dto.F_Last_Modify_Time = DateTime.Now;
            dto.F_Last_Modify_User_Account = me.F_Member_ID.ToString();
            if (dto.F_Tenant_ID == Guid.Empty)
            {
                dto.F_Create_Time = DateTime.Now;
                dto.F_Create_User_Account = dto.F_Last_Modify_User_Account;
                store.Add(Tenants, dto);
                return "1";
            }
            DataRow t = store.Update(Tenants, dto, null, "F_Create_Time", "F_Create_User_Account");
            if (t == null) return "0";
            foreach (DataRow m in store.Find(Members, "F_Tenant_ID", dto.F_Tenant_ID))
            {
                m["F_Tenant_Name"] = t["F_Name"];
                m["F_Tenant_Login_ID"] = t["F_Login_ID"];
            }
            return "1";
        }

        /// <summary>Removes the rows the tenant entered (every table but tenants and members): "1"; "0" no such tenant.</summary>
        public string EmptyTenantData(string ticket, Guid F_Tenant_ID)
        {
            if (Member(ticket) == null) return "-1";
            if (store.Find(Tenants, "F_Tenant_ID", F_Tenant_ID).Count == 0) return "0";
            foreach (DataTable t in store.Data.Tables)
            {
                if (t.TableName != Tenants && t.TableName != Members) Store.Delete(store.Find(t.TableName, "F_Tenant_ID", F_Tenant_ID));
            }
            return "1";
        }

        /// <summary>Removes the tenant and every row of it in every table: "1"; "0" no such tenant.</summary>
        public string DeleteTenant(string ticket, Guid F_Tenant_ID)
        {
            if (Member(ticket) == null) return "-1";
            if (store.Find(Tenants, "F_Tenant_ID", F_Tenant_ID).Count == 0) return "0";
            foreach (DataRow m in store.Find(Members, "F_Tenant_ID", F_Tenant_ID))
            {
                foreach (var k in store.Tickets.Where(x => x.Value == (Guid)m["F_Member_ID"]).ToList()) store.Tickets.Remove(k.Key);
            }
            foreach (DataTable t in store.Data.Tables) Store.Delete(store.Find(t.TableName, "F_Tenant_ID", F_Tenant_ID));
            return "1";
        }

        /// <summary>The tenant's members as JSON rows (no passwords); "-1" for an expired ticket, "0" no such tenant.</summary>
        public string GetTenantMemberList(string ticket, string TenantId)
        {
            if (Member(ticket) == null) return "-1";
            if (store.Find(Tenants, "F_Tenant_ID", TenantId).Count == 0) return "0";
            return JsonConvert.SerializeObject(store.Set(Members, store.Find(Members, "F_Tenant_ID", TenantId), "F_Password").Tables[0]);
        }

        /// <summary>Removes the tenant's members: "1"; "-1" for an expired ticket, "0" no such tenant.</summary>
        public string RemoveTenantAllMember(string ticket, string TenantId)
        {
            if (Member(ticket) == null) return "-1";
            if (store.Find(Tenants, "F_Tenant_ID", TenantId).Count == 0) return "0";
            store.Delete(Members, "F_Tenant_ID", TenantId);
            return "1";
        }
    }
}
