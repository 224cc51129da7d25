using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Data.Tests
{
    /// <summary>
    /// Catalogs on the SQL stand-in: each test takes a fresh trade catalog (created from 002_DAL/Sql/Trade.sql).
    /// </summary>
    static class Db
    {
        public static readonly string Central = ConfigurationManager.ConnectionStrings["BrareZo"].ConnectionString;

        public static string NewTrade()
        {
            return new SqlConnectionStringBuilder(Central) { InitialCatalog = "Trade" + Guid.NewGuid().ToString("N").Substring(0, 12) }.ConnectionString;
        }

        public static DataTable Select(string con, string sql)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, con))
            {
                adapter.Fill(ds);
            }
            return ds.Tables[0];
        }

        public static int Execute(string con, string sql)
        {
            using (SqlConnection connection = new SqlConnection(con))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
