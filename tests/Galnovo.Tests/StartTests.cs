/*
 * Drives the program's start-up and the main window's first load, checking what a first run
 * creates on disk and in the local SQLite database, and what later runs read back from the company
 * and PrjSet rows. Each test seeds local tables with TestApp.Exec, opens the window with
 * TestApp.Window, then selects tabs or invokes private handlers by name through TestApp.Call and
 * TestApp.Get, and closes the window at the end. Several tests change static state on GlobalClass
 * and GlobalClassOledbCon that outlives the window, so the test that alters the proxy and
 * connection string restores both in a finally block.
 */
using System.Data;
using System.IO;
using System.Linq;
using Finisar.SQLite;
using Xunit;

namespace Galnovo.Tests
{
    // The start (program.cs) and the main window's start-up (SearchPrd_Load).
    public class StartTests
    {
        /// <summary>
        /// Runs one statement on a fresh local connection and returns all its rows in a new
        /// DataTable, closing the connection before returning so the next query opens its own.
        /// </summary>
        static DataTable Query(string sql)
        {
            var con = TestApp.Db();
            var dt = new DataTable();
            new SQLiteDataAdapter(sql, con).Fill(dt);
            con.Close();
            return dt;
        }

        [Fact]
        public void FirstStartMakesFoldersDatabaseAndSettingsAndOpensWindow()
        {
            // Starting before any company exists is the first-run case: the program must create
            // its working folders, the schema and the default PrjSet rows captured in
            // TestApp.StartSettings.
            TestApp.Start();
            Assert.True(TestApp.WindowOpened); // with no company of StartupCompId 0
            // Each folder is resolved through ActualPathForApp, so the check follows wherever the
            // program roots its tree; the folder name is the assertion message, to show which one
            // is missing.
            foreach (var dir in new[] { "Download", "pdf", "CsvFiles\\log", "awacs", "DelInv" })
                Assert.True(Directory.Exists(GlobalClass.ActualPathForApp(dir)), dir);
            // sqlite_master lists triggers as well as tables, so trigdelinvhead is found by the
            // same name check; names are lowered so the case used by the schema does not matter.
            var tables = Query("select name from sqlite_master").Rows.Cast<DataRow>().Select(r => r[0].ToString().ToLower()).ToList();
            foreach (var t in new[] { "company", "prjset", "invhead", "invtran", "invfoot", "smsinfo", "smsdata", "allcomp", "trigdelinvhead" })
                Assert.Contains(t, tables);
            // Column 0 is the setting name and column 1 its value; ToDictionary throws on a
            // repeated name, so this also requires each setting to be written once.
            var set = TestApp.StartSettings.Rows.Cast<DataRow>().ToDictionary(r => r[0].ToString(), r => r[1].ToString());
            Assert.Equal("0", set["StartupCompId"]);
            Assert.Equal("http://portal.example/dbz", set["LinkName"]);
            Assert.Equal("c:\\Galnovo\\Aiocd\\", set["AiocdPath"]);
            // Counting which of the seven names are present checks all seven defaults in one
            // assertion.
            Assert.Equal(7, new[] { "FileUploadTime", "StartupCompId", "LinkName", "AiocdPath", "ImsPath", "MyIpAddr", "FileUpload" }.Count(set.ContainsKey));
        }

        [Fact]
        public void StartUpLoadsCompanyOfStartupCompIdAndSettings()
        {
            // The company table is cleared so the inserted row is the only company, and
            // StartupCompId is pointed at its compid so the window loads it on start.
            TestApp.Exec("delete from company");
            TestApp.Exec("insert into company(compid,compname,comptown,compadd1,mobile,drgbzrid,gstno) values(?,?,?,?,?,?,?)", 7, "Shree Medicals", "Nagpur", "Main Road", "9876543210", "DBZ000007", "27ABCDE");
            TestApp.Exec("update PrjSet set paths='7' where sname='StartupCompId'");
            TestApp.Exec("update PrjSet set paths='http://portal.example/dbz',active=1 where sname='LinkName'");
            // Opening the window reads StartupCompId, puts that company's name in the label and
            // its id, drgbzrid and gstno into GlobalClass, and takes the active LinkName path into
            // GalnovoPath.
            var w = TestApp.Window();
            Assert.Equal("Shree Medicals", w.lblCompName.Text);
            Assert.Equal("7", GlobalClass.GlobalCompid);
            Assert.Equal("DBZ000007", GlobalClass.GlobalDrgbzrid);
            Assert.Equal("27ABCDE", GlobalClass.gstno);
            Assert.Equal("http://portal.example/dbz", GlobalClassOledbCon.GalnovoPath);
            // PrjSettingCall adds the settings the database lacks.
            Assert.Single(Query("select slid from PrjSet where sname='PdaOrd'").Rows.Cast<DataRow>());
            w.Close();
        }

        [Fact]
        public void ConnectionFileFailingLeavesTabsOfflineAndIsTriedAgain()
        {
            // A con host that answers its probe but fails con.txt, reached as the program's proxy.
            var host = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port, read back from LocalEndpoint when the proxy
            // is set below.
            host.Start();
            // The listener serves one request per connection: it reads the request line, drains
            // the headers, and answers 500 when the request line names con.txt and 200 otherwise,
            // so the probe passes and only the connection file fails. IsBackground keeps the
            // endless loop from holding the process open.
            new System.Threading.Thread(() =>
            {
                try
                {
                    while (true)
                        using (var c = host.AcceptTcpClient())
                        {
                            var r = new StreamReader(c.GetStream());
                            string first = r.ReadLine();
                            // An empty header line ends the headers; a null at end of stream ends
                            // the loop as well.
                            while (!string.IsNullOrEmpty(r.ReadLine())) { }
                            var answer = System.Text.Encoding.ASCII.GetBytes((first.Contains("con.txt") ? "HTTP/1.1 500 Error" : "HTTP/1.1 200 OK") + "\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                            c.GetStream().Write(answer, 0, answer.Length);
                        }
                }
                catch (System.Exception) { } // the host stopped
            }) { IsBackground = true }.Start();
            var w = TestApp.Window();
            // The previous proxy and connection string are kept so later steps and the finally
            // block can compare against them and put them back.
            var proxy = System.Net.WebRequest.DefaultWebProxy;
            string con = GlobalClassOledbCon.activeConString;
            try
            {
                // With the proxy pointing at the local listener, every request the program makes
                // through WebRequest goes to it.
                System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("127.0.0.1", ((System.Net.IPEndPoint)host.LocalEndpoint).Port);
                // An empty connection string makes the tab's loader fetch con.txt again; here that
                // gets 500, so the string must stay empty.
                GlobalClassOledbCon.activeConString = "";
                TestApp.Tab(w, "tabItemContactUs");
                Assert.Equal("", GlobalClassOledbCon.activeConString);
                // With the usual proxy back, selecting another tab retries the connection file and
                // must restore the same string as before.
                System.Net.WebRequest.DefaultWebProxy = proxy;
                TestApp.Tab(w, "tabAwacs");
                Assert.Equal(con, GlobalClassOledbCon.activeConString);
            }
            finally
            {
                System.Net.WebRequest.DefaultWebProxy = proxy;
                // If the retry left it empty, the connection is fetched directly so later tests
                // start with a connection string.
                if (GlobalClassOledbCon.activeConString == "") GlobalClassOledbCon.CallSqlConnection();
                host.Stop();
                w.Close();
            }
        }

        [Fact]
        public void SelectingTabsRunsTheirLoaders()
        {
            TestApp.Exec("delete from company");
            TestApp.Exec("insert into company(compid,compname,drgbzrid,gstno) values(7,'Shree Medicals','DBZ000007','27XYZ')");
            TestApp.Exec("update PrjSet set paths='7' where sname='StartupCompId'");
            var w = TestApp.Window();
            // Mono draws the hosted bill screen on the first visit only when it is made visible
            // once it is in its panel.
            var bill = TestApp.Get<System.Windows.Forms.Control>(w, "panelWebBroweser");
            // Starts true so the assertion fails if the bill screen is never added; the handler
            // records the Visible flag of the control at the moment it enters the panel.
            bool shownBeforeAdded = true;
            bill.ControlAdded += (s, e) => shownBeforeAdded = e.Control.Visible;
            TestApp.Tab(w, "tabAwacs");
            Assert.Equal("27XYZ", TestApp.Get<System.Windows.Forms.TextBox>(w, "txtGstin").Text);
            Assert.False(shownBeforeAdded);
            // The hosted bill screen is the panel's first child, and its invoice grid is looked up
            // inside it by name.
            Assert.True(TestApp.Get<System.Windows.Forms.Control>(bill.Controls[0], "dgvInvHead").Visible);
            var ord = TestApp.Get<DevComponents.DotNetBar.TabItem>(w, "tabItemOrd");
            TestApp.Tab(w, "tabItemOrd");
            Assert.Contains(ord.AttachedControl.Controls.Cast<System.Windows.Forms.Control>(), c => c is Galnovo.Order.SuplOrdTab);
            TestApp.Tab(w, "tabStatus");
            // The status grid is bound in the background, so the test polls with Until instead of
            // checking at once.
            Assert.True(TestApp.Until(() => TestApp.Get<System.Windows.Forms.DataGridView>(w, "dgvLogStatus").DataSource != null));
            TestApp.Tab(w, "tabItemOrd"); // the order screen is hosted once
            Assert.Single(ord.AttachedControl.Controls.OfType<Galnovo.Order.SuplOrdTab>());
            w.Close();
        }

        [Fact]
        public void ContactUsPanelCollapsesAndExpandsAgain_FreeAreaShowsDeleteOld()
        {
            var w = TestApp.Window();
            TestApp.Tab(w, "tabItemContactUs");
            var panel = TestApp.Get<DevComponents.DotNetBar.ExpandablePanel>(w, "expanelMsg1");
            // The title is drawn by a Label whose text ends with TitleText; Single fails if no
            // label or more than one matches.
            var title = panel.Controls.OfType<System.Windows.Forms.Label>().Single(l => l.Text.EndsWith(panel.TitleText));
            // OnClick is protected on Control, so reflection raises the click as a user's click
            // would, running the panel's own collapse handler.
            var click = typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            click.Invoke(title, new object[] { System.EventArgs.Empty });
            // DoEvents lets the collapse layout finish before bounds are compared.
            System.Windows.Forms.Application.DoEvents();
            // Collapsed: nothing of the panel covers its title, and the tab's free area takes the double-click.
            Assert.DoesNotContain(panel.Controls.Cast<System.Windows.Forms.Control>(), c => c != title && c.Visible && c.Bounds.IntersectsWith(title.Bounds));
            var tabPanel = TestApp.Get<System.Windows.Forms.Control>(w, "tabControlPanel12");
            // A point ten pixels below the collapsed panel must hit no child, so a double-click
            // there reaches the tab panel itself.
            Assert.Null(tabPanel.GetChildAtPoint(new System.Drawing.Point(10, panel.Bottom + 10)));
            TestApp.Call(w, "tabControlPanel12_MouseDoubleClick", null, null);
            Assert.True(TestApp.Get<System.Windows.Forms.Control>(w, "panelDelInv").Visible);
            // A second click expands the panel again, and its send button must be visible once
            // more.
            click.Invoke(title, new object[] { System.EventArgs.Empty });
            Assert.True(panel.Expanded);
            Assert.True(TestApp.Get<System.Windows.Forms.Control>(w, "btnMsg").Visible);
            w.Close();
        }

        [Fact]
        public void PdaDoubleClickTurnsPdaOrderingOn()
        {
            var w = TestApp.Window();
            // PdaOrd is forced off so the double-click is seen to set it; the handler must also
            // store active 1 on the PdaOrd row.
            GlobalClassOledbCon.PdaOrd = false;
            TestApp.Call(w, "lblPda_MouseDoubleClick", null, null);
            Assert.True(GlobalClassOledbCon.PdaOrd);
            Assert.Equal("1", Query("select active from PrjSet where sname='PdaOrd'").Rows[0][0].ToString());
            w.Close();
        }

        [Fact]
        public void StuffReplacesAtZeroBasedIndexAndMetaphoneKeysWords()
        {
            // The window is constructed but never shown, so only its helpers run; Dispose releases
            // it.
            var w = new SearchPrd();
            // STUFF takes a zero-based start and a length: start 1, length 1 on AXE removes X and
            // inserts S, giving ASE.
            Assert.Equal("ASE", TestApp.Call(w, "STUFF", "AXE", 1, 1, "S"));
            Assert.Equal("", TestApp.Call(w, "Metaphone", ""));
            // Rather than an exact key, the key is checked to be non-empty, case-blind, equal for
            // PH and F spellings and different for another word.
            string key = (string)TestApp.Call(w, "Metaphone", "PARACETAMOL");
            Assert.NotEqual("", key);
            Assert.Equal(key, TestApp.Call(w, "Metaphone", "paracetamol"));
            Assert.Equal(TestApp.Call(w, "Metaphone", "PHENOL"), TestApp.Call(w, "Metaphone", "FENOL"));
            Assert.NotEqual(key, TestApp.Call(w, "Metaphone", "IBUPROFEN"));
            w.Dispose();
        }
    }
}
