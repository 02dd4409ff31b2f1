// Stand-in for the web hosts Galnovo reaches, run as its HTTP proxy
// (http_proxy=http://127.0.0.1:<port>): this file is the proxy plumbing (absolute-form
// requests, CONNECT with TLS ended here under a certificate made with openssl); Hosts.cs
// answers for each host.  Usage: mono WebHost.exe <port> <folder> <sqlport> [<tls-folder>]
// (<tls-folder>, default <folder>/tls, holds the CA and host certificates; keep it for reuse).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

/// <summary>
/// Parses loopback proxy traffic and answers each request through Handle, with Req holding the
/// parsed request and Resp the reply. Main creates a CA with openssl unless one already exists,
/// then starts one background thread per accepted connection. A plain request goes straight to
/// Answer; a CONNECT to a host that Kind knows gets a 200, then TLS under a per-host certificate
/// that CertFor makes once and caches, then one inner request. Every reply carries Content-Length
/// and Connection: close.
/// </summary>
class Req
{
    public string Method, Host, Path, Query, Client;
    public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    public byte[] Body = new byte[0];
    public string Header(string name) { string v; return Headers.TryGetValue(name, out v) ? v : ""; }
}

class Resp
{
    public int Status = 200;
    public string Type = "text/plain; charset=utf-8";
    public byte[] Body = new byte[0];
    public Resp(int status, string text) { Status = status; Body = Encoding.UTF8.GetBytes(text); }
    public Resp(byte[] body, string type) { Body = body; Type = type; }
}

static partial class WebHost
{
    static string Folder, TlsDir;
    static int SqlPort;

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
        Folder = Path.GetFullPath(args.Length > 1 ? args[1] : "webhost-data");
        SqlPort = args.Length > 2 ? int.Parse(args[2]) : 14330;
        TlsDir = Path.GetFullPath(args.Length > 3 ? args[3] : Path.Combine(Folder, "tls"));
        Directory.CreateDirectory(Folder);
        string ca = MakeCa();
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("WebHost on 127.0.0.1:" + port + ", folder " + Folder + ", SQL Server stand-in 127.0.0.1," + SqlPort);
        Console.WriteLine("CA for https: " + ca + " (trust it for Mono: cert-sync --user " + ca + ")");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient tcp)
    {
        string client = ((IPEndPoint)tcp.Client.RemoteEndPoint).Address.ToString();
        try
        {
            using (tcp)
            using (Stream s = tcp.GetStream())
            {
                Req r = ReadReq(s, null, client);
                if (r == null) return;
                if (r.Method != "CONNECT") { Answer(s, r); return; }
                string host = r.Path.Split(':')[0].ToLowerInvariant();
                if (Kind(host) == null) { Write(s, new Resp(502, "No stand-in for " + host + "\n"), r.Method); return; }
                byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                s.Write(ok, 0, ok.Length);
                using (SslStream ssl = new SslStream(s))
                {
                    ssl.AuthenticateAsServer(CertFor(host), false, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
                    Req inner = ReadReq(ssl, host, client);
                    // Only one request is read inside the tunnel, and then the connection closes.
                    // A general HTTP proxy keeps reading further requests on the same connection.
                    if (inner != null) Answer(ssl, inner);
                }
            }
        }
        catch (Exception e) { Log("connection from " + client + ": " + e.Message); }
    }

    static void Answer(Stream s, Req r)
    {
        Resp resp;
        try { resp = Handle(r); }
        catch (Exception e) { resp = new Resp(500, e.Message + "\n"); Log(r.Host + r.Path + ": " + e); }
        Console.WriteLine(r.Method + " " + r.Host + r.Path + " -> " + resp.Status);
        Write(s, resp, r.Method);
    }

    // Reads one request. Proxied requests carry the absolute URL; inside a CONNECT tunnel,
    // or when called directly, the host comes from the tunnel or the Host header.
    static Req ReadReq(Stream s, string tunnelHost, string client)
    {
        string line = ReadLine(s);
        if (string.IsNullOrEmpty(line)) return null;
        string[] first = line.Split(' ');
        Req r = new Req { Method = first[0].ToUpperInvariant(), Client = client };
        string target = first.Length > 1 ? first[1] : "/";
        for (string h = ReadLine(s); !string.IsNullOrEmpty(h); h = ReadLine(s))
        {
            int c = h.IndexOf(':');
            if (c > 0) r.Headers[h.Substring(0, c).Trim()] = h.Substring(c + 1).Trim();
        }
        if (r.Method == "CONNECT") { r.Path = target; return r; }
        int scheme = target.IndexOf("://");
        if (scheme > 0)
        {
            string rest = target.Substring(scheme + 3);
            int slash = rest.IndexOf('/');
            r.Host = slash < 0 ? rest : rest.Substring(0, slash);
            target = slash < 0 ? "/" : rest.Substring(slash);
        }
        else r.Host = tunnelHost ?? r.Header("Host");
        r.Host = r.Host.Split(':')[0].ToLowerInvariant();
        int q = target.IndexOf('?');
        r.Path = q < 0 ? target : target.Substring(0, q);
        r.Query = q < 0 ? "" : target.Substring(q + 1);
        if (r.Header("Expect").ToLowerInvariant().Contains("100-continue"))
        {
            byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
            s.Write(cont, 0, cont.Length);
        }
        MemoryStream body = new MemoryStream();
        if (r.Header("Transfer-Encoding").ToLowerInvariant().Contains("chunked"))
        {
            for (int n = Convert.ToInt32(ReadLine(s).Split(';')[0].Trim(), 16); n > 0; n = Convert.ToInt32(ReadLine(s).Split(';')[0].Trim(), 16))
            {
                Copy(s, body, n);
                ReadLine(s);
            }
            while (!string.IsNullOrEmpty(ReadLine(s))) { }
        }
        else if (r.Header("Content-Length") != "") Copy(s, body, long.Parse(r.Header("Content-Length")));
        r.Body = body.ToArray();
        return r;
    }

    static void Copy(Stream from, Stream to, long n)
    {
        byte[] buf = new byte[8192];
        while (n > 0)
        {
            int got = from.Read(buf, 0, (int)Math.Min(buf.Length, n));
            if (got <= 0) throw new IOException("connection closed in the body");
            to.Write(buf, 0, got);
            n -= got;
        }
    }

    static string ReadLine(Stream s)
    {
        List<byte> bytes = new List<byte>();
        int b;
        while ((b = s.ReadByte()) >= 0 && b != '\n') bytes.Add((byte)b);
        if (b < 0 && bytes.Count == 0) return null;
        return Encoding.UTF8.GetString(bytes.ToArray()).TrimEnd('\r');
    }

    static void Write(Stream s, Resp resp, string method)
    {
        string reason = resp.Status == 200 ? "OK" : resp.Status == 404 ? "Not Found" : resp.Status == 502 ? "Bad Gateway" : resp.Status == 500 ? "Internal Server Error" : "Status";
        string head = "HTTP/1.1 " + resp.Status + " " + reason + "\r\nContent-Type: " + resp.Type +
                      "\r\nContent-Length: " + resp.Body.Length + "\r\nConnection: close\r\n\r\n";
        byte[] h = Encoding.ASCII.GetBytes(head);
        s.Write(h, 0, h.Length);
        if (method != "HEAD") s.Write(resp.Body, 0, resp.Body.Length);
        s.Flush();
    }

    static readonly object logLock = new object();
    static void Log(string text)
    {
        lock (logLock) File.AppendAllText(Path.Combine(Folder, "webhost.log"), DateTime.Now.ToString("s") + " " + text + Environment.NewLine);
        Console.WriteLine(text);
    }

    // TLS: a CA made once per tls folder (<tls-folder>/ca.pem) signs a certificate for each host
    // reached through CONNECT; Mono trusts it after `cert-sync --user <folder>/tls/ca.pem`, which
    // keeps the CAs of earlier folders too (each CA has its own name, so cert-sync keeps them apart).
    static readonly Dictionary<string, X509Certificate2> certs = new Dictionary<string, X509Certificate2>();

    static string MakeCa()
    {
        string dir = TlsDir;
        Directory.CreateDirectory(dir);
        string ca = Path.Combine(dir, "ca.pem");
        if (!File.Exists(ca))
            OpenSsl(dir, "req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.pem -days 3650 -subj \"/CN=Galnovo WebHost stand-in CA " + DateTime.Now.Ticks + "\"" +
                         " -addext basicConstraints=critical,CA:TRUE -addext keyUsage=critical,keyCertSign,cRLSign");
        return ca;
    }

    static X509Certificate2 CertFor(string host)
    {
        lock (certs)
        {
            X509Certificate2 cert;
            if (certs.TryGetValue(host, out cert)) return cert;
            string dir = TlsDir;
            if (!File.Exists(Path.Combine(dir, host + ".pfx")))
            {
                File.WriteAllText(Path.Combine(dir, host + ".ext"), "subjectAltName=DNS:" + host + "\nextendedKeyUsage=serverAuth\nbasicConstraints=CA:FALSE\n");
                OpenSsl(dir, "req -newkey rsa:2048 -nodes -keyout " + host + ".key -out " + host + ".csr -subj /CN=" + host);
                OpenSsl(dir, "x509 -req -in " + host + ".csr -CA ca.pem -CAkey ca.key -CAcreateserial -days 825 -sha256 -extfile " + host + ".ext -out " + host + ".pem");
                OpenSsl(dir, "pkcs12 -export -in " + host + ".pem -inkey " + host + ".key -out " + host + ".pfx -passout pass:webhost" +
                             " -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
                foreach (string ext in new[] { ".ext", ".csr", ".key", ".pem" }) File.Delete(Path.Combine(dir, host + ext));
            }
            cert = new X509Certificate2(Path.Combine(dir, host + ".pfx"), "webhost", X509KeyStorageFlags.Exportable);
            certs[host] = cert;
            return cert;
        }
    }

    static void OpenSsl(string dir, string args)
    {
        ProcessStartInfo psi = new ProcessStartInfo("openssl", args)
        { UseShellExecute = false, WorkingDirectory = dir, RedirectStandardError = true, RedirectStandardOutput = true };
        using (Process p = Process.Start(psi))
        {
            string err = p.StandardError.ReadToEnd();
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new Exception("openssl " + args + ": " + err);
        }
    }
}
