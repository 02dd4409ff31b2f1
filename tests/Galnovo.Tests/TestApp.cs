using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Finisar.SQLite;

namespace Galnovo.Tests
{
    // Test helpers: the program's first start (once per run, as the user's first start does it),
    // the local database, and the main window's private members.
    static class TestApp
    {
        public static bool WindowOpened;
        static bool started;

        /// <summary>Deletes Data\dbz.qb and runs Program.Main; the window closes once shown.</summary>
        public static void Start()
        {
            if (started) return;
            started = true;
            File.Delete(GlobalClass.ActualPathForApp("Data\\dbz.qb"));
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                WindowOpened = Application.OpenForms.OfType<SearchPrd>().Any();
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            };
            Application.Idle += idle;
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            var con = Db();
            new SQLiteDataAdapter("select sname,paths from PrjSet", con).Fill(StartSettings);
            con.Close();
        }

        /// <summary>The PrjSet rows as the first start left them.</summary>
        public static System.Data.DataTable StartSettings = new System.Data.DataTable();

        public static SQLiteConnection Db()
        {
            Start();
            var con = GlobalClassSqliteCon.SqliteConStr();
            con.Open();
            return con;
        }

        public static void Exec(string sql, params object[] values)
        {
            var con = Db();
            var cmd = new SQLiteCommand(sql, con);
            foreach (var v in values) { var p = cmd.CreateParameter(); p.Value = v; cmd.Parameters.Add(p); }
            cmd.ExecuteNonQuery();
            con.Close();
        }

        /// <summary>A shown main window, its Load done.</summary>
        public static SearchPrd Window()
        {
            Start();
            var w = new SearchPrd();
            w.Show();
            Application.DoEvents();
            return w;
        }

        public static object Call(object o, string name, params object[] args)
        {
            try { return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Runs sql on the central stand-in (values as @p0, @p1, ...) and gives what it selects.</summary>
        public static System.Data.DataTable Srv(string sql, params object[] values)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(GlobalClass.DecryptString(GlobalClassOledbCon.activeConString)))
            {
                var ad = new System.Data.SqlClient.SqlDataAdapter(sql, con);
                for (int i = 0; i < values.Length; i++) ad.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                var dt = new System.Data.DataTable();
                ad.Fill(dt);
                return dt;
            }
        }

        /// <summary>Selects a tab of the main window as a click on its header does.</summary>
        public static void Tab(SearchPrd w, string name)
        {
            Get<DevComponents.DotNetBar.TabControl>(w, "tabControl2").SelectedTab = Get<DevComponents.DotNetBar.TabItem>(w, name);
        }

        /// <summary>Runs the message loop until the condition holds (work on other threads
        /// comes back through Invoke).</summary>
        public static bool Until(Func<bool> done, int ms = 15000)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(20); }
            return done();
        }
    }
}
