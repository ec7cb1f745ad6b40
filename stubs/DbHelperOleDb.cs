// Stand-in for Maticsoft.DBUtility.DbHelperOleDb, the Access (Jet OLEDB) helper the program was
// written against. Jet is not here, so this hands on to SQLite through Mono.Data.Sqlite: it opens
// the file named by the connection string's Data Source, reads the Access SQL the code gives and
// answers with Jet's types (Int32 for whole numbers, Boolean for yes/no, DateTime for dates).
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Maticsoft.DBUtility
{
    public abstract class DbHelperOleDb
    {
        public static string connectionString = "";

        public static DataSet Query(string SQLString, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand cmd = Prepare(connection, SQLString, values))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(Fill(reader, "ds"));
                return ds;
            }
        }

        public static int ExecuteSql(string SQLString, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand cmd = Prepare(connection, SQLString, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static object GetSingle(string SQLString, params object[] values)
        {
            DataTable dt = Query(SQLString, values).Tables[0];
            if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
                return null;
            return dt.Rows[0][0];
        }

        public static bool IsExistsField(string tableName, string fieldName)
        {
            foreach (DataRow dr in Query("pragma table_info([" + tableName + "])").Tables[0].Rows)
            {
                if (string.Equals(dr["name"].ToString(), fieldName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        public static void AddColumnToTable(string tableName, string fieldName, string fieldType)
        {
            ExecuteSql("alter table [" + tableName + "] add column [" + fieldName + "] " + fieldType);
        }

        private static SqliteConnection Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string file = builder["Data Source"].ToString().Replace('\\', Path.DirectorySeparatorChar);
            SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Turns Access SQL into SQLite SQL: "select top N ..." becomes "select ... limit N" and
        /// "delete * from" becomes "delete from". The values fill the SQL's ? placeholders in order.
        /// </summary>
        private static SqliteCommand Prepare(SqliteConnection connection, string SQLString, object[] values)
        {
            string sql = Regex.Replace(SQLString, @"^\s*delete\s+\*\s+from\b", "delete from", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (top.Success)
                sql = "select " + top.Groups[2].Value + " limit " + top.Groups[1].Value;
            SqliteCommand cmd = new SqliteCommand(sql, connection);
            foreach (object value in values ?? new object[0])
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value is DateTime
                    ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : value ?? DBNull.Value });
            }
            return cmd;
        }

        private static DataTable Fill(SqliteDataReader reader, string tableName)
        {
            DataTable dt = new DataTable(tableName);
            Type[] types = new Type[reader.FieldCount];
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string declared = reader.GetDataTypeName(i).ToUpperInvariant();
                types[i] = declared.StartsWith("DATE") ? typeof(DateTime)
                    : declared == "BIT" || declared == "YESNO" || declared == "BOOLEAN" ? typeof(bool)
                    : declared.Contains("INT") || declared == "COUNTER" ? typeof(int)
                    : declared == "" ? typeof(object) : reader.GetFieldType(i);
                dt.Columns.Add(reader.GetName(i), types[i]);
            }
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.IsDBNull(i))
                        values[i] = DBNull.Value;
                    else if (types[i] == typeof(DateTime))
                        values[i] = ToDate(reader.GetString(i));
                    else
                    {
                        object value = reader.GetValue(i);
                        values[i] = value is long ? (object)Convert.ToInt32(value) : value;
                    }
                }
                dt.Rows.Add(values);
            }
            return dt;
        }

        /// <summary>
        /// Dates reach the file as the text the code formatted, in this machine's culture or in
        /// the invariant one; an empty or unreadable date reads as no date, as Jet would hold it.
        /// </summary>
        private static object ToDate(string text)
        {
            DateTime date;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return DBNull.Value;
        }
    }
}
