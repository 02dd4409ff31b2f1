/*
 * Drives the main window's server jobs through its own handlers and checks the grids, exported
 * files and server rows they leave behind. The jobs covered are product search, received and sent
 * invoices, PDA orders, parties and chat, admin, the status log and supplier orders. The
 * constructor first points the local settings at company 4101. It then deletes every server row
 * the fixed ids and ranges could own, seeds three companies with products, invoices and one
 * favourite link, and opens a fresh window. Dispose closes every form, so the next test starts
 * from that seed. The helpers wrap TestApp: Sql, Put and Q send numbered parameters to the server,
 * F, Tab and Click reach private controls and handlers by name, and Row finds a grid row by cell
 * text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace Galnovo.Tests
{
    // The server jobs against the SQL Server stand-in, each started from
    // the main window's handlers. Me: Asha Medicals (4101, Pune); suppliers Bharat (4202, Pune, a
    // favourite) and Chetan (4303, Nashik). Each test puts back these rows; others' rows stay.
    [Collection("Download folder")]
    public class ServerJobsTests : IDisposable
    {
        /// <summary>
        /// Me is the local company's id and Bharat is supplier 4202's id. Rows reach them through
        /// toid, drgbzrid and dbzrid, so the constructor clears by these values as well as by
        /// compid.
        /// </summary>
        const string Me = "GN0000004101", Bharat = "GN0000004202";
        /// <summary>
        /// The main window under test. A test that reopens it replaces this reference, and Dispose
        /// still closes it through OpenForms.
        /// </summary>
        SearchPrd w;

        public ServerJobsTests()
        {
            TestApp.Start();
            // The local company row is rebuilt on every run. The positional '?' takes Me as its
            // drgbzrid.
            TestApp.Exec("delete from company where compid=4101");
            TestApp.Exec("insert into company(compid,compname,comptown,mobile,drgbzrid) values(4101,'Asha Medicals','Pune','9800004101',?)", Me);
            // Makes 4101 the startup company and marks the link entry active before any window
            // opens, so the window starts as Me.
            TestApp.Exec("update PrjSet set paths='4101' where sname='StartupCompId'");
            TestApp.Exec("update PrjSet set paths='http://portal.example/dbz',active=1 where sname='LinkName'");
            GlobalClass.SrchByFile = false;
            // Sets up GlobalClassOledbCon.Sqlcon, the shared connection that Cmd reopens whenever
            // a test has closed it.
            GlobalClassOledbCon.CallSqlConnection();
            // One batch removes everything the fixed ids, the invoice and order range 41000–41999
            // and service and user 41 could hold, including rows a failed earlier run left behind.
            // @p0 is Me throughout, so invoices and orders addressed to Me go too.
            Sql("delete from company where compid in (4101,4202,4303);delete from mmfginf where compid in (4101,4202,4303);delete from mprodinf where compid in (4101,4202,4303);" +
                "delete from minvmst where invid between 41000 and 41999 or toid=@p0;delete from minvtran where invid between 41000 and 41999;delete from invdwnld where drgbzrid=@p0 or invid between 41000 and 41999;" +
                "delete from syncprty where dbzrid=@p0;delete from mprtyinf where compid=4101;delete from mpomst where compid=4101;delete from mpotrn where ordid between 41000 and 41999;" +
                "delete from mordmast where toid=@p0 or ordid between 41000 and 41999;delete from mordtran where ordid between 41000 and 41999;delete from chatinfo where servid=41 or sendcompid in (4101,4202,4303);" +
                "delete from service where servid=41;delete from amcusr where amcusrid=41;delete from custsupp where amcusrid=41;delete from logsync where dbzid=@p0;delete from stmtmst where dbzid=@p0", Me);
            // Company 4101 is Me, 4202 is the favourite supplier and 4303 is the other supplier.
            // The prgupd and dwnfile flags differ between the suppliers.
            Put("company", "compid,compname,comptown,mobile,drgbzrid,prgupd,dwnfile", R(4101, "Asha Medicals", "Pune", "9800004101", Me, "Y", "N"),
                R(4202, "Bharat Pharma", "Pune", "9800004202", Bharat, "Y", "Y"), R(4303, "Chetan Distributors", "Nashik", "9800004303", "GN0000004303", "N", "N"));
            Put("mmfginf", "compid,mfrid,mfgname", R(4202, 1, "Cipla"), R(4303, 1, "Lupin"));
            // Both suppliers carry the same product name in different packs. Supplier 4202 has
            // stock 12 and supplier 4303 has stock 0, the two cases the search colours apart.
            Put("mprodinf", "compid,sysprd,pname,ppack,mfrid,stock", R(4202, 1, "PHENOL LIQUID", "100 ML", 1, 12), R(4303, 1, "PHENOL LIQUID", "500 ML", 1, 0));
            // Three invoices are addressed to Me: 41001 from 4202, and 41002 and 41003 from 4303.
            // Invoice 41004 is sent by Me to 4202, so only the sent-invoices tab should list it.
            Put("minvmst", "invid,invno,invdt,invamt,compid,toid,prtyid,stype", R(41001, "B-41", "02/01/2024", 370, 4202, Me, "P1", "S"),
                R(41002, "C-41", "06/01/2024", 90, 4303, Me, "A1", "S"), R(41003, "C-42", "07/01/2024", 45, 4303, Me, "A1", "S"), R(41004, "S-41", "05/01/2024", 55, 4101, Bharat, "X", "S"));
            // Each line amount is rate times quantity and matches its invoice total: 18.5×20=370,
            // 22.5×4=90 and 22.5×2=45. The tax at 5% gives 18.5, 4.5 and 2.25.
            Put("minvtran", "invid,slno,sysprd,batch_no,expmnth,mrp,rate,qty,free,vatamt,vatrt,vaton,prdamt", R(41001, 1, 1, "BT41", "12/26", 25, 18.5, 20, 2, 18.5, 5, 1, 370),
                R(41002, 1, 1, "LU41", "03/27", 30, 22.5, 4, 0, 4.5, 5, 1, 90), R(41003, 1, 1, "LU42", "04/27", 30, 22.5, 2, 0, 2.25, 5, 1, 45));
            // This link is what puts supplier 4202, and only 4202, into the favourite grid.
            Put("syncprty", "dbzrid,prtyid,name,town,prtydbzr", R(Me, "4202", "Bharat Pharma", "Pune", Bharat));
            // Opened last, so that the window's first loads already see the seeded rows.
            w = TestApp.Window();
        }

        /// <summary>
        /// OpenForms is copied to a list first, because closing a form removes it from the
        /// collection that is being walked.
        /// </summary>
        public void Dispose() { foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); }

        static object[] R(params object[] v) { return v; }

        static SqlCommand Cmd(string sql, object[] v)
        {
            if (GlobalClassOledbCon.Sqlcon.State == ConnectionState.Closed) GlobalClassOledbCon.Sqlcon.Open();
            var cmd = new SqlCommand(sql, GlobalClassOledbCon.Sqlcon);
            for (int i = 0; i < v.Length; i++) cmd.Parameters.AddWithValue("@p" + i, v[i]);
            return cmd;
        }

        /// <summary>
        /// Same route as Q, with the result set ignored.
        /// </summary>
        static void Sql(string sql, params object[] v) { TestApp.Srv(sql, v); }

        static void Put(string table, string cols, params object[][] rows)
        {
            // Each row becomes its own insert whose value list is @p0 to @pN-1. For example, three
            // values give values(@p0,@p1,@p2). The count of values must match the column list.
            foreach (var r in rows) Sql("insert into " + table + "(" + cols + ") values(" + string.Join(",", r.Select((x, i) => "@p" + i)) + ")", r);
        }

        static DataTable Q(string sql, params object[] v) { return TestApp.Srv(sql, v); }

        T F<T>(string name) { return TestApp.Get<T>(w, name); }
        void Tab(string name) { TestApp.Tab(w, name); }
        void Click(string handler) { TestApp.Call(w, handler, null, EventArgs.Empty); }
        /// <summary>
        /// Returns the first row whose cell text equals val, or null if there is none. It assumes
        /// every row has a value in that column.
        /// </summary>
        static DataGridViewRow Row(DataGridView g, string col, string val) { return g.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[col].Value.ToString() == val); }

        // ---- Product search ----
        DataGridView[] Search(string text)
        {
            // Index 0 is the favourite grid, index 1 the local grid and index 2 the all grid; the
            // tests use these positions.
            var grids = new[] { "dgvFav", "dgvLocal", "dgvAll" }.Select(F<DataGridView>).ToArray();
            // Typing starts the search later, on a timer. Waiting for the all grid to be rebound,
            // rather than for any row, keeps an old result from passing.
            object before = grids[2].DataSource;
            F<TextBox>("txtItemSrch").Text = text;
            Assert.True(TestApp.Until(() => grids[2].DataSource != before));
            return grids;
        }

        [Fact]
        public void SearchFillsFavouriteLocalAndAllGridsColouredByStock()
        {
            var g = Search("PHENOL");
            // Only the linked supplier 4202 shows in the favourite grid.
            Assert.Equal("Bharat Pharma", Assert.Single(g[0].Rows.Cast<DataGridViewRow>()).Cells["Supplier"].Value);
            Assert.Null(Row(g[1], "Supplier", "Chetan Distributors"));
            Assert.NotNull(Row(g[1], "Supplier", "Bharat Pharma"));
            // The all tab is selected before the colours are read. Stock 12 should show green and
            // stock 0 pink.
            F<DevComponents.DotNetBar.TabControl>("tabControl3").SelectedTab = F<TabItem>("tabAll");
            Assert.Equal(Color.LightGreen, Row(g[2], "Supplier", "Bharat Pharma").DefaultCellStyle.BackColor);
            Assert.Equal(Color.HotPink, Row(g[2], "Supplier", "Chetan Distributors").DefaultCellStyle.BackColor);
        }

        [Fact]
        public void SearchFindsPhoneticNearMissAndNothingForUnknownName()
        {
            // A one-letter misspelling still reaches the product through its sound key, while a
            // name with no match leaves all three grids empty.
            Assert.NotNull(Row(Search("phenal")[2], "Supplier", "Chetan Distributors"));
            Assert.All(Search("Pzqxv"), grid => Assert.Equal(0, grid.Rows.Count));
        }

        [Fact]
        public void SearchKeysEachLetterBySound()
        {
            // Eight more products for 4202 whose spellings differ from the queries below but sound
            // alike.
            Put("mprodinf", "compid,sysprd,pname,ppack,mfrid,stock", R(4202, 2, "AGNUS CASTUS", "30 ML", 1, 5), R(4202, 3, "BRAHMI VATI", "60 TAB", 1, 5),
                R(4202, 4, "LOTION CALAMINE", "100 ML", 1, 5), R(4202, 5, "PARACETAMOL 500", "10 TAB", 1, 5), R(4202, 6, "METRO 400", "10 TAB", 1, 5), R(4202, 7, "MEROPENEM 1G", "1 VIAL", 1, 5),
                R(4202, 8, "CHLOROQUINE 250", "10 TAB", 1, 5), R(4202, 9, "MAGNESIA SUSP", "170 ML", 1, 5));
            // Each pair is query|expected name. The all grid must hold exactly that one row, so a
            // key loose enough to match two products also fails.
            foreach (var pair in new[] { "Agnu|AGNUS CASTUS", "Brami|BRAHMI VATI", "Loshion|LOTION CALAMINE", "Parasetamol|PARACETAMOL 500", "Mero|MEROPENEM 1G", "Cloroquine|CHLOROQUINE 250", "Magnecia|MAGNESIA SUSP" })
            {
                F<TextBox>("txtItemSrch").Text = pair.Split('|')[0];
                // PrdSearch as the timer's thread runs it, here on the test's thread so that an
                // exception fails this test and not the whole run.
                F<Timer>("timerSearchFlg").Enabled = false;
                // Runs the search directly with the timer stopped, so the grid read next belongs
                // to this query.
                TestApp.Call(w, "PrdSearch");
                Assert.Equal(pair.Split('|')[1], Assert.Single(F<DataGridView>("dgvAll").Rows.Cast<DataGridViewRow>()).Cells["Name"].Value);
            }
        }

        // ---- Received invoices ----
        void Tick(DataGridView g, string col, string check, params string[] keys)
        {
            // Marks the check column "1" on each row found by key. A key that is not listed throws
            // here.
            foreach (var k in keys) Row(g, col, k).Cells[check].Value = "1";
        }

        [Fact]
        public void ReceivedInvoicesTickTwoAndDownload()
        {
            // an id that holds mine is another party's: its invoices and downloads stay out
            Put("minvmst", "invid,invno,invdt,invamt,compid,toid,prtyid,stype", R(41006, "X-41", "08/01/2024", 45, 4303, Me + "5", "A1", "S"));
            Put("minvtran", "invid,slno,sysprd,batch_no,expmnth,mrp,rate,qty,free,vatamt,vatrt,vaton,prdamt", R(41006, 1, 1, "XX41", "04/27", 30, 22.5, 2, 0, 2.25, 5, 1, 45));
            // A download record for that other id, which must not mark any of Me's invoices as
            // downloaded.
            Put("invdwnld", "invid,drgbzrid", R(41006, Me + "5"));
            Tab("tabItemInv");
            var g = F<DataGridView>("dgvInv");
            // The filter keeps numbers ending 41 or 42. That range would include X-41 and the sent
            // S-41, so their absence is checked too, and the order shown is newest first.
            Assert.Equal(new[] { "C-42", "C-41", "B-41" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["invno"].Value.ToString()).Where(n => n.EndsWith("41") || n.EndsWith("42")));
            Tick(g, "invno", "clmIchk", "B-41", "C-41");
            Click("btnIdwn_Click");
            // The export is written to the download folder that the collection attribute keeps to
            // one test at a time.
            var lines = File.ReadAllLines(GlobalClass.ActualPathForDownload("invoice.csv"));
            Assert.StartsWith("invno,invdt,invamt,compname", lines[0]);
            // Only the two ticked invoices are exported, one line each, in this order.
            Assert.Equal(new[] { "B-41", "C-41" }, lines.Skip(1).Select(l => l.Split(',')[0]));
            // The first data line carries invoice 41001's batch, so product lines are joined in.
            Assert.Contains("BT41", lines[1]);
            // A downloaded row turns pink at once, without reloading.
            Assert.Equal(Color.HotPink, Row(g, "invno", "C-41").DefaultCellStyle.BackColor);
            // Server flags for 41001, 41002 and 41003: the two ticked invoices are set and the
            // unticked one is not.
            Assert.Equal("1,1,0", string.Join(",", Q("select dwnld from minvmst where invid in (41001,41002,41003) order by invid").Rows.Cast<DataRow>().Select(r => r[0])));
            Tab("tabItemScch"); Tab("tabItemInv"); // the next visit shows the downloaded ones pink
            // C-42 was never downloaded, so it keeps the default colour.
            Assert.Equal(new[] { Color.Empty, Color.HotPink, Color.HotPink }, new[] { "C-42", "C-41", "B-41" }.Select(n => Row(g, "invno", n).DefaultCellStyle.BackColor));
        }

        [Fact]
        public void ShowAllListsInvoicesBeyondTheNewest2000()
        {
            // OLD-1 is dated before every filler invoice, so it is the one left out of a
            // newest-2000 list.
            Sql("insert into minvmst(invid,invno,invdt,compid,toid) values(38000,'OLD-1','01/01/2020',4303,@p0)", Me);
            var filler = Cmd("insert into minvmst(invid,invno,invdt,compid,toid) values(@p0,'F','01/01/2021',4303,@p1)", new object[] { 0, Me });
            // The 2000 filler rows reuse one command and change only the id. With them in place
            // the newest 2000 are all filler.
            for (int i = 1; i <= 2000; i++) { filler.Parameters[0].Value = 38000 + i; filler.ExecuteNonQuery(); }
            // These ids fall outside the constructor's cleanup range, so the finally block must
            // remove them even when an assertion fails.
            try
            {
                Tab("tabItemInv");
                var g = F<DataGridView>("dgvInv");
                // The list is capped at exactly 2000 rows.
                Assert.Equal(2000, g.Rows.Count);
                Assert.Null(Row(g, "invno", "OLD-1"));
                Click("showAllInvoiceToolStripMenuItem_Click");
                Assert.NotNull(Row(g, "invno", "OLD-1"));
            }
            finally { Sql("delete from minvmst where invid between 38000 and 40000"); }
        }

        [Fact]
        public void DownloadWithNothingListedLeavesButtonsUsable()
        {
            // Leaves Me with no received invoices, so the list is empty.
            Sql("delete from minvmst where toid=@p0", Me);
            Tab("tabItemInv");
            Click("btnIdwn_Click");
            // After a download of nothing, the button must come back enabled and the progress
            // panel hidden.
            Assert.True(F<Control>("btnIdwn").Enabled);
            Assert.False(F<Control>("panelProg").Visible);
            Tab("tabItemPda");
            Click("btnPdaDwn_Click");
            // The PDA download finishes later, so its end is awaited rather than checked at once.
            Assert.True(TestApp.Until(() => F<Control>("btnPdaDwn").Enabled && !F<Control>("panelProg").Visible));
        }

        // ---- PDA orders ----
        [Fact]
        public void PdaOrdersTickAndDownload()
        {
            Put("mpomst", "ordid,compid,sysprty,ordno,orddt,ordamt", R(41001, 4101, "P7", "PO-41", "03/01/2024", 350), R(41002, 4101, "P8", "PO-42", "04/01/2024", 120));
            // Order 41001 has two lines and order 41002 has one.
            Put("mpotrn", "ordid,sysprd,qty,free", R(41001, 11, 10, 1), R(41001, 12, 5, 0), R(41002, 13, 3, 0));
            // Earlier exports are removed so that the single-file check below sees only this
            // download.
            foreach (var f in Directory.GetFiles(GlobalClass.ActualPathForDownload(""), "ord101*.csv")) File.Delete(f);
            Tab("tabItemPda");
            var g = F<DataGridView>("dgvPda");
            // The PDA grid fills after the tab shows, so the test waits for both orders.
            Assert.True(TestApp.Until(() => g.Rows.Count == 2));
            Tick(g, "ordno", "clmPdachk", "PO-41");
            Click("btnPdaDwn_Click");
            var btn = F<Control>("btnPdaDwn");
            Assert.True(TestApp.Until(() => btn.Enabled && Row(g, "ordno", "PO-41").DefaultCellStyle.BackColor == Color.HotPink));
            var file = Assert.Single(Directory.GetFiles(GlobalClass.ActualPathForDownload(""), "ord101*.csv"));
            var lines = File.ReadAllLines(file);
            // A header plus the two lines of PO-41 makes three lines.
            Assert.Equal(3, lines.Length);
            Assert.Contains("PO-41", lines[1]);
            // Only the ticked order, 41001, is flagged downloaded.
            Assert.Equal("1,0", string.Join(",", Q("select dwnld from mpomst where compid=4101 order by ordid").Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void PdaDateHeaderClickSortsByDateAndKeepsPink()
        {
            // Read day first, PO-43 is earliest and PO-42 latest. As plain text the order would be
            // PO-42, PO-43, PO-41. PO-42 is already downloaded, so it should stay pink.
            Put("mpomst", "ordid,compid,sysprty,ordno,orddt,ordamt,dwnld", R(41001, 4101, "P7", "PO-41", "13/01/2024", 350, 0),
                R(41002, 4101, "P8", "PO-42", "03/02/2024", 120, 1), R(41003, 4101, "P9", "PO-43", "05/01/2024", 80, 0));
            Tab("tabItemPda");
            var g = F<DataGridView>("dgvPda");
            Assert.True(TestApp.Until(() => g.Rows.Count == 3));
            // A click on the Date header as the grid takes it: its own sort, then the handler.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellMouseEventArgs(g.Columns["orddt"].Index, -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
            // The rows end up in true date order, not text order.
            Assert.Equal(new[] { "PO-43", "PO-41", "PO-42" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ordno"].Value.ToString()));
            Assert.Equal(Color.HotPink, Row(g, "ordno", "PO-42").DefaultCellStyle.BackColor);
        }

        // ---- Sent invoices ----
        [Fact]
        public void SentInvoicesListAndDeleteOld()
        {
            // Invoice 41005 is sent by Me and updated 20 days ago, so it is old enough for the
            // delete. S-41 has no udt.
            Sql("insert into minvmst(invid,invno,invdt,invamt,compid,toid,udt) values(41005,'S-40','01/12/2023',10,4101,@p0,getdate()-20)", Bharat);
            Tab("tabItemSentInv");
            var g = F<DataGridView>("dgvSentInv");
            // The sent tab loads after it shows. Both of Me's sent invoices are listed.
            Assert.True(TestApp.Until(() => g.Rows.Count == 2));
            Assert.Equal("Bharat Pharma", Row(g, "invno", "S-41").Cells["compname"].Value);
            Click("btnDelSentInv_Click");
            // Only the old invoice is deleted; S-41 stays.
            Assert.Equal("S-41", Assert.Single(Q("select invno from minvmst where compid=4101").Rows.Cast<DataRow>())[0]);
            // Counts syncprty rows of every party, so the delete leaves the table empty.
            Assert.Equal(0, Q("select * from syncprty").Rows.Count);
        }

        // ---- Companies and chat ----
        [Fact]
        public void PartiesLoadFromServerThenFromLocalCache()
        {
            // Emptying the local party cache makes this first load come from the server.
            TestApp.Exec("delete from allcomp");
            Tab("tabchat");
            var tv = F<TreeView>("tv1");
            // Parties are grouped in the tree by town, and each party node's ImageKey holds its
            // compid.
            var pune = tv.Nodes.Cast<TreeNode>().Single(n => n.Text == "Pune");
            Assert.Contains("Bharat Pharma", pune.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("4202", pune.Nodes.Cast<TreeNode>().First(n => n.Text == "Bharat Pharma").ImageKey);
            Assert.NotNull(Row(F<DataGridView>("dgvIds"), "drgbzrid", "GN0000004303"));
            var dt = new DataTable(); var con = TestApp.Db();
            // After the load, the local SQLite cache holds the server's mobile numbers; the
            // connection is closed straight after the fill.
            new Finisar.SQLite.SQLiteDataAdapter("select mobile from allcomp where compid=4202", con).Fill(dt); con.Close();
            Assert.Equal("9800004202", dt.Rows[0][0]);
            // A server rename that a reopened window must not pick up while the cache holds the
            // party.
            Sql("update company set compname='Bharat Pharma Ltd' where compid=4202");
            w.Close(); w = TestApp.Window(); Tab("tabchat"); Tab("tabSupports");
            // The old name shows, so the second load read the cache.
            Assert.Equal("Bharat Pharma", Row(F<DataGridView>("dgvIds"), "drgbzrid", Bharat).Cells["CompName"].Value);
            // Exactly one node starts with that name, so the cached load adds no duplicate.
            Assert.Equal(new[] { "Bharat Pharma" }, F<TreeView>("tv1").Nodes.Cast<TreeNode>().Where(n => n.Text == "Pune").SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text).Where(n => n.StartsWith("Bharat")));
        }

        [Fact]
        public void EditMobileAndAddFavourites()
        {
            TestApp.Exec("delete from allcomp");
            Tab("tabSupports");
            var g = F<DataGridView>("dgvIds");
            // The edit goes through the grid's own editing control, the path a user's typing
            // takes.
            g.CurrentCell = Row(g, "drgbzrid", "GN0000004303").Cells["Mobile"];
            Assert.True(g.BeginEdit(false));
            g.EditingControl.Text = "9811111111";
            g.EndEdit();
            Click("btnOnlineGridSave_Click");
            // Saving the grid writes the new mobile to the server company row.
            Assert.Equal("9811111111", Q("select mobile from company where compid=4303").Rows[0][0]);
            Row(g, "drgbzrid", "GN0000004303").Cells["ChkOnline"].Value = "1";
            Click("addToFevoriteToolStripMenuItem_Click");
            // Adding 4303 as a favourite gives Me two links: the seeded 4202 and the new 4303.
            Assert.Equal(2, Q("select * from syncprty where dbzrid=@p0", Me).Rows.Count);
            // The favourite is also added once as a party of group CR under its own id.
            Assert.Equal("Chetan Distributors", Assert.Single(Q("select prtyname from mprtyinf where compid=4101 and grpid='CR' and drgbzrid='GN0000004303'").Rows.Cast<DataRow>())[0]);
        }

        [Fact]
        public void ChatSendsReceivesShowsAllAndClears()
        {
            TestApp.Exec("delete from allcomp");
            // Style 102 keeps only today's date, so adding one second gives a message at 00:00:01
            // today. It is meant to show as 12:00AM once all messages are listed.
            Sql("insert into chatinfo(sendcompid,rcvcompid,msg,sendtime,msgstatus) values(4202,4101,'Bharat Pharma :- at midnight',dateadd(second,1,convert(nvarchar(10),getdate(),102)),1)");
            Tab("tabchat");
            var tv = F<TreeView>("tv1");
            tv.SelectedNode = tv.Nodes.Cast<TreeNode>().Single(n => n.Text == "Pune").Nodes.Cast<TreeNode>().First(n => n.Text == "Bharat Pharma");
            // Double-clicking a party opens one chat window for it.
            Click("tv1_DoubleClick");
            var chat = Application.OpenForms.OfType<DwnInv.ChatRm>().Single();
            var grid = TestApp.Get<DataGridView>(chat, "DgvChtMsg");
            // Finds grid rows whose message contains a text, treating an empty cell as empty text.
            Func<string, DataGridViewRow[]> rows = m => grid.Rows.Cast<DataGridViewRow>().Where(r => (r.Cells["msg"].Value ?? "").ToString().Contains(m)).ToArray();
            Func<string, bool> shown = m => rows(m).Length > 0;
            var box = TestApp.Get<TextBox>(chat, "txtSndMsg");
            box.Text = "need phenol";
            // Enter sends the message, and it is stored with the sender's name in front.
            TestApp.Call(chat, "txtSndMsg_KeyPress", null, new KeyPressEventArgs('\r'));
            Assert.Equal("Asha Medicals :- need phenol", Q("select msg from chatinfo where sendcompid=4101 and rcvcompid=4202").Rows[0][0]);
            // Two messages in one second, and one to me from a third party; ticks overlap, and the
            // main window is still reading on its connection.
            Sql("insert into chatinfo(sendcompid,rcvcompid,msg,sendtime,msgstatus) values(4202,4101,'Bharat Pharma :- sent today',getdate(),1),(4202,4101,'Bharat Pharma :- and more',getdate(),1),(4303,4101,'Chetan :- another chat',getdate(),1)");
            // While the reader is open, the shared connection is busy, so polls that used it would
            // meet an open reader. Three overlapping ticks must still bring both new messages.
            using (new SqlCommand("select compname from company", GlobalClassOledbCon.Sqlcon).ExecuteReader())
            {
                for (int i = 0; i < 3; i++) TestApp.Call(chat, "timer1_Tick", null, EventArgs.Empty);
                Assert.True(TestApp.Until(() => shown("sent today") && shown("and more"), 5000), "received");
            }
            // Waits out any late poll so that a duplicate would have time to appear.
            TestApp.Until(() => false, 1500);
            // Each of the supplier's messages shows once, and the third party's message stays out
            // of this chat.
            Assert.Equal("1 1 0", rows("sent today").Length + " " + rows("and more").Length + " " + rows("another chat").Length);
            TestApp.Call(chat, "timer1_Tick", null, EventArgs.Empty); // Show All while a poll runs
            TestApp.Call(chat, "btnShowAll_Click", null, EventArgs.Empty);
            Assert.True(TestApp.Until(() => shown("at midnight")), "show all");
            // The one-second-past-midnight message shows as 12:00AM.
            Assert.Equal("12:00AM", rows("at midnight")[0].Cells["clmTime"].Value);
            Assert.False(shown("another chat"));
            // A second Show All clears the grid.
            TestApp.Call(chat, "btnShowAll_Click", null, EventArgs.Empty);
            Assert.Equal(0, grid.Rows.Count);
            GlobalClassOledbCon.Sqlcon.Close(); // as when the server can't be reached
            box.Text = "not sent";
            TestApp.Call(chat, "txtSndMsg_KeyPress", null, new KeyPressEventArgs('\r'));
            // A failed send leaves the text in the box.
            Assert.Equal("not sent", box.Text);
            GlobalClassOledbCon.Sqlcon.Open();
            // The window closes with no poll on its way to the grid.
            var busy = TestApp.Get<object>(chat, "msgLock");
            Assert.True(TestApp.Until(() => System.Threading.Monitor.TryEnter(busy)));
            chat.Close();
            System.Threading.Monitor.Exit(busy);
        }

        // ---- Admin ----
        void Admin()
        {
            // AMC user 41 and its password.
            Put("amcusr", "amcusrid,usrname,usrpwd", R(41, "asha-admin", "pw41"));
            // Double-clicking the company name opens the admin tab.
            TestApp.Call(w, "lblCompName_MouseDoubleClick", null, null);
            Tab("tabAdmin");
            F<ComboBox>("cmbAmcUsr").SelectedValue = 41;
        }

        string Connect(string pwdOrId)
        {
            // One button and two boxes serve both steps. While the button reads Connect the input
            // is a password; after that it is a Galnovo id.
            F<TextBox>(F<Control>("btnConnect").Text == "Connect" ? "txtAmcUsrPwd" : "txtAmcDbzid").Text = pwdOrId;
            // The message label is cleared, so the text returned comes only from this click.
            F<Control>("lblMsg").Text = "";
            Click("btnConnect_Click");
            return F<Control>("lblMsg").Text;
        }

        [Fact]
        public void AmcLoginRefusesWrongPasswordAndUpdatesKnownIdOnly()
        {
            Admin();
            Assert.Equal("Invalid Password", Connect("nope"));
            // The right password clears the message and turns the button into Update.
            Assert.Equal("", Connect("pw41"));
            Assert.Equal("Update", F<Control>("btnConnect").Text);
            // An id that no company holds is refused.
            Assert.Equal("Invalid Galnovo ID", Connect("GN0000009999"));
            Assert.Equal("", Connect(Bharat));
            Assert.Equal("Amc Updated Successfully", F<Control>("lblAmcMsg").Text);
            // A known id records user 41 and today's date on that company.
            var row = Q("select amcusrid,amcdate from company where compid=4202").Rows[0];
            Assert.Equal(41, row[0]);
            Assert.Equal(DateTime.Today, ((DateTime)row[1]).Date);
            Click("panelAmcBottom_DoubleClick");
            Click("btnAmcFind_Click");
            // Find lists the AMC user's name against the updated company.
            Assert.Equal("asha-admin", Row(F<DataGridView>("dgvAmcFind"), "ID", Bharat).Cells["Name"].Value);
        }

        [Fact]
        public void ComplaintsAddListSearchCheckAllAndClose()
        {
            Admin();
            Click("btnCustSupp_Click");
            var cust = F<DataGridView>("dgvSuppCust"); var list = F<DataGridView>("dgvCheckCust");
            // Picks a company, opens its message box by double-click, types and saves, the path a
            // user takes.
            Action<string, string> save = (id, msg) =>
            {
                cust.CurrentCell = Row(cust, "drgbzrid", id).Cells["compname"];
                TestApp.Call(w, "dgvSuppCust_CellDoubleClick", null, new DataGridViewCellEventArgs(0, cust.CurrentCell.RowIndex));
                F<TextBox>("txtCustMsg").Text = msg;
                Click("btnCustMsgSave_Click");
            };
            save(Bharat, "printer fails"); save("GN0000004303", "no sync");
            // One complaint per company is listed.
            Assert.Equal(2, list.Rows.Count);
            F<TextBox>("txtSrchCustMsg").Text = "printer";
            // Typing in the search box filters the list by message text.
            Assert.Equal("Bharat Pharma", Assert.Single(list.Rows.Cast<DataGridViewRow>()).Cells["compname"].Value);
            save(Bharat, "fixed");
            // A second save for the same company appends to the message after a ^, sets status 0
            // and stamps the out time.
            Assert.Equal("printer fails^fixed", Q("select suppmsg from custsupp where dbzid=@p0 and custstus=0 and outtime is not null", Bharat).Rows[0][0]);
            Click("btnChkAll_Click");
            // Check all shows each complaint with the user's name.
            Assert.Equal("asha-admin", Row(list, "suppmsg", "no sync").Cells["UsrName"].Value);
        }

        // ---- Status log, stock statements, online support ----
        [Fact]
        public void StatusLogStockStatementsAndOnlineMessagesByDays()
        {
            // Log entries 1 day and 11 days old. Loading the tab keeps the new one and deletes the
            // old one on the server.
            Sql("insert into logsync(dbzid,flname,updt,msg) values(@p0,'inv.csv',getdate()-1,'Uploaded'),(@p0,'old.csv',getdate()-11,'Uploaded')", Me);
            Put("stmtmst", "stmid,dbzid,msrid,frmdt,todt", R(41001, Me, Bharat, "2024-01-01", "2024-01-31"));
            Put("service", "servid,servname,usrid", R(41, "Asha support", 41));
            // Service messages 2 days and 5 days old.
            Sql("insert into chatinfo(usrid,servid,sendcompid,rcvcompid,msg,sendtime) values(41,41,4101,0,'call me',getdate()-2),(41,41,4101,0,'old call',getdate()-5)");
            Tab("tabStatus");
            var log = F<DataGridView>("dgvLogStatus");
            Assert.True(TestApp.Until(() => log.Rows.Count > 0));
            Assert.Equal("inv.csv", Assert.Single(log.Rows.Cast<DataGridViewRow>()).Cells["flname"].Value);
            Assert.Equal(0, Q("select * from logsync where flname='old.csv'").Rows.Count);
            Tab("tabStkStm");
            Assert.Equal("Bharat Pharma", F<DataGridView>("dgvStkStm").Rows[0].Cells["compname"].Value);
            TestApp.Call(w, "lblCompName_MouseDoubleClick", null, null);
            // A three-day window shows only the 2-day-old message.
            F<DevComponents.Editors.DoubleInput>("dblMgsDay").Value = 3;
            Tab("tabOnline");
            Func<string[]> msgs = () => F<DataGridView>("dgvOnlineSupp").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["servid"].Value.ToString() == "41").Select(r => r.Cells["msg"].Value.ToString()).ToArray();
            Assert.Equal(new[] { "call me" }, msgs());
            F<DevComponents.Editors.DoubleInput>("dblMgsDay").Value = 7;
            // After a seven-day window and a revisit of the tab, both messages show, oldest first.
            Tab("tabStkStm"); Tab("tabOnline");
            Assert.Equal(new[] { "old call", "call me" }, msgs());
        }

        [Fact]
        public void StatusLogWithServerDownShowsTheError()
        {
            // The connection and its stored string are swapped for an unreachable port with a
            // 3-second timeout, and the finally block puts both back.
            var con = GlobalClassOledbCon.Sqlcon; var conString = GlobalClassOledbCon.activeConString;
            GlobalClassOledbCon.activeConString = GlobalClass.EncryptString("Data Source=127.0.0.1,1;User ID=sa;Password=x;Connect Timeout=3");
            GlobalClassOledbCon.Sqlcon = new SqlConnection(GlobalClass.DecryptString(GlobalClassOledbCon.activeConString));
            try
            {
                // SyncLog as the tab's thread runs it, here on the test's thread (see above).
                TestApp.Call(w, "SyncLog");
                // The failure must show up as text in the status box.
                Assert.NotEqual("", F<TextBox>("txtCheckStatus").Text);
            }
            finally { GlobalClassOledbCon.Sqlcon = con; GlobalClassOledbCon.activeConString = conString; }
        }

        // ---- Orders ----
        Order.SuplOrdTab OrderTab()
        {
            // An order from 4202 to Me for 450 with two lines, listed by the order tab.
            Sql("insert into mordmast(ordid,orderno,orddt,compid,dbzrid,toid,ordamt) values(41001,'OR-41',getdate(),4202,@p0,@p1,450)", Bharat, Me);
            Put("mordtran", "ordid,slno,sysprd,prdname,prdpack,qty,free", R(41001, 1, 1, "PHENOL LIQUID", "100 ML", 10, 1), R(41001, 2, 2, "PHENYL", "1 L", 4, 0));
            Tab("tabItemOrd");
            // The order tab is a SuplOrdTab control hosted in the tab's attached control.
            return F<TabItem>("tabItemOrd").AttachedControl.Controls.OfType<Order.SuplOrdTab>().Single();
        }

        static Order.OrderMatchItems ChooseParty(Order.SuplOrdTab tab, DataGridViewRow row, int lines = 2)
        {
            // Clicking a party row loads its lines into a new OrderMatchItems panel, and the panel
            // fills after the click.
            TestApp.Call(tab, "dgvOrdParty_CellClick", null, new DataGridViewCellEventArgs(0, row.Index));
            var match = TestApp.Get<Control>(tab, "panelOrdItems").Controls.OfType<Order.OrderMatchItems>().Single();
            Assert.True(TestApp.Until(() => match.dgvOrdMatch.Rows.Count == lines));
            return match;
        }

        [Fact]
        public void OrderTabListsPartiesMatchesLinesAndPrintsPdf()
        {
            // The printed order is also copied to DailyOrder on the desktop, so the existing names
            // are noted first.
            var daily = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "DailyOrder"));
            var before = daily.GetFiles().Select(f => f.Name).ToList();
            // an id that holds mine is another party's: its orders stay out
            Sql("insert into mordmast(ordid,orderno,orddt,compid,dbzrid,toid,ordamt) values(41002,'OR-42',getdate(),4202,@p0,@p1,90)", Bharat, Me + "5");
            Put("mordtran", "ordid,slno,sysprd,prdname,prdpack,qty,free", R(41002, 1, 1, "PHENOL LIQUID", "100 ML", 3, 0));
            var tab = OrderTab();
            var row = Row(TestApp.Get<DataGridView>(tab, "dgvOrdParty"), "ordno", "OR-41");
            Assert.Equal("Bharat Pharma", row.Cells["compname"].Value);
            // The order to the id that only contains Me's id is left out.
            Assert.DoesNotContain(TestApp.Get<DataGridView>(tab, "dgvOrdParty").Rows.Cast<DataGridViewRow>(), r => "OR-42".Equals(r.Cells["ordno"].Value));
            var match = ChooseParty(tab, row);
            Assert.Equal("PHENYL", match.dgvOrdMatch.Rows[1].Cells["prdname"].Value);
            TestApp.Call(tab, "btnOrdPrint_Click", null, EventArgs.Empty);
            var pdf = new iTextSharp.text.pdf.PdfReader(GlobalClass.ActualPathForCsvFile("Order.pdf"));
            // The footer reads page 1 of 1 for a two-line order.
            Assert.Contains("Page 1 of 1", System.Text.Encoding.ASCII.GetString(pdf.GetPageContent(1)));
            // Exactly one new copy appears in the folder, and it is removed again.
            var copy = Assert.Single(daily.GetFiles("*Order.pdf"), f => !before.Contains(f.Name));
            copy.Delete();
        }

        [Fact]
        public void PrintOrderBeforeChoosingAPartyPrintsNothing()
        {
            GlobalClass.DtOrdDbzidFilter = new DataTable(); // as at start: no party chosen yet
            // Removing the old PDF first means the check below is about this click.
            File.Delete(GlobalClass.ActualPathForCsvFile("Order.pdf"));
            TestApp.Call(OrderTab(), "btnOrdPrint_Click", null, EventArgs.Empty);
            Assert.False(File.Exists(GlobalClass.ActualPathForCsvFile("Order.pdf")));
        }

        [Fact]
        public void OrderLineTakesOwnProductChosenInPopUp()
        {
            Put("mmfginf", "compid,mfrid,mfgname", R(4101, 1, "Cipla"));
            Put("mprodinf", "compid,sysprd,pname,ppack,mfrid,stock", R(4101, 1, "PHENYL CONC", "5 L", 1, 3), R(4101, 2, "ZINC SYRUP", "100 ML", 1, 0));
            Put("mordtran", "ordid,slno,sysprd,prdname,prdpack,qty,free", Enumerable.Range(3, 38).Select(i => R(41001, i, i, "LINE " + i, "10 TAB", 1, 0)).ToArray());
            var tab = OrderTab();
            var match = ChooseParty(tab, Row(TestApp.Get<DataGridView>(tab, "dgvOrdParty"), "ordno", "OR-41"), 40);
            var popup = TestApp.Get<DataGridView>(match, "dgvOrdSelectPrd");
            match.dgvOrdMatch.CurrentCell = match.dgvOrdMatch.Rows[1].Cells["Sprdname"];
            Assert.True(popup.Visible);
            // The pop-up lies inside its parent's width.
            Assert.InRange(popup.Right, popup.Width, popup.Parent.ClientSize.Width); // seen beside the line
            Assert.Equal(new[] { "PHENYL CONC", "ZINC SYRUP" }, popup.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pname"].Value));
            // Choosing the first product fills name and pack into the line and hides the pop-up.
            TestApp.Call(match, "dgvOrdSelectPrd_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("PHENYL CONC|5 L", match.dgvOrdMatch.Rows[1].Cells["Sprdname"].Value + "|" + match.dgvOrdMatch.Rows[1].Cells["Sprdpack"].Value);
            Assert.False(popup.Visible);
            match.dgvOrdMatch.CurrentCell = match.dgvOrdMatch.Rows[39].Cells["Sprdname"]; // the last line, after the grid scrolls
            // Even for the last line, after the grid scrolls, the pop-up stays inside its parent's
            // height.
            Assert.InRange(popup.Bottom, popup.Height, popup.Parent.ClientSize.Height);
        }
    }
}
