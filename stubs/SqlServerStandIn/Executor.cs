// Stand-in for Microsoft SQL Server's statement execution: runs translated T-SQL in SQLite for one connection and
// answers with TDS result sets typed like SQL Server's (declared column types; counts; errors as SQL Server numbers them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    class Column
    {
        public string Name;
        public char Kind;      // i int, l bigint, s smallint, t tinyint, b bit, f float, r real, d decimal, m money, D datetime, n nvarchar, x varbinary, g uniqueidentifier
        public byte Scale;
        public int Len = -1;   // characters (n) or bytes (x); -1 = max
        public bool Identity;
    }

    class Executor
    {
        public SqliteConnection Con;
        public string Catalog;
        public bool Script, NoCount, FmtOnly;
        public int TranCount;
        string bulkTable;
        List<string> bulkColumns;

        public Executor(SqliteConnection con, string catalog)
        {
            Con = con;
            Catalog = catalog;
        }

        /// <summary>Runs one batch (SQL batch or sp_executesql); tokens go to w, ending with DONE (or DONEPROC for RPC).</summary>
        public void Run(string sql, Dictionary<string, object> ps, TdsWriter w, bool rpc)
        {
            bool error = false;
            try
            {
                foreach (Stmt s in TSql.Parse(sql))
                {
                    try
                    {
                        if (!Exec(s, ps, w, rpc)) break;
                    }
                    catch (Exception e)
                    {
                        if (!Script) throw;
                        Console.WriteLine("schema statement failed in " + Catalog + ": " + Message(e).Value);
                    }
                }
            }
            catch (Exception e)
            {
                var m = Message(e);
                Console.WriteLine("error " + m.Key + ": " + m.Value + "\n  in: " + sql.Trim());
                w.Error(m.Key, m.Value);
                error = true;
            }
            if (rpc)
            {
                w.ReturnStatus(error ? -6 : 0);
                w.Done(0xFE, error ? 2 : 0, 0, 0);
            }
            else w.Done(0xFD, error ? 2 : 0, 0, 0);
        }

        /// <summary>SQL Server's number and text for an error.</summary>
        static KeyValuePair<int, string> Message(Exception e)
        {
            if (e is SqlError) return new KeyValuePair<int, string>(((SqlError)e).Number, e.Message);
            string msg = e.Message.Split('\n').Last().Trim();
            Match m;
            if ((m = Regex.Match(msg, "no such table: (?:main\\.)?(.+)")).Success) return new KeyValuePair<int, string>(208, "Invalid object name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, "(?:no such column|has no column named): (.+)")).Success) return new KeyValuePair<int, string>(207, "Invalid column name '" + m.Groups[1].Value + "'.");
            // Any UNIQUE failure becomes 2627 with a generic text here, whereas SQL Server gives
            // 2601 for a unique index and names the constraint and the object in the message.
            if ((m = Regex.Match(msg, "UNIQUE constraint failed: (.+)")).Success) return new KeyValuePair<int, string>(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key (" + m.Groups[1].Value + ").");
            if ((m = Regex.Match(msg, "NOT NULL constraint failed: (\\w+)\\.(\\w+)")).Success)
                return new KeyValuePair<int, string>(515, "Cannot insert the value NULL into column '" + m.Groups[2].Value + "', table '" + m.Groups[1].Value + "'; column does not allow nulls.");
            if ((m = Regex.Match(msg, "(?:table|index) \"?(\\w+)\"? already exists")).Success) return new KeyValuePair<int, string>(2714, "There is already an object named '" + m.Groups[1].Value + "' in the database.");
            if (msg.Contains("syntax error")) return new KeyValuePair<int, string>(102, "Incorrect syntax: " + msg);
            return new KeyValuePair<int, string>(50000, msg);
        }

        bool Exec(Stmt s, Dictionary<string, object> ps, TdsWriter w, bool rpc)
        {
            var block = s as Block;
            if (block != null)
            {
                foreach (Stmt b in block.Body) if (!Exec(b, ps, w, rpc)) return false;
                return true;
            }
            var cond = s as IfStmt;
            if (cond != null)
            {
                bool yes;
                using (var cmd = Command("SELECT CASE WHEN " + TSql.Tr(cond.Cond, 0, cond.Cond.Count, this) + " THEN 1 ELSE 0 END", cond.Cond, ps))
                    yes = Convert.ToInt64(cmd.ExecuteScalar()) == 1;
                if (yes) return Exec(cond.Then, ps, w, rpc);
                return cond.Else == null || Exec(cond.Else, ps, w, rpc);
            }
            return Simple(((Simple)s).T, ps, w, rpc);
        }

        bool Simple(List<Token> t, Dictionary<string, object> ps, TdsWriter w, bool rpc)
        {
            if (t.Count == 0) return true;
            string u0 = t[0].Upper, u1 = t.Count > 1 ? t[1].Upper : null;
            switch (u0)
            {
                case "SET":
                    // A statement that assigns a variable fails here with error 40000, unlike SQL
                    // Server, which runs SET @variable.
                    if (t.Count > 1 && t[1].Kind == Tk.Var) throw new SqlError(40000, "Variables are not supported by the SQL Server stand-in.");
                    if (u1 == "NOCOUNT") NoCount = t[2].Upper == "ON";
                    else if (u1 == "FMTONLY") FmtOnly = t[2].Upper == "ON";
                    return true;   // other SET options (ANSI_NULLS, IDENTITY_INSERT, DATEFORMAT ...) have no SQLite counterpart
                // PRINT sends nothing to the client here, unlike SQL Server, which sends its text
                // as an informational message.
                case "GO": case "PRINT": return true;
                case "RETURN": return false;
                case "USE":
                    if (!Script) Use(t[1].Text, w);
                    return true;
                case "BEGIN": Begin(w); return true;
                case "COMMIT": Commit(w); return true;
                case "ROLLBACK": Rollback(w); return true;
                // DECLARE and WHILE fail here with error 40000, unlike SQL Server, where both are
                // ordinary T-SQL statements.
                case "DECLARE": case "WHILE": throw new SqlError(40000, u0 + " is not supported by the SQL Server stand-in.");
                case "EXEC": case "EXECUTE": Procedure(t, w, rpc); return true;
                case "CREATE":
                    if (u1 == "DATABASE") return true;
                    var sqls = u1 == "TABLE" ? TSql.CreateTable(t, this) : new List<string> { TSql.Tr(t, 0, t.Count, this) };
                    foreach (string sql in sqls) NonQuery(sql);
                    Catalogs.Changed(Catalog);
                    return true;
                case "DROP": case "ALTER":
                    NonQuery(TSql.Tr(t, 0, t.Count, this));
                    Catalogs.Changed(Catalog);
                    return true;
                case "TRUNCATE":
                    {
                        int i = 2;
                        Query("DELETE FROM " + TSql.QuoteName(TSql.TableName(t, ref i)), t, ps, w, rpc, 0);
                        return true;
                    }
                case "INSERT":
                    if (u1 == "BULK") { InsertBulk(t, w, rpc); return true; }
                    if (u1 != "INTO") t.Insert(1, new Token { Kind = Tk.Word, Text = "INTO" });
                    Query(TSql.Tr(t, 0, t.Count, this), t, ps, w, rpc, 0xC3);
                    return true;
                case "DELETE":
                    if (u1 != "FROM") t.Insert(1, new Token { Kind = Tk.Word, Text = "FROM" });
                    Query(TSql.Tr(t, 0, t.Count, this), t, ps, w, rpc, 0xC4);
                    return true;
                case "UPDATE":
                    Query(TSql.Tr(t, 0, t.Count, this), t, ps, w, rpc, 0xC5);
                    return true;
            }
            Query(TSql.Tr(t, 0, t.Count, this), t, ps, w, rpc, 0xC1);
            return true;
        }

        void NonQuery(string sql)
        {
            using (var cmd = new SqliteCommand(sql, Con)) cmd.ExecuteNonQuery();
        }

        SqliteCommand Command(string sql, List<Token> t, Dictionary<string, object> ps)
        {
            var cmd = new SqliteCommand(sql, Con);
            foreach (Token k in t)
            {
                if (k.Kind != Tk.Var || k.Text.StartsWith("@@")) continue;
                string name = k.Text.ToLowerInvariant();
                if (cmd.Parameters.Contains(name)) continue;
                object v;
                if (ps == null || !ps.TryGetValue(name, out v)) throw new SqlError(137, "Must declare the scalar variable \"" + k.Text + "\".");
                cmd.Parameters.Add(new SqliteParameter(name, v));
            }
            return cmd;
        }

        /// <summary>Runs one statement; a result set (with its columns typed as SQL Server would) or a row count.</summary>
        void Query(string sql, List<Token> t, Dictionary<string, object> ps, TdsWriter w, bool rpc, int curcmd)
        {
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            if (FmtOnly && curcmd != 0xC1) return;
            using (SqliteCommand cmd = Command(sql, t, ps))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                if (r.FieldCount == 0)
                {
                    bool counted = curcmd != 0xC1 && curcmd != 0 && !NoCount;
                    w.Done(done, 0x01 | (counted ? 0x10 : 0), curcmd, counted ? r.RecordsAffected : 0);
                    return;
                }
                var rows = new List<object[]>();
                var cols = Columns(r, t, rows);
                w.Result(cols, rows);
                w.Done(done, 0x01 | (NoCount ? 0 : 0x10), 0xC1, rows.Count);
            }
        }

        List<Column> Columns(SqliteDataReader r, List<Token> t, List<object[]> rows)
        {
            int n = r.FieldCount;
            if (!FmtOnly)
                while (r.Read())
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++) row[i] = Raw(r, i);
                    rows.Add(row);
                }
            var hints = t.Count > 0 && (t[0].Upper == "SELECT" || t[0].Upper == "WITH") ? TSql.Hints(t) : new List<Hint>();
            var tables = TSql.Tables(t);
            CatalogInfo info = Catalogs.Info(Catalog, Con);
            var cols = new List<Column>();
            for (int i = 0; i < n; i++)
            {
                string decl = r.GetDataTypeName(i), name = r.GetName(i);
                Hint h = i < hints.Count ? hints[i] : null;
                bool identity = false;
                if (decl == "INTEGER")
                {
                    identity = tables.Any(tb => info.Identity.Contains(tb + "." + name));
                    decl = info.TypeOf(name, tables);
                    if (decl == null || decl == "INTEGER") decl = "bigint";
                }
                if (string.IsNullOrEmpty(decl) && h != null) decl = h.Type ?? (h.Column != null ? info.TypeOf(h.Column, tables) : null);
                if (h != null ? h.NoName : name.IndexOfAny("( '".ToCharArray()) >= 0) name = "";
                cols.Add(Typed(name, decl, rows, i, identity));
            }
            return cols;
        }

        static object Raw(SqliteDataReader r, int i)
        {
            if (r.IsDBNull(i)) return null;
            try { return r.GetValue(i); }
            catch (Exception)
            {
                try { return r.GetString(i); } catch (Exception) { return null; }
            }
        }

        /// <summary>A column of SQL Server's type for a declared T-SQL type; with none, the type the values show.</summary>
        public static Column Typed(string name, string decl, List<object[]> rows, int i, bool identity)
        {
            var c = new Column { Name = name, Identity = identity };
            var m = Regex.Match((decl ?? "").ToLowerInvariant(), @"^(\w+)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+))?\s*\))?");
            string type = m.Groups[1].Value;
            int len = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : -1;
            switch (type)
            {
                case "bigint": c.Kind = 'l'; break;
                case "int": case "integer": c.Kind = 'i'; break;
                case "smallint": c.Kind = 's'; break;
                case "tinyint": c.Kind = 't'; break;
                case "bit": case "boolean": c.Kind = 'b'; break;
                case "float": case "double": c.Kind = 'f'; break;
                case "real": c.Kind = 'r'; break;
                case "money": case "smallmoney": c.Kind = 'm'; break;
                case "decimal": case "numeric":
                    c.Kind = 'd';
                    c.Scale = (byte)Math.Min(38, m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0);
                    break;
                case "datetime": case "smalldatetime": case "datetime2": case "date": c.Kind = 'D'; break;
                case "nvarchar": case "varchar": case "nchar": case "char": c.Kind = 'n'; c.Len = len; break;
                case "text": case "ntext": case "xml": case "sysname": c.Kind = 'n'; break;
                case "uniqueidentifier": c.Kind = 'g'; break;
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": case "blob": c.Kind = 'x'; c.Len = len; break;
                default:
                    var values = rows.Select(row => row[i]).Where(v => v != null).ToList();
                    if (values.Count == 0 || values.All(v => v is long || v is int)) c.Kind = values.All(v => Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue) ? 'i' : 'l';
                    else if (values.All(v => v is long || v is int || v is double)) c.Kind = 'f';
                    else if (values.All(v => v is bool)) c.Kind = 'b';
                    else if (values.All(v => v is DateTime)) c.Kind = 'D';
                    else if (values.All(v => v is decimal)) { c.Kind = 'd'; c.Scale = 4; }
                    else if (values.All(v => v is byte[])) c.Kind = 'x';
                    else c.Kind = 'n';
                    break;
            }
            if (c.Kind == 'n' && (c.Len > 4000 || rows.Any(row => row[i] is string && ((string)row[i]).Length > Math.Max(c.Len, 0)))) c.Len = c.Len < 0 ? -1 : Math.Max(c.Len, 4000);
            if (c.Kind == 'n' && rows.Any(row => row[i] is string && ((string)row[i]).Length > 4000)) c.Len = -1;
            if (c.Kind == 'x' && c.Len > 8000) c.Len = -1;
            return c;
        }

        /// <summary>A CLR value as the stand-in stores it in SQLite.</summary>
        public static object Store(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is DateTime) return TSql.DateText((DateTime)v);
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is decimal) return (double)(decimal)v;
            if (v is float) return (double)(float)v;
            if (v is Guid) return v.ToString();
            if (v is int || v is short || v is byte) return Convert.ToInt64(v);
            return v;
        }

        // ---------------------------------------------------------------- catalog and transactions

        public void Use(string catalog, TdsWriter w)
        {
            if (string.Equals(catalog, Catalog, StringComparison.OrdinalIgnoreCase)) return;
            if (TranCount > 0) throw new SqlError(226, "USE statement not allowed within a transaction.");
            SqliteConnection con = Catalogs.Open(catalog);
            Con.Dispose();
            string old = Catalog;
            Con = con;
            Catalog = catalog;
            w.EnvChange(1, catalog, old);
        }

        static readonly byte[] descriptor = BitConverter.GetBytes(1L), none = new byte[0];

        public void Begin(TdsWriter w)
        {
            if (TranCount++ > 0) return;
            NonQuery("BEGIN IMMEDIATE");
            w.EnvChange(8, descriptor, none);
        }

        public void Commit(TdsWriter w)
        {
            // COMMIT with no open transaction is silently ignored here, unlike SQL Server, which
            // raises error 3902; after nested BEGINs one COMMIT here ends the whole transaction,
            // while SQL Server only lowers @@TRANCOUNT by one and commits at the outermost COMMIT.
            if (TranCount == 0) return;
            TranCount = 0;
            NonQuery("COMMIT");
            w.EnvChange(10, none, descriptor);
        }

        public void Rollback(TdsWriter w)
        {
            // ROLLBACK with no open transaction is ignored here, unlike SQL Server, which raises
            // error 3903.
            if (TranCount == 0) return;
            TranCount = 0;
            NonQuery("ROLLBACK");
            w.EnvChange(9, none, descriptor);
        }

        // ---------------------------------------------------------------- bulk copy (SqlBulkCopy)

        /// <summary>The procedures SqlBulkCopy calls: sp_tablecollations_100/_90 (collation of each column; none here).</summary>
        void Procedure(List<Token> t, TdsWriter w, bool rpc)
        {
            int i = 1;
            string proc = TSql.TableName(t, ref i);
            Token arg = t.FirstOrDefault(k => k.Kind == Tk.Str);
            // Every procedure but sp_tablecollations fails here with error 2812, unlike SQL
            // Server, which runs any stored procedure that exists.
            if (!proc.StartsWith("sp_tablecollations", StringComparison.OrdinalIgnoreCase) || arg == null)
                throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
            string table = TSql.TableName(arg.Text);
            var rows = new List<object[]>();
            using (var cmd = new SqliteCommand("PRAGMA table_info(" + TSql.QuoteName(table) + ")", Con))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) rows.Add(new object[] { r.GetInt64(0) + 1, r.GetString(1), null, null });
            var cols = new List<Column> {
                new Column { Name = "colid", Kind = 'i' }, new Column { Name = "name", Kind = 'n', Len = 128 },
                new Column { Name = "tds_collation", Kind = 'x', Len = 5 }, new Column { Name = "collation_name", Kind = 'n', Len = 128 } };
            w.Result(cols, rows);
            w.Done(rpc ? (byte)0xFF : (byte)0xFD, 0x11, 0xC1, rows.Count);
        }

        /// <summary>"insert bulk T (columns)": remembers the target of the BULK_LOAD message that follows.</summary>
        void InsertBulk(List<Token> t, TdsWriter w, bool rpc)
        {
            int i = 2;
            bulkTable = TSql.TableName(t, ref i);
            bulkColumns = new List<string>();
            int open = i + 1;
            if (open < t.Count && t[open].Text == "(")
                foreach (int[] item in TSql.Split(t, open + 1, TSql.Close(t, open))) bulkColumns.Add(t[item[0]].Text);
            w.Done(rpc ? (byte)0xFF : (byte)0xFD, 0x01, 0, 0);
        }

        /// <summary>Inserts the rows of a BULK_LOAD message into the table of the last "insert bulk".</summary>
        public void BulkLoad(List<string> names, List<object[]> rows, TdsWriter w)
        {
            try
            {
                if (bulkTable == null) throw new SqlError(4022, "Bulk load data was expected but not sent.");
                var cols = names.Count > 0 ? names : bulkColumns;
                string sql = "INSERT INTO " + TSql.QuoteName(bulkTable) + " (" + string.Join(",", cols.Select(TSql.QuoteName))
                    + ") VALUES (" + string.Join(",", cols.Select((c, i) => "@p" + i)) + ")";
                bool own = TranCount == 0;
                if (own) NonQuery("BEGIN IMMEDIATE");
                try
                {
                    using (var cmd = new SqliteCommand(sql, Con))
                    {
                        var ps = cols.Select((c, i) => new SqliteParameter("@p" + i)).ToList();
                        foreach (SqliteParameter sp in ps) cmd.Parameters.Add(sp);
                        foreach (object[] row in rows)
                        {
                            for (int i = 0; i < ps.Count; i++) ps[i].Value = Store(row[i]);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    if (own) NonQuery("COMMIT");
                }
                catch (Exception)
                {
                    if (own) NonQuery("ROLLBACK");
                    throw;
                }
                w.Done(0xFD, 0x10, 0, rows.Count);
            }
            catch (Exception e)
            {
                var m = Message(e);
                Console.WriteLine("bulk load error " + m.Key + ": " + m.Value);
                w.Error(m.Key, m.Value);
                w.Done(0xFD, 0x02, 0, 0);
            }
            bulkTable = null;
        }

        /// <summary>The reset-connection flag of a pooled connection: back to a fresh session.</summary>
        public void Reset(string loginCatalog, TdsWriter w)
        {
            if (TranCount > 0) { TranCount = 0; NonQuery("ROLLBACK"); }
            NoCount = FmtOnly = false;
            if (!string.Equals(loginCatalog, Catalog, StringComparison.OrdinalIgnoreCase))
            {
                SqliteConnection con = Catalogs.Open(loginCatalog);
                Con.Dispose();
                Con = con;
                Catalog = loginCatalog;
            }
        }
    }
}
