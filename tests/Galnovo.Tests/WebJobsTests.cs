/*
 * Runs the main window's web jobs end to end: product search by file and by direct connection, PDA
 * order download, the contact-us message, SMS sending and history, the supplier products file, and
 * the AIOCD upload clients. Each test builds the same fixture through Me, which seeds the local
 * SQLite tables with TestApp.Exec and the server tables with TestApp.Srv, then opens the window
 * and fires private handlers by name. Outcomes are read from grids, from the Download folder and
 * from the files the web side writes under GALNOVO_WEB, mostly by counting files before and after
 * an action. The collection attribute keeps these tests from running in parallel with others in
 * the same collection, which share the Download folder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Xunit;

namespace Galnovo.Tests
{
    // The web jobs, run from the main window's handlers
    // against the stand-ins the test command starts; the web stand-in keeps what it gets in GALNOVO_WEB.
    [Collection("Download folder")]
    public class WebJobsTests
    {
        const string MyId = "GN0000005101"; // its last 6 digits are the compid (schema.sql)
        /// <summary>
        /// Root folder of what the web side records; Files gives an empty array when a subfolder is
        /// absent, so counts can start at zero.
        /// </summary>
        static readonly string Web = Environment.GetEnvironmentVariable("GALNOVO_WEB");

        /// <summary>
        /// xUnit makes a new instance for each test, so the program start runs before every test in
        /// this class.
        /// </summary>
        public WebJobsTests() { TestApp.Start(); }

        // My company (5101, Wardha) locally and centrally; suppliers 5102 (Wardha) and 5103 (Akola, a favourite).
        static SearchPrd Me()
        {
            // The local company table holds only 5101 and StartupCompId names it, so the window
            // loads it as the current company; OwnSmsLink is off so SMS goes through the provider
            // unless a test saves its own links.
            TestApp.Exec("delete from company");
            TestApp.Exec("insert into company(compid,compname,comptown,mobile,drgbzrid) values(5101,'Kiran Medicals','Wardha','9800005101',?)", MyId);
            TestApp.Exec("update PrjSet set paths='5101' where sname='StartupCompId'");
            TestApp.Exec("update PrjSet set paths='http://portal.example/dbz',active=1 where sname='LinkName'");
            TestApp.Exec("update PrjSet set active=0 where sname='OwnSmsLink'");
            // One server batch deletes earlier rows for compids 5101 to 5104 and for MyId (bound
            // as @p0), then inserts the three companies, their makers, their products and the one
            // synced party that makes 5103 a favourite, so every run starts from the same rows.
            TestApp.Srv("delete from company where compid between 5101 and 5104;delete from mprodinf where compid between 5101 and 5104;" +
                "delete from mmfginf where compid between 5101 and 5104;delete from syncprty where dbzrid=@p0;delete from mprtyinf where compid=5101;" +
                "insert into company(compid,compname,comptown,mobile,drgbzrid) values (5101,'Kiran Medicals','Wardha','9800005101',@p0)," +
                "(5102,'Vasu Pharma','Wardha','9800005102','GN0000005102'),(5103,'Yash Agencies','Akola','9800005103','GN0000005103');" +
                "insert into mmfginf(compid,mfrid,mfgname) values (5102,1,'Cipla'),(5103,1,'Lupin'),(5103,2,'Mankind');" +
                "insert into mprodinf(compid,sysprd,pname,ppack,mfrid,stock) values (5102,1,'QUINOZOL 10','10 TAB',1,50)," +
                "(5103,1,'QUINOZOL 20','15 TAB',1,0),(5103,2,'QUASAR GEL','1 TUBE',2,5);" +
                "insert into syncprty(dbzrid,prtyid,name,town,prtydbzr) values (@p0,'S2','Yash Agencies','Akola','GN0000005103')", MyId);
            // SMS history is emptied and the search and own-link flags reset, because these
            // statics outlive each window and an earlier test may have left them on.
            TestApp.Exec("delete from smsdata");
            GlobalClass.SrchByFile = GlobalClassOledbCon.OwnSmsLink = false;
            var w = TestApp.Window();
            Assert.Equal("5101", GlobalClass.GlobalCompid);
            return w;
        }

        static string[] Files(string dir, string pattern = "*")
        {
            dir = Path.Combine(Web, dir);
            // Paths are searched recursively and sorted, so repeated calls give the same order; a
            // missing folder gives an empty array instead of an exception.
            return Directory.Exists(dir) ? Directory.GetFiles(dir, pattern, SearchOption.AllDirectories).OrderBy(f => f).ToArray() : new string[0];
        }

        static string[] Rows(DataGridView g, params string[] cols)
        {
            // Each row becomes its chosen cells joined by a bar, nulls turning into empty strings,
            // and rows are sorted so the result does not depend on grid order; asking Name and
            // Pack of a row QUINOZOL 10, 10 TAB gives QUINOZOL 10|10 TAB.
            return g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", cols.Select(c => Convert.ToString(r.Cells[c].Value)))).OrderBy(s => s).ToArray();
        }

        /// <summary>
        /// Handlers are called with null sender and event args.
        /// </summary>
        static void Click(SearchPrd w, string handler) { TestApp.Call(w, handler, null, null); }
        static Control C(SearchPrd w, string name) { return TestApp.Get<Control>(w, name); }
        static DataGridView G(SearchPrd w, string name) { return TestApp.Get<DataGridView>(w, name); }
        static string Download(string name) { return GlobalClass.ActualPathForDownload(name); }

        // ---- Product search: file mode through the portal, direct mode on the server connection
        [Fact]
        public void FileModeSearchGoesThroughPortalAndFillsGridsAsDirectMode()
        {
            var w = Me();
            // Double-clicking the search box toggles file mode, shown by a Wheat background; the
            // second double-click below switches back to White.
            Click(w, "txtItemSrch_MouseDoubleClick");
            Assert.True(GlobalClass.SrchByFile);
            Assert.Equal(Color.Wheat, C(w, "txtItemSrch").BackColor);
            // Counting the portal's PrdSrch files before typing shows whether a search reaches the
            // portal: file mode adds exactly one, direct mode none.
            int asked = Files("portal", "*PrdSrch*").Length;
            DataGridView all = G(w, "dgvAll"), fav = G(w, "dgvFav"), local = G(w, "dgvLocal");
            // Setting Text raises the change that starts the search; results arrive later, hence
            // polling for up to 20 seconds.
            C(w, "txtItemSrch").Text = "QUINOZOL";
            Assert.True(TestApp.Until(() => all.Rows.Count > 0, 20000));
            Assert.Equal(asked + 1, Files("portal", "*PrdSrch*").Length);
            string[] cols = { "Name", "Pack", "Company", "Date", "Supplier", "Town", "Status", "favid" };
            var byFile = new[] { Rows(all, cols), Rows(fav, cols), Rows(local, cols) };
            Assert.Equal(new[] { "QUINOZOL 10", "QUINOZOL 20" }, byFile[0].Select(r => r.Split('|')[0]));
            // Column 4 is Supplier: the favourite Akola supplier fills Fav and the Wardha
            // supplier, in the company's own town, fills Local, one row each, while All holds both
            // QUINOZOL products and not QUASAR GEL.
            Assert.Equal(new[] { "Yash Agencies", "Vasu Pharma" }, new[] { byFile[1].Single(), byFile[2].Single() }.Select(r => r.Split('|')[4]));

            Click(w, "txtItemSrch_MouseDoubleClick");
            Assert.False(GlobalClass.SrchByFile);
            Assert.Equal(Color.White, C(w, "txtItemSrch").BackColor);
            // Grids are unbound and the text emptied first, so setting the same text raises a
            // change again and any rows come from the new direct search.
            all.DataSource = fav.DataSource = local.DataSource = null;
            C(w, "txtItemSrch").Text = "";
            C(w, "txtItemSrch").Text = "QUINOZOL";
            Assert.True(TestApp.Until(() => all.Rows.Count > 0));
            // Direct mode must fill the three grids with the same rows, and the portal count must
            // not move.
            Assert.Equal(byFile, new[] { Rows(all, cols), Rows(fav, cols), Rows(local, cols) });
            Assert.Equal(asked + 1, Files("portal", "*PrdSrch*").Length);
            w.Close();
        }

        [Fact]
        public void FileModeWithPortalDownLeavesGridsEmpty()
        {
            var w = Me();
            // With GalnovoPath on a host that does not serve the portal, the file-mode request
            // fails.
            GlobalClassOledbCon.GalnovoPath = "http://down.example/dbz";
            try
            {
                Click(w, "txtItemSrch_MouseDoubleClick");
                C(w, "txtItemSrch").Text = "QUINOZOL";
                // The search timer stopping marks the end of the attempt; the grid is then watched
                // for 1.5 seconds and must stay empty, so Until returns false.
                Assert.True(TestApp.Until(() => !TestApp.Get<Timer>(w, "timerSearchFlg").Enabled, 20000));
                Assert.False(TestApp.Until(() => G(w, "dgvAll").Rows.Count > 0, 1500));
            }
            finally
            {
                // Path and file mode are restored in finally so a failed assertion does not leave
                // later tests on the wrong host.
                GlobalClassOledbCon.GalnovoPath = "http://portal.example/dbz"; GlobalClass.SrchByFile = false; w.Close();
                // Mono: what is left of the 502 answer, once finalized, can abort a later request's
                // connection to the same proxy, so it is finalized here, while no request runs.
                GC.Collect(); GC.WaitForPendingFinalizers();
            }
        }

        // ---- PDA orders in file mode
        [Fact]
        public void PdaOrdersListAndDownloadThroughPortal()
        {
            var w = Me();
            // Two orders of 5101 with three lines in all are put on the server: PO-51 with two
            // lines and PO-52 with one.
            TestApp.Srv("delete from mpotrn where ordid in (510101,510102);delete from mpomst where compid=5101;" +
                "insert into mpomst(ordid,compid,sysprty,ordno,orddt,ordamt) values (510101,5101,'P9','PO-51','05/02/2024',125.50),(510102,5101,'P9','PO-52','06/02/2024',80);" +
                "insert into mpotrn(ordid,sysprd,qty,free) values (510101,7,10,1),(510101,8,2,0),(510102,9,1,0)");
            // Old ord*.csv files are removed so Single below finds only the file this download
            // writes.
            foreach (var f in Directory.GetFiles(Download(""), "ord*.csv")) File.Delete(f);
            Click(w, "txtItemSrch_MouseDoubleClick");
            int asked = Files("portal", "*PdaInv*").Length;
            var pda = G(w, "dgvPda");
            // Selecting the PDA tab in file mode lists the orders through the portal.
            TestApp.Tab(w, "tabItemPda");
            Assert.True(TestApp.Until(() => pda.Rows.Count == 2));
            Assert.Equal(new[] { "PO-51|Kiran Medicals", "PO-52|Kiran Medicals" }, Rows(pda, "ordno", "compname"));
            var po51 = pda.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ordno"].Value.ToString() == "PO-51");
            // A check cell of 1 selects PO-51 alone for download.
            po51.Cells["clmPdachk"].Value = "1";
            Click(w, "btnPdaDwn_Click");
            // The download runs in the background and is finished when the row turns HotPink and
            // the button is enabled again.
            Assert.True(TestApp.Until(() => po51.DefaultCellStyle.BackColor == Color.HotPink && C(w, "btnPdaDwn").Enabled));
            // Two PdaInv requests follow the earlier count: the listing when the tab opened and
            // the download of the checked order.
            Assert.Equal(asked + 2, Files("portal", "*PdaInv*").Length);
            string file = Directory.GetFiles(Download(""), "ord101*.csv").Single();
            // The file holds a header and one line per order line, with quantities and amount to
            // two decimals, so 10 becomes 10.00 and 125.5 becomes 125.50.
            Assert.Equal(new[] { "sysprty,sysprd,ordno,orddt,qty,free,ordamt", "P9,7,PO-51,05/02/2024,10.00,1.00,125.50", "P9,8,PO-51,05/02/2024,2.00,0.00,125.50" }, File.ReadAllLines(file));
            // Only the downloaded order is marked dwnld 1; ordered by ordid, PO-51 comes first.
            Assert.Equal(new[] { "1", "0" }, TestApp.Srv("select dwnld from mpomst where compid=5101 order by ordid").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            File.Delete(file);
            GlobalClass.SrchByFile = false;
            w.Close();
        }

        // ---- Contact us: help desk (https) and the server's compset
        static string HelpDesk(string msg)
        {
            // Matches the message line with its trailing newline, so a message that begins another
            // one, such as a message and the same message plus " again", does not match both;
            // Single fails on none or several.
            return Path.GetDirectoryName(Files("helpdesk", "fields.txt").Single(f => File.ReadAllText(f).Contains("Msg: " + msg + "\n")));
        }

        [Fact]
        public void ContactUsReachesHelpDeskAndCompset()
        {
            var w = Me();
            // A random suffix keeps the message unique, since folders and compset rows from
            // earlier runs remain.
            string msg = "Printer stuck " + Guid.NewGuid().ToString("N").Substring(0, 8);
            C(w, "txtSuptMsg").Text = msg;
            Click(w, "btnMsg_Click");
            string dir = HelpDesk(msg);
            // With no file chosen, the attachment is named from the compid, 5101 giving
            // 5101SuptFile.pdf, and uf.csv carries the company's name, town and id.
            Assert.Contains("AtchFileName: 5101SuptFile.pdf", File.ReadAllText(Path.Combine(dir, "fields.txt")));
            string sent = File.ReadAllText(Path.Combine(dir, "uf.csv"));
            Assert.True(sent.Contains("Kiran Medicals") && sent.Contains("Wardha") && sent.Contains(MyId), sent);
            // The message also goes into the server's compset with the company's details and the
            // sender's address, here the loopback one.
            var row = TestApp.Srv("select compid,drgbzrid,compname,comptown,myipaddr from compset where compmsg=@p0", msg).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { "5101", MyId, "Kiran Medicals", "Wardha", "127.0.0.1" }, row.ItemArray.Select(Convert.ToString));

            // a chosen file goes in place of the company lines
            string file = Path.Combine(Path.GetTempPath(), "stock-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            File.WriteAllText(file, "closing stock 42");
            C(w, "txtSuptMsg").Text = msg + " again";
            // A chosen file is sent under its own name instead of the company lines, and compset
            // still gets one row.
            C(w, "txtZipFilePath").Text = file;
            Click(w, "btnMsg_Click");
            Assert.Equal("closing stock 42", File.ReadAllText(Path.Combine(HelpDesk(msg + " again"), Path.GetFileName(file))));
            Assert.Single(TestApp.Srv("select compid from compset where compmsg=@p0", msg + " again").Rows.Cast<DataRow>());
            File.Delete(file);
            w.Close();
        }

        // ---- SMS
        static DataGridView History(SearchPrd w)
        {
            // The DataSource is cleared first so the poll waits for a fresh load, complete when
            // bound rows carry a Message column or none came back.
            var g = G(w, "dgvSmsHist");
            g.DataSource = null;
            TestApp.Tab(w, "tabItemSmsHist");
            Assert.True(TestApp.Until(() => g.DataSource != null && (g.Rows.Count == 0 || g.Columns.Cast<DataGridViewColumn>().Any(c => c.HeaderText == "Message"))));
            return g;
        }

        static void ProviderLink(int balance)
        {
            // Leaves one active provider row and sets the company's balance; clearing SmsLinkUrl
            // and SmsBal makes the next send read both again.
            TestApp.Srv("delete from smsinfo;insert into smsinfo(linkpath,senderid,stus) values ('http://sms.example/api/send?msg=','OPTINS',1);" +
                "update company set smsbal=@p0 where compid=5101", balance);
            GlobalClass.SmsLinkUrl = "";
            GlobalClass.SmsBal = 0;
        }

        static void Send(SearchPrd w, string number, string text)
        {
            C(w, "txtSmsNo").Text = number;
            C(w, "txtSms").Text = text;
            Click(w, "btnSmsSend_Click");
        }

        [Fact]
        public void SmsThroughProviderLinkAppearsInHistory()
        {
            var w = Me();
            ProviderLink(5);
            int before = Files("sms").Length;
            Send(w, "9876543210", "Stock arrived & billed #7");
            Assert.Equal(before + 1, Files("sms").Length);
            // The provider gets the text prefixed with the company's name and town and a literal
            // backslash-n, which the history holds as a real line break; the number box is cleared
            // after a send.
            Assert.Equal("number: 9876543210\ntext: Kiran Medicals, Wardha,\\nStock arrived & billed #7", string.Join("\n", File.ReadAllLines(Files("sms").Last()).Take(2)));
            Assert.Equal("", C(w, "txtSmsNo").Text);
            Assert.Equal(new[] { "9876543210|Kiran Medicals, Wardha,\nStock arrived & billed #7" }, Rows(History(w), "sendMobNo", "senddata"));
            w.Close();
        }

        [Fact]
        public void SmsProviderNeedsTenDigitsAndBalance()
        {
            var w = Me();
            int before = Files("sms").Length;
            ProviderLink(5);
            // Nine digits are refused, then a zero balance is refused; each time the number stays
            // in the box, no file reaches the web side and the history stays empty.
            Send(w, "987654321", "Stock arrived");
            Assert.Equal("987654321", C(w, "txtSmsNo").Text);
            ProviderLink(0);
            Send(w, "9876543210", "Stock arrived");
            Assert.Equal("9876543210", C(w, "txtSmsNo").Text);
            Assert.Equal(before, Files("sms").Length);
            Assert.Empty(History(w).Rows.Cast<DataGridViewRow>());
            w.Close();
        }

        [Fact]
        public void SmsThroughSavedOwnLinksAndHistorySearch()
        {
            var w = Me();
            C(w, "txtsmslink1").Text = "http://sms.example/own?mobile=";
            C(w, "txtsmslink2").Text = "&message=";
            C(w, "txtsmslink3").Text = "&key=k1";
            C(w, "txtSmsBal").Text = "100";
            // Saving stores the three link parts and the balance and turns the OwnSmsLink setting
            // on, which the next start reads back.
            Click(w, "btnSmsSave_Click");
            w.Close();
            // the next start reads the setting and sends through the saved links
            GlobalClass.OwnSmsLink1 = "";
            w = TestApp.Window();
            try
            {
                Assert.True(GlobalClassOledbCon.OwnSmsLink);
                int before = Files("sms").Length;
                Send(w, "9811111111", "Order ready");
                Send(w, "9822222222", "Payment due & overdue");
                // Of the four sends only two go out: five digits is too short and 151 characters
                // is refused.
                Send(w, "98333", "Too short");
                Send(w, "9844444444", new string('x', 151));
                var sent = Files("sms").Skip(before).Select(File.ReadAllText).ToArray();
                Assert.Equal(2, sent.Length);
                // Own links are joined as link1, number, link2, encoded text and link3, a space
                // becoming %20.
                Assert.Contains("url: http://sms.example/own?mobile=9811111111&message=Order%20ready&key=k1", sent[0]);
                Assert.Contains("number: 9822222222\ntext: Payment due & overdue", sent[1]);
                // the history keeps only what was sent
                var hist = History(w);
                Assert.Equal(2, hist.Rows.Count);
                // The history search filters by number or by message text, each leaving one
                // matching row.
                C(w, "txtSmsHistSrch").Text = "98222";
                Assert.Equal(new[] { "9822222222|Payment due & overdue" }, Rows(hist, "sendMobNo", "senddata"));
                C(w, "txtSmsHistSrch").Text = "ready";
                Assert.Equal(new[] { "9811111111|Order ready" }, Rows(hist, "sendMobNo", "senddata"));
            }
            finally
            {
                // Setting and flag are turned off again so later tests send through the provider.
                TestApp.Exec("update PrjSet set active=0 where sname='OwnSmsLink'");
                GlobalClassOledbCon.OwnSmsLink = false;
                w.Close();
            }
        }

        // ---- Supplier products file: my 'CR' parties' products, through Query.aspx
        [Fact]
        public void SupplierProductsFileHoldsProductsOfMySuppliers()
        {
            var w = Me();
            // Only CR parties count as suppliers, so the DR customer 5104 and its product stay out
            // of the file.
            TestApp.Srv("insert into mprtyinf(compid,prtyid,prtyname,town,drgbzrid,grpid) values (5101,'S1','Vasu Pharma','Wardha','GN0000005102','CR')," +
                "(5101,'S2','Yash Agencies','Akola','GN0000005103','CR'),(5101,'C1','A customer','Wardha','GN0000005104','DR');" +
                "insert into mprodinf(compid,sysprd,pname,ppack,mfrid) values (5104,1,'NOT MINE','1',1)");
            File.Delete(Download("MySuplPrd.csv"));
            // The double-click writes MySuplPrd.csv with one line per supplier product: supplier
            // id, maker name, product name and pack.
            Click(w, "panelChkOnline_DoubleClick");
            Assert.Equal(new[] { "GN0000005102,Cipla,QUINOZOL 10,10 TAB", "GN0000005103,Lupin,QUINOZOL 20,15 TAB", "GN0000005103,Mankind,QUASAR GEL,1 TUBE" },
                File.ReadAllLines(Download("MySuplPrd.csv")));
            File.Delete(Download("MySuplPrd.csv"));
            w.Close();
        }

        // ---- AIOCD upload clients, as the README's example uses them
        [Fact]
        public void AiocdClientsUploadFilesAndReadUserInformation()
        {
            // A random user id keeps this run's uploads and counts apart from earlier ones.
            string user = "U" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var binding = new BasicHttpBinding();
            var address = new EndpointAddress("http://aiocdawacs.com/MTDFileUploads.asmx");
            // Both generated SOAP clients share one plain HTTP binding and endpoint, and the web
            // side saves each upload under aiocd.
            var mtd = new Galnovo.MTDUpload.MTDFileUploadsSoapClient(binding, address);
            mtd.FileUpload2010Patch2("DEV1", user, "pw", System.Text.Encoding.ASCII.GetBytes("H,1\nT,2\n"), "csv", 7);
            var ddp = new Galnovo.DDPUpload.MTDFileUploadsSoapClient(binding, address);
            ddp.FileUploadDDP2("DEV1", user, "pw", new byte[] { 1, 2, 3 }, "sales.txt", new DateTime(2024, 2, 5), 7);
            var got = Files("aiocd").Where(f => f.Contains(user)).ToArray();
            // The csv upload is stored with a .csv name, the DDP upload under its own file name
            // after a dash.
            Assert.Equal("H,1\nT,2\n", File.ReadAllText(got.Single(f => f.EndsWith(".csv"))));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(got.Single(f => f.EndsWith("-sales.txt"))));
            // Both clients read the same per-user count: two files after the two uploads.
            Assert.StartsWith("UserID " + user + ": 2 file(s) received", mtd.UserInformation("DEV1", user, "pw"));
            Assert.StartsWith("UserID " + user + ": 2 file(s) received", ddp.UserInformation("DEV1", user, "pw"));
        }
    }
}
