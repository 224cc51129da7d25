// Stand-in for Microsoft SQL Server's network protocol: TDS 7.x as System.Data.SqlClient speaks it (PRELOGIN without
// encryption, LOGIN7, SQL batch, RPC sp_executesql, transaction manager requests, attention, BULK_LOAD of SqlBulkCopy).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>TDS tokens of one response.</summary>
    class TdsWriter
    {
        public readonly MemoryStream Buf = new MemoryStream();
        // Chinese_PRC_CI_AS: the collation SqlClient encodes varchar parameters with
        public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

        public void B(int v) { Buf.WriteByte((byte)v); }
        public void U16(int v) { B(v); B(v >> 8); }
        public void I32(int v) { U16(v); U16(v >> 16); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Bytes(byte[] b) { Buf.Write(b, 0, b.Length); }
        public void Chars(string s) { Bytes(Encoding.Unicode.GetBytes(s)); }
        public void BVarChar(string s) { B(s.Length); Chars(s); }
        public void USVarChar(string s) { U16(s.Length); Chars(s); }

        void Token(int token, TdsWriter body)
        {
            B(token);
            U16((int)body.Buf.Length);
            body.Buf.WriteTo(Buf);
        }

        public void Done(byte token, int status, int curcmd, long count)
        {
            B(token);
            U16(status);
            U16(curcmd);
            I64(count);
        }

        public void Error(int number, string message)
        {
            var e = new TdsWriter();
            e.I32(number);
            e.B(1);
            e.B(16);
            e.USVarChar(message);
            e.BVarChar("SqlServerStandIn");
            e.BVarChar("");
            e.I32(1);
            Token(0xAA, e);
        }

        public void EnvChange(int type, string now, string old)
        {
            var e = new TdsWriter();
            e.B(type);
            e.BVarChar(now);
            e.BVarChar(old);
            Token(0xE3, e);
        }

        public void EnvChange(int type, byte[] now, byte[] old)
        {
            var e = new TdsWriter();
            e.B(type);
            e.B(now.Length);
            e.Bytes(now);
            e.B(old.Length);
            e.Bytes(old);
            Token(0xE3, e);
        }

        public void LoginAck(uint tdsVersion)
        {
            var e = new TdsWriter();
            e.B(1);
            e.B((int)(tdsVersion >> 24)); e.B((int)(tdsVersion >> 16)); e.B((int)(tdsVersion >> 8)); e.B((int)tdsVersion);
            e.BVarChar("Microsoft SQL Server");
            e.B(11); e.B(0); e.B(0x08); e.B(0x34);   // 11.0.2100
            Token(0xAD, e);
        }

        public void ReturnStatus(int v) { B(0x79); I32(v); }

        public void Result(List<Column> cols, List<object[]> rows)
        {
            B(0x81);
            U16(cols.Count);
            foreach (Column c in cols)
            {
                I32(0);
                U16(c.Identity ? 0x11 : 0x09);   // always nullable: SqlClient reads non-nullable columns in the fixed-length form
                switch (c.Kind)
                {
                    case 'i': B(0x26); B(4); break;
                    case 'l': B(0x26); B(8); break;
                    case 's': B(0x26); B(2); break;
                    case 't': B(0x26); B(1); break;
                    case 'b': B(0x68); B(1); break;
                    case 'f': B(0x6D); B(8); break;
                    case 'r': B(0x6D); B(4); break;
                    case 'm': B(0x6E); B(8); break;
                    // The precision sent is always 38, not the column's declared precision as SQL
                    // Server would report, so clients see 38 for every decimal column.
                    case 'd': B(0x6A); B(17); B(38); B(c.Scale); break;   // precision 38: sums and wide values still fit
                    case 'D': B(0x6F); B(8); break;
                    case 'g': B(0x24); B(16); break;
                    case 'x': B(0xA5); U16(c.Len < 0 ? 0xFFFF : c.Len); break;
                    default: B(0xE7); U16(c.Len < 0 ? 0xFFFF : c.Len * 2); Bytes(Collation); break;
                }
                BVarChar(c.Name);
            }
            foreach (object[] row in rows)
            {
                B(0xD1);
                for (int i = 0; i < cols.Count; i++) Value(cols[i], row[i]);
            }
        }

        static readonly DateTime sqlEpoch = new DateTime(1900, 1, 1), sqlMin = new DateTime(1753, 1, 1);

        void Value(Column c, object v)
        {
            v = Convert(c.Kind, v);
            switch (c.Kind)
            {
                case 'i': case 'l': case 's': case 't':
                    {
                        int size = c.Kind == 'i' ? 4 : c.Kind == 'l' ? 8 : c.Kind == 's' ? 2 : 1;
                        if (v == null) { B(0); return; }
                        B(size);
                        long l = (long)v;
                        for (int k = 0; k < size; k++) B((int)(l >> (8 * k)));
                        return;
                    }
                case 'b': if (v == null) B(0); else { B(1); B((bool)v ? 1 : 0); } return;
                case 'f': if (v == null) B(0); else { B(8); Bytes(BitConverter.GetBytes((double)v)); } return;
                case 'r': if (v == null) B(0); else { B(4); Bytes(BitConverter.GetBytes((float)(double)v)); } return;
                case 'm':
                    {
                        if (v == null) { B(0); return; }
                        long l = (long)Math.Round((decimal)v * 10000);
                        B(8); I32((int)(l >> 32)); I32((int)l);
                        return;
                    }
                case 'd':
                    {
                        if (v == null) { B(0); return; }
                        decimal d = Math.Round((decimal)v, c.Scale);
                        int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(d) * Pow10(c.Scale)));
                        B(17); B(d < 0 ? 0 : 1); I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                        return;
                    }
                case 'D':
                    {
                        if (v == null) { B(0); return; }
                        var d = (DateTime)v;
                        if (d < sqlMin) d = sqlMin;
                        int ticks = (int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                        B(8); I32((d.Date - sqlEpoch).Days); I32(Math.Min(ticks, 25919999));
                        return;
                    }
                case 'g': if (v == null) B(0); else { B(16); Bytes(((Guid)v).ToByteArray()); } return;
            }
            byte[] b = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
            if (c.Len >= 0)
            {
                if (b == null) U16(0xFFFF); else { U16(b.Length); Bytes(b); }
                return;
            }
            if (b == null) { I64(-1); return; }
            I64(b.Length);
            if (b.Length > 0) { I32(b.Length); Bytes(b); }
            I32(0);
        }

        static decimal Pow10(int n)
        {
            decimal p = 1;
            for (int i = 0; i < n; i++) p *= 10;
            return p;
        }

        static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        /// <summary>A stored SQLite value as the column's CLR type (null when it has no such form).</summary>
        static object Convert(char kind, object v)
        {
            if (v == null || v is DBNull) return null;
            try
            {
                switch (kind)
                {
                    case 'i': case 'l': case 's': case 't':
                        if (v is bool) return (bool)v ? 1L : 0L;
                        if (v is string) return (long)decimal.Parse((string)v, NumberStyles.Float, inv);
                        return System.Convert.ToInt64(v, inv);
                    case 'b':
                        if (v is string) { string s = ((string)v).Trim().ToLowerInvariant(); return s == "true" || s == "1"; }
                        return System.Convert.ToDouble(v, inv) != 0;
                    case 'f': case 'r': return System.Convert.ToDouble(v, inv);
                    case 'd': case 'm':
                        if (v is string) return decimal.Parse((string)v, NumberStyles.Float, inv);
                        return System.Convert.ToDecimal(v, inv);
                    case 'D':
                        if (v is DateTime) return v;
                        DateTime d;
                        string text = TSql.NormalizeDate(System.Convert.ToString(v, inv));
                        return DateTime.TryParse(text, inv, DateTimeStyles.None, out d) ? (object)d : null;
                    case 'g': return v is byte[] ? new Guid((byte[])v) : new Guid(v.ToString());
                    case 'x': return v as byte[] ?? Encoding.UTF8.GetBytes(System.Convert.ToString(v, inv));
                }
                if (v is DateTime) return TSql.DateText((DateTime)v);
                if (v is bool) return (bool)v ? "1" : "0";
                if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
                if (v is double) return ((double)v).ToString("R", inv);
                return System.Convert.ToString(v, inv);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>TYPE_INFO of a parameter or a bulk-load column.</summary>
    class TypeInfo
    {
        public byte Type;
        public int MaxLen;
        public byte Prec, Scale;
        public Encoding Encoding = Encoding.Unicode;
    }

    /// <summary>One client connection: reads TDS messages and answers them.</summary>
    class TdsSession
    {
        readonly TcpClient client;
        readonly NetworkStream ns;
        int packetSize = 4096;
        byte packetId;
        Executor x;
        string loginCatalog;

        public TdsSession(TcpClient client)
        {
            this.client = client;
            ns = client.GetStream();
        }

        public void Run()
        {
            try
            {
                int type, status;
                byte[] msg;
                while ((msg = Read(out type, out status)) != null)
                {
                    var w = new TdsWriter();
                    if (!Handle(type, status, msg, w)) break;
                    Send(w);
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.WriteLine("connection error: " + e); }
            finally
            {
                client.Close();
                if (x != null)
                {
                    if (x.TranCount > 0) try { x.Rollback(new TdsWriter()); } catch (Exception) { }
                    x.Con.Dispose();
                }
            }
        }

        byte[] Read(out int type, out int status)
        {
            var msg = new MemoryStream();
            type = status = 0;
            var header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!Fill(header, 8)) return null;
                int len = (header[2] << 8) | header[3];
                var body = new byte[len - 8];
                if (!Fill(body, body.Length)) return null;
                if (first) { type = header[0]; status = header[1]; first = false; }
                msg.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return msg.ToArray();
            }
        }

        bool Fill(byte[] b, int n)
        {
            int got = 0;
            while (got < n)
            {
                int r = ns.Read(b, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }

        void Send(TdsWriter w)
        {
            byte[] data = w.Buf.ToArray();
            int max = packetSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var p = new byte[n + 8];
                p[0] = 4;
                p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8);
                p[3] = (byte)(n + 8);
                // Every packet carries the same fixed session id in header bytes 4 and 5, whatever
                // the connection. SQL Server gives each session its own SPID.
                p[5] = 0x33;
                p[6] = ++packetId;
                Array.Copy(data, off, p, 8, n);
                ns.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
        }

        bool Handle(int type, int status, byte[] msg, TdsWriter w)
        {
            if (type != 0x12 && type != 0x10 && x == null) return false;
            if ((status & 0x18) != 0 && x != null) x.Reset(loginCatalog, w);
            switch (type)
            {
                case 0x12: PreLogin(w); return true;
                case 0x10: return Login(msg, w);
                case 0x01:
                    {
                        int p = BitConverter.ToInt32(msg, 0);
                        x.Run(Encoding.Unicode.GetString(msg, p, msg.Length - p), null, w, false);
                        return true;
                    }
                case 0x03: Rpc(msg, w); return true;
                case 0x0E: Transaction(msg, w); return true;
                case 0x07: BulkLoad(msg, w); return true;
                case 0x06: w.Done(0xFD, 0x20, 0, 0); return true;
            }
            w.Error(50000, "TDS message type " + type + " is not supported by the SQL Server stand-in.");
            w.Done(0xFD, 2, 0, 0);
            return true;
        }

        void PreLogin(TdsWriter w)
        {
            // VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS (off)
            int[] lens = { 6, 1, 1, 0, 1 };
            int off = lens.Length * 5 + 1;
            for (int i = 0; i < lens.Length; i++)
            {
                w.B(i);
                w.B(off >> 8); w.B(off);
                w.B(lens[i] >> 8); w.B(lens[i]);
                off += lens[i];
            }
            w.B(0xFF);
            w.Bytes(new byte[] { 11, 0, 0x08, 0x34, 0, 0 });
            // ENCRYPTION is answered as 2, not supported, so no TLS handshake ever takes place and
            // even the LOGIN7 packet travels in the clear. SQL Server supports encryption at this
            // step.
            w.B(2);
            w.B(0);
            w.B(0);
        }

        bool Login(byte[] msg, TdsWriter w)
        {
            // Only the TDS version, the packet size and the database name are read from LOGIN7.
            // The user name and password are never looked at, so any login succeeds once the
            // catalog opens. SQL Server authenticates the login and rejects bad credentials.
            uint version = BitConverter.ToUInt32(msg, 4);
            int size = BitConverter.ToInt32(msg, 8);
            int dbOff = BitConverter.ToUInt16(msg, 68), dbLen = BitConverter.ToUInt16(msg, 70);
            string catalog = Encoding.Unicode.GetString(msg, dbOff, dbLen * 2);
            if (catalog.Length == 0) catalog = "master";
            if ((version >> 24) != 0x74 && (version >> 24) != 0x73 && (version >> 24) != 0x72) version = 0x74000004;
            try
            {
                x = new Executor(Catalogs.Open(catalog), catalog);
            }
            catch (Exception e)
            {
                w.Error(4060, e is SqlError ? e.Message : "Cannot open database \"" + catalog + "\": " + e.Message);
                w.Done(0xFD, 2, 0, 0);
                Send(w);
                return false;
            }
            loginCatalog = catalog;
            if (size >= 512 && size <= 32767) packetSize = size;
            w.LoginAck(version);
            w.EnvChange(1, catalog, "master");
            w.EnvChange(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            w.Done(0xFD, 0, 0, 0);
            return true;
        }

        static int AllHeaders(byte[] msg)
        {
            return BitConverter.ToInt32(msg, 0);
        }

        void Rpc(byte[] msg, TdsWriter w)
        {
            int p = AllHeaders(msg);
            int nameLen = BitConverter.ToUInt16(msg, p);
            p += 2;
            string proc;
            if (nameLen == 0xFFFF) { int id = BitConverter.ToUInt16(msg, p); p += 2; proc = id == 10 ? "sp_executesql" : "procedure id " + id; }
            else { proc = Encoding.Unicode.GetString(msg, p, nameLen * 2); p += nameLen * 2; }
            p += 2;
            var values = new List<KeyValuePair<string, object>>();
            try
            {
                while (p < msg.Length && msg[p] != 0x80 && msg[p] != 0xFF)
                {
                    int n = msg[p++];
                    string name = Encoding.Unicode.GetString(msg, p, n * 2);
                    p += n * 2 + 1;
                    TypeInfo ti = ReadType(msg, ref p, false);
                    values.Add(new KeyValuePair<string, object>(name, ReadValue(msg, ref p, ti)));
                }
            }
            catch (Exception e)
            {
                w.Error(8016, "Parameter of " + proc + " not understood: " + e.Message);
                w.Done(0xFE, 2, 0, 0);
                return;
            }
            // Only sp_executesql is executed, by name or by procedure id 10. Any other procedure
            // gets error 2812, and so does a call with no parameters. SQL Server would run any
            // procedure that exists.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && !proc.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
            {
                w.Error(2812, "Could not find stored procedure '" + proc + "'.");
                w.Done(0xFE, 2, 0, 0);
                return;
            }
            var ps = new Dictionary<string, object>();
            for (int i = 2; i < values.Count; i++)
            {
                string name = values[i].Key.StartsWith("@") ? values[i].Key : "@" + values[i].Key;
                ps[name.ToLowerInvariant()] = Executor.Store(values[i].Value);
            }
            x.Run((string)values[0].Value, ps, w, true);
        }

        void Transaction(byte[] msg, TdsWriter w)
        {
            int p = AllHeaders(msg);
            int request = BitConverter.ToUInt16(msg, p);
            try
            {
                // Only begin, commit and rollback requests do anything. Any other transaction
                // manager request, such as a save point, still gets a plain successful DONE and
                // changes nothing, where SQL Server would act on it.
                if (request == 5) x.Begin(w);
                else if (request == 7) x.Commit(w);
                else if (request == 8) x.Rollback(w);
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e)
            {
                w.Error(50000, e.Message);
                w.Done(0xFD, 2, 0, 0);
            }
        }

        void BulkLoad(byte[] msg, TdsWriter w)
        {
            int p = 0;
            var types = new List<TypeInfo>();
            var names = new List<string>();
            var rows = new List<object[]>();
            while (p < msg.Length)
            {
                int token = msg[p++];
                if (token == 0x81)
                {
                    int count = BitConverter.ToUInt16(msg, p);
                    p += 2;
                    if (count == 0xFFFF) continue;
                    for (int i = 0; i < count; i++)
                    {
                        p += 6;
                        types.Add(ReadType(msg, ref p, true));
                        int n = msg[p++];
                        names.Add(Encoding.Unicode.GetString(msg, p, n * 2));
                        p += n * 2;
                    }
                }
                else if (token == 0xD1)
                {
                    var row = new object[types.Count];
                    for (int i = 0; i < types.Count; i++) row[i] = ReadValue(msg, ref p, types[i]);
                    rows.Add(row);
                }
                else break;
            }
            x.BulkLoad(names, rows, w);
        }

        // ---------------------------------------------------------------- TYPE_INFO and values

        static TypeInfo ReadType(byte[] m, ref int p, bool columnMeta)
        {
            var t = new TypeInfo { Type = m[p++] };
            switch (t.Type)
            {
                case 0x1F: t.MaxLen = 0; break;
                case 0x30: case 0x32: t.MaxLen = 1; break;
                case 0x34: t.MaxLen = 2; break;
                case 0x38: case 0x3B: case 0x3A: case 0x7A: t.MaxLen = 4; break;
                case 0x7F: case 0x3E: case 0x3D: case 0x3C: t.MaxLen = 8; break;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.MaxLen = m[p++]; break;
                case 0x6A: case 0x6C: t.MaxLen = m[p++]; t.Prec = m[p++]; t.Scale = m[p++]; break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: t.Scale = m[p++]; break;
                case 0xA5: case 0xAD: t.MaxLen = BitConverter.ToUInt16(m, p); p += 2; break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    t.MaxLen = BitConverter.ToUInt16(m, p);
                    p += 2;
                    if (t.Type == 0xA7 || t.Type == 0xAF) t.Encoding = CodePage(m, p);
                    p += 5;
                    break;
                case 0x22: case 0x23: case 0x63:
                    t.MaxLen = BitConverter.ToInt32(m, p);
                    p += 4;
                    if (t.Type == 0x23) t.Encoding = CodePage(m, p);
                    if (t.Type != 0x22) p += 5;
                    if (columnMeta) { int parts = m[p++]; for (int i = 0; i < parts; i++) p += 2 + 2 * BitConverter.ToUInt16(m, p); }
                    break;
                default: throw new NotSupportedException("TDS type 0x" + t.Type.ToString("X2"));
            }
            return t;
        }

        static Encoding CodePage(byte[] m, int p)
        {
            int lcid = BitConverter.ToInt32(m, p) & 0xFFFFF;
            try { return Encoding.GetEncoding(new CultureInfo(lcid).TextInfo.ANSICodePage); }
            catch (Exception) { return Encoding.UTF8; }
        }

        static readonly DateTime sqlEpoch = new DateTime(1900, 1, 1);

        static object ReadValue(byte[] m, ref int p, TypeInfo t)
        {
            int len;
            switch (t.Type)
            {
                case 0x1F: return null;
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x3B: case 0x3A: case 0x7A: case 0x7F: case 0x3E: case 0x3D: case 0x3C:
                    len = t.MaxLen;
                    break;
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        byte[] b;
                        if (t.MaxLen == 0xFFFF) b = Plp(m, ref p);
                        else
                        {
                            len = BitConverter.ToUInt16(m, p);
                            p += 2;
                            if (len == 0xFFFF) return null;
                            b = new byte[len];
                            Array.Copy(m, p, b, 0, len);
                            p += len;
                        }
                        if (b == null) return null;
                        return t.Type == 0xA5 || t.Type == 0xAD ? (object)b : t.Encoding.GetString(b);
                    }
                case 0x22: case 0x23: case 0x63:
                    {
                        len = BitConverter.ToInt32(m, p);
                        p += 4;
                        if (len == -1) return null;
                        var b = new byte[len];
                        Array.Copy(m, p, b, 0, len);
                        p += len;
                        return t.Type == 0x22 ? (object)b : t.Encoding.GetString(b);
                    }
                default:
                    len = m[p++];
                    if (len == 0) return null;
                    break;
            }
            int at = p;
            p += len;
            switch (t.Type)
            {
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x26:
                    return len == 1 ? m[at] : len == 2 ? BitConverter.ToInt16(m, at) : len == 4 ? BitConverter.ToInt32(m, at) : (object)BitConverter.ToInt64(m, at);
                case 0x68: return m[at] != 0;
                case 0x3B: case 0x3E: case 0x6D: return len == 4 ? BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
                case 0x3C: case 0x7A: case 0x6E:
                    return len == 4 ? BitConverter.ToInt32(m, at) / 10000m : (((long)BitConverter.ToInt32(m, at) << 32) | BitConverter.ToUInt32(m, at + 4)) / 10000m;
                case 0x3A: case 0x3D: case 0x6F:
                    if (len == 4) return sqlEpoch.AddDays(BitConverter.ToUInt16(m, at)).AddMinutes(BitConverter.ToUInt16(m, at + 2));
                    return sqlEpoch.AddDays(BitConverter.ToInt32(m, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, at + 4) / 0.3));
                case 0x6A: case 0x6C:
                    {
                        var bits = new int[4];
                        for (int i = 0; i * 4 < len - 1 && i < 3; i++) bits[i] = BitConverter.ToInt32(m, at + 1 + i * 4);
                        return new decimal(bits[0], bits[1], bits[2], m[at] == 0, t.Scale);
                    }
                case 0x24:
                    {
                        var g = new byte[16];
                        Array.Copy(m, at, g, 0, 16);
                        return new Guid(g);
                    }
                case 0x28: return new DateTime(1, 1, 1).AddDays(m[at] | m[at + 1] << 8 | m[at + 2] << 16);
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int tlen = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                        long ticks = 0;
                        for (int i = 0; i < tlen; i++) ticks |= (long)m[at + i] << (8 * i);
                        for (int s = t.Scale; s < 7; s++) ticks *= 10;
                        if (t.Type == 0x29) return new DateTime(1900, 1, 1).AddTicks(ticks);
                        int days = m[at + tlen] | m[at + tlen + 1] << 8 | m[at + tlen + 2] << 16;
                        return new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                    }
            }
            throw new NotSupportedException("TDS type 0x" + t.Type.ToString("X2"));
        }

        static byte[] Plp(byte[] m, ref int p)
        {
            long total = BitConverter.ToInt64(m, p);
            p += 8;
            if (total == -1) return null;
            var b = new MemoryStream();
            while (true)
            {
                int chunk = BitConverter.ToInt32(m, p);
                p += 4;
                if (chunk == 0) break;
                b.Write(m, p, chunk);
                p += chunk;
            }
            return b.ToArray();
        }
    }
}
