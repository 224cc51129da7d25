// Stand-in for Microsoft SQL Server's T-SQL dialect: splits a T-SQL batch into statements (with IF/ELSE and
// BEGIN/END) and translates the T-SQL forms that SQLite lacks into SQLite SQL. The one place of translation:
//   top N / top (N) → limit;  [name], dbo./db.. prefixes, with (nolock);  N'..';  date literals → 'yyyy-MM-dd HH:mm:ss[.fff]';
//   getdate(), isnull, len, substring, charindex, convert, cast, dateadd, datediff, datepart, year/month/day, newid,
//   object_id, ident_current, @@identity / scope_identity(), @@rowcount, @@trancount;  'text' + x → ||;  collate → nocase;
//   insert without into, delete without from, truncate table;  create table: identity(1,1), (max), default getdate(),
//   clustered, on [primary]; text columns compare case-insensitively; 'True'/'False' stored into bit columns become 1/0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    enum Tk { Word, Quoted, Str, Num, Sym, Var }

    class Token
    {
        public Tk Kind;
        public string Text;   // Str: the value; Quoted: the name; Var: @name
        public string Upper { get { return Kind == Tk.Word ? Text.ToUpperInvariant() : null; } }
        public bool IsName { get { return Kind == Tk.Word || Kind == Tk.Quoted; } }
        public override string ToString() { return Text; }
    }

    abstract class Stmt { }
    class Simple : Stmt { public List<Token> T; }
    class IfStmt : Stmt { public List<Token> Cond; public Stmt Then, Else; }
    class Block : Stmt { public List<Stmt> Body = new List<Stmt>(); }

    /// <summary>A SELECT's output column as the T-SQL text shows it: unnamed expression, known type, or column it takes its type from.</summary>
    class Hint
    {
        public bool NoName;
        public string Type;
        public string Column;
    }

    static class TSql
    {
        public static List<Token> Lex(string s)
        {
            var list = new List<Token>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == close)
                        {
                            if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                            break;
                        }
                        sb.Append(s[i++]);
                    }
                    i++;
                    list.Add(new Token { Kind = c == '\'' ? Tk.Str : Tk.Quoted, Text = sb.ToString() });
                    continue;
                }
                int start = i;
                if (c == '0' && i + 1 < s.Length && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    i += 2;
                    while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
                    list.Add(new Token { Kind = Tk.Sym, Text = "X'" + s.Substring(start + 2, i - start - 2) + "'" });
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < s.Length && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Token { Kind = Tk.Num, Text = s.Substring(start, i - start) });
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    list.Add(new Token { Kind = c == '@' ? Tk.Var : Tk.Word, Text = s.Substring(start, i - start) });
                    continue;
                }
                string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "!<" || two == "!>")
                {
                    list.Add(new Token { Kind = Tk.Sym, Text = two });
                    i += 2;
                    continue;
                }
                list.Add(new Token { Kind = Tk.Sym, Text = c.ToString() });
                i++;
            }
            return list;
        }

        // ---------------------------------------------------------------- statements

        static readonly HashSet<string> starters = new HashSet<string> {
            "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "IF", "ELSE", "BEGIN", "END", "CREATE", "DROP", "ALTER",
            "EXEC", "EXECUTE", "DECLARE", "TRUNCATE", "USE", "COMMIT", "ROLLBACK", "PRINT", "RETURN", "WHILE", "GO" };

        public static List<Stmt> Parse(string sql)
        {
            var t = Lex(sql);
            int p = 0;
            var list = new List<Stmt>();
            while (p < t.Count)
            {
                if (t[p].Text == ";") { p++; continue; }
                list.Add(Statement(t, ref p));
            }
            return list;
        }

        static Stmt Statement(List<Token> t, ref int p)
        {
            string u = t[p].Upper;
            if (u == "IF")
            {
                p++;
                var s = new IfStmt { Cond = Collect(t, ref p, true) };
                s.Then = Statement(t, ref p);
                while (p < t.Count && t[p].Text == ";") p++;
                if (p < t.Count && t[p].Upper == "ELSE") { p++; s.Else = Statement(t, ref p); }
                return s;
            }
            if (u == "BEGIN" && !(p + 1 < t.Count && (t[p + 1].Upper == "TRAN" || t[p + 1].Upper == "TRANSACTION")))
            {
                p++;
                var b = new Block();
                while (p < t.Count && t[p].Upper != "END")
                {
                    if (t[p].Text == ";") { p++; continue; }
                    b.Body.Add(Statement(t, ref p));
                }
                p++;
                return b;
            }
            return new Simple { T = Collect(t, ref p, false) };
        }

        /// <summary>Tokens up to the end of one statement (a ';' or the keyword that starts the next statement).</summary>
        static List<Token> Collect(List<Token> t, ref int p, bool condition)
        {
            var r = new List<Token>();
            int depth = 0, cases = 0;
            bool sawSet = false, sawRows = false;
            string first = condition ? null : t[p].Upper;
            while (p < t.Count)
            {
                Token k = t[p];
                string u = k.Upper;
                if (depth == 0 && k.Text == ";") { if (!condition) p++; break; }
                if (depth == 0 && r.Count > 0 && u != null && starters.Contains(u))
                {
                    string prev = r[r.Count - 1].Upper;
                    bool goesOn =
                        (u == "SELECT" && (prev == "UNION" || prev == "ALL" || prev == "EXCEPT" || prev == "INTERSECT" || prev == "AS"
                                           || (first == "INSERT" && !sawRows)))
                        || (u == "SET" && first == "UPDATE" && !sawSet)
                        || (u == "IF" && (prev == "TABLE" || prev == "INDEX" || prev == "VIEW"))
                        || ((u == "ELSE" || u == "END") && cases > 0)
                        || (first == "WITH" && !sawRows && (u == "SELECT" || u == "INSERT" || u == "UPDATE" || u == "DELETE"));
                    if (!goesOn) break;
                }
                if (k.Text == "(") depth++;
                else if (k.Text == ")") depth--;
                else if (u == "CASE") cases++;
                else if (u == "END" && cases > 0) cases--;
                if (u == "SET") sawSet = true;
                if (r.Count > 0 && depth == 0 && (u == "VALUES" || u == "SELECT" || u == "EXEC" || u == "DEFAULT" || u == "INSERT" || u == "UPDATE" || u == "DELETE")) sawRows = true;
                r.Add(k);
                p++;
            }
            return r;
        }

        // ---------------------------------------------------------------- expressions

        public static int Close(List<Token> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Kind != Tk.Sym) continue;
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")" && --depth == 0) return i;
            }
            return t.Count;
        }

        /// <summary>Ranges [a,b) of the comma-separated items between a and b (depth 0).</summary>
        public static List<int[]> Split(List<Token> t, int a, int b)
        {
            var list = new List<int[]>();
            int start = a, depth = 0;
            for (int i = a; i < b; i++)
            {
                if (t[i].Kind != Tk.Sym) continue;
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")") depth--;
                else if (t[i].Text == "," && depth == 0) { list.Add(new[] { start, i }); start = i + 1; }
            }
            if (b > start) list.Add(new[] { start, b });
            return list;
        }

        public static string Quote(string s) { return "'" + s.Replace("'", "''") + "'"; }
        public static string QuoteName(string s) { return "\"" + s.Replace("\"", "\"\"") + "\""; }

        static readonly string[] dateFormats = {
            "yyyy-M-d", "yyyy-M-d H:m", "yyyy-M-d H:m:s", "yyyy-M-d H:m:s.FFFFFFF", "yyyy/M/d", "yyyy/M/d H:m", "yyyy/M/d H:m:s",
            "yyyy/M/d H:m:s.FFFFFFF", "yyyy-M-dTH:m:s", "yyyy-M-dTH:m:s.FFFFFFF", "M/d/yyyy", "M/d/yyyy H:m:s", "M/d/yyyy h:m:s tt", "yyyyMMdd" };

        /// <summary>How the stand-in stores a datetime: ISO text that sorts and compares as time.</summary>
        public static string DateText(DateTime d)
        {
            return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        /// <summary>A string literal that SQL Server would read as a datetime gets the stored form.</summary>
        public static string NormalizeDate(string s)
        {
            DateTime d;
            if (s.Length >= 8 && s.Length <= 30 && char.IsDigit(s[0]) && Regex.IsMatch(s, @"^\d{1,4}[-/]\d{1,2}[-/]\d{1,4}([ T]\d{1,2}:\d{1,2}(:\d{1,2}(\.\d+)?)?( ?[AP]M)?)?$")
                && DateTime.TryParseExact(s, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return DateText(d);
            return s;
        }

        static string Name(Token k)
        {
            return k.Kind == Tk.Quoted ? QuoteName(k.Text) : k.Text;
        }

        /// <summary>A table name without its database and schema parts (dbo.X, [db]..[X]).</summary>
        public static string TableName(List<Token> t, ref int i)
        {
            string name = t[i].Text;
            while (i + 2 < t.Count && t[i + 1].Text == "." && (t[i + 2].IsName || t[i + 2].Text == "."))
            {
                i += t[i + 2].Text == "." ? 1 : 2;
                if (t[i].IsName) name = t[i].Text;
            }
            return name;
        }

        public static string TableName(string text)
        {
            Token last = Lex(text).LastOrDefault(k => k.IsName);
            return last == null ? text : last.Text;
        }

        /// <summary>Translates the tokens [a,b) of one scope (statement or parenthesis) to SQLite.</summary>
        public static string Tr(List<Token> t, int a, int b, Executor x)
        {
            var sb = new StringBuilder();
            string limit = null;
            for (int i = a; i < b; i++)
            {
                Token k = t[i];
                string u = k.Upper;
                string prev = i > a ? t[i - 1].Upper : null;
                if (k.Text == "(" && k.Kind == Tk.Sym)
                {
                    int c = Math.Min(Close(t, i), b);
                    sb.Append("(").Append(Tr(t, i + 1, c, x)).Append(") ");
                    i = c;
                    continue;
                }
                if (u == "TOP" && (prev == "SELECT" || prev == "DISTINCT"))
                {
                    if (i + 1 < b && t[i + 1].Text == "(")
                    {
                        int c = Close(t, i + 1);
                        limit = Tr(t, i + 2, c, x);
                        i = c;
                    }
                    else limit = t[++i].Text;
                    // TOP n PERCENT drops the limit, so every row comes back, while SQL Server
                    // returns that share of the rows.
                    if (i + 1 < b && t[i + 1].Upper == "PERCENT") { i++; limit = null; }
                    continue;
                }
                if (k.IsName && i + 1 < b && t[i + 1].Text == "." && i > a && (prev == "FROM" || prev == "JOIN" || prev == "INTO"
                    || prev == "UPDATE" || prev == "TABLE" || prev == "ON" && t[i - 2].Upper == "INDEX"))
                {
                    int j = i;
                    string name = TableName(t, ref j);
                    sb.Append(QuoteName(name)).Append(' ');
                    i = j;
                    continue;
                }
                if (u == "WITH" && i + 2 < b && t[i + 1].Text == "(" && Regex.IsMatch(t[i + 2].Text, "^(NOLOCK|READPAST|ROWLOCK|UPDLOCK|HOLDLOCK|TABLOCK|READUNCOMMITTED)$", RegexOptions.IgnoreCase))
                {
                    i = Close(t, i + 1);
                    continue;
                }
                if (u == "NOLOCK" && prev == "(") continue;
                if (k.Kind == Tk.Word && i + 1 < b && t[i + 1].Text == "(")
                {
                    int c = Math.Min(Close(t, i + 1), b);
                    string f = Function(u, t, i + 2, c, x);
                    if (f != null) { sb.Append(f).Append(' '); i = c; continue; }
                }
                // Any named collation becomes NOCASE, so even a case-sensitive SQL Server
                // collation compares case-insensitively here.
                if (u == "COLLATE") { sb.Append("COLLATE NOCASE "); i++; continue; }
                if (k.Kind == Tk.Var)
                {
                    sb.Append(Global(k.Text.ToUpperInvariant(), x) ?? k.Text.ToLowerInvariant()).Append(' ');
                    continue;
                }
                if (k.Kind == Tk.Str) { sb.Append(Quote(NormalizeDate(k.Text))).Append(' '); continue; }
                if (k.Text == "+" && ((i > a && t[i - 1].Kind == Tk.Str) || (i + 1 < b && t[i + 1].Kind == Tk.Str))) { sb.Append("|| "); continue; }
                sb.Append(Name(k)).Append(' ');
            }
            if (limit != null) sb.Append(" LIMIT ").Append(limit);
            return sb.ToString();
        }

        static string Global(string name, Executor x)
        {
            switch (name)
            {
                case "@@IDENTITY": return "last_insert_rowid()";
                // @@ROWCOUNT becomes SQLite changes(), which counts only rows changed by the last
                // INSERT, UPDATE or DELETE. SQL Server's @@ROWCOUNT also counts the rows a SELECT
                // returned.
                case "@@ROWCOUNT": return "changes()";
                case "@@TRANCOUNT": return x == null ? "0" : x.TranCount.ToString();
                // @@ERROR is always 0 and @@SPID is always 51 in this stub, whereas SQL Server
                // reports the last statement's error number and the real session id.
                case "@@ERROR": return "0";
                case "@@SPID": return "51";
                case "@@VERSION": return "'SqlServerStandIn (SQLite)'";
                case "@@SERVERNAME": return "'127.0.0.1'";
            }
            return null;
        }

        static readonly Dictionary<string, string> units = new Dictionary<string, string> {
            { "YEAR", "years" }, { "YY", "years" }, { "YYYY", "years" }, { "MONTH", "months" }, { "MM", "months" }, { "M", "months" },
            { "DAY", "days" }, { "DD", "days" }, { "D", "days" }, { "DAYOFYEAR", "days" }, { "DY", "days" }, { "HOUR", "hours" }, { "HH", "hours" },
            { "MINUTE", "minutes" }, { "MI", "minutes" }, { "N", "minutes" }, { "SECOND", "seconds" }, { "SS", "seconds" }, { "S", "seconds" } };

        static readonly Dictionary<string, string> parts = new Dictionary<string, string> {
            { "years", "%Y" }, { "months", "%m" }, { "days", "%d" }, { "hours", "%H" }, { "minutes", "%M" }, { "seconds", "%S" } };

        static string Unit(List<Token> t, int[] arg)
        {
            string u = t[arg[0]].Text.ToUpperInvariant();
            if (u == "WEEK" || u == "WK" || u == "WW") return "weeks";
            string unit;
            // An unrecognised date part quietly falls back to days, where SQL Server rejects an
            // invalid datepart with an error.
            return units.TryGetValue(u, out unit) ? unit : "days";
        }

        /// <summary>T-SQL functions that SQLite lacks or names otherwise; null leaves the call as it is.</summary>
        static string Function(string f, List<Token> t, int a, int b, Executor x)
        {
            var args = Split(t, a, b);
            Func<int, string> arg = n => Tr(t, args[n][0], args[n][1], x);
            switch (f)
            {
                case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return "datetime('now','localtime')";
                case "GETUTCDATE": return "datetime('now')";
                case "ISNULL": return "ifnull(" + arg(0) + "," + arg(1) + ")";
                case "LEN": return "length(rtrim(" + arg(0) + "))";
                case "SCOPE_IDENTITY": return "last_insert_rowid()";
                case "IDENT_CURRENT": return "(select seq from sqlite_sequence where name = " + Quote(TableName(t[args[0][0]].Text)) + " collate nocase)";
                // OBJECT_ID yields 1 or null here, not the numeric object id that SQL Server
                // returns. Only its null or non-null result matches.
                case "OBJECT_ID": return "(select 1 from sqlite_master where name = " + Quote(TableName(t[args[0][0]].Text)) + " collate nocase)";
                // NEWID yields 32 lowercase hex digits without hyphens, unlike SQL Server's
                // uniqueidentifier text in the hyphenated 8-4-4-4-12 form.
                case "NEWID": return "lower(hex(randomblob(16)))";
                case "SUBSTRING": return "substr(" + arg(0) + "," + arg(1) + "," + arg(2) + ")";
                // Only two arguments reach instr, so a third CHARINDEX argument (the start
                // position SQL Server honours) is ignored.
                case "CHARINDEX": return "instr(" + arg(1) + "," + arg(0) + ")";
                case "COUNT_BIG": return "count(" + Tr(t, a, b, x) + ")";
                case "YEAR": return "cast(strftime('%Y'," + arg(0) + ") as integer)";
                case "MONTH": return "cast(strftime('%m'," + arg(0) + ") as integer)";
                case "DAY": return "cast(strftime('%d'," + arg(0) + ") as integer)";
                case "DATEPART":
                    {
                        string unit = Unit(t, args[0]);
                        return unit == "weeks" ? "cast(strftime('%W'," + arg(1) + ") as integer)" : "cast(strftime('" + parts[unit] + "'," + arg(1) + ") as integer)";
                    }
                case "DATEADD":
                    {
                        string unit = Unit(t, args[0]), n = arg(1);
                        if (unit == "weeks") { unit = "days"; n = "(" + n + ")*7"; }
                        // SQLite normalises day overflow when adding months, so Jan 31 plus one
                        // month lands in early March. SQL Server clamps the result to the last day
                        // of February.
                        return "datetime(" + arg(2) + ",(" + n + ")||' " + unit + "')";
                    }
                case "DATEDIFF":
                    {
                        string unit = Unit(t, args[0]), d1 = arg(1), d2 = arg(2);
                        Func<string, string, string> n = (fmt, d) => "cast(strftime('" + fmt + "'," + d + ") as integer)";
                        switch (unit)
                        {
                            case "years": return "(" + n("%Y", d2) + "-" + n("%Y", d1) + ")";
                            case "months": return "((" + n("%Y", d2) + "-" + n("%Y", d1) + ")*12+" + n("%m", d2) + "-" + n("%m", d1) + ")";
                            // Weeks are whole days divided by 7 and truncated. SQL Server's
                            // DATEDIFF(week) instead counts week boundaries crossed, so Saturday
                            // to the next Sunday gives 0 here but 1 there.
                            case "weeks": return "cast((julianday(date(" + d2 + "))-julianday(date(" + d1 + ")))/7 as integer)";
                            case "hours": return "((" + n("%s", "strftime('%Y-%m-%d %H:00:00'," + d2 + ")") + "-" + n("%s", "strftime('%Y-%m-%d %H:00:00'," + d1 + ")") + ")/3600)";
                            case "minutes": return "((" + n("%s", "strftime('%Y-%m-%d %H:%M:00'," + d2 + ")") + "-" + n("%s", "strftime('%Y-%m-%d %H:%M:00'," + d1 + ")") + ")/60)";
                            case "seconds": return "(" + n("%s", d2) + "-" + n("%s", d1) + ")";
                            default: return "cast(julianday(date(" + d2 + "))-julianday(date(" + d1 + ")) as integer)";
                        }
                    }
                case "CONVERT":
                    if (args.Count < 2) return null;
                    // Only styles 112 and 108 change the output (in Cast). Every other CONVERT
                    // style is ignored, though SQL Server formats by it.
                    return Cast(TypeText(t, args[0][0], args[0][1]), arg(1), args.Count > 2 ? t[args[2][0]].Text : null);
                case "CAST":
                    {
                        int asAt = -1, depth = 0;
                        for (int i = a; i < b; i++)
                        {
                            if (t[i].Text == "(") depth++;
                            else if (t[i].Text == ")") depth--;
                            else if (depth == 0 && t[i].Upper == "AS") asAt = i;
                        }
                        if (asAt < 0) return null;
                        return Cast(TypeText(t, asAt + 1, b), Tr(t, a, asAt, x), null);
                    }
            }
            return null;
        }

        public static string TypeText(List<Token> t, int a, int b)
        {
            return string.Concat(t.Skip(a).Take(b - a).Select(k => k.Text)).ToLowerInvariant();
        }

        static string Cast(string type, string e, string style)
        {
            var m = Regex.Match(type, @"^(\w+)(?:\((\w+)(?:,(\d+))?\))?");
            string name = m.Groups[1].Value, len = m.Groups[2].Value;
            switch (name)
            {
                case "datetime": case "smalldatetime": case "datetime2": return "(" + e + ")";
                case "date": return "datetime(date(" + e + "))";
                // SQLite's cast turns non-numeric text such as 'abc' into 0, where SQL Server
                // raises a conversion error.
                case "int": case "bigint": case "smallint": case "tinyint": return "cast(" + e + " as integer)";
                // Only 'true' and '1' give 1, so a number like 2 becomes 0. SQL Server converts
                // any nonzero number to 1.
                case "bit": return "(case when (" + e + ") is null then null when lower(" + e + ") in ('true','1') then 1 else 0 end)";
                case "decimal": case "numeric": case "money": case "smallmoney":
                    return m.Groups[3].Success ? "round(cast(" + e + " as real)," + m.Groups[3].Value + ")" : "cast(" + e + " as real)";
                case "float": case "real": return "cast(" + e + " as real)";
                case "varchar": case "nvarchar": case "char": case "nchar":
                    if (style == "112") return "strftime('%Y%m%d'," + e + ")";
                    if (style == "108") return "strftime('%H:%M:%S'," + e + ")";
                    // A varchar or nvarchar cast without a length stays unlimited here, while SQL
                    // Server's CAST and CONVERT default that length to 30 characters.
                    return len.Length > 0 && len != "max" ? "substr(cast(" + e + " as text),1," + len + ")" : "cast(" + e + " as text)";
            }
            return "cast(" + e + " as " + type + ")";
        }

        // ---------------------------------------------------------------- select output columns

        static readonly HashSet<string> ends = new HashSet<string> { "FROM", "INTO", "WHERE", "UNION", "ORDER", "GROUP", "HAVING", "EXCEPT", "INTERSECT" };
        static readonly HashSet<string> typeKeepers = new HashSet<string> { "MAX", "MIN", "SUM", "AVG", "ISNULL", "COALESCE", "ABS", "ROUND" };

        /// <summary>Per output column (up to the first *): name/type hints from the T-SQL select list.</summary>
        public static List<Hint> Hints(List<Token> t)
        {
            var hints = new List<Hint>();
            int i = 0;
            while (i < t.Count && t[i].Upper != "SELECT") i = t[i].Text == "(" ? Close(t, i) + 1 : i + 1;
            i++;
            if (i < t.Count && (t[i].Upper == "DISTINCT" || t[i].Upper == "ALL")) i++;
            if (i < t.Count && t[i].Upper == "TOP") i = t[i + 1].Text == "(" ? Close(t, i + 1) + 1 : i + 2;
            if (i < t.Count && t[i].Upper == "PERCENT") i++;
            int end = i, depth = 0;
            for (; end < t.Count; end++)
            {
                if (t[end].Text == "(") depth++;
                else if (t[end].Text == ")") depth--;
                else if (depth == 0 && ends.Contains(t[end].Upper ?? "")) break;
            }
            foreach (int[] item in Split(t, i, end))
            {
                int a = item[0], b = item[1], n = b - a;
                if (n == 0 || t[b - 1].Text == "*") break;
                var h = new Hint();
                bool alias = false;
                if (n >= 3 && t[b - 2].Upper == "AS") { alias = true; b -= 2; }
                else if (n >= 2 && t[b - 1].IsName && t[b - 1].Upper != "END" && t[b - 2].Text != "." && (t[b - 2].IsName || t[b - 2].Text == ")" || t[b - 2].Kind == Tk.Num || t[b - 2].Kind == Tk.Str)) { alias = true; b -= 1; }
                bool columnRef = true;
                for (int j = a; j < b; j++) if (!(t[j].IsName && (j - a) % 2 == 0 || t[j].Text == "." && (j - a) % 2 == 1)) columnRef = false;
                if (columnRef) { h.Column = t[b - 1].Text; hints.Add(h); continue; }
                h.NoName = !alias;
                string f = t[a].Upper;
                if (t.Skip(a).Take(b - a).Any(k => k.Kind == Tk.Var && k.Text.ToUpperInvariant() == "@@IDENTITY" || k.Upper == "SCOPE_IDENTITY" || k.Upper == "IDENT_CURRENT"))
                    h.Type = "numeric(38,0)";
                else if (b - a == 1 && t[a].Kind == Tk.Var && t[a].Text.StartsWith("@@")) h.Type = "int";
                else if (f == "COUNT") h.Type = "int";
                else if (f == "COUNT_BIG" || f == "ROW_NUMBER") h.Type = "bigint";
                else if (f == "GETDATE" || f == "DATEADD") h.Type = "datetime";
                else if (f == "DATEDIFF" || f == "LEN" || f == "CHARINDEX") h.Type = "int";
                else if ((f == "CAST" || f == "CONVERT") && b - a > 3 && t[b - 1].Text == ")")
                {
                    if (f == "CONVERT") h.Type = TypeText(t, a + 2, Split(t, a + 2, b - 1)[0][1]);
                    else
                    {
                        int asAt = b - 2;
                        while (asAt > a && t[asAt].Upper != "AS") asAt--;
                        h.Type = TypeText(t, asAt + 1, b - 1);
                    }
                }
                else if (f != null && typeKeepers.Contains(f) && !t.Skip(a).Take(b - a).Any(k => k.Kind == Tk.Sym && "+-*/%".Contains(k.Text)))
                {
                    for (int j = a; j < b; j++)
                        if (t[j].IsName && !(j + 1 < b && (t[j + 1].Text == "(" || t[j + 1].Text == ".")) && t[j].Upper != "DISTINCT") { h.Column = t[j].Text; break; }
                }
                hints.Add(h);
            }
            return hints;
        }

        /// <summary>Tables named after FROM / JOIN / UPDATE / INTO at the statement's top level.</summary>
        public static List<string> Tables(List<Token> t)
        {
            var list = new List<string>();
            int depth = 0;
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")") depth--;
                else if (depth == 0 && (t[i].Upper == "FROM" || t[i].Upper == "JOIN" || t[i].Upper == "UPDATE" || t[i].Upper == "INTO") && t[i + 1].IsName)
                {
                    int j = i + 1;
                    list.Add(TableName(t, ref j));
                }
            }
            return list;
        }

        // ---------------------------------------------------------------- CREATE TABLE

        static readonly HashSet<string> stringTypes = new HashSet<string> { "nvarchar", "varchar", "nchar", "char", "text", "ntext", "xml", "sysname" };

        /// <summary>CREATE TABLE in SQLite: identity → INTEGER PRIMARY KEY AUTOINCREMENT (its type kept in a comment),
        /// (max) dropped, text columns COLLATE NOCASE (SQL Server compares case-insensitively), bit columns get triggers
        /// that store 'True'/'False' text as 1/0.</summary>
        public static List<string> CreateTable(List<Token> t, Executor x)
        {
            int i = 2;
            string table = TableName(t, ref i);
            int open = i + 1;
            if (open >= t.Count || t[open].Text != "(") throw new SqlError(102, "Incorrect syntax near '" + table + "'.");
            int close = Close(t, open);
            var defs = Split(t, open + 1, close);
            bool hasIdentity = t.Any(k => k.Upper == "IDENTITY");
            var bits = new List<string>();
            var cols = new List<string>();
            foreach (int[] d in defs)
            {
                var sb = new StringBuilder();
                int a = d[0], b = d[1];
                string first = t[a].Upper;
                bool constraint = first == "CONSTRAINT" || first == "PRIMARY" || first == "UNIQUE" || first == "FOREIGN" || first == "CHECK";
                int j = a;
                if (!constraint)
                {
                    string col = t[a].Text;
                    j = a + 1;
                    int typeEnd = j + 1;
                    if (typeEnd < b && t[typeEnd].Text == "(") typeEnd = Close(t, typeEnd) + 1;
                    string type = TypeText(t, j, typeEnd).Replace("(max)", "");
                    string baseType = Regex.Match(type, @"^\w+").Value;
                    j = typeEnd;
                    bool identity = t.Skip(j).Take(b - j).Any(k => k.Upper == "IDENTITY");
                    if (identity)
                        sb.Append(QuoteName(col)).Append(" INTEGER PRIMARY KEY AUTOINCREMENT /*identity ").Append(baseType).Append("*/ ");
                    else
                    {
                        sb.Append(QuoteName(col)).Append(' ').Append(type).Append(' ');
                        if (stringTypes.Contains(baseType) && !t.Skip(j).Take(b - j).Any(k => k.Upper == "COLLATE")) sb.Append("COLLATE NOCASE ");
                    }
                    if (baseType == "bit") bits.Add(col);
                    for (; j < b; j++)
                    {
                        string u = t[j].Upper;
                        if (u == "IDENTITY") { if (j + 1 < b && t[j + 1].Text == "(") j = Close(t, j + 1); continue; }
                        if (u == "PRIMARY" && identity) { j++; continue; }
                        if (u == "CONSTRAINT") { j++; continue; }
                        if (u == "DEFAULT" && j + 2 < b && t[j + 1].Kind == Tk.Word && t[j + 2].Text == "(")
                        {
                            int c = Close(t, j + 2);
                            sb.Append("DEFAULT (").Append(Tr(t, j + 1, c + 1, x)).Append(") ");
                            j = c;
                            continue;
                        }
                        j = Attribute(t, j, b, hasIdentity, sb, x);
                    }
                }
                else
                    for (; j < b; j++)
                    {
                        if (t[j].Upper == "CONSTRAINT") { j++; continue; }
                        j = Attribute(t, j, b, hasIdentity, sb, x);
                    }
                cols.Add(sb.ToString());
            }
            var sql = new List<string> { "CREATE TABLE " + QuoteName(table) + " (" + string.Join(", ", cols) + ")" };
            if (bits.Count > 0)
            {
                string set = string.Join(", ", bits.Select(c => QuoteName(c) + " = CASE lower(" + QuoteName(c) + ") WHEN 'true' THEN 1 WHEN 'false' THEN 0 ELSE " + QuoteName(c) + " END"));
                foreach (string ev in new[] { "INSERT", "UPDATE" })
                    sql.Add("CREATE TRIGGER " + QuoteName(table + "_bit_" + ev.ToLowerInvariant()) + " AFTER " + ev + " ON " + QuoteName(table)
                        + " BEGIN UPDATE " + QuoteName(table) + " SET " + set + " WHERE rowid = NEW.rowid; END");
            }
            return sql;
        }

        /// <summary>One token of a column or table constraint: PRIMARY KEY beside an identity column becomes UNIQUE;
        /// CLUSTERED, WITH (...) and ON [PRIMARY] are dropped.</summary>
        static int Attribute(List<Token> t, int j, int b, bool hasIdentity, StringBuilder sb, Executor x)
        {
            string u = t[j].Upper;
            if (u == "PRIMARY" && hasIdentity) { sb.Append("UNIQUE "); return j + 1; }
            if (u == "CLUSTERED" || u == "NONCLUSTERED") return j;
            if (u == "WITH" && j + 1 < b && t[j + 1].Text == "(") return Close(t, j + 1);
            if (u == "ON" && j + 1 < b && t[j + 1].Kind == Tk.Quoted) return j + 1;
            if (t[j].Text == "(")
            {
                int c = Close(t, j);
                sb.Append("(").Append(Tr(t, j + 1, c, x)).Append(") ");
                return c;
            }
            sb.Append(Tr(t, j, j + 1, x));
            return j;
        }
    }
}
