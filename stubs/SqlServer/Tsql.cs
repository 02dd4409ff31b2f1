// Part of the SQL Server stand-in: rewrites the T-SQL the program sends into SQLite SQL, and the T-SQL
// functions (date styles, DATEADD, DATEDIFF ...) registered into SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn;
/// <summary>
/// Turns T-SQL into SQLite SQL: Lex cuts the text into tokens, Split breaks them into statements at
/// top-level semicolons, and a Tsql per statement rewrites syntax and functions through Range and
/// Func. The date and text work of the rewritten SQL runs through the tsql_* functions, which
/// Register must add to SQLite before that SQL executes.
/// </summary>
enum K { Ws, Id, QId, Str, Num, Par, Op, LP, RP, Comma, Semi }

class Tok
{
    public K Kind; public string Text;
    public Tok(K k, string t) { Kind = k; Text = t; }
    public bool Is(string word) => Kind == K.Id && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    public override string ToString() => Text;
}

class Tsql
{
    public static HashSet<string> TextColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    static readonly HashSet<string> StrFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "rtrim", "ltrim", "left", "right", "substring", "upper", "lower", "replace", "isnull", "coalesce" };

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0;
        while (i < s.Length)
        {
            char c = s[i]; int st = i;
            if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; r.Add(new Tok(K.Ws, " ")); }
            else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; r.Add(new Tok(K.Ws, " ")); }
            else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; r.Add(new Tok(K.Ws, " ")); }
            else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder(); i++;
                while (i < s.Length) { if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(K.Str, sb.ToString()));
            }
            else if (c == '[' || c == '"') { char e = c == '[' ? ']' : '"'; int j = s.IndexOf(e, i + 1); if (j < 0) j = s.Length; r.Add(new Tok(K.QId, s.Substring(i + 1, j - i - 1))); i = j + 1; }
            else if (c == '@') { i++; while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#')) i++; r.Add(new Tok(K.Par, s.Substring(st, i - st))); }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1]))) { while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++; r.Add(new Tok(K.Num, s.Substring(st, i - st))); }
            else if (char.IsLetter(c) || c == '_' || c == '#') { while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++; r.Add(new Tok(K.Id, s.Substring(st, i - st))); }
            else if (c == '(') { i++; r.Add(new Tok(K.LP, "(")); }
            else if (c == ')') { i++; r.Add(new Tok(K.RP, ")")); }
            else if (c == ',') { i++; r.Add(new Tok(K.Comma, ",")); }
            else if (c == ';') { i++; r.Add(new Tok(K.Semi, ";")); }
            else
            {
                string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||") { i += 2; r.Add(new Tok(K.Op, two)); }
                else { i++; r.Add(new Tok(K.Op, c.ToString())); }
            }
        }
        return r;
    }

    public static List<List<Tok>> Split(List<Tok> toks)
    {
        var res = new List<List<Tok>>(); var cur = new List<Tok>(); int depth = 0;
        foreach (var t in toks)
        {
            if (t.Kind == K.LP) depth++; else if (t.Kind == K.RP) depth--;
            if (t.Kind == K.Semi && depth == 0) { if (cur.Any(x => x.Kind != K.Ws)) res.Add(cur); cur = new List<Tok>(); }
            else cur.Add(t);
        }
        if (cur.Any(x => x.Kind != K.Ws)) res.Add(cur);
        return res;
    }

    // stringParams: names (lower case, with @) of parameters whose value is text
    HashSet<string> strPars;
    List<Tok> t;
    public Tsql(List<Tok> stmt, HashSet<string> stringParams) { t = stmt.Where(x => x.Kind != K.Ws).ToList(); strPars = stringParams; }

    public string Translate()
    {
        // T-SQL lets FROM / INTO be left out: "delete minvmst where ..", "insert tbl values .."
        if (t.Count > 1 && t[0].Is("delete") && !t[1].Is("from")) t.Insert(1, new Tok(K.Id, "from"));
        if (t.Count > 1 && t[0].Is("insert") && !t[1].Is("into")) t.Insert(1, new Tok(K.Id, "into"));
        AliasBareColumns();
        return Range(0, t.Count);
    }

    // SQL Server names an unaliased column of the select list as the query spells it ("Mobile" for
    // company.Mobile); SQLite gives the declared name ("mobile"). Such columns get that spelling as alias.
    void AliasBareColumns()
    {
        if (t.Count == 0 || !t[0].Is("select")) return;
        int i = 1;
        if (At(i) != null && (t[i].Is("distinct") || t[i].Is("all"))) i++;
        if (At(i) != null && t[i].Is("top")) i = At(i + 1)?.Kind == K.LP ? Match(i + 1) + 1 : i + 2;
        var items = new List<int[]>(); int st = i, d = 0;
        for (; i < t.Count; i++)
        {
            if (t[i].Kind == K.LP) d++; else if (t[i].Kind == K.RP) d--;
            else if (d == 0 && (t[i].Kind == K.Comma || t[i].Is("from") || t[i].Is("into"))) { items.Add(new[] { st, i }); st = i + 1; if (t[i].Kind != K.Comma) break; }
        }
        if (i == t.Count) items.Add(new[] { st, t.Count });
        for (int k = items.Count - 1; k >= 0; k--)
        {
            int a = items[k][0], b = items[k][1];
            bool col = b - a == 1 || (b - a == 3 && t[a + 1].Text == ".");
            var name = t[b - 1];
            if (col && (name.Kind == K.Id || name.Kind == K.QId) && !name.Is("null") && !name.Is("current_timestamp"))
                t.InsertRange(b, new[] { new Tok(K.Id, "AS"), new Tok(K.QId, name.Text) });
        }
    }

    int Match(int lp) { int d = 0; for (int i = lp; i < t.Count; i++) { if (t[i].Kind == K.LP) d++; else if (t[i].Kind == K.RP && --d == 0) return i; } throw new Exception("Incorrect syntax: missing ')'."); }

    List<int[]> Args(int lp, int rp)
    {
        var res = new List<int[]>(); int d = 0, st = lp + 1;
        for (int i = lp + 1; i < rp; i++)
        {
            if (t[i].Kind == K.LP) d++; else if (t[i].Kind == K.RP) d--;
            else if (t[i].Kind == K.Comma && d == 0) { res.Add(new[] { st, i }); st = i + 1; }
        }
        if (rp > lp + 1) res.Add(new[] { st, rp });
        return res;
    }

    bool IsStringOperand(int i, bool left)
    {
        if (i < 0 || i >= t.Count) return false;
        var x = t[i];
        if (x.Kind == K.Str) return true;
        if (x.Kind == K.Par) return strPars.Contains(x.Text.ToLowerInvariant());
        if (x.Kind == K.Id || x.Kind == K.QId)
        {
            if (!left && i + 1 < t.Count && t[i + 1].Kind == K.LP) return StrFuncs.Contains(x.Text) || IsCharConvert(i);
            if (!left && i + 2 < t.Count && t[i + 1].Text == ".") return TextColumns.Contains(t[i + 2].Text);
            return TextColumns.Contains(x.Text);
        }
        if (x.Kind == K.RP && left)
        {
            int d = 0;
            for (int j = i; j >= 0; j--)
            {
                if (t[j].Kind == K.RP) d++;
                else if (t[j].Kind == K.LP && --d == 0) return j > 0 && (t[j - 1].Kind == K.Id) && (StrFuncs.Contains(t[j - 1].Text) || IsCharConvert(j - 1));
            }
        }
        return false;
    }

    bool IsCharConvert(int i)
    {
        if (!(t[i].Is("convert") || t[i].Is("cast"))) return false;
        int rp = Match(i + 1);
        for (int j = i + 2; j < rp; j++) if (t[j].Kind == K.Id && IsCharType(t[j].Text) && (t[i].Is("convert") ? j == i + 2 : t[j - 1].Is("as"))) return true;
        return false;
    }

    static bool IsCharType(string s) { s = s.ToLowerInvariant(); return s.Contains("char") || s == "text" || s == "ntext" || s == "sysname"; }
    static bool IsCmp(Tok x) => x != null && x.Kind == K.Op && (x.Text == "=" || x.Text == "<" || x.Text == ">" || x.Text == "<=" || x.Text == ">=" || x.Text == "<>" || x.Text == "!=");
    Tok At(int i) => i >= 0 && i < t.Count ? t[i] : null;

    string Range(int a, int b)
    {
        var o = new List<string>(); string limit = null;
        for (int i = a; i < b; i++)
        {
            var x = t[i];
            if (x.Is("top") && i > a && (t[i - 1].Is("select") || t[i - 1].Is("distinct") || t[i - 1].Is("all")))
            {
                if (At(i + 1)?.Kind == K.LP) { int rp = Match(i + 1); limit = Range(i + 2, rp); i = rp; }
                else { limit = t[i + 1].Text; i++; }
                // Unlike SQL Server, which accepts TOP n PERCENT, this stub throws for it.
                if (At(i + 1) != null && At(i + 1).Is("percent")) throw new Exception("TOP ... PERCENT is not supported by the stand-in.");
                continue;
            }
            if (x.Is("with") && At(i + 1)?.Kind == K.LP && At(i + 2) != null && At(i + 2).Is("nolock")) { i = Match(i + 1); continue; }
            if ((x.Kind == K.Id) && At(i + 1)?.Kind == K.LP)
            {
                int rp = Match(i + 1); int last = rp; string f = Func(i, rp, ref last);
                // text from a function compares case-insensitively, as under SQL Server's CI collation
                o.Add(StrFuncs.Contains(x.Text) || IsCharConvert(i) ? "(" + f + " COLLATE NOCASE)" : f);
                i = last; continue;
            }
            if (x.Kind == K.LP) { int rp = Match(i); o.Add("(" + Range(i + 1, rp) + ")"); i = rp; continue; }
            switch (x.Kind)
            {
                case K.Str: o.Add("'" + x.Text.Replace("'", "''") + "'"); break;
                case K.QId: o.Add("\"" + x.Text + "\""); break;
                case K.Par:
                    string p = x.Text.ToLowerInvariant();
                    // @@error always becomes 0 here, whereas SQL Server gives the error number of
                    // the last statement.
                    if (p == "@@identity") o.Add("last_insert_rowid()");
                    else if (p == "@@rowcount") o.Add("changes()");
                    else if (p == "@@error") o.Add("0");
                    else o.Add(p);
                    break;
                case K.Op:
                    if (x.Text == "+" && (IsStringOperand(i - 1, true) || IsStringOperand(i + 1, false))) o.Add("||");
                    else o.Add(x.Text);
                    break;
                case K.Id:
                    if (x.Is("current_timestamp")) o.Add(Now);
                    else if (x.Is("max") && a == i && b == i + 1) o.Add("2147483647"); // nvarchar(max) in DDL
                    else o.Add(x.Text);
                    break;
                default: o.Add(x.Text); break;
            }
        }
        var sb = new StringBuilder();
        foreach (var s in o) { if (sb.Length > 0 && s != "." && !sb.ToString().EndsWith(".") && s != ",") sb.Append(' '); sb.Append(s); }
        if (limit != null) sb.Append(" LIMIT " + limit);
        return sb.ToString();
    }

    const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

    string Func(int i, int rp, ref int last)
    {
        string name = t[i].Text.ToLowerInvariant();
        var args = Args(i + 1, rp);
        Func<int, string> A = n => Range(args[n][0], args[n][1]);
        string TypeOf(int n) => string.Join("", Enumerable.Range(args[n][0], args[n][1] - args[n][0]).Select(j => t[j].Text));
        switch (name)
        {
            case "getdate":
            case "sysdatetime":
            case "getutcdate":
                {
                    string now = name == "getutcdate" ? "strftime('%Y-%m-%d %H:%M:%f','now')" : Now;
                    // getdate() - N / + N : days
                    var op = At(rp + 1); var n = At(rp + 2);
                    // Only a numeric literal right after the call counts as days. With a parameter
                    // or column there, as in getdate() - @n, SQLite does arithmetic on the date
                    // text, unlike SQL Server, which shifts the date.
                    if (op != null && op.Kind == K.Op && (op.Text == "-" || op.Text == "+") && n != null && n.Kind == K.Num)
                    {
                        last = rp + 2;
                        return "tsql_dateadd('day', " + (op.Text == "-" ? "-" : "") + n.Text + ", " + now + ")";
                    }
                    return now;
                }
            case "isnull": return "ifnull(" + A(0) + ", " + A(1) + ")";
            case "len": return "length(rtrim(" + A(0) + "))";
            case "datalength": return "length(" + A(0) + ")";
            case "left": return "substr(" + A(0) + ", 1, " + A(1) + ")";
            case "right": return "substr(" + A(0) + ", -(" + A(1) + "), " + A(1) + ")";
            case "substring": return "substr(" + A(0) + ", " + A(1) + ", " + A(2) + ")";
            case "charindex": return "instr(" + A(1) + ", " + A(0) + ")";
            // IDENT_CURRENT ignores its table argument here and gives the connection's last
            // inserted rowid. SQL Server returns the last identity of the named table, from any
            // session.
            case "scope_identity":
            case "ident_current": return "last_insert_rowid()";
            // NEWID yields 32 lowercase hex digits without hyphens, not the hyphenated
            // uniqueidentifier that SQL Server returns.
            case "newid": return "lower(hex(randomblob(16)))";
            case "dateadd": return "tsql_dateadd('" + TypeOf(0) + "', " + A(1) + ", " + A(2) + ")";
            case "datediff": return "tsql_datediff('" + TypeOf(0) + "', " + A(1) + ", " + A(2) + ")";
            case "year": return "CAST(strftime('%Y', " + A(0) + ") AS INTEGER)";
            case "month": return "CAST(strftime('%m', " + A(0) + ") AS INTEGER)";
            case "day": return "CAST(strftime('%d', " + A(0) + ") AS INTEGER)";
            case "convert":
                return Convert(TypeOf(0), A(1), args.Count > 2 ? A(2) : null, i, rp);
            case "cast":
                {
                    int asAt = -1;
                    for (int j = rp - 1; j > i + 1; j--) if (t[j].Is("as")) { asAt = j; break; }
                    if (asAt < 0) throw new Exception("Incorrect syntax near 'CAST'.");
                    string ty = string.Join("", Enumerable.Range(asAt + 1, rp - asAt - 1).Select(j => t[j].Text));
                    return Convert(ty, Range(i + 2, asAt), null, i, rp);
                }
            default:
                return t[i].Text + "(" + string.Join(", ", args.Select(a => Range(a[0], a[1]))) + ")";
        }
    }

    string Convert(string type, string expr, string style, int i, int rp)
    {
        string ty = type.ToLowerInvariant(); string bare = ty.Split('(')[0];
        if (bare == "int" || bare == "bigint" || bare == "smallint" || bare == "tinyint" || bare == "bit") return "CAST(" + expr + " AS INTEGER)";
        if (bare == "decimal" || bare == "numeric" || bare == "money" || bare == "float" || bare == "real" || bare == "smallmoney")
        {
            int scale = -1;
            if (ty.Contains(",")) int.TryParse(ty.Split(',')[1].TrimEnd(')'), out scale);
            // A type with no scale stays unrounded: CONVERT(decimal, 1.5) gives 1.5 here, while
            // SQL Server's default scale of 0 gives 2. The result is also a REAL, not an exact
            // decimal.
            return scale >= 0 ? "round(CAST(" + expr + " AS REAL), " + scale + ")" : "CAST(" + expr + " AS REAL)";
        }
        if (bare.Contains("date") || bare == "time") return "tsql_todate(" + expr + ", " + (style ?? "0") + ", '" + bare + "')";
        if (IsCharType(bare))
        {
            int len = 30;
            if (ty.Contains("(")) { var l = ty.Split('(')[1].TrimEnd(')'); if (l == "max") len = int.MaxValue; else int.TryParse(l, out len); }
            if (style == null) return "tsql_tochar(" + expr + ", " + len + ")";
            // compared with a date: SQL Server turns the styled text back into a datetime
            var prev = At(i - 1); var next = At(rp + 1);
            bool cmp = (IsCmp(prev) && !IsStringOperand(i - 2, true)) || (IsCmp(next) && !IsStringOperand(rp + 2, false));
            string f = "tsql_fmt(" + expr + ", " + style + ", " + len + ")";
            return cmp ? "tsql_todate(" + f + ", " + style + ", 'datetime')" : f;
        }
        return "CAST(" + expr + " AS " + type + ")";
    }

    // ---- T-SQL functions inside SQLite ----
    public const string DtFmt = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static string S(object o) => System.Convert.ToString(o, Inv);
    static int I(object o) => System.Convert.ToInt32(o, Inv);

    public static bool TryDate(object v, out DateTime d)
    {
        d = default(DateTime);
        if (v == null || v is DBNull) return false;
        if (v is DateTime dt) { d = dt; return true; }
        string s = S(v).Trim();
        if (s.Length == 0) return false;
        if (DateTime.TryParseExact(s, new[] { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyy.MM.dd", "yyyy/MM/dd", "HH:mm:ss.FFFFFFF", "HH:mm:ss" }, Inv, DateTimeStyles.NoCurrentDateDefault, out d))
        { if (d.Year == 1) d = new DateTime(1900, 1, 1) + d.TimeOfDay; return true; }
        return DateTime.TryParse(s, Inv, DateTimeStyles.None, out d);
    }

    public static string Fmt(DateTime d) => d.ToString(DtFmt, Inv);

    // CONVERT styles: 1xx = 4-digit year, xx = 2-digit year
    static readonly Dictionary<int, string> Styles = new Dictionary<int, string> {
        { 1, "MM/dd/yy" }, { 2, "yy.MM.dd" }, { 3, "dd/MM/yy" }, { 4, "dd.MM.yy" }, { 5, "dd-MM-yy" }, { 6, "dd MMM yy" }, { 7, "MMM dd, yy" },
        { 8, "HH:mm:ss" }, { 10, "MM-dd-yy" }, { 11, "yy/MM/dd" }, { 12, "yyMMdd" }, { 20, "yyyy-MM-dd HH:mm:ss" }, { 21, DtFmt }, { 23, "yyyy-MM-dd" } };

    static string Style(DateTime d, int style, bool timeOnly)
    {
        string ampm = d.ToString("h:mmtt", Inv);
        if (style % 100 == 0) return timeOnly ? ampm : d.ToString("MMM ", Inv) + d.Day.ToString().PadLeft(2) + d.ToString(" yyyy ", Inv) + ampm.PadLeft(7);
        // Styles missing from the table, such as 109 or 113, give the yyyy-MM-dd HH:mm:ss.fff form
        // here instead of SQL Server's layout for that style.
        if (!Styles.TryGetValue(style % 100, out var f)) return Fmt(d);
        return d.ToString(style > 100 ? f.Replace("yy", "yyyy") : f, Inv);
    }

    [SqliteFunction(Name = "tsql_fmt", Arguments = 3, FuncType = FunctionType.Scalar)]
    public class FmtF : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[0] is DBNull) return null;
            string s = S(a[0]);
            if (TryDate(a[0], out var d)) s = Style(d, I(a[1]), s.Length <= 16 && s.Contains(":") && !s.Contains("-"));
            return s.Length > I(a[2]) ? s.Substring(0, I(a[2])) : s;
        }
    }

    [SqliteFunction(Name = "tsql_tochar", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class ToCharF : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[0] is DBNull) return null;
            string s = a[0] is double db ? db.ToString("0.##############", Inv) : S(a[0]);
            return s.Length > I(a[1]) ? s.Substring(0, I(a[1])) : s;
        }
    }

    [SqliteFunction(Name = "tsql_todate", Arguments = 3, FuncType = FunctionType.Scalar)]
    public class ToDateF : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[0] is DBNull) return null;
            int st = I(a[1]) % 100; string kind = S(a[2]), s = S(a[0]).Trim();
            DateTime d;
            if ((st == 3 || st == 4 || st == 5) && DateTime.TryParseExact(s, new[] { "d/M/yyyy", "d-M-yyyy", "d.M.yyyy", "d/M/yyyy H:mm:ss" }, Inv, DateTimeStyles.None, out d)) { }
            else if (!TryDate(s, out d)) throw new Exception("Conversion failed when converting date and/or time from character string.");
            return kind == "time" ? d.ToString("HH:mm:ss.fff", Inv) : kind == "date" ? d.ToString("yyyy-MM-dd", Inv) : Fmt(d);
        }
    }

    static string Part(object p)
    {
        string s = S(p).ToLowerInvariant();
        switch (s) { case "yy": case "yyyy": return "year"; case "mm": case "m": return "month"; case "dd": case "d": return "day"; case "hh": return "hour"; case "mi": case "n": return "minute"; case "ss": case "s": return "second"; case "ms": return "millisecond"; default: return s; }
    }

    [SqliteFunction(Name = "tsql_dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
    public class DateAddF : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[1] is DBNull || !TryDate(a[2], out var d)) return null;
            double n = System.Convert.ToDouble(a[1], Inv); int k = (int)n;
            switch (Part(a[0]))
            {
                case "year": d = d.AddYears(k); break;
                case "month": d = d.AddMonths(k); break;
                case "week": d = d.AddDays(7 * k); break;
                case "hour": d = d.AddHours(k); break;
                case "minute": d = d.AddMinutes(k); break;
                case "second": d = d.AddSeconds(k); break;
                case "millisecond": d = d.AddMilliseconds(k); break;
                // Days, and quarters or any unlisted part that land here, add the full fractional
                // count. DATEADD(day, 1.5, d) thus moves 36 hours, where SQL Server truncates the
                // count to one day and adds quarters as three months.
                default: d = d.AddDays(n); break; // getdate() - 1.5 is a day and a half
            }
            return Fmt(d);
        }
    }

    [SqliteFunction(Name = "tsql_datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    public class DateDiffF : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (!TryDate(a[1], out var x) || !TryDate(a[2], out var y)) return null;
            // counts boundaries crossed, as SQL Server does
            long unit;
            switch (Part(a[0]))
            {
                case "year": return (long)(y.Year - x.Year);
                case "month": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                case "hour": unit = TimeSpan.TicksPerHour; break;
                case "minute": unit = TimeSpan.TicksPerMinute; break;
                case "second": unit = TimeSpan.TicksPerSecond; break;
                // Week, millisecond and any other unlisted part count day boundaries here, unlike
                // SQL Server, which counts weeks or milliseconds for them.
                default: unit = TimeSpan.TicksPerDay; break;
            }
            return y.Ticks / unit - x.Ticks / unit;
        }
    }

    public static void Register()
    {
        foreach (var ty in typeof(Tsql).GetNestedTypes()) if (typeof(SqliteFunction).IsAssignableFrom(ty)) SqliteFunction.RegisterFunction(ty);
    }
}
