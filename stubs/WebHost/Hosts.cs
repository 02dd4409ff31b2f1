// Stand-in for the web hosts Galnovo reaches: what each one answers (Proxy.cs carries the requests).
//   conhost.example   reachability; /con.txt: the SQL Server stand-in's connection string,
//                     encrypted as GlobalClass.DecryptString reads it
//   portal.example    the portal (LinkName setting): reachability; /AspFiles/QueryWithHeader.aspx and
//                     /AspFiles/Query.aspx run the uploaded query on the SQL Server stand-in and leave
//                     the gzip result at /csv/<name>.txt.zip
//   helpdesk.example  /mail/SendEmailParameter.aspx (https): keeps the fields and file, <folder>/helpdesk
//   a host with "sms" in its name: an SMS link; keeps number and text, <folder>/sms
//   icanhazip.com     the caller's address
//   aiocdawacs.com, *.aiocdawacs.com, tradedata.example: the AIOCD upload service (SOAP
//                     MTDFileUploadsSoap); uploads kept in <folder>/aiocd
//   any other host    502
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

static partial class WebHost
{
    static string Kind(string host)
    {
        if (!Regex.IsMatch(host ?? "", "^[a-z0-9.-]+$")) return null;
        if (host == "conhost.example") return "con";
        if (host == "portal.example") return "portal";
        if (host == "helpdesk.example") return "helpdesk";
        if (host == "icanhazip.com") return "ip";
        if (host == "aiocdawacs.com" || host.EndsWith(".aiocdawacs.com") || host == "tradedata.example") return "aiocd";
        if (host.Contains("sms")) return "sms";
        return null;
    }

    static Resp Handle(Req r)
    {
        string path = Uri.UnescapeDataString(r.Path).ToLowerInvariant();
        switch (Kind(r.Host))
        {
            case "con":
                return new Resp(200, path == "/con.txt" ? Encrypt(ConnectionString()) : "conhost\n");
            case "portal":
                if (path.EndsWith("/aspfiles/querywithheader.aspx")) return Query(r, true);
                if (path.EndsWith("/aspfiles/query.aspx")) return Query(r, false);
                if (path.Contains("/csv/"))
                {
                    // file names are matched without regard to case, as the web server on Windows did
                    string name = SafeName(Uri.UnescapeDataString(r.Path)), dir = Path.Combine(Folder, "csv");
                    string file = Directory.Exists(dir) ? Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase)) : null;
                    return file != null ? new Resp(File.ReadAllBytes(file), "application/octet-stream") : new Resp(404, "not found\n");
                }
                return new Resp(200, "portal\n");
            case "helpdesk":
                return path.EndsWith("/mail/sendemailparameter.aspx") ? HelpDesk(r) : new Resp(200, "helpdesk\n");
            case "sms":
                return Sms(r);
            case "ip":
                return new Resp(200, r.Client + "\n");
            case "aiocd":
                return r.Method == "POST" ? Soap(r) : new Resp(200, "MTDFileUploads\n");
            default:
                return new Resp(502, "No stand-in for " + r.Host + "\n");
        }
    }

    // ---- conhost.example: GlobalClass.EncryptString's scheme (TripleDES-ECB, PKCS7, key = MD5 of
    // the program's passphrase, base64), so that GlobalClass.DecryptString reads it back.
    static string ConnectionString()
    {
        return "Data Source=127.0.0.1," + SqlPort + ";Initial Catalog=talsano;User ID=sa;Password=standin;";
    }

    static string Encrypt(string text)
    {
        using (MD5 md5 = MD5.Create())
        using (TripleDES des = TripleDES.Create())
        {
            des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes("YOUR_ENCRYPTION_KEY"));
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            byte[] plain = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
        }
    }

    // ---- portal: the upload is a gzip file holding one line, "M~<query>~<name>"
    // (QueryWithHeader.aspx) or "M~<query>~<branch>~<name>" (Query.aspx). The result goes to
    // <folder>/csv/<name>.txt.zip, gzip: a header line and comma-separated rows (CSVFileToDt), or
    // "~"-separated rows without a header (ReadFile). Neither reader knows quoting, so a delimiter
    // or line break inside a value becomes a space. A failing query answers 500 and leaves no file.
    static Resp Query(Req r, bool withHeader)
    {
        byte[] upload = FilePart(r, out string uploadName) ?? r.Body;
        string text = upload.Length > 1 && upload[0] == 0x1f && upload[1] == 0x8b ? Encoding.UTF8.GetString(Gunzip(upload)) : Encoding.UTF8.GetString(upload);
        text = text.TrimEnd('\r', '\n');
        string[] parts = text.Split('~');
        int tail = withHeader || parts.Length < 4 ? 1 : 2;
        if (parts.Length < 3 || parts[0] != "M") return new Resp(400, "expected M~query~name\n");
        string name = SafeName(parts[parts.Length - 1]);
        string query = string.Join("~", parts, 1, parts.Length - 1 - tail);
        Directory.CreateDirectory(Path.Combine(Folder, "portal"));
        File.WriteAllText(Path.Combine(Folder, "portal", name + ".txt"), text);
        string delimiter = withHeader ? "," : "~";
        StringBuilder sb = new StringBuilder();
        int rows = 0;
        try
        {
            using (SqlConnection con = new SqlConnection(ConnectionString() + "Pooling=false;"))
            {
                con.Open();
                using (SqlCommand cmd = new SqlCommand(query, con) { CommandTimeout = 600 })
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.FieldCount == 0 && rdr.NextResult()) { }
                    if (rdr.FieldCount > 0 && withHeader)
                        sb.Append(string.Join(",", Enumerable.Range(0, rdr.FieldCount).Select(i => rdr.GetName(i)))).Append("\r\n");
                    while (rdr.FieldCount > 0 && rdr.Read())
                    {
                        string[] values = new string[rdr.FieldCount];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = Convert.ToString(rdr.GetValue(i)).Trim().Replace(delimiter, " ").Replace("\r", " ").Replace("\n", " ");
                        sb.Append(string.Join(delimiter, values)).Append("\r\n");
                        rows++;
                    }
                }
            }
        }
        catch (SqlException e)
        {
            Log("portal " + name + ": " + e.Message + " | " + query);
            return new Resp(500, e.Message + "\n");
        }
        Directory.CreateDirectory(Path.Combine(Folder, "csv"));
        using (FileStream fs = File.Create(Path.Combine(Folder, "csv", name + ".txt.zip")))
        using (GZipStream gz = new GZipStream(fs, CompressionMode.Compress))
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(sb.ToString());
            gz.Write(bytes, 0, bytes.Length);
        }
        Log("portal " + name + ": " + rows + " row(s) | " + query);
        return new Resp(200, "OK " + rows + "\n");
    }

    static byte[] Gunzip(byte[] data)
    {
        using (GZipStream gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
        using (MemoryStream ms = new MemoryStream())
        {
            gz.CopyTo(ms);
            return ms.ToArray();
        }
    }

    // ---- help desk: the query fields (FrmEmail, ToEmail, Sub, Msg, AtchFileName, ...) and the
    // uploaded file go to <folder>/helpdesk/<stamp>/.
    static Resp HelpDesk(Req r)
    {
        string dir = Path.Combine(Folder, "helpdesk", Stamp());
        Directory.CreateDirectory(dir);
        StringBuilder sb = new StringBuilder();
        foreach (KeyValuePair<string, string> f in Fields(r.Query)) sb.Append(f.Key).Append(": ").Append(f.Value).Append('\n');
        byte[] file = FilePart(r, out string fileName);
        if (file != null)
        {
            File.WriteAllBytes(Path.Combine(dir, SafeName(fileName)), file);
            sb.Append("File: ").Append(SafeName(fileName)).Append(" (").Append(file.Length).Append(" bytes)\n");
        }
        File.WriteAllText(Path.Combine(dir, "fields.txt"), sb.ToString());
        Log("helpdesk message kept in " + dir);
        return new Resp(200, "Mail Sent\n");
    }

    // ---- SMS links: the provider link ("...<text>&senderid=..&mobnum=<number>") and the own
    // links (part1 <number> part2 <text> part3). The number is the mobile-number field, or else
    // the value of 10 or more digits; the text is the message field, or else the longest other value.
    static Resp Sms(Req r)
    {
        List<KeyValuePair<string, string>> fields = Fields(r.Query);
        string[] numberKeys = { "mobnum", "mobile", "mobileno", "mobno", "number", "to", "phone", "dest" };
        string[] textKeys = { "msg", "message", "text", "sms", "body", "content" };
        string number = fields.Where(f => numberKeys.Contains(f.Key.ToLowerInvariant())).Select(f => f.Value).FirstOrDefault()
                     ?? fields.Where(f => Regex.IsMatch(f.Value, @"^\+?\d{10,13}$")).Select(f => f.Value).FirstOrDefault() ?? "";
        string text = fields.Where(f => textKeys.Contains(f.Key.ToLowerInvariant())).Select(f => f.Value).FirstOrDefault()
                   ?? fields.Where(f => f.Value != number).OrderByDescending(f => f.Value.Length).Select(f => f.Value).FirstOrDefault() ?? "";
        Directory.CreateDirectory(Path.Combine(Folder, "sms"));
        string file = Path.Combine(Folder, "sms", Stamp() + ".txt");
        File.WriteAllText(file, "number: " + number + "\ntext: " + text.Replace("\r", "").Replace("\n", "\\n") + "\nurl: http://" + r.Host + r.Path + "?" + r.Query + "\n");
        Log("sms to " + number + " kept in " + file);
        return new Resp(200, number == "" ? "No mobile number\n" : "Message accepted for " + number + "\n");
    }

    // ---- AIOCD upload service (SOAP 1.1 or 1.2). Each upload operation keeps the Content and
    // a list of the other fields (<name>.meta) in <folder>/aiocd; UserInformation counts what that user sent.
    static Resp Soap(Req r)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(Encoding.UTF8.GetString(r.Body));
        XmlElement env = doc.DocumentElement;
        XmlElement body = env.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "Body");
        XmlElement op = body.ChildNodes.OfType<XmlElement>().First();
        Dictionary<string, string> f = op.ChildNodes.OfType<XmlElement>().ToDictionary(e => e.LocalName, e => e.InnerText);
        string dir = Path.Combine(Folder, "aiocd");
        Directory.CreateDirectory(dir);
        string user = f.ContainsKey("UserID") ? f["UserID"] : "";
        string result = null;
        if (op.LocalName == "UserInformation")
        {
            string[] mine = Directory.GetFiles(dir, "*.meta").Where(p => File.ReadAllLines(p).Contains("UserID: " + user)).OrderBy(p => p).ToArray();
            result = "UserID " + user + ": " + mine.Length + " file(s) received" +
                     (mine.Length > 0 ? ", last " + Path.GetFileNameWithoutExtension(mine.Last()) : "");
        }
        else if (f.ContainsKey("Content"))
        {
            string ext = f.ContainsKey("FileExtension") ? f["FileExtension"] : f.ContainsKey("FileName") ? Path.GetExtension(f["FileName"]) : "";
            string name = Stamp() + "-" + op.LocalName + "-" + SafeName(user) + (f.ContainsKey("FileName") ? "-" + SafeName(Path.GetFileNameWithoutExtension(f["FileName"])) : "");
            byte[] content = Convert.FromBase64String(f["Content"]);
            File.WriteAllBytes(Path.Combine(dir, name + (ext == "" ? ".dat" : "." + SafeName(ext.TrimStart('.')))), content);
            File.WriteAllLines(Path.Combine(dir, name + ".meta"), new[] { "Operation: " + op.LocalName }
                .Concat(f.Where(k => k.Key != "Content").Select(k => k.Key + ": " + k.Value))
                .Concat(new[] { "Content: " + content.Length + " bytes" }));
            Log("aiocd " + op.LocalName + " from " + user + " kept as " + name);
        }
        else return new Resp(500, "unknown operation " + op.LocalName + "\n");
        string ns = op.NamespaceURI;
        string reply = "<s:Envelope xmlns:s=\"" + env.NamespaceURI + "\"><s:Body><" + op.LocalName + "Response xmlns=\"" + ns + "\">" +
                       (result == null ? "" : "<" + op.LocalName + "Result>" + System.Security.SecurityElement.Escape(result) + "</" + op.LocalName + "Result>") +
                       "</" + op.LocalName + "Response></s:Body></s:Envelope>";
        bool soap12 = env.NamespaceURI == "http://www.w3.org/2003/05/soap-envelope";
        return new Resp(Encoding.UTF8.GetBytes(reply), (soap12 ? "application/soap+xml" : "text/xml") + "; charset=utf-8");
    }

    // ---- helpers
    static int seq;
    static string Stamp() { return DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref seq); }

    static string SafeName(string name)
    {
        name = name.Substring(Math.Max(name.LastIndexOf('/'), name.LastIndexOf('\\')) + 1);
        name = Regex.Replace(name, @"[^A-Za-z0-9._ -]", "_");
        return name == "" || name.Trim('.') == "" ? "_" : name;
    }

    static List<KeyValuePair<string, string>> Fields(string query)
    {
        List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
        foreach (string pair in (query ?? "").Split('&'))
        {
            if (pair == "") continue;
            int eq = pair.IndexOf('=');
            string k = eq < 0 ? pair : pair.Substring(0, eq), v = eq < 0 ? "" : pair.Substring(eq + 1);
            list.Add(new KeyValuePair<string, string>(Uri.UnescapeDataString(k.Replace('+', ' ')), Uri.UnescapeDataString(v.Replace('+', ' '))));
        }
        return list;
    }

    // The first file of a multipart/form-data body (what WebClient.UploadFile sends), or null.
    static byte[] FilePart(Req r, out string fileName)
    {
        fileName = "upload";
        Match m = Regex.Match(r.Header("Content-Type"), "boundary=\"?([^\";]+)\"?");
        if (!m.Success) return null;
        byte[] data = r.Body, marker = Encoding.ASCII.GetBytes("--" + m.Groups[1].Value);
        int at = IndexOf(data, marker, 0);
        while (at >= 0)
        {
            int headEnd = IndexOf(data, Encoding.ASCII.GetBytes("\r\n\r\n"), at);
            if (headEnd < 0) return null;
            string head = Encoding.UTF8.GetString(data, at, headEnd - at);
            int next = IndexOf(data, Encoding.ASCII.GetBytes("\r\n--" + m.Groups[1].Value), headEnd + 4);
            if (next < 0) return null;
            Match fn = Regex.Match(head, "filename=\"([^\"]*)\"");
            if (fn.Success)
            {
                fileName = fn.Groups[1].Value;
                byte[] part = new byte[next - headEnd - 4];
                Array.Copy(data, headEnd + 4, part, 0, part.Length);
                return part;
            }
            at = next + 2;
        }
        return null;
    }

    static int IndexOf(byte[] data, byte[] what, int from)
    {
        for (int i = from; i <= data.Length - what.Length; i++)
        {
            int j = 0;
            while (j < what.Length && data[i + j] == what[j]) j++;
            if (j == what.Length) return i;
        }
        return -1;
    }
}
