// Plain stand-in for the real AuthService.asmx web service, which cannot be had here: software
// licences and their dongles (no licence checks are rebuilt). Int replies: 0 expired ticket,
// 1 done, -1 no such row; string replies "0", "1", "-1" alike.
using System;
using System.Data;
using System.Linq;
using Velnera.Common.SCAuthWS;

namespace Velnera.WebServices
{
    public partial class AuthServiceStandIn
    {
        const string Licences = "T_SoftwareLicensing", Dogs = "T_EncryptDogs";

        /// <summary>A page of licences: Name in SO number, contents, software or saler; LoginId the tenant's login id; SO time from StartTime to EndTime.</summary>
        public byte[] GetSoftwareLicensingList(string ticket, QuerySoftwareLicensingDTO dto, int intPageSize, int intPage)
        {
            if (Member(ticket) == null) return null;
            dto = dto ?? new QuerySoftwareLicensingDTO();
            var tenants = store.Find(Tenants, "F_Login_ID", dto.LoginId).Select(t => (Guid)t["F_Tenant_ID"]).ToList();
            var rows = store.Find(Licences).Where(r =>
                (Store.Like(r, "F_SO_No", dto.Name) || Store.Like(r, "F_SO_Contents", dto.Name) || Store.Like(r, "F_Software_NameVersion", dto.Name) || Store.Like(r, "F_Saler", dto.Name))
                && (string.IsNullOrEmpty(dto.LoginId) || tenants.Contains((Guid)r["F_Tenant_ID"]))
                && (dto.StartTime == null || (DateTime)r["F_SO_Time"] >= dto.StartTime.Value)
                && (dto.EndTime == null || (DateTime)r["F_SO_Time"] <= dto.EndTime.Value));
            return Store.Zip(store.Page(Licences, Store.Sort(rows, string.IsNullOrEmpty(dto.OrderName) ? "F_CreateTime" : dto.OrderName, dto.SortType), intPageSize, intPage));
        }

        public int InsertSoftwareLicensing(string ticket, SoftwareLicensingDTO dto)
        {
            if (Member(ticket) == null) return 0;
            if (store.Find(Licences, "F_License_ID", dto.F_License_ID).Count > 0) return -1;
            dto.F_CreateTime = DateTime.Now;
            store.Add(Licences, dto);
            return 1;
        }

        public string UpdateSoftwareLicensing(string ticket, SoftwareLicensingDTO dto)
        {
            if (Member(ticket) == null) return "0";
            return store.Update(Licences, dto, null, "F_CreateTime", "F_CreatePerson") == null ? "-1" : "1";
        }

        public int UpdateMaxLgoinNumber(string ticket, string F_License_ID, int F_MaxLgoinNumber)
        {
            if (Member(ticket) == null) return 0;
            DataRow r = store.Find(Licences, "F_License_ID", F_License_ID).FirstOrDefault();
            if (r == null) return -1;
            r["F_MaxLgoinNumber"] = F_MaxLgoinNumber;
            return 1;
        }

        /// <summary>Removes the licences and their dongles: 1; -1 when none of the ids is stored.</summary>
        public int DeleteSoftwareLicensing(string ticket, string[] F_License_IDs)
        {
            if (Member(ticket) == null) return 0;
            int n = 0;
            foreach (string id in F_License_IDs ?? new string[0])
            {
                n += store.Delete(Licences, "F_License_ID", id);
                store.Delete(Dogs, "F_License_ID", id);
            }
            return n > 0 ? 1 : -1;
        }

        public byte[] GetEncryptDogListAll(string ticket, string F_License_ID)
        {
            if (Member(ticket) == null) return null;
            return Store.Zip(store.Set(Dogs, Store.Sort(store.Find(Dogs, "F_License_ID", F_License_ID), "F_CreateTime", true)));
        }

        /// <summary>Adds a dongle to a stored licence (tenant taken from it when empty): 1; -1 no such licence.</summary>
        public int InsertEncryptDog(string ticket, EncryptDogDTO dto)
        {
            if (Member(ticket) == null) return 0;
            DataRow l = store.Find(Licences, "F_License_ID", dto.F_License_ID).FirstOrDefault();
            if (l == null || store.Find(Dogs, "F_ID", dto.F_ID).Count > 0) return -1;
            if (dto.F_Tenant_ID == Guid.Empty) dto.F_Tenant_ID = (Guid)l["F_Tenant_ID"];
            dto.F_CreateTime = DateTime.Now;
            store.Add(Dogs, dto);
            return 1;
        }

        public string UpdateEncryptDog(string ticket, EncryptDogDTO dto)
        {
            if (Member(ticket) == null) return "0";
            return store.Update(Dogs, dto, null, "F_CreateTime", "F_CreatePerson") == null ? "-1" : "1";
        }

        public int DeleteEncryptDog(string ticket, string[] F_IDs)
        {
            if (Member(ticket) == null) return 0;
            int n = 0;
            foreach (string id in F_IDs ?? new string[0]) n += store.Delete(Dogs, "F_ID", id);
            return n > 0 ? 1 : -1;
        }
    }
}
