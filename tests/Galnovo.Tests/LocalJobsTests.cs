/*
 * Drives the program's forms and helpers the way their handlers would run. F, C, Set and Call
 * reach private fields and methods by name. Db gives each test its own SQLite file with the
 * program's schema. The import tests write a file in one supplier layout, put its path in the main
 * window, pick the format, then read the invoice.csv that the converter writes. The bill tests
 * place a bill file in the download folder and run Update. The static globals, the download folder
 * and TestApp.Start in the constructor are shared by every test.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Finisar.SQLite;
using Galnovo.DwnInv;
using Xunit;

namespace Galnovo.Tests
{
    // Update reads (and deletes) every CSV in Download, so these never run beside other tests.
    [CollectionDefinition("Download folder", DisableParallelization = true)]
    public class DownloadFolder { }

    // The local jobs (query pad, logins, invoice import, AWACS bills, calls for other code), started as their handlers are.
    [Collection("Download folder")]
    public class LocalJobsTests
    {
        /// <summary>
        /// The flags cover public and private instance members, so form fields and event handlers
        /// are reachable. Static members are not found with these flags.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        const string Invoice = "C:\\Galnovo\\Download\\invoice.csv"; // as the converters write it
        /// <summary>
        /// A unique folder under the temp path, created once when the class is first used and
        /// shared by every test in it.
        /// </summary>
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "galnovo-" + Guid.NewGuid().ToString("N"))).FullName;

        public LocalJobsTests() { TestApp.Start(); }

        /// <summary>
        /// GetField gives null for an unknown name, so a misspelt field name fails here with a
        /// NullReferenceException.
        /// </summary>
        static object F(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        static Control C(object o, string name) { return (Control)F(o, name); }
        static void Set(object o, string name, object v) { o.GetType().GetField(name, Any).SetValue(o, v); }
        static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }

        // A fresh local database with the program's own schema.
        static SQLiteConnection Db()
        {
            // A GUID file name keeps each test's database apart from every other test's.
            string file = Path.Combine(Dir, Guid.NewGuid().ToString("N") + ".qb");
            Program.DatabaseCreate(file);
            var con = GlobalClassSqliteCon.SqliteConStrLoc(file);
            con.Open();
            return con;
        }

        static DataTable Query(SQLiteConnection con, string sql)
        {
            var dt = new DataTable();
            new SQLiteDataAdapter(sql, con).Fill(dt);
            return dt;
        }

        static SearchPrd MainWindow(SQLiteConnection con)
        {
            var form = new SearchPrd();
            Set(form, "SqLitecon", con);
            return form;
        }

        // ---- Import invoice ----
        // One line of a layout: the named fields take the given values, every other one "0".
        static string Row(string layout, string spec)
        {
            // Each spec part splits on '=' and only the first two pieces are used. For example,
            // the layout "a,b,c" with the spec "b=X" gives "0,X,0". A name given twice in the spec
            // makes ToDictionary throw.
            var v = spec.Split(';').Select(p => p.Split('=')).ToDictionary(p => p[0], p => p[1]);
            return string.Join(",", layout.Split(',').Select(n => v.ContainsKey(n) ? v[n] : "0"));
        }

        // Two item lines: PARA with the expiry given, DOLO with a blank one.
        static string Items(string layout, string spec, string exp)
        {
            // For example, with the spec "item name={n};EXPDT={e}" and "12/25", the first row
            // holds PARA and 12/25 and the second holds DOLO and an empty expiry.
            return Row(layout, spec.Replace("{n}", "PARA").Replace("{e}", exp)) + "\n" + Row(layout, spec.Replace("{n}", "DOLO").Replace("{e}", "")) + "\n";
        }

        const string Kyal = "bill no.,date,inv.amt,item name,pack,company,batch,EXPDT,mrp,FTRATE,srate,qty,f.qty,dis,amount,HsnCode";
        const string Csv2 = "prdname,prdpack,batch,expdt,mrp,qty,taxable,gst,disc,discamt";
        const string Swil = "c1,c2,mfgname,c4,c5,prdname,prdpack,c8,batch,expdt,c11,PRate,MRP,c14,c15,QTY,FREE,Discper,c19,c20,c21,TAXABLE,cgstPer,c24,c25,c26,sgstPer,c28,c29,c30,Hsncode,c32,c33";
        const string Marg = "SUPPLIER,BILL NO.,DATE,COMPANY NAME,ITEM CODE,BARCODE,PRODUCT NAME,PACKING,BATCHNO,EXPIRY,RATE,PTR,MRP,QTY,FREE,DISC1,DISC2,DISCOUNT,SCHEME1,SCHEME2,SCHEME VALUE,AMOUNT,SGST,SGST AMOUNT,CGST,CGST AMOUNT,SURCHARGE,HSN CODE,GST NO.,CUSTOMER CODE,CALCULATION,CENTRAL/LOCAL,BILL VALUE,PACKING,FREIGHT,OTHER,TYPE,ORDER NO,ORDER DATE,TRANSPORT,DELIVERY,PRIVATE MARK,LRNO,LR DATE,CASES,CASH,CR/DR NOTE,CR/DR VALUE,TAX AMOUNT,TCS,TCSAMOUNT";
        const string DataTec = "Debtor Name,STP,BILL NO.,DATE,COMPANY,I.CODE,BARCODE,ITEM NAME,PACK,Batch No,EXPIRY,QTY,F.QTY,RPL,SRATE,PRATE,MRP,RRATE,DIS%1,DIS.AMT1,DIS%2,DIS.AMT2,CGST%,CGST,SGST%,SGST,IGST%,IGST,HSN,AMOUNT,GTOTAL,DEBIT NOTE,CREDIT NOTE,CUSTCODE";
        const string Prativa = "T,,SUPPLIER,,,Prdname,,Company,Batch,Expdt,PRate,RetRate,Mrp,,,qty,free,,,DiscPer,DiscAmt,NetRate,cgstPer,CgstAmt,,,SgstPer,SgstAmt,,,hsn,,,,Amt";
        const string Agrawal = "invno,invdt,c3,c4,c5,prdname,prdpack,mfgname,batch,expdt,prate,retrate,mrp,c14,c15,qty,free,discper,c19,c20,c21,c22,c23,c24,c25";
        const string Patanjali = "SupplierName,invdt,invno,prdname,HSNCODE,mrp,rate,batchno,expdt,Invamt,DiscPer,DiscAmt,mfg,qty,free";

        static object[] A(params object[] a) { return a; }

        public static IEnumerable<object[]> Formats()
        {
            // The same text serves two combo items, and its DATE is given in ISO form.
            string marg = Marg + "\n" + Items(Marg, "PRODUCT NAME={n};EXPIRY={e};DATE=2024-04-01", "2025-12-01");
            // Gives the headerless layout the names Column1 to Column52, so Row can place the name
            // in Column6 and the expiry in Column10.
            string cols = string.Join(",", Enumerable.Range(1, 52).Select(i => "Column" + i));
            // Expiries come in as 12/25, 01122025, 2025-12-01 or 12-25, depending on the format.
            // The theory expects all of them written as 12/25.
            yield return A("comboItem4", Kyal + "\n" + Items(Kyal, "item name={n};EXPDT={e}", "12/25"));
            yield return A("comboItem5", marg);
            yield return A("CmbMargFmcg", marg);
            // Marg 2 reads its .txt under the .csv name it gives it; the trailer holds the amount.
            yield return A("comboItem9", "H,X,M2,01042024\n" + Items(cols, "Column6={n};Column10={e}", "01122025") + "T,500\n");
            yield return A("CmbPrativa", "H,X,P1,01042024\n" + Items(Prativa, "Prdname={n};Expdt={e}", "01122025"));
            // The closing row has TOTAL in c1 and 500 as TAXABLE, and every other field is "0".
            yield return A("CmbSwil", "H,X,S1,01042024\n" + Items(Swil, "prdname={n};expdt={e}", "01122025") + Row(Swil, "c1=TOTAL;TAXABLE=500"));
            yield return A("CmbSwil3Inv", Swil + "\n" + Items(Swil, "prdname={n};expdt={e}", "01122025"));
            // Two lines come before the items, and a TOTAL line follows them.
            yield return A("CmbAgrawal", "AGRAWAL SOFT\nBILL,DATE,ITEM\n" + Items(Agrawal, "prdname={n};expdt={e}", "01122025") + "TOTAL,500\n");
            yield return A("CmbCsv2", Csv2 + "\n" + Items(Csv2, "prdname={n};expdt={e};qty=1", "12/25"));
            yield return A("CmbDataTec", DataTec + "\n" + Items(DataTec, "ITEM NAME={n};EXPIRY={e};DATE=01-04-2024", "12-25"));
            yield return A("CmbPatanjali", Patanjali + "\n" + Items(Patanjali, "prdname={n};expdt={e};invdt=2024-04-01", "2025-12-01"));
        }

        // Picks the file, then the format; returns the status line.
        static string Import(string item, string text)
        {
            // comboItem9 is the only format given a .txt file; every other format is read from a
            // .csv.
            string file = Path.Combine(Dir, item + (item == "comboItem9" ? ".txt" : ".csv"));
            File.WriteAllText(file, text);
            // Removes the previous case's output, so a format that writes nothing cannot pass on a
            // stale invoice.csv.
            File.Delete(Invoice);
            using (var form = MainWindow(null))
            {
                // The combo's items are themselves form fields, fetched here under the item name
                // given by the test data.
                C(form, "txtInvUpld").Text = file;
                ((ComboBox)F(form, "cmbInvFormat")).SelectedItem = F(form, item);
                // The status is read straight after the selection, with no button pressed, so
                // changing the selection is what runs the conversion.
                return C(form, "txtCheckStatus").Text;
            }
        }

        [Theory, MemberData(nameof(Formats))]
        public void EachFormatWritesInvoiceCsv_ExpiryMonthYearOrBlank(string item, string text)
        {
            // The output has a header and two item lines. Field 6 holds the product name and field
            // 10 the expiry.
            Assert.DoesNotContain("not converted", Import(item, text));
            var lines = File.ReadAllLines(Invoice);
            Assert.Equal(3, lines.Length);
            Assert.Equal(new[] { "PARA", "12/25" }, lines[1].Split(',').Where((f, i) => i == 6 || i == 10));
            Assert.Equal(new[] { "DOLO", "" }, lines[2].Split(',').Where((f, i) => i == 6 || i == 10));
        }

        [Fact]
        public void FileOfAnotherFormat_ShowsTheError()
        {
            // A file in the second CSV layout, given to the first layout's converter, must be
            // refused with the error.
            Assert.Contains("not converted", Import("comboItem4", Csv2 + "\n" + Items(Csv2, "prdname={n};expdt={e};qty=1", "12/25")));
        }

        public static IEnumerable<object[]> BillFiles()
        {
            // This layout names PACKING twice, so Row fills both columns with 10S. The test then
            // shows that neither the pack nor the packing charge lands in the amount fields.
            string marg = Marg + "\n" + Row(Marg, "COMPANY NAME=ACME;PACKING=10S;QTY=5;BILL VALUE=500;DATE=2024-04-01") + "\n";
            const string patanjali = "mcat,companyid,display_code,vertical,division,brand,Supplier Name,Supplier Code,Supplier State,Supplier GST,Supplier Channel,Inv date,Inv No,GRN No,grndate,warehouse,WAREHOUSE ADDRESS,Item code,Item name,HSN Code,mrp,Purchase rate,Batch,MFG DATE,EXPDATE,Received Qty,Selling,QTY in Pcs,Qty in CLD,Taxable amount,GST Perc,sgstrate,sgst,cgstrate,cgst,igstrate,igst,GST Cess Amt,GST Cess Perc,Item Net Amount,remarks,Order ID,status,Supplier Payable,Discount %,Supplier Shipping Name,Branch,Conversion unit,Conversion Factor,Disc. Amount,liquidition Discount Amt,liquidition Discount %,Claim 1%,Claim Amount,Actual Purchase Rate";
            yield return A("comboItem5", marg);
            yield return A("CmbMargFmcg", marg);
            yield return A("CmbSwil3Inv", Swil + "\n" + Row(Swil, "c8=ACME;prdpack=10S;QTY=5;TAXABLE=500") + "\n");
            yield return A("CmbPatanjali", patanjali + "\n" + Row(patanjali, "brand=ACME;Received Qty=5;Supplier Payable=500;Inv date=2024-04-01") + "\n");
        }

        // A supplier's own file: invamt and prdamt take its bill value, not a pack or packing charge.
        [Theory, MemberData(nameof(BillFiles))]
        public void SupplierFile_BillValueMakerAndQtyInTheirColumns(string item, string text)
        {
            Assert.DoesNotContain("not converted", Import(item, text));
            // Fields 2 and 21 must hold the bill value 500, field 8 the maker ACME, and field 14
            // the quantity 5.
            Assert.Equal(new[] { "500", "ACME", "5", "500" }, File.ReadAllLines(Invoice)[1].Split(',').Where((f, i) => i == 2 || i == 8 || i == 14 || i == 21));
        }

        // ---- GST and AWACS logins ----

        [Fact]
        public void GstLoginsSaved_DispGstinfoReadsThemBack()
        {
            var con = Db();
            // These globals must match the company row inserted below, so that saving and
            // DispGstinfo find compid 7 and DBZ1.
            GlobalClass.GlobalDrgbzrid = "DBZ1";
            GlobalClass.GlobalCompid = "7";
            new SQLiteCommand("insert into company(compid,drgbzrid) values(7,'DBZ1')", con).ExecuteNonQuery();
            using (var form = MainWindow(con))
            {
                string[] boxes = { "txtGstin", "txtGstLoginId", "txtEInvId", "txtEinvPwd", "txtAwacsUid", "txtAwacsPwd" };
                foreach (string user in new[] { "first", "second" }) // insert, then update
                {
                    // Each box gets its own name plus the round's user as text, so a value that
                    // lands in the wrong box shows up in the assertion.
                    foreach (string b in boxes) C(form, b).Text = b + user;
                    Call(form, "btnAwacsUserSave_Click", null, EventArgs.Empty);
                }
                // The boxes are cleared before reading back, so only DispGstinfo can refill them.
                foreach (string b in boxes) C(form, b).Text = "";
                Call(form, "DispGstinfo");
                Assert.All(boxes, b => Assert.Equal(b + "second", C(form, b).Text));
            }
            // Two saves leave a single prjset row, which shows that the second save updated the
            // first.
            Assert.Equal(1, Query(con, "select * from prjset where type='awacsusr' and brnid=7").Rows.Count);
        }

        // ---- AWACS bills and the query pad ----

        static string Bill(string invno, params string[] products)
        {
            // Builds an H header line, then one T line per product, with no header line before
            // them.
            string s = "H,A," + invno + ",01042024,PO,0,DOC,0,0,0,TRN,0,0,TOWN,1,0\n";
            foreach (string p in products) s += "T,C1,CIPLA,S,U," + p + ",10S,M,B1,01122025,0,0,12,15,14,0,20,0,0,0,10,1,0,0,0,0\n";
            // The F footer carries 150 in its second field and its last field. The grid's NetAmt
            // is checked against this 150.
            return s + "F,150" + string.Concat(Enumerable.Repeat(",0", 21)) + ",150\n";
        }

        // A bill file in Download, zipped (for unzip.exe) or not, then Update as its button does.
        static void Update(AwacsBill form, bool zip, string text)
        {
            // With an empty name the path is the download folder itself, which must exist before
            // the file is written.
            Directory.CreateDirectory(GlobalClass.ActualPathForDownload(""));
            // The same bill.csv text goes either into bills.zip or straight to bill.csv. The zip
            // object is built in both cases but saved only for the zipped one.
            using (var z = new Ionic.Zip.ZipFile())
            {
                z.AddEntry("bill.csv", text);
                if (zip) z.Save(GlobalClass.ActualPathForDownload("bills.zip"));
                else File.WriteAllText(GlobalClass.ActualPathForDownload("bill.csv"), text);
            }
            Call(form, "buttonUpdate_Click", null, EventArgs.Empty);
        }

        // The screen on a fresh database, with the bills given read in.
        static AwacsBill Bills(out SQLiteConnection con, string text)
        {
            con = Db();
            var form = new AwacsBill();
            Set(form, "SqLitecon", con);
            // The form is shown before Update, so the handler works on a live window as it would
            // from its button.
            form.Show();
            Update(form, false, text);
            return form;
        }

        static DataGridView Grid(AwacsBill form, string name) { return (DataGridView)F(form, name); }

        [Fact]
        public void Update_ImportsHtfOnce_LinesGoWithTheirOwnHeader()
        {
            SQLiteConnection con;
            using (var form = Bills(out con, Bill("INV1", "PARA", "DOLO")))
            {
                // INV2 is new; INV1 comes again and its lines must not join INV2. A T before
                // any header and an unknown record are skipped.
                Update(form, true, "T,stray\nX,1\n" + Bill("INV2", "ZINC") + Bill("INV1", "PARA", "DOLO"));
                // Counts each header's invtran lines through sysno. INV1 keeps 2 lines and INV2
                // gets 1, so the repeat of INV1 was neither imported again nor attached to INV2.
                Assert.Equal("INV1 2|INV2 1", string.Join("|", Query(con, "select invno,(select count(*) from invtran t where t.sysno=h.sysno) as n from invhead h order by invno").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
                Assert.Equal(2, Query(con, "select * from invfoot").Rows.Count);
                // Every bill file matching bill* is gone from the download folder once it has been
                // read.
                Assert.Empty(Directory.GetFiles(GlobalClass.ActualPathForDownload(""), "bill*")); // read once
                var grid = Grid(form, "dgvInvHead");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("150", grid.Rows[0].Cells["NetAmt"].Value.ToString());
                Assert.Equal("Total Row(s) : 2", C(form, "lblMsg").Text);
            }
        }

        [Fact]
        public void Search_FiltersBillsAndKeepsHiddenColumnsHidden()
        {
            SQLiteConnection con;
            using (var form = Bills(out con, Bill("INV1", "PARA", "DOLO") + Bill("INV2", "ZINC")))
            {
                var head = Grid(form, "dgvInvHead");
                var box = C(form, "txtSrch");
                // Each assignment raises the text change separately, so the filter runs on I, then
                // IN, then INV2.
                foreach (string text in new[] { "I", "IN", "INV2" }) box.Text = text; // one key at a time
                Assert.Equal("INV2", Assert.Single(head.Rows.Cast<DataGridViewRow>()).Cells["InvNo"].Value);
                // The filter rebinds the grid, and the sysno key column must stay hidden
                // afterwards.
                Assert.False(head.Columns["sysno"].Visible);
            }
        }

        [Fact]
        public void DoubleClickShowsBillLines_EscBack()
        {
            SQLiteConnection con;
            using (var form = Bills(out con, Bill("INV1", "PARA", "DOLO") + Bill("INV2", "ZINC")))
            {
                var head = Grid(form, "dgvInvHead");
                // Rows are found by InvNo rather than by position, since the grid's order is not
                // what the test depends on.
                var row = head.Rows.Cast<DataGridViewRow>().First(r => "INV2".Equals(r.Cells["InvNo"].Value));
                head.CurrentCell = row.Cells["InvNo"];
                head.Focus();
                head.BeginEdit(false); // a double-click's second click edits the cell
                // The grid's double-click as a user's double-click on the cell raises it.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", Any).Invoke(head, new object[] { new DataGridViewCellEventArgs(head.CurrentCell.ColumnIndex, row.Index) });
                Assert.True(Grid(form, "dgvInvTran").Visible);
                Assert.True(TestApp.Until(() => form.ContainsFocus && !head.IsCurrentCellInEditMode), "keys still reach the screen");
                Assert.Equal("ZINC", Grid(form, "dgvInvTran").Rows[0].Cells["PRODNAME"].Value);
                Call(form, "AwacsBill_KeyDown", null, new KeyEventArgs(Keys.Escape));
                Assert.True(head.Visible);
            }
        }

        [Fact]
        public void ExportTicked_WritesInvoiceCsvAndMarksPink_RemoveTicked_DropsLines()
        {
            SQLiteConnection con;
            using (var form = Bills(out con, Bill("INV1", "PARA", "DOLO") + Bill("INV2", "ZINC")))
            {
                var head = Grid(form, "dgvInvHead");
                Func<DataGridViewRow> inv1 = () => head.Rows.Cast<DataGridViewRow>().First(r => "INV1".Equals(r.Cells["InvNo"].Value));
                // Ticks only INV1, so the export and the later removal touch that bill alone.
                inv1().Cells["ColSelect"].Value = "1";
                Call(form, "exportCheckedInvoiceToolStripMenuItem_Click", null, EventArgs.Empty);
                var lines = File.ReadAllLines(GlobalClass.ActualPathForDownload("invoice.csv"));
                Assert.Equal(new[] { "PARA", "DOLO" }, lines.Select(l => l.Split(',')[6]));
                Assert.Equal("12/25", lines[0].Split(',')[10]);
                // ExpStus becomes 1 for the exported bill. After DgvInvData reloads the grid, that
                // mark shows as a HotPink row.
                Assert.Equal("1", Query(con, "select ExpStus from invhead where invno='INV1'").Rows[0][0].ToString());
                Call(form, "DgvInvData"); // the mark stays on reload
                Assert.Equal(Color.HotPink, inv1().DefaultCellStyle.BackColor);

                // The tick is set again because the reload above rebuilt the rows.
                inv1().Cells["ColSelect"].Value = "1";
                Call(form, "removeInvoiceFromListToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(1, head.Rows.Count);
                Assert.Equal(1, Query(con, "select * from invtran").Rows.Count); // the trigger took INV1's lines
                // Of the three tables, only INV2's single invtran line and its one invfoot row are
                // left.
                Assert.Equal(1, Query(con, "select * from invfoot").Rows.Count);
            }
        }

        [Fact]
        public void CtrlQ_OpensQueryPad_F5RunsTheSelection()
        {
            SQLiteConnection con;
            using (var form = Bills(out con, Bill("INV1", "PARA")))
            {
                Call(form, "AwacsBill_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.Q));
                // Single fails if another query pad is still open, so the pad is closed at the end
                // of the test.
                var pad = Application.OpenForms.OfType<Data.QueryExecute>().Single();
                // Points the pad at this test's database before the query runs.
                Set(pad, "con", con);
                var text = (TextBox)F(pad, "Txt_Query");
                text.Text = "select invno from invhead";
                text.SelectAll();
                // F5 runs the selected text, and here that is the whole query.
                Call(pad, "Txt_Query_KeyDown", null, new KeyEventArgs(Keys.F5));
                Assert.Equal("INV1", ((DataTable)((DataGridView)F(pad, "dgv1")).DataSource).Rows[0][0]);
                pad.Close();
            }
        }

        // ---- Calls for other code ----

        [Fact]
        public void ProfilesAndKnownHosts_FromConfigFile()
        {
            string file = Path.Combine(Dir, "app.config");
            File.WriteAllText(file, "<configuration><configSections><section name='profiles' type='Galnovo.ProfileInformation, Galnovo' /></configSections><profiles>"
                + "<profile name='office' remoteHost='h1' viewerProgram='vnc' connectionMode='SSH'><parameters><add name='port' value='5900' /></parameters></profile>"
                + "<profile name='home' remoteHost='h2' viewerProgram='vnc' connectionMode='SSL' /></profiles></configuration>");
            var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
            var profiles = ((ProfileInformation)config.GetSection("profiles")).Profiles;
            var p = profiles["office"];
            // Arguments is empty, which gives the double space between SSH and 5900. The count is
            // 2 because there are two profile elements.
            Assert.Equal("2 h1 SSH  5900", profiles.Count + " " + p.RemoteHost + " " + p.ConnectionMode + " " + p.Arguments + " " + p.Parameters["port"].Value);

            var hosts = new KnownHostCollection();
            foreach (string h in new[] { "a", "b", "c" }) hosts.Add(new KnownHost(h, "k" + h));
            // The indexer takes a host name or a position: hosts["b"] gives key kb, and hosts[2]
            // is c.
            Assert.Equal("kb c", hosts["b"].Key + " " + hosts[2].Host);
            hosts.Remove("a");
            // This entry's key differs from the stored one. The count still reaches 0 after
            // RemoveAt(0), so removal matched on the host alone; had it needed the key as well, b
            // would remain.
            hosts.Remove(new KnownHost("b", "other key"));
            hosts.RemoveAt(0);
            Assert.Equal(0, hosts.Count);
        }

        // Without hashing the key itself must be a TripleDES key; the key in the code is a
        // placeholder that is not, so only the hashed round trip can run here.
        [Fact]
        public void CryptoLib_EncryptThenHashDecrypt()
        {
            Assert.Equal("Galnovo 123", CryptoLib.HashDecrypt(CryptoLib.Encrypt("Galnovo 123", true), true));
        }

        [Fact]
        public void MD5Hash_OfKnownText()
        {
            // The expected value is a 32-character lower-case hex digest.
            Assert.Equal("8940f0aed6ac42b566d66850580d9903", CryptoLib.Encryptor.MD5Hash("Galnovo"));
        }
    }
}
