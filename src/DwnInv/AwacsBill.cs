/*
 * Downloads invoice files from a web portal through an embedded browser, imports them into a local
 * SQLite database and shows them in two grids. Page loads drive a small state machine held in
 * WebLoadFlg. The first load logs in with stored credentials. Later loads open the download page,
 * fill in the date range and tick or click each download entry the results grid offers. The Update
 * button then unzips and reads the downloaded CSV files into invhead, invtran and invfoot, linking
 * each line and footer to the rowid of its new header, and reloads the header grid. From that grid
 * the user can open an invoice's lines, filter the list, export checked invoices to a CSV file or
 * delete them, all through the one connection in SqLitecon.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Finisar.SQLite;
using DevComponents.Editors.DateTimeAdv;

#endregion

namespace Galnovo.DwnInv
{
    public partial class AwacsBill : Form
    {
        #region Variable Declaration

        /// <summary>
        /// Single connection shared by every query in the form. The load, double-click and export
        /// handlers open it when it is closed; the other methods expect it to be open already.
        /// </summary>
        private readonly SQLiteConnection SqLitecon =
            GlobalClassSqliteCon.SqliteConStrLoc(GlobalClass.ActualPathForApp(@"Data\dbz.qb"));

        /// <summary>
        /// Progress of the browser automation: 0 before login, 1 after the login click, 10 once the
        /// download page is open, 2 when Download asks for a search, 3 after the search is
        /// submitted, 4 after the file entries are handled. Each completed page load acts only on
        /// the step that matches both this value and the page text.
        /// </summary>
        private int WebLoadFlg;
        /// <summary>
        /// Portal user name and password, read from the prjset table on the first page load. While
        /// the name stays empty, no login is attempted.
        /// </summary>
        private string AwacsUsr = "";
        private string AwacsPwd = "";
        /// <summary>
        /// View over the table last loaded by DgvInvData, filtered by the search box. Each reload
        /// replaces it, so a filter typed earlier no longer applies after Update or Remove until
        /// the search text changes again.
        /// </summary>
        DataView dvInvHead = new DataView();
        /// <summary>
        /// Counts timer ticks so the connecting label grows by one dot per tick and is reset after
        /// five.
        /// </summary>
        private int lblConFlag;

        #endregion

        public AwacsBill()
        {
            InitializeComponent();
        }

        private void AwacsBill_Load(object sender, EventArgs e)
        {
            // Both dates start at today, so an unchanged search covers a single day. The
            // connection has to be open before DgvInvData runs. Navigate only starts the load; its
            // completion drives webBrowser1_DocumentCompleted.
            MskTDt.Value = DateTime.Now;
            MskFDt.Value = DateTime.Now;
            if (SqLitecon.State.ToString() == "Closed")
            {
                SqLitecon.Open();
            }
            webBrowser1.Navigate("https://www.aiocdawacs.com");
            DgvInvData();
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (WebLoadFlg == 0)
            {
                var dt = new DataTable();
                // The credentials row is chosen by type 'awacsusr' with brnid equal to the current
                // company id. Its sname holds the user name and its paths column the password,
                // both trimmed. If no row matches, the fields stay empty, WebLoadFlg stays 0 and
                // the lookup repeats on the next page load.
                var da = new SQLiteDataAdapter(
                    "select sname,paths from  prjset where type='awacsusr' and brnid='" + GlobalClass.GlobalCompid + "'" ,
                    SqLitecon);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    AwacsUsr = dt.Rows[0].ItemArray[dt.Columns.IndexOf("sname")].ToString().Trim();
                    AwacsPwd = dt.Rows[0].ItemArray[dt.Columns.IndexOf("paths")].ToString().Trim();
                }
                if (AwacsUsr != "")
                {
                    webBrowser1.Document.GetElementById("Login1_UserName").SetAttribute("value", AwacsUsr);
                    webBrowser1.Document.GetElementById("Login1_Password").SetAttribute("value", AwacsPwd);
                    // Clicking the image button submits the login form. The next completed page is
                    // then checked for the text "MarketResearch" to tell that the login went
                    // through.
                    webBrowser1.Document.GetElementById("Login1_ImageButton1").InvokeMember("click");
                    WebLoadFlg = 1;
                }
            }
            if (webBrowser1.DocumentText.Contains("MarketResearch") && WebLoadFlg == 1)
            {
                // The download page is opened directly. Flag 10 then waits for the user to press
                // Download instead of acting on its own.
                webBrowser1.Navigate("https://www.aiocdawacs.com/SSAUser/InvoiceDownload.aspx?Manuid=''");
                WebLoadFlg = 10;
            }
            if (webBrowser1.DocumentText.Contains("Receipt From Date") && WebLoadFlg == 2)
            {
                // The dates are copied as the inputs display them, in dd/MM/yyyy form, into the
                // page's from and to fields.
                var fromDate = MskFDt.Text;
                var toDate = MskTDt.Text;
                webBrowser1.Document.GetElementById("ctl00_ContentPlaceHolder1_txtUploadDate").SetAttribute("value",
                                                                                                             fromDate);
                webBrowser1.Document.GetElementById("ctl00_ContentPlaceHolder1_txtToDate").SetAttribute("value", toDate);
                // The checkbox captioned "New" selects download type "1" and unchecked selects
                // "2". Both branches then submit the search and move to flag 3.
                if (chkdwn.Checked == true)
                {
                    webBrowser1.Document.GetElementById("ctl00_ContentPlaceHolder1_ddlDownloadType").SetAttribute(
                        "value", "1");
                    webBrowser1.Document.GetElementById("ctl00_ContentPlaceHolder1_btnSearch").InvokeMember("click");
                    WebLoadFlg = 3;
                }
                else
                {
                    webBrowser1.Document.GetElementById("ctl00_ContentPlaceHolder1_ddlDownloadType").SetAttribute(
                        "value", "2");
                    webBrowser1.Document.GetElementById("ctl00_ContentPlaceHolder1_btnSearch").InvokeMember("click");
                    WebLoadFlg = 3;
                }
            }
            // Any page that shows the date form ends the connecting phase, whatever the flag. The
            // top controls, disabled in the designer, become usable and the dot animation stops.
            if (webBrowser1.DocumentText.Contains("Receipt From Date"))
            {
                panelTop.Enabled = true;
                lblConnecting.Visible = false;
                timer1.Enabled = false;
            }
            if (webBrowser1.DocumentText.Contains("File Name") && WebLoadFlg == 3)
            {
                // Handles up to 25 result rows whose ids use d0 + 2 as a two-digit number: d0 = 0
                // gives ctl02, d0 = 7 gives ctl09 and d0 = 8 gives ctl10. A row with a download
                // checkbox gets it ticked. Otherwise its download button, if present, is clicked,
                // trying the "ctl0" form of the id first and then the plain form.
                for (int d0 = 0; d0 < 25; d0++)
                {
                    var id = "";
                    if (d0 > 7)
                    {
                        id = "ctl00_ContentPlaceHolder1_grdUserDetails_ctl" + (d0 + 2) + "_ChkDownload";
                    }
                    else
                    {
                        id = "ctl00_ContentPlaceHolder1_grdUserDetails_ctl0" + (d0 + 2) + "_ChkDownload";
                    }
                    if (webBrowser1.DocumentText.Contains(id))
                    {
                        HtmlElement element = webBrowser1.Document.GetElementById(id);
                        if (element != null) element.Focus();
                        webBrowser1.Document.GetElementById(id).SetAttribute("checked", "true");
                    }
                    else
                    {
                        if (
                            webBrowser1.DocumentText.Contains(
                                "ctl00_ContentPlaceHolder1_grdUserDetails_ctl0" + (d0 + 2) +
                                "_btnDownload"))
                        {
                            webBrowser1.Document.GetElementById(
                                "ctl00_ContentPlaceHolder1_grdUserDetails_ctl0" + (d0 + 2) +
                                "_btnDownload").InvokeMember("click");
                        }
                        else
                        {
                            if (
                                webBrowser1.DocumentText.Contains(
                                    "ctl00_ContentPlaceHolder1_grdUserDetails_ctl" + (d0 + 2) +
                                    "_btnDownload"))
                            {
                                webBrowser1.Document.GetElementById(
                                    "ctl00_ContentPlaceHolder1_grdUserDetails_ctl" + (d0 + 2) +
                                    "_btnDownload").InvokeMember("click");
                            }
                        }
                    }
                }
                // Set after the loop whatever was found, so later loads of the results page do not
                // repeat the ticks and clicks.
                WebLoadFlg = 4;
            }
        }

        private void btnFindBills_Click(object sender, EventArgs e)
        {
            // From the open download page, flag 10 becomes 2 so the next load fills in the search
            // form. From any other state, the flow restarts at the step that waits for the
            // post-login page. Refresh reloads the current page so the next completed load is
            // checked against the new flag.
            if (WebLoadFlg == 10)
            {
                WebLoadFlg = 2;
                webBrowser1.Refresh();
            }
            else
            {
                WebLoadFlg = 1;
                webBrowser1.Refresh();
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            var dwnDirectory = new DirectoryInfo(GlobalClass.ActualPathForDownload(""));
            //Unzip all zip files
            foreach (FileInfo file in dwnDirectory.GetFiles("*.zip"))
            {
                // Each zip is extracted into the same download folder and then removed, so its CSV
                // files are ready for ReadCsvBill and the next Update does not extract it again.
                GlobalClass.ZipToUnzip(file.FullName, GlobalClass.ActualPathForDownload(""));
                File.Delete(file.FullName);
            }
            // Import runs before the reload so newly read invoices show in the grid at once.
            ReadCsvBill();
            DgvInvData();
        }

        private void DgvInvData()
        {
            var dt = new DataTable();
            // The query returns one row per distinct mix of header, footer and line company name.
            // An invoice whose lines carry two company names shows twice, and one with no lines or
            // no footer does not show. Amounts are rounded to two places. The date is stored as
            // yyyy-MM-dd, so it sorts newest first as text and is shown as dd/MM/yyyy.
            var da =
                new SQLiteDataAdapter("select distinct invhead.ExpStus,invhead.sysno,invtran.cname as 'CompanyName',invhead.invno as 'InvNo', strftime('%d/%m/%Y', invhead.invdt) as 'BillDate',invhead.PO,invhead.ODT,invhead.TRNAME,invhead.NOCASE,round(invfoot.TGAMT,2) as 'TgAmt',round(invfoot.EXAMT,2) as 'ExAmt' ,round(invfoot.VATM,2) as 'VatAmt',round(invfoot.VATP,2) as 'VatP',round(invfoot.BDISAMT,2) as 'BillDisAmt',round(invfoot.NETAMT,2) as 'NetAmt' from invhead,invtran,invfoot where invtran.sysno = invhead.sysno and invhead.sysno = invfoot.sysno  order by invhead.invdt desc",
                                 SqLitecon);
            da.Fill(dt);
            // The grid is bound to the table itself; the view built from it is bound only once the
            // search text changes.
            dgvInvHead.DataSource = dt;
            dvInvHead = new DataView(dt);
            // Column formatting, colours and the row count are applied only when rows came back.
            // With an empty result, lblMsg keeps its previous text.
            if (dt.Rows.Count > 0)
            {
                dgvInvHead.Columns["sysno"].Visible = false;
                dgvInvHead.Columns["ExpStus"].Visible = false;
                dgvInvHead.Columns["NOCASE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvInvHead.Columns["TGAMT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvInvHead.Columns["TgAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvInvHead.Columns["ExAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvInvHead.Columns["VatAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvInvHead.Columns["VatP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvInvHead.Columns["BillDisAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvInvHead.Columns["NetAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvInvHead.Columns["ColSelect"].Width = 40;
                dgvInvHead.Columns["CompanyName"].Width = 220;
                InvExportColor();
                lblMsg.Text = "Total Row(s) : " + dgvInvHead.Rows.Count;
            }
        }

        /// <summary>
        /// Paints each header row by its ExpStus cell: "1", as set by export, gives HotPink, and
        /// anything else, including an empty database value, gives white. Users cannot add rows, so
        /// there is no placeholder row whose cell value would be null.
        /// </summary>
        private void InvExportColor()
        {
            for (int i = 0; i < dgvInvHead.Rows.Count; i++)
            {
                if (dgvInvHead.Rows[i].Cells["ExpStus"].Value.ToString() == "1")
                {
                    dgvInvHead.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                }
                else
                {
                    dgvInvHead.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Expands a gzip file beside itself under its name minus the last extension, overwriting
        /// any file of that name. It copies 4096 bytes at a time until Read returns 0.
        /// </summary>
        public static void Decompress(FileInfo fi)
        {
            // Get the stream of the source file.
            using (FileStream inFile = fi.OpenRead())
            {
                // Remove the compressed file extension, for example
                // "report.doc" from report.doc.gz.
                string curFile = fi.FullName;
                string origName = curFile.Remove(curFile.Length - fi.Extension.Length);

                //Create the decompressed file.
                using (FileStream outFile = File.Create(origName))
                {
                    using (var decompress = new System.IO.Compression.GZipStream(inFile,
                                                                                 System.IO.Compression.CompressionMode.
                                                                                     Decompress))
                    {
                        // Copy the decompression stream 
                        // into the output file.
                        var buffer = new byte[4096];
                        int numRead;
                        while ((numRead = decompress.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            outFile.Write(buffer, 0, numRead);
                        }
                        Console.WriteLine("Decompressed: {0}", fi.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Reads every CSV in the download folder line by line with a plain comma split, so a comma
        /// inside a field starts a new field. The first field sets the row type: H starts an
        /// invoice, T adds a line and F adds the footer. T and F rows are stored under the rowid of
        /// the header inserted last.
        /// </summary>
        private void ReadCsvBill()
        {
            var dwnDirectory = new DirectoryInfo(GlobalClass.ActualPathForDownload(""));
            foreach (FileInfo file in dwnDirectory.GetFiles("*.csv"))
            {
                using var reader = new StreamReader(GlobalClass.ActualPathForDownload(file.Name));
                string strdata;
                // Key of the header being imported. It starts at "0" and changes only when a
                // header insert returns its rowid.
                string InvSys = "0";
                bool insTr = false;
                // Set by the first H record. A CSV without one, such as the exported invoice.csv,
                // is no bill file and is left in place.
                bool billFile = false;
                while ((strdata = reader.ReadLine()) != null)
                {
                    var dt = new DataTable();
                    string[] retValue = strdata.Split(',');
                    if (retValue.Length > 0)
                    {
                        if (retValue[0] == "H")
                        {
                            billFile = true;
                            var invno = retValue[2];
                            var invdt = "";
                            // The eight characters are read in DDMMYYYY order and rebuilt as
                            // YYYY-MM-DD, the form the grid query formats and sorts by. Any other
                            // length leaves the date empty.
                            if (retValue[3].Length == 8)
                                invdt = retValue[3].Substring(4, 4) + "-" + retValue[3].Substring(2, 2) + "-" + retValue[3].Substring(0, 2);
                            // Duplicate check: an invhead row with the same invoice number and
                            // converted date means this invoice was imported before.
                            var da =
                                new SQLiteDataAdapter(
                                    "select INVNO from invhead where  INVNO ='" + invno.Replace("'", "''") + "' and invdt = '" + invdt.Replace("'", "''") +
                                    "'", SqLitecon);
                            da.Fill(dt);
                            // T and F rows of a header already imported are skipped with it.
                            insTr = false;
                            if (dt.Rows.Count == 0)
                            {
                                insTr = true;
                                // Fields 0 to 15 of the H row fill the header columns in order,
                                // with field 3 replaced by the converted date, followed by the
                                // current company id and GlobalDrgbzrid. Single quotes are doubled
                                // for the SQL literals. The trailing select returns the new rowid
                                // in the same call, and that rowid becomes InvSys.
                                String inHead = "insert into invhead (TRTYPE,DFV,INVNO,INVDT,PO,ODT,DOCU,SALE,CHQNO,DUDT,TRNAME,lrno,lrdt,town,nocase,bilt,compid,drgbzrid) " +
                                                "values('" + retValue[0].Replace("'", "''") + "','" + retValue[1].Replace("'", "''") + "','" + retValue[2].Replace("'", "''") + "','" + invdt.Replace("'", "''") + "','" +
                                                (retValue[4].Replace("'", "''")) + "','" + (retValue[5].Replace("'", "''")) + "','" + retValue[6].Replace("'", "''") + "','" + retValue[7].Replace("'", "''") + "','" +
                                                retValue[8].Replace("'", "''") + "','" + retValue[9].Replace("'", "''") + "','" + retValue[10].Replace("'", "''") + "','" + retValue[11].Replace("'", "''") + "','" +
                                                retValue[12].Replace("'", "''") + "','" + retValue[13].Replace("'", "''") + "','" + retValue[14].Replace("'", "''") + "','" + retValue[15].Replace("'", "''") + "','"  + GlobalClass.GlobalCompid + "','" + GlobalClass.GlobalDrgbzrid + "');select last_insert_rowid() as LstId";
                                var DAinHead = new SQLiteDataAdapter(inHead, SqLitecon);
                                var DSInHead = new DataSet();
                                DAinHead.Fill(DSInHead);
                                if (DSInHead.Tables[0].Rows.Count > 0)
                                {
                                    InvSys = DSInHead.Tables[0].Rows[0].ItemArray[DSInHead.Tables[0].Columns.IndexOf("LstId")].ToString();
                                }

                            }
                        }
                        else if (retValue[0] == "T" && insTr == true)
                        {
                            // Fields 0 to 25 of a T row, trimmed, go to invtran in column order,
                            // followed by the company id, GlobalDrgbzrid and InvSys, which ties
                            // the line to its header. A row with fewer than 26 fields throws
                            // IndexOutOfRangeException.
                            string saveT =
                                "insert into invtran (trtype,compcd,cname,sapcd,AWACSUPC,PRODNAME,PACK,MNAME,BATCH_NO,EXPDT,VATON,VONQTY,VATRT,PTR,PTS,CST,MRP,TTYP,EXDuTY,EDCES,QTY,FREE,PDIS,DISAMNT,SQPER,SQAMT,compid,drgbzrid,sysno) values('" + retValue[0].Trim().Replace("'", "''") + "','" +
                                retValue[1].Trim().Replace("'", "''") + "','" + retValue[2].Trim().Replace("'", "''") + "','" + retValue[3].Trim().Replace("'", "''") + "','" + retValue[4].Trim().Replace("'", "''") + "','" +
                                retValue[5].Trim().Replace("'", "''") + "','" + retValue[6].Trim().Replace("'", "''") + "','" + retValue[7].Trim().Replace("'", "''") + "','" + retValue[8].Trim().Replace("'", "''") + "','" +
                                retValue[9].Trim().Replace("'", "''") + "','" + retValue[10].Trim().Replace("'", "''") + "','" + retValue[11].Trim().Replace("'", "''") + "','" + retValue[12].Trim().Replace("'", "''") + "','" + retValue[13].Trim().Replace("'", "''") + "','" +
                                retValue[14].Trim().Replace("'", "''") + "','" + retValue[15].Trim().Replace("'", "''") + "','" + retValue[16].Trim().Replace("'", "''") + "','" + retValue[17].Trim().Replace("'", "''") + "','" + retValue[18].Trim().Replace("'", "''") + "','" +
                                retValue[19].Trim().Replace("'", "''") + "','" + retValue[20].Trim().Replace("'", "''") + "','" + retValue[21].Trim().Replace("'", "''") + "','" + retValue[22].Trim().Replace("'", "''") + "','" + retValue[23].Trim().Replace("'", "''") + "','" +
                                retValue[24].Trim().Replace("'", "''") + "','" + retValue[25].Trim().Replace("'", "''") + "','"+GlobalClass.GlobalCompid+"','"+GlobalClass.GlobalDrgbzrid+"','"+InvSys+"') ";
                            var insertCmd = new SQLiteCommand(saveT, SqLitecon);
                            insertCmd.ExecuteNonQuery();
                        }
                        else if (retValue[0] == "F" && insTr == true)
                        {
                            // Fields 0 to 23 of an F row fill invfoot in the same way and are also
                            // tied to the header by InvSys. DgvInvData needs this row, because its
                            // query joins each header to its footer.
                            string saveF =
                                "insert into invfoot (trtype,tgamt,tdis,spdis,examt,edamt,vatm,vatp,vatf,cstamt,oct,dbnote,dbamt,crnote,cramt1,crnote2,cramt2,crnote3,cramt3,ADJAMT,BILDIS,BDISAMT,RNDOFF,NETAMT,compid,drgbzrid,sysno) values('" +
                                retValue[0].Trim().Replace("'", "''") + "','" + retValue[1].Trim().Replace("'", "''") + "','" + retValue[2].Trim().Replace("'", "''") + "','" + retValue[3].Trim().Replace("'", "''") + "','" +
                                retValue[4].Trim().Replace("'", "''") + "','" + retValue[5].Trim().Replace("'", "''") + "','" + retValue[6].Trim().Replace("'", "''") + "','" + retValue[7].Trim().Replace("'", "''") + "','" +
                                retValue[8].Trim().Replace("'", "''") + "','" + retValue[9].Trim().Replace("'", "''") + "','" + retValue[10].Trim().Replace("'", "''") + "','" + retValue[11].Trim().Replace("'", "''") + "','" +
                                retValue[12].Trim().Replace("'", "''") + "','" + retValue[13].Trim().Replace("'", "''") + "','" + retValue[14].Trim().Replace("'", "''") + "','" + retValue[15].Trim().Replace("'", "''") + "','" +
                                retValue[16].Trim().Replace("'", "''") + "','" + retValue[17].Trim().Replace("'", "''") + "','" + retValue[18].Trim().Replace("'", "''") + "','" + retValue[19].Trim().Replace("'", "''") + "','" +
                                retValue[20].Trim().Replace("'", "''") + "','" + retValue[21].Trim().Replace("'", "''") + "','" + retValue[22].Trim().Replace("'", "''") + "','" + retValue[23].Trim().Replace("'", "''") + "','" + GlobalClass.GlobalCompid + "','" + GlobalClass.GlobalDrgbzrid + "','" + InvSys + "') ";
                            var insertCmd = new SQLiteCommand(saveF, SqLitecon);
                            insertCmd.ExecuteNonQuery();
                        }
                    }
                }
                // Closed explicitly because the using declaration would only dispose the reader at
                // the end of the loop body, after the delete below; on Windows an open file cannot
                // be deleted.
                reader.Close();
                // A bill CSV is deleted after import, so pressing Update again does not read it a
                // second time.
                if (billFile)
                    File.Delete(GlobalClass.ActualPathForDownload(file.Name));
            }
        }

        private void dgvInvHead_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the select checkbox cell is ignored, so ticking rows does not open
            // them. Any other cell loads that invoice's lines by sysno and swaps the header grid
            // for the line grid. If the invoice has no lines, nothing changes. Escape switches
            // back.
            if (dgvInvHead.CurrentCell != dgvInvHead.Rows[e.RowIndex].Cells["ColSelect"])
            {
                var sysno = dgvInvHead.Rows[e.RowIndex].Cells["sysno"].Value.ToString();
                if (SqLitecon.State.ToString() == "Closed")
                {
                    SqLitecon.Open();
                }
                var da = new SQLiteDataAdapter("select trtype,compcd as 'CompanyCode',cname as 'CompanyName',sapcd,AWACSUPC,PRODNAME,PACK,MNAME,BATCH_NO as 'BATCH',EXPDT,VATON,VONQTY,round(VATRT,2) as 'VATRT',round(PTR,2) as 'PTR',round(PTS,2) as 'PTS',CST,round(MRP,2) as 'MRP',TTYP,EXDUTY,EDCES,QTY,FREE,round(PDIS,2) as 'PDIS',round(DISAMNT,2) as 'DISAMNT',SQPER,SQAMT,compid,drgbzrid as 'GalnovoID',sysno from invtran where sysno='" + sysno + "'",
                                 SqLitecon);
                var dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    dgvInvHead.Visible = false;
                    dgvInvTran.Visible = true;
                    dgvInvTran.DataSource = dt;
                    dgvInvTran.Columns["compid"].Visible = false;
                    dgvInvTran.Columns["sysno"].Visible = false;
                    dgvInvTran.Columns["trtype"].Visible = false;
                    dgvInvTran.Columns["VATON"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvInvTran.Columns["VONQTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvInvTran.Columns["VATRT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvInvTran.Columns["PTR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvInvTran.Columns["PTS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvInvTran.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvInvTran.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvInvTran.Columns["FREE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvInvTran.Columns["PDIS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvInvTran.Columns["DISAMNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvInvTran.Columns["TTYP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvInvTran.Columns["EXDUTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // dgvInvTran_VisibleChanged may already have run when Visible was set, before
                    // the new DataSource was bound, so the count is written again after binding.
                    lblMsg.Text = "Total Row(s) : " + dgvInvTran.Rows.Count;
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form while a grid or input has focus. Escape
        /// returns to the header grid. Ctrl+Q opens a Data.QueryExecute form without blocking this
        /// one. Alt+Q toggles the invoice panel, which covers the browser panel in the same fill
        /// area. The Modifiers tests need exactly that modifier, so Ctrl+Shift+Q does nothing.
        /// </summary>
        private void AwacsBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                dgvInvTran.Visible = false;
                dgvInvHead.Visible = true;
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Q)
            {
                var fm = new Data.QueryExecute();
                fm.Show();
            }
            else if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.Q)
            {
                if (panelInvHead.Visible == true)
                {
                    panelInvHead.Visible = false;
                }
                else
                {
                    panelInvHead.Visible = true;
                }
            }
        }

        private void exportCheckedInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(GlobalClass.ActualPathForDownload("Invoice.csv")))
            {
                File.Delete(GlobalClass.ActualPathForDownload("Invoice.csv"));
            }
            // The sysno values of the checked rows are joined with commas: rows with sysno 12 and
            // 15 give "12,15". With nothing checked the list stays "0", so the IN lists below
            // still parse.
            var SysInv = "0";
            for (int i = 0; i < dgvInvHead.Rows.Count; i++)
            {
                // Check cells never toggled hold null, and the column's TrueValue is "1", so only
                // ticked rows match.
                if (dgvInvHead.Rows[i].Cells["ColSelect"].Value != null)
                {
                    if (dgvInvHead.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                    {
                        if (SysInv == "0")
                        {
                            SysInv = dgvInvHead.Rows[i].Cells["sysno"].Value.ToString();
                        }
                        else
                        {
                            SysInv = SysInv + "," + dgvInvHead.Rows[i].Cells["sysno"].Value.ToString();
                        }
                        dgvInvHead.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                        dgvInvHead.Rows[i].Cells["ExpStus"].Value = "1";
                    }
                }
            }

            if (SqLitecon.State.ToString() == "Closed")
            {
                SqLitecon.Open();
            }
            var dt = new DataTable();
            // Constants supply columns that the export layout has and the database lacks: 'TOWN',
            // GlobalDrgbzrid as Toid, and '0' for vatamt and prdamt. The expiry is built from
            // characters 3–4 and 7–8 of the stored expdt, joined by a slash. The result has one
            // row per invoice line.
            var da =
                new SQLiteDataAdapter("select invhead.invno,strftime('%d/%m/%Y',invhead.invdt) as invdt,invfoot.netamt,invtran.cname as Compname,'TOWN' as CompTown,'" + GlobalClass.GlobalDrgbzrid + "' as Toid,invtran.prodname,invtran.pack,invtran.cname, invtran.batch_no, substr(invtran.expdt,3,2) || '/' ||  substr(invtran.expdt,7,2) as expdt,round(invtran.mrp,2) as 'MRP',round(invtran.pts,2) as PTS,round(invtran.ptr,2) as 'PTR',invtran.qty,invtran.free,invtran.pdis,invtran.disamnt,'0' as vatamt,invtran.vatrt,invtran.vaton,'0' as prdamt, invhead.sale from invhead,invtran,invfoot  where   invhead.sysno= invtran.sysno  and invtran.sysno=invfoot.sysno  and  invhead.sysno in (" +
                                     SysInv + ")", SqLitecon);
            da.Fill(dt);
            // Storing the flag keeps the colour after a reload, since DgvInvData reads ExpStus
            // back and InvExportColor paints from it.
            var UpdateCmd = new SQLiteCommand("update invhead set ExpStus=1 where sysno in (" + SysInv + ")", SqLitecon);
            UpdateCmd.ExecuteNonQuery();
            GlobalClass.DtToTxtFile(dt, GlobalClass.ActualPathForDownload("invoice.csv"), ",");
        }

        private void dgvInvHead_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the select column header hands the grid to GlobalClass.AllCheck. After
            // any header click, a sort included, the rows are repainted so their colours follow
            // ExpStus again.
            if (e.RowIndex == -1)
            {
                if (e.ColumnIndex.ToString() == dgvInvHead.Columns["ColSelect"].Index.ToString())
                {
                    GlobalClass.AllCheck(dgvInvHead, "ColSelect");
                }
                InvExportColor();
            }
        }

        private void removeInvoiceFromListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds the same sysno list as the export, "0" when nothing is checked. The delete
            // touches invhead only, and the reload drops those invoices from the grid because its
            // query joins through invhead.
            var SysInv = "0";
            for (int i = 0; i < dgvInvHead.Rows.Count; i++)
            {
                if (dgvInvHead.Rows[i].Cells["ColSelect"].Value != null)
                {
                    if (dgvInvHead.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                    {
                        if (SysInv == "0")
                        {
                            SysInv = dgvInvHead.Rows[i].Cells["sysno"].Value.ToString();
                        }
                        else
                        {
                            SysInv = SysInv + "," + dgvInvHead.Rows[i].Cells["sysno"].Value.ToString();
                        }
                    }
                }
            }
            var DeleteCmd = new SQLiteCommand("delete from invhead where  sysno in (" + SysInv + ")", SqLitecon);
            DeleteCmd.ExecuteNonQuery();
            DgvInvData();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter on the from-date is handled, passing the key event and the to-date input
            // to GlobalClass.navi; other keys are left to the input.
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, MskTDt);
            }
        }

        private void dgvInvHead_VisibleChanged(object sender, EventArgs e)
        {
            // The search box serves only the header list, so it is hidden while the line grid is
            // in view. The count is refreshed when the header grid returns.
            if (dgvInvHead.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + dgvInvHead.Rows.Count;
                txtSrch.Visible = true;
            }
            else
            {
                txtSrch.Visible = false;
            }
        }

        private void dgvInvTran_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvInvTran.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + dgvInvTran.Rows.Count;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs once a second while the timer is on; the designer enables it and the date form
            // page stops it. Ticks 1 to 4 leave four dots after the text. Tick 5 adds a fifth dot,
            // then resets the text and the counter.
            lblConFlag = lblConFlag + 1;
            lblConnecting.Text = lblConnecting.Text + ".";
            if(lblConFlag==5)
            {
                lblConnecting.Text = "Connecting please wait";
                lblConFlag = 0;
            }
        }

        private void txtSrch_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled for the filter literal. CompanyName, InvNo, TRNAME and
            // BillDate must start with the text, while BillDisAmt and NetAmt must contain it in
            // their string form. Typing 12 keeps invoice numbers starting with 12 and net amounts
            // containing 12. An empty box gives like '%', which keeps every row.
            var srch = txtSrch.Text.Trim().Replace("'", "''");
            dvInvHead.RowFilter = "CompanyName like '" + srch + "%' or InvNo like '" + srch + "%' or TRNAME like '" + srch + "%' or BillDate like '" + srch + "%' or  Convert([BillDisAmt],System.String) like '%" + srch + "%' or  Convert([NetAmt],System.String) like '%" + srch + "%'";
            // Rebinding recreates the grid rows and drops their per-row styles, so the export
            // colours are painted again.
            dgvInvHead.DataSource = dvInvHead;
            InvExportColor();
            // The count follows whichever grid is in view.
            if (dgvInvHead.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + dgvInvHead.Rows.Count;
            }
            else
            {
                lblMsg.Text = "Total Row(s) : " + dgvInvTran.Rows.Count;
            }
        }
    }
}
