/*
 * Keeps a local SQLite cache of rows that came from the service, so later lookups by the same id
 * can be answered locally. Every public method holds one lock and shares a single static
 * connection, which Open replaces when it is closed or the file has gone. CreateDB and
 * InsertDataSet record each table's layout in schemas and write values through ToDb as text,
 * integer, real or blob. ExecuteQuery reads them back and uses the recorded layouts and FromDb to
 * restore the original column types. The layouts live only in memory, so OpenDB can rebuild a
 * deleted file only with tables seen during this run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace Velnera.Common.DB
{
    /// <summary>
    /// 本地缓存库（SQLite）：保存从服务取得的行，例如 BOM 的 F_BOM_XML，
    /// 下次用到同一 id 时不必再向服务请求。
    /// </summary>
    public static class SQLiteHelper4Cache
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SQLiteHelper4Cache));

        /// <summary>
        /// 缓存文件：用户本地应用数据目录下的 Velnera\Cache.db
        /// </summary>
        public static readonly string DbPath = Path.Combine(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Velnera"), "Cache.db");

        /// <summary>
        /// Guards conn and schemas. OpenDB and CreateDB take it again while a caller already holds
        /// it, which works because C# locks are re-entrant.
        /// </summary>
        private static readonly object syncLock = new object();
        /// <summary>
        /// One connection shared by every call; Open disposes it and opens a new one when needed.
        /// </summary>
        private static SqliteConnection conn;

        // 每个表的架构（列的顺序和类型）。库中 Guid、DateTime 等按文本保存，查询结果按架构还原成原来的类型，
        // DataLayer 才能用 ItemArray 把行加回服务给的表中。
        private static readonly Dictionary<string, DataTable> schemas = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 按 ds 中各表的架构建立缓存库和表。同名的旧表被重建，缓存从空表开始。
        /// </summary>
        public static void CreateDB(DataSet ds)
        {
            lock (syncLock)
            {
                Open();
                foreach (DataTable table in ds.Tables)
                {
                    // Clone copies columns and primary key without rows, so the recorded layout
                    // stays independent of ds.
                    schemas[table.TableName] = table.Clone();
                    // Dropping first makes a changed column layout take effect; CREATE TABLE IF
                    // NOT EXISTS alone would keep the old table.
                    Execute("DROP TABLE IF EXISTS " + Quote(table.TableName));
                    CreateTable(table);
                }
            }
        }

        /// <summary>
        /// 打开缓存库。文件不存在（例如被删除）时按记下的架构重新建立，查询全部落空，行重新从服务取得。
        /// </summary>
        public static void OpenDB()
        {
            lock (syncLock)
            {
                // When the file exists, the only step is making sure the connection is open.
                if (File.Exists(DbPath))
                {
                    Open();
                    return;
                }
                // Rebuilds from copies of the recorded layouts. CreateDB then stores fresh clones
                // of them.
                DataSet ds = new DataSet();
                foreach (DataTable table in schemas.Values)
                {
                    ds.Tables.Add(table.Clone());
                }
                CreateDB(ds);
            }
        }

        /// <summary>
        /// 执行查询，结果放在 DataSet 的第一个表中；列按查询的顺序，类型按表的架构。
        /// 查询出错（例如表不存在）时返回 null。
        /// </summary>
        public static DataSet ExecuteQuery(string sql)
        {
            lock (syncLock)
            {
                try
                {
                    OpenDB();
                    using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        DataTable table = new DataTable("Table");
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // The type comes from the first recorded table with a column of that
                            // name, or else from the reader. A Guid column stored as text
                            // therefore comes back as Guid. Same-named columns in different tables
                            // are expected to share a type.
                            table.Columns.Add(reader.GetName(i), ColumnType(reader.GetName(i)) ?? reader.GetFieldType(i));
                        }
                        // One buffer is reused for every row; Rows.Add copies the values into a
                        // new row.
                        object[] values = new object[reader.FieldCount];
                        while (reader.Read())
                        {
                            for (int i = 0; i < values.Length; i++)
                            {
                                values[i] = FromDb(reader.GetValue(i), table.Columns[i].DataType);
                            }
                            table.Rows.Add(values);
                        }
                        DataSet ds = new DataSet();
                        ds.Tables.Add(table);
                        return ds;
                    }
                }
                catch (SqliteException ex)
                {
                    log.Error(sql, ex);
                    return null;
                }
            }
        }

        /// <summary>
        /// 把 ds 各表的行存入同名的表（没有时建立），id 相同的行被替换。
        /// 缓存写入失败只记日志，数据仍可从服务取得。
        /// </summary>
        public static void InsertDataSet(DataSet ds)
        {
            lock (syncLock)
            {
                try
                {
                    OpenDB();
                    foreach (DataTable table in ds.Tables)
                    {
                        // The first layout seen for a table name is kept; later layouts do not
                        // replace it.
                        if (!schemas.ContainsKey(table.TableName))
                        {
                            schemas[table.TableName] = table.Clone();
                        }
                        // An existing table is kept as is. The INSERT then names its columns
                        // explicitly.
                        CreateTable(table);
                        StringBuilder names = new StringBuilder();
                        StringBuilder parameters = new StringBuilder();
                        for (int i = 0; i < table.Columns.Count; i++)
                        {
                            names.Append(i == 0 ? "" : ",").Append(Quote(table.Columns[i].ColumnName));
                            parameters.Append(i == 0 ? "@p0" : ",@p" + i);
                        }
                        // Replacing relies on the key set by CreateTable. For T_BOM keyed by
                        // F_BOM_ID, a second row with the same id overwrites the first. A table
                        // without a key only gains rows.
                        string sql = "INSERT OR REPLACE INTO " + Quote(table.TableName) + " (" + names + ") VALUES (" + parameters + ")";
                        // Each table is written in its own transaction. A failure before Commit
                        // discards that table's rows, while tables already committed stay written.
                        using (SqliteTransaction tx = conn.BeginTransaction())
                        using (SqliteCommand cmd = new SqliteCommand(sql, conn, tx))
                        {
                            for (int i = 0; i < table.Columns.Count; i++)
                            {
                                // Parameters are created once; only their values change per row.
                                cmd.Parameters.Add(new SqliteParameter("@p" + i));
                            }
                            foreach (DataRow row in table.Rows)
                            {
                                // Deleted rows can't be read, so they are skipped, and they stay
                                // in the cache.
                                if (row.RowState == DataRowState.Deleted)
                                {
                                    continue;
                                }
                                for (int i = 0; i < table.Columns.Count; i++)
                                {
                                    cmd.Parameters[i].Value = ToDb(row[i]);
                                }
                                cmd.ExecuteNonQuery();
                            }
                            tx.Commit();
                        }
                    }
                }
                catch (SqliteException ex)
                {
                    log.Error(null, ex);
                }
            }
        }

        private static void Open()
        {
            // The connection is reused only while it is open and the file still exists. Deleting
            // the file forces a new connection and a new file.
            if (conn != null && conn.State == ConnectionState.Open && File.Exists(DbPath))
            {
                return;
            }
            if (conn != null)
            {
                conn.Dispose();
            }
            // SQLite does not create missing folders, so the Velnera directory is made first.
            Directory.CreateDirectory(Path.GetDirectoryName(DbPath));
            conn = new SqliteConnection("Data Source=" + DbPath + ";Version=3");
            conn.Open();
        }

        private static void Execute(string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        // 建表：列按架构的顺序；主键为表的 PrimaryKey，没有时为按命名约定的 id 列（T_X 表的 F_X_ID）
        private static void CreateTable(DataTable table)
        {
            StringBuilder sql = new StringBuilder("CREATE TABLE IF NOT EXISTS " + Quote(table.TableName) + " (");
            for (int i = 0; i < table.Columns.Count; i++)
            {
                sql.Append(i == 0 ? "" : ", ").Append(Quote(table.Columns[i].ColumnName)).Append(' ').Append(Affinity(table.Columns[i].DataType));
            }
            List<DataColumn> keys = new List<DataColumn>(table.PrimaryKey);
            // Example: T_BOM gives F_BOM_ID. Names without the T_ prefix get no default key.
            string idName = table.TableName.StartsWith("T_") ? "F_" + table.TableName.Substring(2) + "_ID" : null;
            if (keys.Count == 0 && idName != null && table.Columns.Contains(idName))
            {
                keys.Add(table.Columns[idName]);
            }
            for (int i = 0; i < keys.Count; i++)
            {
                sql.Append(i == 0 ? ", PRIMARY KEY (" : ", ").Append(Quote(keys[i].ColumnName));
            }
            // With a key, the first ")" closes the key list and the second closes the column list.
            sql.Append(keys.Count > 0 ? "))" : ")");
            Execute(sql.ToString());
        }

        private static string Quote(string name)
        {
            // Embedded quotes are doubled: a"b becomes "a""b".
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Searches every recorded table, in dictionary order, and returns the first match.
        /// </summary>
        private static Type ColumnType(string columnName)
        {
            foreach (DataTable table in schemas.Values)
            {
                if (table.Columns.Contains(columnName))
                {
                    return table.Columns[columnName].DataType;
                }
            }
            return null;
        }

        /// <summary>
        /// Types not listed here, such as Guid, DateTime, decimal and ulong, get TEXT affinity.
        /// </summary>
        private static string Affinity(Type type)
        {
            if (type == typeof(byte[]))
            {
                return "BLOB";
            }
            if (type == typeof(double) || type == typeof(float))
            {
                return "REAL";
            }
            if (type == typeof(bool) || type == typeof(byte) || type == typeof(sbyte) || type == typeof(short) || type == typeof(ushort)
                || type == typeof(int) || type == typeof(uint) || type == typeof(long))
            {
                return "INTEGER";
            }
            return "TEXT";
        }

        // Guid 按 Guid.ToString() 的文本保存，DataLayer 的查询正是用这个文本比较 id
        private static object ToDb(object value)
        {
            // Both null and DBNull are stored as NULL.
            if (value == null || value is DBNull)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                // The "o" round-trip format keeps the DateTime Kind; FromDb parses it back with
                // RoundtripKind.
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                // Stored as 1 or 0. On reading, ChangeType turns any non-zero long back into true.
                return (bool)value ? 1L : 0L;
            }
            if (value is string || value is byte[] || value is long || value is int || value is double)
            {
                return value;
            }
            // Everything else, Guid and decimal included, is stored as invariant-culture text, so
            // a decimal 1.5 is stored as "1.5" under every culture.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FromDb(object value, Type type)
        {
            // Values already of the target type, or headed for an object column, come back
            // unchanged; null becomes DBNull for the DataRow.
            if (value == null || value is DBNull || type == typeof(object) || type.IsInstanceOfType(value))
            {
                return value ?? DBNull.Value;
            }
            if (type == typeof(Guid))
            {
                return new Guid(value.ToString());
            }
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            if (type == typeof(TimeSpan))
            {
                return TimeSpan.Parse(value.ToString(), CultureInfo.InvariantCulture);
            }
            // Remaining cases, such as a long into an int column or text into a decimal column,
            // use ChangeType with the invariant culture.
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
