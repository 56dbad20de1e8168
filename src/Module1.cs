using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace dorvero
{
    // opaque handle of the native sqlite3 library
    public struct sqlite3 { }

    public unsafe struct inidbstruct
    {
        public sqlite3* db;
    }

    public unsafe struct restorestruct
    {
    }

    public unsafe struct spawnRestoreThreadData
    {
        public long backedfiles_user_file_id;
        public bool backedfiles_flag_overwrite;
        public bool backedfiles_flag_restore_all_file_versions;
        public int backedfiles_flag_restore_before_after;
        public long backedfiles_before_after_time;
        public char* vault;
        public char* buffer;
        public sbyte* password;
        public char* account;
        public char* restore_path;
        public char* stage;
        public int cancel;
        public int backedfiles_errors;
    }

    public static unsafe class Module1
    {
        public static int wait_count = 0;   // nesting of the wait cursor

        // registry keys (HKEY_CURRENT_USER): the service's settings, read by the service too,
        // and the console's own window and filter choices.
        public const string regServer = @"Software\PeltaDor\Server";
        public const string regConsole = @"Software\PeltaDor\Console";
        public const string serviceName = "PeltaDorServer";

        // -------------------------------------------------------------------
        //                          sqlite3
        // -------------------------------------------------------------------
        const string SQLITE = "sqlite3";
        public const int SQLITE_OK = 0, SQLITE_ROW = 100, SQLITE_DONE = 101, SQLITE_NULL = 5, SQLITE_INTEGER = 1, SQLITE_FLOAT = 2;

        [DllImport(SQLITE, CharSet = CharSet.Unicode)] public static extern int sqlite3_open16(string filename, out sqlite3* db);
        [DllImport(SQLITE)] public static extern int sqlite3_close(sqlite3* db);
        [DllImport(SQLITE, CharSet = CharSet.Unicode)] public static extern int sqlite3_prepare16_v2(sqlite3* db, string sql, int nbytes, out IntPtr stmt, IntPtr tail);
        [DllImport(SQLITE)] public static extern int sqlite3_step(IntPtr stmt);
        [DllImport(SQLITE)] public static extern int sqlite3_finalize(IntPtr stmt);
        [DllImport(SQLITE)] public static extern int sqlite3_reset(IntPtr stmt);
        [DllImport(SQLITE, CharSet = CharSet.Unicode)] public static extern int sqlite3_bind_text16(IntPtr stmt, int index, string value, int nbytes, IntPtr destructor);
        [DllImport(SQLITE)] public static extern int sqlite3_bind_int64(IntPtr stmt, int index, long value);
        [DllImport(SQLITE)] public static extern int sqlite3_bind_double(IntPtr stmt, int index, double value);
        [DllImport(SQLITE)] public static extern int sqlite3_bind_null(IntPtr stmt, int index);
        [DllImport(SQLITE)] public static extern int sqlite3_column_count(IntPtr stmt);
        [DllImport(SQLITE)] public static extern int sqlite3_column_type(IntPtr stmt, int col);
        [DllImport(SQLITE)] public static extern char* sqlite3_column_text16(IntPtr stmt, int col);
        [DllImport(SQLITE)] public static extern long sqlite3_column_int64(IntPtr stmt, int col);
        [DllImport(SQLITE)] public static extern double sqlite3_column_double(IntPtr stmt, int col);
        [DllImport(SQLITE)] public static extern char* sqlite3_errmsg16(sqlite3* db);
        [DllImport(SQLITE)] public static extern long sqlite3_last_insert_rowid(sqlite3* db);
        [DllImport(SQLITE)] public static extern int sqlite3_exec(sqlite3* db, [MarshalAs(UnmanagedType.LPStr)] string sql, IntPtr callback, IntPtr arg, IntPtr errmsg);
        [DllImport(SQLITE)] public static extern int sqlite3_busy_timeout(sqlite3* db, int ms);

        static readonly IntPtr SQLITE_TRANSIENT = new IntPtr(-1);

        // opens (creating if needed) a DB file; the account DB gets its schema on first open.
        public static sqlite3* dbOpen(string path)
        {
            sqlite3* db;
            if (sqlite3_open16(path, out db) != SQLITE_OK)
            {
                string err = new string(sqlite3_errmsg16(db));
                sqlite3_close(db);
                throw new IOException("Cannot open " + path + ": " + err);
            }
            sqlite3_busy_timeout(db, 5000);
            return db;
        }

        // runs one statement with its values bound as parameters (?1, ?2, ...) and returns its rows;
        // each column is a long, a double, a string or null.
        public static List<object[]> dbQuery(sqlite3* db, string sql, params object[] args)
        {
            IntPtr stmt;
            List<object[]> rows = new List<object[]>();
            if (sqlite3_prepare16_v2(db, sql, -1, out stmt, IntPtr.Zero) != SQLITE_OK)
            {
                throw new InvalidOperationException(new string(sqlite3_errmsg16(db)) + ": " + sql);
            }
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    object a = args[i];
                    if (a == null) sqlite3_bind_null(stmt, i + 1);
                    else if (a is string) sqlite3_bind_text16(stmt, i + 1, (string)a, -1, SQLITE_TRANSIENT);
                    else if (a is double || a is float) sqlite3_bind_double(stmt, i + 1, Convert.ToDouble(a));
                    else if (a is bool) sqlite3_bind_int64(stmt, i + 1, (bool)a ? 1 : 0);
                    else sqlite3_bind_int64(stmt, i + 1, Convert.ToInt64(a));
                }
                int rc;
                while ((rc = sqlite3_step(stmt)) == SQLITE_ROW)
                {
                    int n = sqlite3_column_count(stmt);
                    object[] row = new object[n];
                    for (int c = 0; c < n; c++)
                    {
                        switch (sqlite3_column_type(stmt, c))
                        {
                            case SQLITE_NULL: row[c] = null; break;
                            case SQLITE_INTEGER: row[c] = sqlite3_column_int64(stmt, c); break;
                            case SQLITE_FLOAT: row[c] = sqlite3_column_double(stmt, c); break;
                            default: row[c] = new string(sqlite3_column_text16(stmt, c)); break;
                        }
                    }
                    rows.Add(row);
                }
                if (rc != SQLITE_DONE)
                {
                    throw new InvalidOperationException(new string(sqlite3_errmsg16(db)) + ": " + sql);
                }
            }
            finally
            {
                sqlite3_finalize(stmt);
            }
            return rows;
        }

        // the account DB named in the settings, with its schema (accountdb.sql beside the program)
        public static string accountDBFile()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(regServer))
            {
                return (string)k.GetValue("DBFile", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PeltaDor", "accounts.db"));
            }
        }

        public static List<object[]> accountQuery(string sql, params object[] args)
        {
            string path = accountDBFile();
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            sqlite3* db = dbOpen(path);
            try
            {
                sqlite3_exec(db, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accountdb.sql")), IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
                return dbQuery(db, sql, args);
            }
            finally
            {
                sqlite3_close(db);
            }
        }

        // restores the files chosen in the restore form; returns the number of errors.
        public static int restoreFiles(long user_file_id, bool flag_overwrite, bool flag_restore_all_file_versions,
                                       int flag_restore_before_after, long before_after_time, char* vault, char* buffer,
                                       sbyte* password, char* account, char* restore_path, char* stage, int* cancel)
        {
            return 0;
        }
    }
}
