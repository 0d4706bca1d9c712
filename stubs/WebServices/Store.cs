// Plain stand-in for the real AuthService.asmx / DataService.asmx web services, which cannot be
// had here: the one in-memory store both services read and write. One DataTable per entity
// (T_Tenants, T_Members, T_SoftwareLicensing, T_EncryptDogs, T_Project_Members,
// T_Purchase_Plans, ...); a DTO's public properties become the columns on first use.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Velnera.Common.SCAuthWS;

namespace Velnera.WebServices
{
    public class Store
    {
        public readonly object Sync = new object();
        public readonly DataSet Data = new DataSet("Store");
        /// <summary>ticket -> F_Member_ID; Logout removes the ticket.</summary>
        public readonly Dictionary<string, Guid> Tickets = new Dictionary<string, Guid>();

        public Store()
        {
            var company = new TenantDTO { F_Name = "Velnera Co.", F_ShortName = "Velnera", F_Login_ID = "velnera", F_Status = 1, F_MaxLgoinNumber = 100, F_Expiry_Date = new DateTime(2099, 12, 31), F_Create_Time = DateTime.Now, F_Last_Modify_Time = DateTime.Now };
            Add("T_Tenants", company);
            Add("T_Members", new MemberDTO { F_Tenant_ID = company.F_Tenant_ID, F_Tenant_Name = company.F_Name, F_Tenant_Login_ID = "velnera", F_Login_ID = "admin", F_Password = "admin123", F_NickName = "Administrator", F_Role = 1, F_Status = 1, F_IsValid = true, F_Notification_SendType = "0", F_Create_Time = DateTime.Now, F_Last_Modify_Time = DateTime.Now });
            var individual = new TenantDTO { F_Name = "demo", F_Login_ID = "", F_UserType = 1, F_Status = 1, F_MaxLgoinNumber = 1, F_Expiry_Date = new DateTime(2099, 12, 31), F_Create_Time = DateTime.Now, F_Last_Modify_Time = DateTime.Now };
            Add("T_Tenants", individual);
            Add("T_Members", new MemberDTO { F_Tenant_ID = individual.F_Tenant_ID, F_Tenant_Name = individual.F_Name, F_Tenant_Login_ID = "", F_Login_ID = "demo", F_Password = "demo11", F_NickName = "demo", F_Role = 1, F_Status = 1, F_IsValid = true, F_Notification_SendType = "0", F_Create_Time = DateTime.Now, F_Last_Modify_Time = DateTime.Now });
            Table("T_SoftwareLicensing", typeof(SoftwareLicensingDTO));
            Table("T_EncryptDogs", typeof(EncryptDogDTO));
        }

        public DataTable Table(string name)
        {
            return Data.Tables[name] ?? Data.Tables.Add(name);
        }

        /// <summary>The table, with the columns of the DTO type added (so an empty table still has its columns).</summary>
        public DataTable Table(string name, Type dto)
        {
            DataTable t = Table(name);
            Columns(t, dto);
            return t;
        }

        static bool Simple(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(Guid) || t == typeof(DateTime) || t == typeof(decimal) || t == typeof(byte[]);
        }

        static IEnumerable<PropertyInfo> Props(object dto)
        {
            return Props(dto.GetType());
        }

        static IEnumerable<PropertyInfo> Props(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0 && Simple(p.PropertyType));
        }

        /// <summary>The DTO's id: its first Guid property (F_Member_ID, F_Tenant_ID, F_License_ID, F_ID, ...).</summary>
        public static string KeyOf(object dto)
        {
            PropertyInfo p = Props(dto).FirstOrDefault(x => x.PropertyType == typeof(Guid));
            return p == null ? null : p.Name;
        }

        public static void Columns(DataTable t, object dto)
        {
            Columns(t, dto.GetType());
        }

        public static void Columns(DataTable t, Type dto)
        {
            foreach (PropertyInfo p in Props(dto))
            {
                if (t.Columns.Contains(p.Name)) continue;
                Type ty = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                t.Columns.Add(p.Name, ty.IsEnum ? typeof(int) : ty);
            }
        }

        /// <summary>Copies the DTO's properties into the row, all but those named in skip.</summary>
        public static void Fill(DataRow r, object dto, params string[] skip)
        {
            foreach (PropertyInfo p in Props(dto))
            {
                if (skip.Contains(p.Name)) continue;
                object v = p.GetValue(dto, null);
                r[p.Name] = v == null ? DBNull.Value : p.PropertyType.IsEnum ? (int)v : v;
            }
        }

        /// <summary>Adds the DTO as a row; a Guid.Empty id gets a new Guid, written back to the DTO.</summary>
        public DataRow Add(string table, object dto, string key = null)
        {
            DataTable t = Table(table);
            Columns(t, dto);
            PropertyInfo k = dto.GetType().GetProperty(key ?? KeyOf(dto) ?? "");
            if (k != null && k.PropertyType == typeof(Guid) && k.CanWrite && (Guid)k.GetValue(dto, null) == Guid.Empty)
            {
                k.SetValue(dto, Guid.NewGuid(), null);
            }
            DataRow r = t.NewRow();
            Fill(r, dto);
            t.Rows.Add(r);
            return r;
        }

        /// <summary>Rows whose columns equal the values: Find("T_Members", "F_Login_ID", "admin", "F_Tenant_ID", id).
        /// Compared as text, ignoring case; null, DBNull and "" are equal.</summary>
        public List<DataRow> Find(string table, params object[] nameValues)
        {
            return Table(table).Rows.Cast<DataRow>().Where(r => Match(r, nameValues)).ToList();
        }

        public static bool Match(DataRow r, params object[] nameValues)
        {
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                string c = (string)nameValues[i];
                if (!r.Table.Columns.Contains(c) || !Same(r[c], nameValues[i + 1])) return false;
            }
            return true;
        }

        public static string Text(object o)
        {
            return o == null || o is DBNull ? "" : o.ToString();
        }

        public static bool Same(object a, object b)
        {
            return string.Equals(Text(a).Trim(), Text(b).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>True when text is empty or the column holds it (ignoring case).</summary>
        public static bool Like(DataRow r, string column, string text)
        {
            return string.IsNullOrEmpty(text) || (r.Table.Columns.Contains(column) && Text(r[column]).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>Updates the row whose key equals the DTO's key from the DTO; null when there is none.</summary>
        public DataRow Update(string table, object dto, string key = null, params string[] skip)
        {
            key = key ?? KeyOf(dto);
            DataRow r = Find(table, key, dto.GetType().GetProperty(key).GetValue(dto, null)).FirstOrDefault();
            if (r == null) return null;
            Columns(r.Table, dto);
            Fill(r, dto, skip.Concat(new[] { key }).ToArray());
            return r;
        }

        public int Delete(string table, params object[] nameValues)
        {
            return Delete(Find(table, nameValues));
        }

        public static int Delete(IEnumerable<DataRow> rows)
        {
            int n = 0;
            foreach (DataRow r in rows.ToList()) { r.Table.Rows.Remove(r); n++; }
            return n;
        }

        /// <summary>A new DTO of type T from the row's columns of the same names.</summary>
        public static T ToDto<T>(DataRow r) where T : new()
        {
            var dto = new T();
            foreach (PropertyInfo p in Props(dto))
            {
                if (!p.CanWrite || !r.Table.Columns.Contains(p.Name) || r[p.Name] is DBNull) continue;
                p.SetValue(dto, To(p.PropertyType, r[p.Name]), null);
            }
            return dto;
        }

        /// <summary>The value as type t (Nullable, enum, Guid from text, other IConvertible); null for DBNull.</summary>
        public static object To(Type t, object v)
        {
            if (v == null || v is DBNull) return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsInstanceOfType(v)) return v;
            if (t.IsEnum) return Enum.ToObject(t, v);
            if (t == typeof(Guid)) return new Guid(v.ToString());
            if (t == typeof(string)) return v.ToString();
            return Convert.ChangeType(v, t, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Adds a copy of a row of another table, adding the columns the store table lacks and converting values.</summary>
        public DataRow AddRow(string table, DataRow from)
        {
            DataTable t = Table(table);
            foreach (DataColumn c in from.Table.Columns) if (!t.Columns.Contains(c.ColumnName)) t.Columns.Add(c.ColumnName, c.DataType);
            DataRow r = t.NewRow();
            foreach (DataColumn c in from.Table.Columns)
            {
                object v = from[c];
                r[c.ColumnName] = v is DBNull || (v is string && (string)v == "" && t.Columns[c.ColumnName].DataType != typeof(string)) ? DBNull.Value : To(t.Columns[c.ColumnName].DataType, v);
            }
            t.Rows.Add(r);
            return r;
        }

        /// <summary>Rows sorted by the column (when the table has it), ascending or descending.</summary>
        public static IEnumerable<DataRow> Sort(IEnumerable<DataRow> rows, string column, bool ascending)
        {
            var list = rows.ToList();
            if (string.IsNullOrEmpty(column) || list.Count == 0 || !list[0].Table.Columns.Contains(column)) return list;
            Func<DataRow, object> k = r => r[column] is DBNull ? null : r[column];
            return ascending ? list.OrderBy(k, Comparer<object>.Default) : list.OrderByDescending(k, Comparer<object>.Default);
        }

        /// <summary>A DataSet whose Tables[0] holds copies of the rows with the table's columns, less those in drop.</summary>
        public DataSet Set(string table, IEnumerable<DataRow> rows, params string[] drop)
        {
            DataTable t = Table(table).Clone();
            foreach (DataRow r in rows) t.ImportRow(r);
            foreach (string c in drop) if (t.Columns.Contains(c)) t.Columns.Remove(c);
            var ds = new DataSet("Result");
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>A page: Tables[0] the rows of page pageIndex (from 0) of pageSize rows (all when pageSize is
        /// 0 or less), Tables[1] one row holding the number of all the rows.</summary>
        public DataSet Page(string table, IEnumerable<DataRow> rows, int pageSize, int pageIndex, params string[] drop)
        {
            var list = rows.ToList();
            DataSet ds = Set(table, pageSize > 0 ? list.Skip(Math.Max(pageIndex, 0) * pageSize).Take(pageSize) : list, drop);
            DataTable total = ds.Tables.Add("Total");
            total.Columns.Add("Total", typeof(int));
            total.Rows.Add(list.Count);
            return ds;
        }

        public static byte[] Zip(DataSet ds)
        {
            return global::Utils.ZipUtils.Zipbuffer(ds);
        }

        public static DataSet Unzip(byte[] bytes)
        {
            return global::Utils.ZipUtils.UnZipbuffer(bytes);
        }

        public string Issue(Guid memberId)
        {
            string ticket = Guid.NewGuid().ToString();
            Tickets[ticket] = memberId;
            return ticket;
        }

        /// <summary>The member row of an issued ticket; null when the ticket was not issued or has ended.</summary>
        public DataRow MemberRow(string ticket)
        {
            Guid id;
            return ticket != null && Tickets.TryGetValue(ticket, out id) ? Find("T_Members", "F_Member_ID", id).FirstOrDefault() : null;
        }
    }

    /// <summary>Base of both services: the store and the ticket's member.</summary>
    public abstract class ServiceStandIn
    {
        protected readonly Store store;

        protected ServiceStandIn(Store store)
        {
            this.store = store;
        }

        /// <summary>The member of the ticket; null when the ticket was not issued or has ended.</summary>
        protected MemberDTO Member(string ticket)
        {
            DataRow r = store.MemberRow(ticket);
            return r == null ? null : Store.ToDto<MemberDTO>(r);
        }
    }
}
