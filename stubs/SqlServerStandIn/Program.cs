// Stand-in for Microsoft SQL Server: a TDS server on 127.0.0.1 (as System.Data.SqlClient speaks it) that runs
// each statement in SQLite, one database file per catalog (Initial Catalog), created from the T-SQL scripts its settings name.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        static void Main()
        {
            int port = int.Parse(ConfigurationManager.AppSettings["Port"] ?? "1433");
            // the catalogs of fixed name are made before the port opens, so that no log-in waits for their scripts
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
                if (key.StartsWith("Schema:", StringComparison.OrdinalIgnoreCase) && !key.Contains("*")) Catalogs.Open(key.Substring(7)).Dispose();
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServerStandIn on 127.0.0.1:" + port + ", data folder " + Catalogs.DataFolder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new TdsSession(client).Run()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One SQLite file per catalog; created on first use from the catalog's schema scripts.</summary>
    static class Catalogs
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        public static readonly string DataFolder = Resolve(Environment.GetEnvironmentVariable("SQLSTANDIN_DATA")
            ?? ConfigurationManager.AppSettings["DataFolder"] ?? "stubs/run/data");
        static readonly ConcurrentDictionary<string, object> gates = new ConcurrentDictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, CatalogInfo> infos = new Dictionary<string, CatalogInfo>(StringComparer.OrdinalIgnoreCase);

        static string Resolve(string path)
        {
            return Path.IsPathRooted(path) ? path : Path.Combine(Root, path);
        }

        public static SqliteConnection Open(string catalog)
        {
            // A name with any character other than a letter, digit, underscore, dot or hyphen
            // fails here with 4060, although SQL Server allows such database names.
            if (!Regex.IsMatch(catalog, @"^[\w.\-]+$"))
                throw new SqlError(4060, "Cannot open database \"" + catalog + "\" requested by the login. The login failed.");
            string file = Path.Combine(DataFolder, catalog.ToLowerInvariant() + ".sqlite");
            lock (gates.GetOrAdd(catalog, c => new object()))   // one catalog's scripts hold up no log-in to another
            {
                // A catalog that does not exist yet is created here as a new file, unlike SQL
                // Server, which refuses a log-in to a database that does not exist.
                if (!File.Exists(file))
                {
                    Directory.CreateDirectory(DataFolder);
                    using (SqliteConnection con = Connect(file))
                    {
                        Exec(con, "PRAGMA journal_mode=WAL");
                        foreach (string script in Scripts(catalog))
                            RunScript(con, catalog, Resolve(script));
                    }
                }
            }
            return Connect(file);
        }

        static SqliteConnection Connect(string file)
        {
            var con = new SqliteConnection("Data Source=" + file);
            con.Open();
            Exec(con, "PRAGMA busy_timeout=30000");
            return con;
        }

        static void Exec(SqliteConnection con, string sql)
        {
            using (var cmd = new SqliteCommand(sql, con)) cmd.ExecuteNonQuery();
        }

        /// <summary>The scripts of setting Schema:&lt;catalog&gt; (an exact name wins over a * pattern).</summary>
        static IEnumerable<string> Scripts(string catalog)
        {
            string best = null;
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
            {
                if (!key.StartsWith("Schema:", StringComparison.OrdinalIgnoreCase)) continue;
                string pattern = "^" + Regex.Escape(key.Substring(7)).Replace("\\*", ".*") + "$";
                if (Regex.IsMatch(catalog, pattern, RegexOptions.IgnoreCase) && (best == null || !key.Contains("*"))) best = key;
            }
            if (best == null) return new string[0];
            return ConfigurationManager.AppSettings[best].Split(';').Select(s => s.Trim()).Where(s => s.Length > 0);
        }

        /// <summary>Runs a T-SQL script (GO separates batches); a missing file is skipped, failing statements are logged.</summary>
        static void RunScript(SqliteConnection con, string catalog, string path)
        {
            if (!File.Exists(path)) { Console.WriteLine("schema script not found (skipped): " + path); return; }
            var exec = new Executor(con, catalog) { Script = true };
            foreach (string batch in Regex.Split(File.ReadAllText(path), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                exec.Run(batch, null, new TdsWriter(), false);
            Console.WriteLine("catalog " + catalog + ": ran " + path);
        }

        public static CatalogInfo Info(string catalog, SqliteConnection con)
        {
            lock (infos)
            {
                CatalogInfo info;
                if (!infos.TryGetValue(catalog, out info)) infos[catalog] = info = new CatalogInfo(con);
                return info;
            }
        }

        public static void Changed(string catalog)
        {
            lock (infos) infos.Remove(catalog);
        }
    }

    /// <summary>Declared T-SQL column types of a catalog's tables (identity columns keep their type in a comment).</summary>
    class CatalogInfo
    {
        public readonly Dictionary<string, Dictionary<string, string>> Types = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        public readonly HashSet<string> Identity = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public CatalogInfo(SqliteConnection con)
        {
            var tables = new List<KeyValuePair<string, string>>();
            using (var cmd = new SqliteCommand("select name, sql from sqlite_master where type = 'table'", con))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) tables.Add(new KeyValuePair<string, string>(r.GetString(0), r.IsDBNull(1) ? "" : r.GetString(1)));
            foreach (var t in tables)
            {
                var cols = Types[t.Key] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = new SqliteCommand("PRAGMA table_info(\"" + t.Key.Replace("\"", "\"\"") + "\")", con))
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) cols[r.GetString(1)] = r.IsDBNull(2) ? "" : r.GetString(2);
                foreach (Match m in Regex.Matches(t.Value, @"""([^""]+)"" INTEGER PRIMARY KEY AUTOINCREMENT /\*identity (\w+)\*/"))
                {
                    cols[m.Groups[1].Value] = m.Groups[2].Value;
                    Identity.Add(t.Key + "." + m.Groups[1].Value);
                }
            }
        }

        /// <summary>Declared type of a column: first in the given tables, else in any table.</summary>
        public string TypeOf(string column, IEnumerable<string> tables)
        {
            string type;
            foreach (string t in tables)
            {
                Dictionary<string, string> cols;
                if (Types.TryGetValue(t, out cols) && cols.TryGetValue(column, out type)) return type;
            }
            foreach (var cols in Types.Values)
                if (cols.TryGetValue(column, out type)) return type;
            return null;
        }
    }

    class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }
}
