// Stand-in for the central SQL Server: speaks TDS 7.4 (as Mono's System.Data.SqlClient does) on 127.0.0.1 and keeps the data in SQLite.
// Start: mono SqlServer.exe <port> <sqlite-file> [seed.sql]  (the file is created from schema.sql beside the exe on first start; seed.sql, a file of T-SQL statements such as inserts, is run on every start).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn;
class SqlError : Exception { public int Number; public SqlError(int n, string m) : base(m) { Number = n; } }

class Col { public string Name; public string Decl; public char Kind; public int Scale = 2; public bool Max; }

class Program
{
    static SqliteConnection db;
    static readonly object dbLock = new object();
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: mono SqlServer.exe <port> <sqlite-file> [seed.sql]"); return 2; }
        int port = int.Parse(args[0]);
        Tsql.Register();
        db = new SqliteConnection("Data Source=" + args[1] + ";Version=3;");
        db.Open();
        bool fresh;
        using (var c = db.CreateCommand()) { c.CommandText = "PRAGMA busy_timeout=5000"; c.ExecuteNonQuery(); c.CommandText = "select count(*) from sqlite_master"; fresh = Convert.ToInt64(c.ExecuteScalar()) == 0; }
        if (fresh)
        {
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql");
            using (var c = db.CreateCommand()) { c.CommandText = File.ReadAllText(schema); c.ExecuteNonQuery(); }
        }
        LoadTextColumns();
        if (args.Length > 2)
        {
            try { RunBatch(File.ReadAllText(args[2]), new Dictionary<string, object>(), new MemoryStream()); }
            catch (SqlError e) { Console.Error.WriteLine("seed: " + e.Message); return 1; }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + port + ", store " + args[1]);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void LoadTextColumns()
    {
        var tables = new List<string>();
        using (var c = db.CreateCommand()) { c.CommandText = "select name from sqlite_master where type='table'"; using (var r = c.ExecuteReader()) while (r.Read()) tables.Add(r.GetString(0)); }
        foreach (var tb in tables)
            using (var c = db.CreateCommand())
            {
                c.CommandText = "PRAGMA table_info(\"" + tb + "\")";
                using (var r = c.ExecuteReader()) while (r.Read()) if (KindOf(r.GetString(2)) == 'S') Tsql.TextColumns.Add(r.GetString(1));
            }
    }

    // ---------- TDS transport ----------
    class Conn { public Stream S; public int PacketSize = 4096; }

    static byte[] ReadMessage(Stream s, out byte type)
    {
        var ms = new MemoryStream(); type = 0; var h = new byte[8];
        while (true)
        {
            if (!ReadFull(s, h, 8)) return null;
            type = h[0]; int len = (h[2] << 8) | h[3];
            var body = new byte[len - 8];
            if (!ReadFull(s, body, body.Length)) return null;
            ms.Write(body, 0, body.Length);
            if ((h[1] & 1) != 0) return ms.ToArray();
        }
    }

    static bool ReadFull(Stream s, byte[] b, int n)
    {
        int o = 0;
        while (o < n) { int k = s.Read(b, o, n - o); if (k <= 0) return false; o += k; }
        return true;
    }

    static void Send(Conn c, byte type, byte[] data)
    {
        int max = c.PacketSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            c.S.Write(p, 0, p.Length);
            off += n;
        } while (off < data.Length);
        c.S.Flush();
    }

    static void Serve(TcpClient client)
    {
        var c = new Conn { S = client.GetStream() };
        try
        {
            while (true)
            {
                var msg = ReadMessage(c.S, out byte type);
                if (msg == null) break;
                var o = new MemoryStream(); var w = new BinaryWriter(o);
                switch (type)
                {
                    case 0x12: PreLogin(w); break;
                    case 0x10: Login(msg, w, c); break;
                    case 0x01: Batch(msg, w); break;
                    case 0x03: Rpc(msg, w); break;
                    case 0x06: Done(w, 0xFD, 0x20, 0, 0); break;
                    case 0x0E: Done(w, 0xFD, 0, 0, 0); break; // transaction manager request: no transactions here
                    default: Error(w, 40000, "Unsupported TDS message type " + type); Done(w, 0xFD, 2, 0, 0); break;
                }
                Send(c, 0x04, o.ToArray());
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { client.Close(); }
    }

    static void PreLogin(BinaryWriter w)
    {
        // options: VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS
        byte[][] vals = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0, 0, 0, 0 }, new byte[] { 0 } };
        // No encryption is offered, so the login and all data cross the socket in clear text,
        // whereas SQL Server can negotiate TLS at this step.
        int off = vals.Length * 5 + 1;
        for (int i = 0; i < vals.Length; i++) { w.Write((byte)i); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)0); w.Write((byte)vals[i].Length); off += vals[i].Length; }
        w.Write((byte)0xFF);
        foreach (var v in vals) w.Write(v);
    }

    static string Ucs(byte[] b, int off, int chars) => Encoding.Unicode.GetString(b, off, chars * 2);

    static void Login(byte[] m, BinaryWriter w, Conn c)
    {
        // Only the packet size and database name are read from LOGIN7, so user name and password
        // are never checked and no login fails, unlike SQL Server, which rejects bad credentials
        // with error 18456.
        int pkt = BitConverter.ToInt32(m, 8);
        string dbName = Ucs(m, BitConverter.ToUInt16(m, 68), BitConverter.ToUInt16(m, 70));
        // An empty name falls back to a fixed database name and any other name is accepted without
        // checking that it exists, whereas SQL Server uses the login's default database and fails
        // for an unknown one.
        if (dbName == "") dbName = "talsano";
        if (pkt >= 512 && pkt <= 32767) c.PacketSize = pkt;
        EnvChange(w, 1, BVar(dbName), BVar("master"));
        EnvChange(w, 7, new byte[] { 5, 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[] { 0 });
        EnvChange(w, 2, BVar("us_english"), BVar(""));
        var ack = new MemoryStream(); var a = new BinaryWriter(ack);
        a.Write((byte)1); a.Write(new byte[] { 0x74, 0, 0, 4 }); a.Write(BVar("Microsoft SQL Server")); a.Write(new byte[] { 11, 0, 0, 0 });
        w.Write((byte)0xAD); w.Write((ushort)ack.Length); w.Write(ack.ToArray());
        EnvChange(w, 4, BVar(c.PacketSize.ToString()), BVar("4096"));
        Done(w, 0xFD, 0, 0, 0);
    }

    static byte[] BVar(string s) { var b = Encoding.Unicode.GetBytes(s); var r = new byte[b.Length + 1]; r[0] = (byte)s.Length; Buffer.BlockCopy(b, 0, r, 1, b.Length); return r; }
    static byte[] UsVar(string s) { var b = Encoding.Unicode.GetBytes(s); var r = new byte[b.Length + 2]; r[0] = (byte)s.Length; r[1] = (byte)(s.Length >> 8); Buffer.BlockCopy(b, 0, r, 2, b.Length); return r; }

    static void EnvChange(BinaryWriter w, byte type, byte[] nv, byte[] ov)
    {
        w.Write((byte)0xE3); w.Write((ushort)(1 + nv.Length + ov.Length)); w.Write(type); w.Write(nv); w.Write(ov);
    }

    static void Done(BinaryWriter w, byte token, ushort status, ushort cmd, long rows)
    {
        w.Write(token); w.Write(status); w.Write(cmd); w.Write(rows);
    }

    static void Error(BinaryWriter w, int number, string msg)
    {
        var b = new MemoryStream(); var e = new BinaryWriter(b);
        // Every error goes out with state 1 and class 16, while SQL Server gives each error its
        // own class; a syntax error 102 comes with class 15 and a duplicate key 2627 with class
        // 14.
        e.Write(number); e.Write((byte)1); e.Write((byte)16); e.Write(UsVar(msg)); e.Write(BVar("galnovo-sql")); e.Write(BVar("")); e.Write(1);
        w.Write((byte)0xAA); w.Write((ushort)b.Length); w.Write(b.ToArray());
        Console.Error.WriteLine("error " + number + ": " + msg);
    }

    static int SkipHeaders(byte[] m) => m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;

    static void Batch(byte[] m, BinaryWriter w)
    {
        int h = SkipHeaders(m);
        string sql = Encoding.Unicode.GetString(m, h, m.Length - h);
        try { RunBatch(sql, new Dictionary<string, object>(), w.BaseStream); }
        catch (SqlError e) { Error(w, e.Number, e.Message); Done(w, 0xFD, 2, 0, 0); }
    }

    // ---------- RPC ----------
    static void Rpc(byte[] m, BinaryWriter w)
    {
        int p = SkipHeaders(m);
        string proc; ushort nl = BitConverter.ToUInt16(m, p); p += 2;
        // Only procedure id 10 is known, and any other id becomes a name no procedure has and
        // fails with 2812, although SQL Server also runs sp_prepare, sp_execute and its other
        // special procedures.
        if (nl == 0xFFFF) { ushort id = BitConverter.ToUInt16(m, p); p += 2; proc = id == 10 ? "sp_executesql" : "#" + id; }
        else { proc = Ucs(m, p, nl); p += nl * 2; }
        p += 2; // option flags
        var pars = new List<KeyValuePair<string, object>>();
        try
        {
            while (p < m.Length && m[p] != 0xFF && m[p] != 0x80)
            {
                int l = m[p++]; string name = Ucs(m, p, l); p += l * 2; p++; // status
                object v = ReadParam(m, ref p);
                pars.Add(new KeyValuePair<string, object>(name, v));
            }
            if (proc.TrimStart('[').StartsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var named = new Dictionary<string, object>();
                // The declaration list in the second argument is skipped, so values keep the TDS
                // type they arrived in rather than being converted to the declared types as SQL
                // Server does.
                foreach (var kv in pars.Skip(2)) named[kv.Key.ToLowerInvariant()] = kv.Value;
                RunBatch(Convert.ToString(pars[0].Value), named, w.BaseStream, true);
            }
            else RunProc(proc, pars.Select(x => x.Value).ToList(), w.BaseStream, true);
            w.Write((byte)0x79); w.Write(0);
            Done(w, 0xFE, 0, 0, 0);
        }
        catch (SqlError e) { Error(w, e.Number, e.Message); Done(w, 0xFE, 2, 0, 0); }
    }

    // one RPC parameter value: the nullable types SqlClient sends (INTN, BITN, FLTN, MONEYN, DATETIMN, GUID, DECIMALN/NUMERICN,
    // DATE/TIME/DATETIME2/DATETIMEOFFSET, (n)varchar, (n)char, varbinary; PLP for max)
    static object ReadParam(byte[] m, ref int p)
    {
        byte t = m[p++];
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    p++; int len = m[p++]; if (len == 0) return DBNull.Value; int at = p; p += len;
                    switch (t)
                    {
                        case 0x26: return len == 1 ? m[at] : len == 2 ? BitConverter.ToInt16(m, at) : len == 4 ? BitConverter.ToInt32(m, at) : BitConverter.ToInt64(m, at);
                        case 0x68: return m[at] != 0 ? 1L : 0L;
                        case 0x6D: return len == 4 ? BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
                        case 0x6E: return len == 4 ? BitConverter.ToInt32(m, at) / 10000m : (((long)BitConverter.ToInt32(m, at) << 32) | BitConverter.ToUInt32(m, at + 4)) / 10000m;
                        case 0x6F: return len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, at)).AddMinutes(BitConverter.ToUInt16(m, at + 2))
                                : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, at + 4) / 0.3));
                        default: var g = new byte[16]; Buffer.BlockCopy(m, at, g, 0, 16); return new Guid(g).ToString();
                    }
                }
            case 0x6A: case 0x6C:
                {
                    p += 2; int scale = m[p++]; int len = m[p++]; if (len == 0) return DBNull.Value;
                    bool pos = m[p] == 1; var b = new byte[16]; Buffer.BlockCopy(m, p + 1, b, 0, len - 1); p += len;
                    return new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), !pos, (byte)scale);
                }
            case 0x28: case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = t == 0x28 ? 0 : m[p++]; int len = m[p++]; if (len == 0) return DBNull.Value; int at = p; p += len;
                    int tl = t == 0x28 ? 0 : scale <= 2 ? 3 : scale <= 4 ? 4 : 5; long units = 0;
                    for (int i = tl - 1; i >= 0; i--) units = units * 256 + m[at + i];
                    var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                    if (t == 0x29) return new DateTime(1900, 1, 1) + time;
                    return new DateTime(1, 1, 1).AddDays(m[at + tl] | m[at + tl + 1] << 8 | m[at + tl + 2] << 16) + time;
                }
            case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
                {
                    int max = BitConverter.ToUInt16(m, p); p += 2;
                    bool chr = t != 0xA5 && t != 0xAD; if (chr) p += 5;
                    var ms = new MemoryStream();
                    if (max == 0xFFFF)
                    {
                        if (BitConverter.ToUInt64(m, p) == ulong.MaxValue) { p += 8; return DBNull.Value; }
                        p += 8;
                        while (true) { int cl = BitConverter.ToInt32(m, p); p += 4; if (cl == 0) break; ms.Write(m, p, cl); p += cl; }
                    }
                    else
                    {
                        int len = BitConverter.ToUInt16(m, p); p += 2; if (len == 0xFFFF) return DBNull.Value;
                        ms.Write(m, p, len); p += len;
                    }
                    var data = ms.ToArray();
                    // Non-Unicode text is decoded as code page 1252 whatever collation the client
                    // sent with it, while SQL Server decodes it by that collation.
                    return !chr ? (object)data : t >= 0xE7 ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1252).GetString(data);
                }
            default: throw new SqlError(8016, "The stand-in does not take parameters of TDS type 0x" + t.ToString("X2") + ".");
        }
    }

    // ---------- running T-SQL ----------
    static void RunBatch(string sql, Dictionary<string, object> pars, Stream output, bool inProc = false)
    {
        var w = new BinaryWriter(output);
        var strPars = new HashSet<string>(pars.Where(kv => kv.Value is string).Select(kv => kv.Key));
        var stmts = Tsql.Split(Tsql.Lex(sql));
        for (int i = 0; i < stmts.Count; i++)
        {
            bool last = i == stmts.Count - 1;
            var toks = stmts[i].Where(x => x.Kind != K.Ws).ToList();
            ushort more = (ushort)(last && !inProc ? 0 : 1);
            byte done = inProc ? (byte)0xFF : (byte)0xFD;
            if (toks[0].Is("exec") || toks[0].Is("execute"))
            {
                int k = 1; string name = toks[k++].Text;
                while (k < toks.Count && toks[k].Text == ".") { name = toks[k + 1].Text; k += 2; }
                var args = new List<object>();
                for (; k < toks.Count; k++)
                {
                    var x = toks[k];
                    if (x.Kind == K.Comma) continue;
                    // Argument names are dropped and values are passed in written order, so named
                    // arguments given out of order reach the wrong parameter, unlike SQL Server,
                    // which binds @name = value by name.
                    if (x.Kind == K.Par && k + 1 < toks.Count && toks[k + 1].Text == "=") continue;
                    if (x.Kind == K.Op && x.Text == "=") continue;
                    if (x.Kind == K.Str) args.Add(x.Text);
                    else if (x.Kind == K.Num) args.Add(x.Text.Contains(".") ? (object)double.Parse(x.Text, Inv) : long.Parse(x.Text));
                    else if (x.Kind == K.Par) { if (!pars.TryGetValue(x.Text.ToLowerInvariant(), out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + x.Text + "\"."); args.Add(v); }
                    else if (x.Is("null")) args.Add(DBNull.Value);
                }
                RunProc(name, args, output, inProc, more);
                continue;
            }
            string verb = toks[0].Text.ToLowerInvariant();
            ushort cmd = verb == "select" ? (ushort)0xC1 : verb == "insert" ? (ushort)0xC3 : verb == "delete" ? (ushort)0xC4 : verb == "update" ? (ushort)0xC5 : (ushort)0;
            // These statements are only acknowledged with a DONE token: nothing opens or undoes a
            // transaction, the database never changes and PRINT sends no message, unlike SQL
            // Server.
            if (verb == "set" || verb == "begin" || verb == "commit" || verb == "rollback" || verb == "use" || verb == "print") { Done(w, done, more, 0, 0); continue; }
            string lite;
            try { lite = new Tsql(stmts[i], strPars).Translate(); }
            catch (Exception e) { throw new SqlError(102, e.Message); }
            // One SQLite connection serves every client under this lock, so statements from all
            // connections run one at a time, where SQL Server runs them concurrently.
            lock (dbLock)
                using (var c = db.CreateCommand())
                {
                    c.CommandText = lite;
                    foreach (var pt in toks.Where(x => x.Kind == K.Par && !x.Text.StartsWith("@@")).Select(x => x.Text.ToLowerInvariant()).Distinct())
                    {
                        if (!pars.TryGetValue(pt, out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + pt + "\".");
                        c.Parameters.Add(new SqliteParameter(pt, Bind(v)));
                    }
                    try
                    {
                        if (verb == "select" || verb == "with")
                        {
                            long n = Select(c, w);
                            Done(w, done, (ushort)(more | 0x10), 0xC1, n);
                        }
                        else
                        {
                            int n = c.ExecuteNonQuery();
                            Done(w, done, (ushort)(more | (cmd != 0 ? 0x10 : 0)), cmd, cmd != 0 ? n : 0);
                        }
                    }
                    catch (SqliteException e)
                    {
                        Console.Error.WriteLine("sqlite: " + lite);
                        throw new SqlError(Number(e.Message), Message(e.Message));
                    }
                    catch (Exception e) when (!(e is SqlError)) { throw new SqlError(241, e.Message); }
                }
        }
    }

    /// <summary>
    /// Any SQLite constraint failure becomes 2627, the duplicate key number, though SQL Server
    /// reports a NULL into a NOT NULL column as 515 and a foreign key clash as 547.
    /// </summary>
    static int Number(string m) => m.Contains("no such column") ? 207 : m.Contains("no such table") ? 208 : m.Contains("ambiguous") ? 209 : m.Contains("syntax error") ? 102 : m.Contains("constraint") ? 2627 : 50000;
    static string Message(string m)
    {
        int i = m.LastIndexOf('\n'); string s = (i >= 0 ? m.Substring(i + 1) : m).Trim();
        // Only these three SQLite messages are reworded into SQL Server's text, and every other
        // error reaches the client in SQLite's own words.
        if (s.StartsWith("no such column: ")) return "Invalid column name '" + s.Substring(16) + "'.";
        if (s.StartsWith("no such table: ")) return "Invalid object name '" + s.Substring(15) + "'.";
        if (s.StartsWith("ambiguous column name: ")) return "Ambiguous column name '" + s.Substring(23) + "'.";
        return s;
    }

    /// <summary>
    /// Decimals are bound as double, so they keep only about 15 to 17 significant digits, where SQL
    /// Server stores decimal values exactly.
    /// </summary>
    static object Bind(object v)
    {
        if (v is DateTime d) return Tsql.Fmt(d);
        if (v is decimal m) return (double)m;
        if (v is int || v is short || v is byte) return Convert.ToInt64(v);
        if (v is float f) return (double)f;
        return v;
    }

    // ---------- procedures ----------
    static void RunProc(string name, List<object> args, Stream output, bool inProc, ushort more = 1)
    {
        var w = new BinaryWriter(output);
        switch (name.Trim('[', ']').ToLowerInvariant())
        {
            case "syncsup":
                {
                    // syncsup '<drgbzrid>': the parties that id ticked as favourites (syncprty) become its suppliers
                    // (mprtyinf rows, grpid 'CR') under its company, once each.
                    if (args.Count < 1) throw new SqlError(201, "Procedure or function 'syncsup' expects parameter '@dbzid', which was not supplied.");
                    var p = new Dictionary<string, object> { { "@dbzid", Convert.ToString(args[0]) } };
                    var sink = new MemoryStream();
                    RunBatch("insert into mprtyinf(compid,prtyid,prtyname,town,drgbzrid,grpid) " +
                             "select isnull((select max(compid) from company where drgbzrid=@dbzid), convert(int,right(@dbzid,6))), s.prtyid, s.name, s.town, s.prtydbzr, 'CR' " +
                             "from syncprty s where s.dbzrid=@dbzid and s.rowid in (select min(rowid) from syncprty where dbzrid=@dbzid group by prtydbzr) " +
                             "and not exists (select 1 from mprtyinf m where m.drgbzrid=s.prtydbzr and m.grpid='CR' and m.compid=isnull((select max(compid) from company where drgbzrid=@dbzid), convert(int,right(@dbzid,6))))", p, sink, true);
                    Done(w, inProc ? (byte)0xFF : (byte)0xFD, more, 0xE0, 0);
                    break;
                }
            default: throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
        }
    }

    // ---------- results ----------
    static char KindOf(string decl)
    {
        string d = (decl ?? "").ToLowerInvariant();
        if (d.Contains("char") || d.Contains("text") || d.Contains("clob")) return 'S';
        if (d.Contains("bigint")) return 'L';
        if (d.Contains("int")) return 'I';
        if (d == "bit") return 'B';
        if (d.Contains("dec") || d.Contains("numeric") || d.Contains("money")) return 'D';
        if (d.Contains("float") || d.Contains("real") || d.Contains("double")) return 'F';
        if (d.Contains("date") || d.Contains("time")) return 'T';
        return '?';
    }

    static long Select(SqliteCommand c, BinaryWriter w)
    {
        var rows = new List<object[]>(); Col[] cols;
        using (var r = c.ExecuteReader())
        {
            cols = new Col[r.FieldCount];
            for (int i = 0; i < cols.Length; i++)
            {
                string decl = ""; try { decl = r.GetDataTypeName(i); } catch { }
                cols[i] = new Col { Name = r.GetName(i), Decl = decl, Kind = KindOf(decl) };
                var sc = System.Text.RegularExpressions.Regex.Match(decl ?? "", @",\s*(\d+)");
                if (cols[i].Kind == 'D') cols[i].Scale = sc.Success ? int.Parse(sc.Groups[1].Value) : decl.ToLowerInvariant().Contains("money") ? 4 : 0;
            }
            while (r.Read())
            {
                var row = new object[cols.Length];
                for (int i = 0; i < cols.Length; i++)
                {
                    object v;
                    try { v = r.GetValue(i); } catch { v = Raw(r, i); }
                    row[i] = v;
                }
                rows.Add(row);
            }
        }
        // settle each column's type from its declared type and its values
        for (int i = 0; i < cols.Length; i++)
        {
            var col = cols[i]; var vals = rows.Select(x => x[i]).Where(x => x != null && !(x is DBNull)).ToList();
            if (col.Kind == '?')
            {
                // Types depend on the rows actually returned, so one query can report a column as
                // int on one run and bigint or nvarchar on another, and a declared column whose
                // values do not fit is sent as nvarchar, which SQL Server never does.
                if (vals.Count > 0 && vals.All(x => x is long || x is int)) col.Kind = vals.All(x => Convert.ToInt64(x) >= int.MinValue && Convert.ToInt64(x) <= int.MaxValue) ? 'I' : 'L';
                else if (vals.Count > 0 && vals.All(x => x is long || x is int || x is double || x is decimal)) col.Kind = 'F';
                else if (vals.Count > 0 && vals.All(x => x is string t && System.Text.RegularExpressions.Regex.IsMatch(t, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d(\.\d+)?$"))) col.Kind = 'T';
                else col.Kind = 'S';
            }
            bool ok = true;
            foreach (var v in vals) if (!Fits(col.Kind, v)) { ok = false; break; }
            if (!ok) col.Kind = 'S';
            if (col.Kind == 'I' && vals.Any(v => Convert.ToDouble(v, Inv) > int.MaxValue || Convert.ToDouble(v, Inv) < int.MinValue)) col.Kind = 'L';
            if (col.Kind == 'S') col.Max = vals.Any(v => Text(v).Length > 4000);
        }
        // COLMETADATA
        w.Write((byte)0x81); w.Write((ushort)cols.Length);
        foreach (var col in cols)
        {
            w.Write(0); w.Write((ushort)(0x0001 | 0x0008)); // nullable, updatable unknown
            // Every decimal goes out as numeric(38, scale), every date or time as 8-byte datetime
            // and all text as nvarchar(4000) or nvarchar(max) with one fixed collation, not each
            // column's declared type, length and collation as SQL Server sends them.
            switch (col.Kind)
            {
                case 'I': w.Write((byte)0x26); w.Write((byte)4); break;
                case 'L': w.Write((byte)0x26); w.Write((byte)8); break;
                case 'B': w.Write((byte)0x68); w.Write((byte)1); break;
                case 'F': w.Write((byte)0x6D); w.Write((byte)8); break;
                case 'D': w.Write((byte)0x6C); w.Write((byte)17); w.Write((byte)38); w.Write((byte)col.Scale); break;
                case 'T': w.Write((byte)0x6F); w.Write((byte)8); break;
                default: w.Write((byte)0xE7); w.Write((ushort)(col.Max ? 0xFFFF : 8000)); w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); break;
            }
            w.Write(BVar(col.Name));
        }
        foreach (var row in rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Length; i++) WriteValue(w, cols[i], row[i]);
        }
        return rows.Count;
    }

    static object Raw(SqliteDataReader r, int i)
    {
        // a value the provider could not turn into its declared type: take it as text
        try { return r.GetString(i); } catch { }
        try { return Convert.ToString(r[i], Inv); } catch { return DBNull.Value; }
    }

    static string Text(object v)
    {
        if (v is DateTime d) return Tsql.Fmt(d);
        if (v is double f) return f.ToString("R", Inv);
        if (v is byte[] b) return BitConverter.ToString(b).Replace("-", "");
        return Convert.ToString(v, Inv);
    }

    static bool Fits(char k, object v)
    {
        try
        {
            switch (k)
            {
                case 'I': case 'L': case 'B': return v is long || v is int || v is bool || (v is string s && long.TryParse(s, out _)) || (v is double d && d == Math.Floor(d)) || (v is decimal m && m == Math.Floor(m));
                case 'D': case 'F': if (v is string s2) return double.TryParse(s2, NumberStyles.Float, Inv, out _); Convert.ToDouble(v, Inv); return !(v is DateTime);
                case 'T': return v is DateTime || Tsql.TryDate(v, out _);
                default: return true;
            }
        }
        catch { return false; }
    }

    static void WriteValue(BinaryWriter w, Col col, object v)
    {
        bool nul = v == null || v is DBNull;
        switch (col.Kind)
        {
            case 'I': if (nul) w.Write((byte)0); else { w.Write((byte)4); w.Write(Convert.ToInt32(v is string s ? long.Parse(s) : v, Inv)); } break;
            case 'L': if (nul) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToInt64(v is string s ? long.Parse(s) : v, Inv)); } break;
            case 'B': if (nul) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)(Convert.ToInt64(v is string s ? long.Parse(s) : v, Inv) != 0 ? 1 : 0)); } break;
            case 'F': if (nul) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToDouble(v, Inv)); } break;
            case 'D':
                if (nul) { w.Write((byte)0); break; }
                {
                    decimal d = Math.Round(Convert.ToDecimal(v is string s ? double.Parse(s, Inv) : v, Inv), col.Scale, MidpointRounding.AwayFromZero);
                    decimal mag = decimal.Truncate(Math.Abs(d) * (decimal)Math.Pow(10, col.Scale));
                    int[] bits = decimal.GetBits(mag);
                    w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                }
                break;
            case 'T':
                if (nul) { w.Write((byte)0); break; }
                {
                    DateTime d; if (!(v is DateTime dt)) Tsql.TryDate(v, out d); else d = dt;
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                }
                break;
            default:
                if (col.Max)
                {
                    if (nul) { w.Write(ulong.MaxValue); break; }
                    var b = Encoding.Unicode.GetBytes(Text(v));
                    w.Write((ulong)b.Length); if (b.Length > 0) { w.Write(b.Length); w.Write(b); } w.Write(0);
                }
                else
                {
                    if (nul) { w.Write((ushort)0xFFFF); break; }
                    var b = Encoding.Unicode.GetBytes(Text(v));
                    w.Write((ushort)b.Length); w.Write(b);
                }
                break;
        }
    }
}
