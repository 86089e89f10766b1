/*
 * Wraps one SQLite database file and runs SQL against it. The constructor builds the connection
 * string and, if the file does not exist yet, creates it and runs the setup script inside one
 * transaction. Each ExecuteNonQuery or Query call opens its own connection through Open, binds its
 * arguments through Command and disposes everything before returning. No connection is kept
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace DataBase.Helpers
{
    /// <summary>
    /// One SQLite file; a missing file is created from Quanovex.sql beside the DataBase assembly
    /// (CodeBase, so a shadow-copied assembly still finds it).
    /// Values are bound as @p0, @p1, ... in argument order.
    /// </summary>
    public class SQLiteHelper
    {
        readonly string _conStr;

        public SQLiteHelper(string path)
        {
            _conStr = "Data Source=" + path + ";Version=3";
            // An existing file is used as it is, and the script runs only when the file is first
            // created.
            if (!File.Exists(path))
            {
                // CodeBase is a URI, so LocalPath turns it back into a file-system path before the
                // directory is taken.
                string script = Path.Combine(Path.GetDirectoryName(new Uri(typeof(SQLiteHelper).Assembly.CodeBase).LocalPath), "Quanovex.sql");
                SqliteConnection.CreateFile(path);
                using (var con = Open())
                using (var tr = con.BeginTransaction())
                using (var cmd = new SqliteCommand(File.ReadAllText(script), con, tr))
                {
                    // The whole script goes in as one command text and is committed only after it
                    // finishes. If it throws, Commit is skipped and disposing the transaction
                    // rolls it back.
                    cmd.ExecuteNonQuery();
                    tr.Commit();
                }
            }
        }

        SqliteConnection Open()
        {
            // Each call gets a fresh, already opened connection, and the caller owns its disposal.
            var con = new SqliteConnection(_conStr);
            con.Open();
            return con;
        }

        static SqliteCommand Command(SqliteConnection con, string sql, object[] args)
        {
            var cmd = new SqliteCommand(sql, con);
            for (int i = 0; i < args.Length; i++)
            {
                // Arguments are named by position, so Query("... WHERE a=@p0 AND b=@p1", 5, "x")
                // binds 5 to @p0 and "x" to @p1.
                cmd.Parameters.AddWithValue("@p" + i, args[i]);
            }
            return cmd;
        }

        public int ExecuteNonQuery(string sql, params object[] args)
        {
            using (var con = Open())
            using (var cmd = Command(con, sql, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns every row as an object[] of its columns (DBNull becomes null).
        /// </summary>
        public List<object[]> Query(string sql, params object[] args)
        {
            var rows = new List<object[]>();
            using (var con = Open())
            using (var cmd = Command(con, sql, args))
            using (var rd = cmd.ExecuteReader())
            {
                while (rd.Read())
                {
                    var row = new object[rd.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                    {
                        // Callers test for null instead of DBNull.Value.
                        row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }
    }
}
