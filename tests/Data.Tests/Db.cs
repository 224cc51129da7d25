using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;

// Under the test host, Mono's System.Web.Services swaps ConfigurationManager's config system at the first web-service call
// (DALFactory's time service, reached through GetSku) for one that no longer reads this assembly's .config: the central
// connection string is gone and the DAL's reads come back empty. Db makes that call first and puts a client config
// system back; the tests run one at a time so that none reads the settings meanwhile.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Data.Tests
{
    /// <summary>
    /// Catalogs on the SQL stand-in: each test takes a fresh trade catalog (created from DAL/Sql/Trade.sql).
    /// </summary>
    static class Db
    {
        public static readonly string Central = ConfigurationManager.ConnectionStrings["BrareZo"].ConnectionString;

        static Db()
        {
            new DALFactory.Times().GetTimes();
            typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
        }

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

    /// <summary>
    /// The BLL jobs against the stand-ins: each test gets its own copy of the sample platform data file (TOP_DATA_FILE)
    /// and its own trade catalog; shop 1001 is shop_one of the sample data.
    /// </summary>
    public abstract class PlatformJobs : IDisposable
    {
        protected const string Key = "12345678", Secret = "secret1", Session = "session1";
        protected const long Shop = 1001;
        protected readonly string platformFile = Path.Combine(Path.GetTempPath(), "platform-" + Guid.NewGuid().ToString("N") + ".xml");
        protected readonly string con = Db.NewTrade();

        protected PlatformJobs()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "platform.xml"), platformFile);
            Environment.SetEnvironmentVariable("TOP_DATA_FILE", platformFile);
        }

        public void Dispose()
        {
            File.Delete(platformFile);
        }
    }
}
