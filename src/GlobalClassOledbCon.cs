/*
 * Holds the process-wide SQL connections, all built from one encrypted connection string that is
 * downloaded as text during type initialization. The decrypted string gives Sqlcon as it is, and
 * gives MygstSqlcon and ImsSqlcon after "talsano" is replaced with "mygst" or "ims". The two
 * derived strings are encrypted again for code that builds its own connections from them. Static
 * fields initialize in text order, so activeConString must stay above the fields that read it.
 * When the download yields nothing, CallSqlConnection rebuilds all five fields later.
 */
using System;
using System.Windows.Forms;
using DevComponents;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Drawing.Printing;
using System.Printing;
using System.Management;
using Ionic.Zip;
 


namespace Galnovo
{
    class GlobalClassOledbCon
    {
        public static string GetUrlCon(string UrlPath) 
        {
            string con = "";

            // Returns an empty string without any request when the host cannot be reached.
            if (GlobalClass.IsConnected("http://conhost.example"))
            {
                // A failed download leaves con empty, as when the host is unreachable, so the
                // start goes on offline and CallSqlConnection tries again later.
                try
                {
                    WebRequest request = WebRequest.Create(UrlPath);
                    using (WebResponse response = request.GetResponse())
                    {
                        using (System.IO.Stream stream2 = response.GetResponseStream())
                        {
                            using (StreamReader sr = new StreamReader(stream2))
                            {
                                con = sr.ReadToEnd();
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    con = "";
                }
            }
            return con;
        }
        public static string FtpIp() 
        {
            string ip = MygstSqlcon.DataSource;
            string[] words = ip.Split(',');
            if (words.Length > 0)
            {
                ip = words[0];
            }
            return ip;
        }
        public static void CallSqlConnection()
        {
            // Runs only while no string has been loaded; the new connection objects replace the
            // fields, but references taken earlier, such as a form's sqlcon, keep the old objects.
            if (activeConString == "" && GlobalClass.IsConnected("http://conhost.example"))
            {
                activeConString = GetUrlCon("http://conhost.example/con.txt");
                Sqlcon = new SqlConnection(GlobalClass.DecryptString(activeConString));
                MygstSqlcon = new SqlConnection(GlobalClass.DecryptString(activeConString).Replace("talsano", "mygst"));
                ImsSqlcon = new SqlConnection(GlobalClass.DecryptString(activeConString).Replace("talsano", "ims"));
                activeConStringMygst = GlobalClass.EncryptString(MygstSqlcon.ConnectionString);
                activeConStringIms = GlobalClass.EncryptString(ImsSqlcon.ConnectionString);
            }
        }
        public static string GalnovoPath = "";
        public static string ActiveConsrv = "Ded";
        public static bool PdaOrd = false;
        public static bool OwnSmsLink = false;
        public static bool ServerRun = false;
        public static bool AllowPopup = false;
        public static bool activeserv = false;
        public static string activeConString = GetUrlCon("http://conhost.example/con.txt");
        public static SqlConnection Sqlcon = new SqlConnection(GlobalClass.DecryptString(activeConString));
        public static SqlConnection MygstSqlcon = new SqlConnection(GlobalClass.DecryptString(activeConString).Replace("talsano", "mygst"));
        public static SqlConnection ImsSqlcon = new SqlConnection(GlobalClass.DecryptString(activeConString).Replace("talsano", "ims"));

        public static string activeConStringMygst = GlobalClass.EncryptString(MygstSqlcon.ConnectionString); 
        public static string activeConStringIms = GlobalClass.EncryptString(ImsSqlcon.ConnectionString); 
    }
}
