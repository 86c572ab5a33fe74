/*
 * Central data access over one SQLite database file. Each query helper opens its own connection
 * through open(), runs one statement and closes the connection again. open() first builds the
 * database from an embedded schema script if the file does not exist yet. cmd binds parameters
 * from a flat name/value array, passing each value through toDbValue so dates, decimals and
 * booleans are always stored in one form. DbTran keeps a single connection and transaction open
 * for several statements and rolls back on Dispose unless commit was called.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;

using Mono.Data.Sqlite;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 数据访问公用方法：连接、查询、执行、事务、ID
    /// 每次调用新开一个连接，用完即关（备份恢复会直接复制数据库文件，计划生成在后台线程中运行）
    /// </summary>
    public static class DAHelper {
        /// <summary>
        /// 数据库文件，默认为程序目录下的 data\finbase.dbk（测试可改指向新文件）
        /// </summary>
        public static string DbFile = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), "finbase.dbk");

        /// <summary>
        /// 连接字符串（不用连接池，不用 WAL）
        /// </summary>
        public static string ConnStr {
            // With pooling off, disposing a connection really releases the file. In the Delete
            // journal mode, committed data lives only in the main database file and no separate
            // WAL file is kept.
            get { return "Data Source=" + DbFile + ";Version=3;Pooling=False;Journal Mode=Delete;Default Timeout=30"; }
        }

        /// <summary>
        /// Guards lastID, the last identifier handed out, which all threads share.
        /// </summary>
        private static readonly object lockID = new object();
        private static long lastID = 0;

        /// <summary>
        /// 得到唯一ID（以时间刻度为基础，同一时刻多次调用也不重复）
        /// </summary>
        public static string getID() {
            lock (lockID) {
                long t = DateTime.Now.Ticks;
                // IDs strictly increase within the process. If lastID is 1000 and Ticks is also
                // 1000, or lower because the clock moved back, the result is 1001; if Ticks is
                // 1005, it is 1005.
                lastID = t > lastID ? t : lastID + 1;
                return lastID.ToString();
            }
        }

        /// <summary>
        /// Serializes the exists check and the creation, so two threads cannot both run the schema
        /// script on a new file.
        /// </summary>
        private static readonly object lockCreate = new object();

        /// <summary>
        /// 打开连接，数据库文件不存在时先按 schema.sql 建库
        /// </summary>
        internal static SqliteConnection open() {
            lock (lockCreate) {
                // Only this check runs under the lock; opening the connection below proceeds
                // concurrently.
                if (!File.Exists(DbFile)) createDB();
            }
            SqliteConnection conn = new SqliteConnection(ConnStr);
            conn.Open();
            // The connection waits up to 10000 ms for a lock held by another connection, such as
            // background plan generation, instead of failing at once with a busy error.
            using (SqliteCommand cmd = new SqliteCommand("PRAGMA busy_timeout=10000", conn)) {
                cmd.ExecuteNonQuery();
            }
            return conn;
        }

        private static void createDB() {
            string dir = Path.GetDirectoryName(DbFile);
            // dir is "" when DbFile is a bare file name. SQLite creates the file but not a missing
            // folder, so the folder is created here.
            if (dir != "" && !Directory.Exists(dir)) Directory.CreateDirectory(dir);
            string sql;
            using (Stream s = typeof(DAHelper).Assembly.GetManifestResourceStream("schema.sql"))
            using (StreamReader r = new StreamReader(s)) {
                sql = r.ReadToEnd();
            }
            try {
                using (SqliteConnection conn = new SqliteConnection(ConnStr)) {
                    conn.Open();
                    // The whole multi-statement script runs as one command in one transaction, so
                    // a partial schema is never committed.
                    using (SqliteTransaction tr = conn.BeginTransaction())
                    using (SqliteCommand cmd = new SqliteCommand(sql, conn, tr)) {
                        cmd.ExecuteNonQuery();
                        tr.Commit();
                    }
                }
            } catch {
                // Removes the half-built file so the next open() tries creation again instead of
                // finding an existing but empty database; the original error is then rethrown.
                File.Delete(DbFile);
                throw;
            }
        }

        /// <summary>
        /// 新建命令，ps 为 参数名,值,参数名,值…
        /// </summary>
        internal static SqliteCommand cmd(SqliteConnection conn, SqliteTransaction tr, string sql, object[] ps) {
            SqliteCommand c = new SqliteCommand(sql, conn, tr);
            // ps is read in name/value pairs; the i + 1 < Length test drops a trailing name that
            // has no value, so {"@a", 1, "@b"} binds only @a.
            for (int i = 0; i + 1 < ps.Length; i += 2) {
                c.Parameters.AddWithValue((string)ps[i], toDbValue(ps[i + 1]));
            }
            return c;
        }

        /// <summary>
        /// 参数值：日期存为 yyyy-MM-dd HH:mm:ss，null 存为 NULL，decimal 按数值绑定（否则绑定为文本，比较出错）
        /// </summary>
        internal static object toDbValue(object v) {
            if (v == null) return DBNull.Value;
            if (v is decimal) return (double)(decimal)v;
            // Dates use a fixed invariant text form, so comparisons such as noteDate>=@s order
            // chronologically and strftime in the queries can read them.
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // Booleans become 1/0, which lets filters such as awoke=1 and isDo=0 match.
            if (v is bool) return (bool)v ? 1 : 0;
            return v;
        }

        /// <summary>
        /// 查询到新的 DataTable
        /// </summary>
        internal static DataTable getTable(string sql, params object[] ps) {
            return fillTable(new DataTable(), sql, ps);
        }

        /// <summary>
        /// 查询到已定好列类型的 DataTable（SQLite 的表达式列为 Double/Int64 时用它转成 decimal/int）
        /// </summary>
        internal static DataTable fillTable(DataTable dt, string sql, params object[] ps) {
            using (SqliteConnection conn = open())
            using (SqliteCommand c = cmd(conn, null, sql, ps))
            using (SqliteDataAdapter da = new SqliteDataAdapter(c)) {
                // Fill converts results into any column types already defined on dt. The table
                // stays usable after the connection closes.
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 查询到新的 DataView
        /// </summary>
        internal static DataView getView(string sql, params object[] ps) {
            return new DataView(getTable(sql, ps));
        }

        /// <summary>
        /// 返回第一行第一列（无行时为 null，NULL 时为 DBNull）
        /// </summary>
        internal static object getScalar(string sql, params object[] ps) {
            using (SqliteConnection conn = open())
            using (SqliteCommand c = cmd(conn, null, sql, ps)) {
                return c.ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行一条语句，返回影响行数
        /// </summary>
        internal static int exec(string sql, params object[] ps) {
            using (SqliteConnection conn = open())
            using (SqliteCommand c = cmd(conn, null, sql, ps)) {
                // Callers compare this affected-row count with 1 to decide success.
                return c.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 开始事务：using (DbTran t = DAHelper.beginTran()) { t.exec(...); ...; t.commit(); }
        /// 未 commit 就 Dispose 时回滚
        /// </summary>
        internal static DbTran beginTran() {
            // The constructor opens the connection and begins the transaction at once, so the
            // caller must dispose it.
            return new DbTran();
        }

        /// <summary>
        /// 解析各种格式的日期字符串（yyyy年M月d日、本地短日期、DateTime.ToString()、yyyy-MM-dd…）
        /// </summary>
        internal static DateTime toDate(string s) {
            DateTime d;
            s = (s ?? "").Trim();
            // Tried in order: current culture, then the explicit formats with the invariant
            // culture, then the invariant culture in general, and finally zh-CN. The last step,
            // Parse, throws FormatException if nothing matched; null becomes "" and ends there.
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParseExact(s, new string[] { "yyyy年M月d日", "yyyy年M月d日 H:mm:ss", "yyyy年M月d日 dddd", "yyyy-M-d H:mm:ss", "yyyy/M/d H:mm:ss", "yyyyMMdd" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return DateTime.Parse(s, new CultureInfo("zh-CN"));
        }
    }

    /// <summary>
    /// 一个连接上的事务
    /// </summary>
    internal sealed class DbTran : IDisposable {
        private SqliteConnection conn;
        private SqliteTransaction tr;
        /// <summary>
        /// Set only after Commit succeeds, so a failed commit still leads to a rollback attempt in
        /// Dispose.
        /// </summary>
        private bool done = false;

        internal DbTran() {
            conn = DAHelper.open();
            tr = conn.BeginTransaction();
        }

        /// <summary>
        /// Every statement runs on the same connection and transaction, so later statements see
        /// earlier changes and everything is undone together on rollback.
        /// </summary>
        internal int exec(string sql, params object[] ps) {
            using (SqliteCommand c = DAHelper.cmd(conn, tr, sql, ps)) {
                return c.ExecuteNonQuery();
            }
        }

        internal object getScalar(string sql, params object[] ps) {
            using (SqliteCommand c = DAHelper.cmd(conn, tr, sql, ps)) {
                return c.ExecuteScalar();
            }
        }

        internal DataTable getTable(string sql, params object[] ps) {
            return fillTable(new DataTable(), sql, ps);
        }

        internal DataTable fillTable(DataTable dt, string sql, params object[] ps) {
            using (SqliteCommand c = DAHelper.cmd(conn, tr, sql, ps))
            using (SqliteDataAdapter da = new SqliteDataAdapter(c)) {
                da.Fill(dt);
            }
            return dt;
        }

        internal void commit() {
            tr.Commit();
            done = true;
        }

        public void Dispose() {
            if (!done) {
                // Covers early returns inside a using block, such as a row-count check returning
                // false. Rollback errors are swallowed so the connection is still disposed.
                try { tr.Rollback(); } catch { }
            }
            tr.Dispose();
            conn.Dispose();
        }
    }
}
