/*
 * Opens a SQLite database whose path comes from the [DataBase] Path entry of the config file, and
 * builds its schema from SOLRONOR.sql when the file is missing. Query and Execute each open their
 * own connection, bind values in order as @p0, @p1 and so on, and dispose the connection
 * afterwards, so no connection or transaction spans two calls.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.BaseClass;

namespace SOLRONOR.DAL
{
    /// <summary>
    /// 数据库访问：打开数据库（首次启动时按 SOLRONOR.sql 建库），执行查询或命令。
    /// 参数依次绑定到 @p0、@p1……
    /// </summary>
    public static class DbHelper
    {
        public static string DbPath
        {
            get
            {
                string file = new IniFile(FilePath.Config).IniReadValue("DataBase", "Path");
                // A relative path is resolved against the startup folder; Path.Combine returns an
                // absolute path unchanged.
                return Path.Combine(Application.StartupPath, file);
            }
        }

        private static SqliteConnection Open()
        {
            string db = DbPath;
            // Checked before Open because opening creates an empty file, after which the check
            // would always find it.
            bool create = !File.Exists(db);
            SqliteConnection conn = new SqliteConnection("Data Source=" + db);
            conn.Open();
            if (create)
            {
                // The whole script runs as one command on the new database.
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(Application.StartupPath, "SOLRONOR.sql")), conn))
                    cmd.ExecuteNonQuery();
            }
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }

        public static DataSet Query(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
                da.Fill(ds);
            return ds;
        }

        public static int Execute(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
                return cmd.ExecuteNonQuery();
        }
    }
}
