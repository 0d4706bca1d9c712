// Plain stand-in for the real AuthService.asmx web service, which cannot be had here: members.
// Int replies: 0 expired ticket, 1 done, -1 no such member, -2 login id taken, -3 mobile taken,
// -4 mail taken (within the tenant), as DataLayer maps them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Velnera.Common.SCAuthWS;

namespace Velnera.WebServices
{
    public partial class AuthServiceStandIn
    {
        static readonly string[] PersonalFields = { "F_NickName", "F_Mail", "F_Mobile", "F_Mail_Notification", "F_No_Self_Notified", "F_Password", "F_Title", "F_Ali", "F_MSN", "F_QQ", "F_Skype", "F_Sina", "F_Remark", "F_Picture", "F_Notification_SendType" };

        /// <summary>0 when login id, mobile and mail are free in the tenant (for a member other than self), else -2, -3, -4.</summary>
        int Taken(Guid tenant, Guid self, string loginId, string mobile, string mail)
        {
            List<DataRow> others = store.Find(Members, "F_Tenant_ID", tenant).Where(r => (Guid)r["F_Member_ID"] != self).ToList();
            if (loginId != null && others.Any(r => Store.Same(r["F_Login_ID"], loginId))) return -2;
            if (!string.IsNullOrEmpty(mobile) && others.Any(r => Store.Same(r["F_Mobile"], mobile))) return -3;
            if (!string.IsNullOrEmpty(mail) && others.Any(r => Store.Same(r["F_Mail"], mail))) return -4;
            return 0;
        }

        DataRow AddMember(MemberDTO dto)
        {
            DataRow t = store.Find(Tenants, "F_Tenant_ID", dto.F_Tenant_ID).FirstOrDefault();
            if (t != null)
            {
                dto.F_Tenant_Name = Store.Text(t["F_Name"]);
                dto.F_Tenant_Login_ID = Store.Text(t["F_Login_ID"]);
            }
            dto.F_Member_ID = Guid.Empty;
            dto.F_Create_Time = dto.F_Last_Modify_Time = DateTime.Now;
            dto.F_IsValid = true;
            dto.F_Notification_SendType = dto.F_Notification_SendType ?? "0";
            return store.Add(Members, dto);
        }

        /// <summary>Adds the table's rows (columns named as MemberDTO's) to the tenant: "1"; "0" expired ticket;
        /// "-2" a login id taken or repeated, "-1" a row without login id (then nothing is added).</summary>
        public string ImportMembers(string ticket, DataTable dtMembers, string F_Tenant_ID, string F_Login_ID)
        {
            if (Member(ticket) == null) return "0";
            Guid tenant = new Guid(F_Tenant_ID);
            var dtos = dtMembers.Rows.Cast<DataRow>().Select(r => Store.ToDto<MemberDTO>(r)).ToList();
            if (dtos.Any(d => string.IsNullOrEmpty(d.F_Login_ID))) return "-1";
            if (dtos.Select(d => d.F_Login_ID.ToLowerInvariant()).Distinct().Count() < dtos.Count || dtos.Any(d => Taken(tenant, Guid.Empty, d.F_Login_ID, null, null) != 0)) return "-2";
            foreach (MemberDTO d in dtos)
            {
                d.F_Tenant_ID = tenant;
                d.F_Create_User_Account = d.F_Last_Modify_User_Account = F_Login_ID;
                AddMember(d);
            }
            return "1";
        }

        public int InsertMember(string ticket, MemberDTO dto)
        {
            if (Member(ticket) == null) return 0;
            int taken = Taken(dto.F_Tenant_ID, Guid.Empty, dto.F_Login_ID, dto.F_Mobile, dto.F_Mail);
            if (taken != 0) return taken;
            AddMember(dto);
            return 1;
        }

        public int UpdateMember(string ticket, MemberDTO dto)
        {
            if (Member(ticket) == null) return 0;
            DataRow m = store.Find(Members, "F_Member_ID", dto.F_Member_ID).FirstOrDefault();
            if (m == null) return -1;
            int taken = Taken((Guid)m["F_Tenant_ID"], dto.F_Member_ID, dto.F_Login_ID, dto.F_Mobile, dto.F_Mail);
            if (taken != 0) return taken;
            dto.F_Last_Modify_Time = DateTime.Now;
            var skip = new List<string> { "F_Tenant_ID", "F_Tenant_Name", "F_Tenant_Login_ID", "F_Create_Time", "F_Create_User_Account", "F_Last_Login_Time", "F_Salt" };
            if (string.IsNullOrEmpty(dto.F_Password)) skip.Add("F_Password");
            if (dto.F_Login_ID == null) skip.Add("F_Login_ID");
            store.Update(Members, dto, null, skip.ToArray());
            return 1;
        }

        public int DeleteMember(string ticket, string F_Member_ID)
        {
            if (Member(ticket) == null) return 0;
            return store.Delete(Members, "F_Member_ID", F_Member_ID) > 0 ? 1 : -1;
        }

        public int LockMember(string ticket, string F_Member_ID, bool locked)
        {
            if (Member(ticket) == null) return 0;
            DataRow m = store.Find(Members, "F_Member_ID", F_Member_ID).FirstOrDefault();
            if (m == null) return -1;
            m["F_IsLocked"] = locked;
            return 1;
        }

        /// <summary>Changes the personal fields (and the password when one is given) of the member dto.F_Member_ID.</summary>
        public int ChangeMemberInfo(string ticket, MemberDTO dto)
        {
            if (Member(ticket) == null) return 0;
            DataRow m = store.Find(Members, "F_Member_ID", dto.F_Member_ID).FirstOrDefault();
            if (m == null) return -1;
            int taken = Taken((Guid)m["F_Tenant_ID"], dto.F_Member_ID, null, dto.F_Mobile, dto.F_Mail);
            if (taken != 0) return taken;
            DataRow from = store.Set(Members, new DataRow[0]).Tables[0].NewRow();
            Store.Fill(from, dto);
            foreach (string f in PersonalFields)
            {
                if (f != "F_Password" || !string.IsNullOrEmpty(dto.F_Password)) m[f] = from[f];
            }
            m["F_Last_Modify_Time"] = DateTime.Now;
            return 1;
        }

        public int ChangeMemberDepartment(string ticket, string F_Member_ID, string F_Department_ID)
        {
            if (Member(ticket) == null) return 0;
            DataRow m = store.Find(Members, "F_Member_ID", F_Member_ID).FirstOrDefault();
            if (m == null) return -1;
            m["F_Department_ID"] = string.IsNullOrEmpty(F_Department_ID) ? Guid.Empty : new Guid(F_Department_ID);
            return 1;
        }

        public byte[] GetMemberListAll(string ticket, string F_Tenant_ID)
        {
            if (Member(ticket) == null) return null;
            return Store.Zip(store.Set(Members, Store.Sort(store.Find(Members, "F_Tenant_ID", F_Tenant_ID), "F_Login_ID", true), "F_Password"));
        }

        /// <summary>A page of the members matching dto (TenantId, DepartmentId with ContainSub over
        /// T_Departments' F_ParentID, LoginId, NickName, Mobile, Mail, Role when above 0, only locked ones when IsLocked).</summary>
        public byte[] GetMemberList(string ticket, QueryMemberDTO dto, int intPageSize, int intPageIndex)
        {
            if (Member(ticket) == null) return null;
            dto = dto ?? new QueryMemberDTO();
            var deps = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (!string.IsNullOrEmpty(dto.DepartmentId))
            {
                var todo = new Queue<string>(new[] { dto.DepartmentId });
                while (todo.Count > 0)
                {
                    string d = todo.Dequeue();
                    if (!deps.Add(d) || !dto.ContainSub) continue;
                    foreach (DataRow c in store.Find("T_Departments", "F_ParentID", d)) todo.Enqueue(Store.Text(c["F_Department_ID"]));
                }
            }
            var rows = store.Find(Members).Where(r =>
                (string.IsNullOrEmpty(dto.TenantId) || Store.Same(r["F_Tenant_ID"], dto.TenantId))
                && (deps.Count == 0 || deps.Contains(Store.Text(r["F_Department_ID"])))
                && Store.Like(r, "F_Login_ID", dto.LoginId) && Store.Like(r, "F_NickName", dto.NickName)
                && Store.Like(r, "F_Mobile", dto.Mobile) && Store.Like(r, "F_Mail", dto.Mail)
                && (dto.Role <= 0 || (int)r["F_Role"] == dto.Role)
                && (!dto.IsLocked || (bool)r["F_IsLocked"]));
            return Store.Zip(store.Page(Members, Store.Sort(rows, string.IsNullOrEmpty(dto.OrderName) ? "F_Login_ID" : dto.OrderName, dto.SortType), intPageSize, intPageIndex, "F_Password"));
        }

        public byte[] GetOneMember(string ticket, string guid)
        {
            if (Member(ticket) == null) return null;
            return Store.Zip(store.Set(Members, store.Find(Members, "F_Member_ID", guid), "F_Password"));
        }
    }
}
