/*
 * Fills, styles and colors the invoice, sent-invoice, order and message-history grids of
 * SearchPrd, and exports the checked invoices or orders as download files. Loaders such as
 * DispSentInvoice read the database and hand grid work back through this.Invoke with MyDelegate.
 * They end with ProgFrmClose or PanelProgVisibleFalse, which hide panelProg again. A download
 * collects rows by their check-box column, records the choice in the database, exports the joined
 * lines, sets dwnld=1 and repaints those rows HotPink, the color the style methods give rows
 * already downloaded. The support-message handlers and the search timer work through the settings
 * held in GlobalClass.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Data.SqlClient;

namespace Galnovo
{
    public partial class SearchPrd : Form
    {
        /// <summary>
        /// Bound directly to dgvInv by GridStyleInv; InvoiceDwn reads the selection from the grid
        /// cells, not from this table.
        /// </summary>
        private DataTable dtInv;
        private DataTable dtSentInv;
        private DataView dvSmsHist;
        /// <summary>
        /// View bound to dgvPda; GridStylePda tests the row count of its Table, so it must be set
        /// before that method runs.
        /// </summary>
        private DataView dvDwnPdaInv;
        /// <summary>
        /// Built by DispSentInvoice over dtSentInv and sorted newest first on BillDtMDY.
        /// </summary>
        private DataView dvSentInv;
        private DataTable dtOrd;
        /// <summary>
        /// Comma-separated invid list of the checked invoice rows, seeded with "0" as the marker
        /// for nothing collected yet; built by InvoiceDwn and used in its dwnld update.
        /// </summary>
        string AllInvId;
        /// <summary>
        /// Same scheme as AllInvId for the checked order rows, built and used by PdaInvoiceDwn.
        /// </summary>
        string AllPdaOrdId;
        /// <summary>
        /// Tick counter for timerSearchFlg; it must be 0 for the next tick to start a search.
        /// </summary>
        int SrchTimeFlg;
        #region grid1
        
        /// <summary>
        /// Loads up to 5000 of the company's invoices, highest number first, joined to the
        /// receiving company on drgbzrid = toid, then styles and colors dgvSentInv and hides the
        /// progress panel through Invoke. Database errors are swallowed by the outer catch, and the
        /// three UI calls still run with whatever dvSentInv held before.
        /// </summary>
        private void DispSentInvoice()
        {
            try
            {
                    // The shared connection may already be open from another caller, and opening
                    // an open SqlConnection throws, so it is opened only when closed.
                    if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
                    {
                        GlobalClassOledbCon.Sqlcon.Open();
                    }
                    SqlCommand cmd = new SqlCommand("select top 5000 invno,invdt,invamt,company.compname as compname ,company.comptown as comptown,company.Mobile,invid,minvmst.compid as compid ,toid,prtyid,dwnld from minvmst,company   where  company.drgbzrid = minvmst.toid and  minvmst.compid  = @compid order by invno desc", GlobalClassOledbCon.Sqlcon);
                    cmd.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompid);
                    SqlDataReader dr = cmd.ExecuteReader();
                    dtSentInv = new DataTable();
                    dtSentInv.Load(dr);
                    // A failure of the date conversion is ignored on its own, so it doesn't stop
                    // the view from being built.
                    try
                    {
                        GlobalClass.DmyToMdyFldInDt("invdt", dtSentInv);
                    }
                    catch { }
                    dvSentInv = new DataView(dtSentInv);
                    // BillDtMDY is not among the selected columns; the sort relies on the
                    // DmyToMdyFldInDt call having added it, and if the column is absent the
                    // assignment throws into the outer catch.
                    dvSentInv.Sort = "BillDtMDY desc";
            }
            catch { }
            // The order matters: DgvSentInvStyle binds the view and shows panelProg,
            // SentInvoiceColor needs the bound rows, and ProgFrmClose must come last to hide the
            // panel again.
            this.Invoke(new MyDelegate(DgvSentInvStyle));
            this.Invoke(new MyDelegate(SentInvoiceColor));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Loads order number, date and sender company for orders addressed to GlobalDrgbzrid into
        /// dtOrd through QryToDataTable, and only when GalnovoPath is set and IsConnected accepts
        /// it. Either way panelProg is hidden at the end.
        /// </summary>
        private void DispOrder()
        {
            // The empty-path test comes first, so the && short-circuit keeps IsConnected from ever
            // being called with an empty path.
            if (GlobalClassOledbCon.GalnovoPath != "" && GlobalClass.IsConnected(GlobalClassOledbCon.GalnovoPath))
            {
                string qry1 = "select orderno, orddt, compname,comptown,ordid from mordmast, company where mordmast.compid=company.compid and toid = '" + GlobalClass.GlobalDrgbzrid + "'";

                dtOrd = GlobalClass.QryToDataTable(qry1, "OrdDispLoc.txt", "OrdDispSrv.csv", "OrdDisp");

                this.Invoke(new MyDelegate(ProgFrmClose));
            }
            else
                this.Invoke(new MyDelegate(ProgFrmClose));
        }

        private void GridStyleStkStm()
        {
            if (dgvStkStm.Rows.Count > 0)
            {
            }
        }  
        /// <summary>
        /// Binds dvDwnPdaInv to dgvPda, hides the id and flag columns, sets widths, captions and
        /// two-decimal amounts, then colors downloaded rows. The row test reads the view's
        /// underlying table, so a view filtered down to no rows is still styled. panelProg is shown
        /// here and left for a later ProgFrmClose or PanelProgVisibleFalse to hide.
        /// </summary>
        private void GridStylePda()
        {
            panelProg.Visible = true;
            dgvPda.DataSource = this.dvDwnPdaInv;
            if (this.dvDwnPdaInv.Table.Rows.Count > 0)
            {
                dgvPda.ColumnHeadersVisible = true;
                dgvPda.Columns["ordid"].Visible = false;
                dgvPda.Columns["sysprty"].Visible = false;
                dgvPda.Columns["dwnld"].Visible = false;
                dgvPda.Columns["BillDtMDY"].Visible = false;

                dgvPda.Columns["ordamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPda.Columns["ordno"].Width = 70;                
                dgvPda.Columns["orddt"].Width = 70;
                dgvPda.Columns["ordamt"].Width = 70;
                dgvPda.Columns["Compname"].Width = 200;
                dgvPda.Columns["CompTown"].Width = 100;
                dgvPda.Columns["CompTown"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvPda.Columns["ordno"].HeaderText = "OrderNo";
                dgvPda.Columns["orddt"].HeaderText = "Date";
                dgvPda.Columns["ordamt"].HeaderText = "Amount";
                dgvPda.Columns["Compname"].HeaderText = "Name";
                dgvPda.Columns["CompTown"].HeaderText = "Town";
                dgvPda.Columns["ordamt"].DefaultCellStyle.Format = "0.00";
                // Coloring must follow the binding and column setup, because PdaOrdColor reads the
                // dwnld cells that were just hidden; hidden columns still hold their values.
                PdaOrdColor();
            }
            else
            {
                dgvPda.ColumnHeadersVisible = false;
            }
        }    
        /// <summary>
        /// Styles dgvInv bound to dtInv the same way GridStylePda styles dgvPda, but tests the
        /// grid's own row count and has no BillDtMDY column to hide. The dwnld column is hidden,
        /// not removed, because InvoiceColor reads it.
        /// </summary>
        private void GridStyleInv() 
        {
            panelProg.Visible = true;
            dgvInv.DataSource = dtInv;
            if (dgvInv.Rows.Count > 0)
            {
                dgvInv.ColumnHeadersVisible = true;
                dgvInv.Columns["invid"].Visible = false;
                dgvInv.Columns["compid"].Visible = false;
                dgvInv.Columns["toid"].Visible = false;
                dgvInv.Columns["prtyid"].Visible = false;
                dgvInv.Columns["dwnld"].Visible = false;
                
                dgvInv.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvInv.Columns["invno"].Width = 100;
                dgvInv.Columns["invdt"].Width = 90;
                dgvInv.Columns["invamt"].Width = 90;
                dgvInv.Columns["Compname"].Width = 200;
                dgvInv.Columns["CompTown"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvInv.Columns["invno"].HeaderText = "Invoice";
                dgvInv.Columns["invdt"].HeaderText = "Date";
                dgvInv.Columns["invamt"].HeaderText = "Amount";
                dgvInv.Columns["Compname"].HeaderText = "Name";
                dgvInv.Columns["CompTown"].HeaderText = "Town";
                dgvInv.Columns["invamt"].DefaultCellStyle.Format = "0.00";
                InvoiceColor();
            }
            else
            {
                dgvInv.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Binds dvSmsHist, hides compid and BillDtMDY and labels the send date, message and mobile
        /// columns, with the message filling the remaining width. Unlike the other style methods it
        /// leaves panelProg alone.
        /// </summary>
        private void GridStyleSmsHist() 
        {
            dgvSmsHist.DataSource = this.dvSmsHist; 
            if (dgvSmsHist.Rows.Count > 0)
            {
                dgvSmsHist.ColumnHeadersVisible = true;                
                dgvSmsHist.Columns["compid"].Visible = false;
                dgvSmsHist.Columns["BillDtMDY"].Visible = false;
                dgvSmsHist.Columns["Senddate"].Width = 200;
                dgvSmsHist.Columns["Senddata"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSmsHist.Columns["Senddata"].HeaderText = "Message";
                dgvSmsHist.Columns["Senddate"].HeaderText = "DateTime";
                dgvSmsHist.Columns["SendMobNo"].HeaderText = "MobileNo";
            }
            else
            {
                dgvSmsHist.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Binds dvSentInv to dgvSentInv and styles it like the other grids, with Compname and
        /// CompTown sharing the leftover width. With no rows there is no else branch, so the header
        /// visibility stays as it was.
        /// </summary>
        private void DgvSentInvStyle()
        {
            panelProg.Visible = true;
            dgvSentInv.DataSource = dvSentInv;
            if (dgvSentInv.Rows.Count > 0)
            {
                dgvSentInv.Columns["invid"].Visible = false;
                dgvSentInv.Columns["compid"].Visible = false;
                dgvSentInv.Columns["toid"].Visible = false;
                dgvSentInv.Columns["prtyid"].Visible = false;
                dgvSentInv.Columns["dwnld"].Visible = false;
                dgvSentInv.Columns["BillDtMDY"].Visible = false;
                
                dgvSentInv.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSentInv.Columns["Compname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSentInv.Columns["CompTown"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSentInv.Columns["invno"].Width = 60;
                dgvSentInv.Columns["invdt"].Width = 70;
                dgvSentInv.Columns["invamt"].Width = 70;
                dgvSentInv.Columns["invno"].HeaderText = "Invoice";
                dgvSentInv.Columns["invdt"].HeaderText = "Date";
                dgvSentInv.Columns["invamt"].HeaderText = "Amount";
                dgvSentInv.Columns["Compname"].HeaderText = "Name";
                dgvSentInv.Columns["CompTown"].HeaderText = "Town";
                dgvSentInv.Columns["invamt"].DefaultCellStyle.Format = "0.00";
                dgvSentInv.ColumnHeadersVisible = true;
            }
        }

        /// <summary>
        /// Paints rows whose hidden dwnld cell reads "1" HotPink; other rows keep whatever
        /// BackColor they had, so no row is ever repainted back. Every row needs a non-null dwnld
        /// value for the ToString call.
        /// </summary>
        private void InvoiceColor()
        {
            for (int i = 0; i < dgvInv.Rows.Count; i++)
            {
                    if (dgvInv.Rows[i].Cells["dwnld"].Value.ToString() == "1")
                    {
                        dgvInv.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
            }
        }
        /// <summary>
        /// Same rule as InvoiceColor, applied to dgvSentInv after DgvSentInvStyle binds it.
        /// </summary>
        private void SentInvoiceColor()
        {
            for (int i = 0; i < dgvSentInv.Rows.Count; i++)
            {
                if (dgvSentInv.Rows[i].Cells["dwnld"].Value.ToString() == "1")
                {
                    dgvSentInv.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                }
            }
        }
        /// <summary>
        /// Same rule for dgvPda, called from GridStylePda once the columns are set.
        /// </summary>
        private void PdaOrdColor()
        {
            for (int i = 0; i < dgvPda.Rows.Count; i++)
            {
                    if (dgvPda.Rows[i].Cells["dwnld"].Value.ToString() == "1")
                    {
                        dgvPda.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
            }
        }
              
        /// <summary>
        /// Hides only the panel; PanelProgVisibleFalse also hides progressBarX1.
        /// </summary>
        private void ProgFrmClose()
        {
            panelProg.Visible = false;
        }
        #endregion
        /// <summary>
        /// Starts a chat with the double-clicked node. Its Text becomes the receiver name and its
        /// ImageKey the receiver company id, and a ChatRm window opens only if that id is
        /// non-empty. The globals are written before the test, so an empty ImageKey still replaces
        /// the previous chat target. With no node selected, SelectedNode is null and the catch
        /// ignores the click.
        /// </summary>
        private void tv1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                GlobalClass.GlobalChatRcvName = tv1.SelectedNode.Text;
                GlobalClass.GlobalChatSendCompId = GlobalClass.GlobalCompid;
                GlobalClass.GlobalChatRcvCompId = tv1.SelectedNode.ImageKey;
                if (GlobalClass.GlobalChatRcvCompId != "")
                {
                    DwnInv.ChatRm Chat = new DwnInv.ChatRm();
                    Chat.Show();
                    GlobalClass.ShowMsgPopup++;
                   
                }
            }
            catch { }            
        }       
    
        /// <summary>
        /// Shown fires when the form is first displayed, so the cursor starts in the item search
        /// box.
        /// </summary>
        private void SearchPrd_Shown(object sender, EventArgs e)
        {
            txtItemSrch.Focus();
        }
        /// <summary>
        /// Mails the message first, then records it in compset, then clears both boxes. Nothing
        /// catches here, so a failed upload skips the database insert and leaves the boxes filled
        /// for another try.
        /// </summary>
        private void btnMsg_Click(object sender, EventArgs e)
        {
            SendSupportMsgToEmail();
            SendSuptMsg();

            txtSuptMsg.Text = "";
            txtZipFilePath.Text = "";
        }
        /// <summary>
        /// Sends the support text with an attachment through an HTTP upload whose query string
        /// carries the mail fields. Each field goes through Uri.EscapeDataString, so spaces, &amp;
        /// or = in the message can't split the parameters. The attachment name is always the
        /// company id followed by SuptFile.pdf, whatever file is actually sent.
        /// </summary>
        private void SendSupportMsgToEmail()
        {
            string FromEmail = "support@helpdesk.example";
            string FromPWd = "<SUPPORT_MAIL_PASSWORD>";
            string ToEmail = "support@helpdesk.example";
            string Subject = "Galnovo Support Message";
            string EmlMsg = txtSuptMsg.Text.Trim();
            string AtachFileName = GlobalClass.GlobalCompid + "SuptFile.pdf";
            WebClient wc = new WebClient();
            string SendUrl = "https://helpdesk.example/mail/SendEmailParameter.aspx?" + "FrmEmail=" + Uri.EscapeDataString(FromEmail) + "&FrmPwd=" + Uri.EscapeDataString(FromPWd) + "&ToEmail=" + Uri.EscapeDataString(ToEmail) + "&Sub=" + Uri.EscapeDataString(Subject) + "&Msg=" + Uri.EscapeDataString(EmlMsg) + "&AtchFileName=" + Uri.EscapeDataString(AtachFileName);
            // With no file chosen, a small uf.csv holding company name, town and Galnovo id is
            // written, sent instead and deleted; FileMode.Create overwrites any copy an earlier
            // failed upload left behind.
            if (txtZipFilePath.Text.Trim() != "")
            {
                // WebClient.UploadFile posts the file as multipart form data and blocks until the
                // server answers.
                wc.UploadFile(SendUrl, txtZipFilePath.Text);
            }
            else
            {
                FileStream fs = new FileStream(GlobalClass.ActualPathForCsvFile("uf.csv"), FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                // WriteLine adds its own line break, so the extra \n leaves an empty line after
                // each entry.
                sw.WriteLine("Company name : " + GlobalClass.GlobalCompname + "\n");
                sw.WriteLine("Company Town : " + GlobalClass.GlobalComptown + "\n");
                sw.WriteLine("Galnovo Id : " + GlobalClass.GlobalDrgbzrid + "\n");
                sw.Close();
                fs.Close();
                wc.UploadFile(SendUrl, GlobalClass.ActualPathForCsvFile("uf.csv"));
                File.Delete(GlobalClass.ActualPathForCsvFile("uf.csv"));
            }
        }
        /// <summary>
        /// Stores the message as one compset row together with the company id, Galnovo id, name,
        /// town and the GetMyIpAddress result; each value passes through SqlEsc before it is put
        /// between quotes.
        /// </summary>
        private void SendSuptMsg()
        {   
            string qry1="insert into compset (compid,drgbzrid,CompName,CompTown,myipaddr,compmsg)values('"+SqlEsc(GlobalClass.GlobalCompid) + "','" + SqlEsc(GlobalClass.GlobalDrgbzrid) + "','" + SqlEsc(GlobalClass.GlobalCompname) + "','" + SqlEsc(GlobalClass.GlobalComptown) + "','" + SqlEsc(GlobalClass.GetMyIpAddress()) + "','" + SqlEsc(txtSuptMsg.Text.Trim()) + "')";
            GlobalClass.QueryUpdate(qry1);
        }
        /// <summary>
        /// Clears only the message; a chosen attachment path stays for the next send.
        /// </summary>
        private void btnSuptMsgClose_Click(object sender, EventArgs e)
        {
            txtSuptMsg.Text = "";
        }
        /// <summary>
        /// Disabling the button keeps the download from starting twice; InvoiceDwn enables it again
        /// on both of its normal exits, but an exception escaping it skips that step.
        /// </summary>
        private void btnIdwn_Click(object sender, EventArgs e)
        {
            btnIdwn.Enabled = false;
            InvoiceDwn();
        }
        private void BtnInvDwnEnable()
        {
            btnIdwn.Enabled = true;
        }
        private void BtnPdaInvDwnEnable()
        {
            btnPdaDwn.Enabled = true;
        }
        private void PanelProgVisibleTrue()
        {
            progressBarX1.Visible = true;
            panelProg.Visible=true;                      
        }
        /// <summary>
        /// If hiding progressBarX1 fails, the catch still hides panelProg.
        /// </summary>
        private void PanelProgVisibleFalse()
        {
            try
            {
                panelProg.Visible = false;
                progressBarX1.Visible = false;
            }
            catch { panelProg.Visible = false; }
        }
        /// <summary>
        /// Exports the invoices checked in clmIchk. The selection replaces this id's rows in
        /// invdwnld, a join over invdwnld writes their lines to invoice.csv, and those invoices get
        /// dwnld=1. The export reads invdwnld, so it must follow the delete and inserts, or it
        /// would include an earlier selection. An empty grid returns early with the button enabled;
        /// with nothing checked all database work is skipped.
        /// </summary>
        private void InvoiceDwn()
        {
            if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassOledbCon.Sqlcon.Open();
            }
            this.Invoke(new MyDelegate(PanelProgVisibleTrue));
            if (dgvInv.Rows.Count == 0)
            {
                this.Invoke(new MyDelegate(BtnInvDwnEnable));
                this.Invoke(new MyDelegate(PanelProgVisibleFalse));
                return;
            }
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("invid");
            dt1.Columns.Add("drgbzrid");
            // The loop treats "0" as nothing collected yet; checked invids 15 and 22 give "15,22".
            AllInvId = "0";
            for (int i = 0; i < dgvInv.Rows.Count; i++)
            {
                // An unchecked cell may hold null, so the null test must come before ToString;
                // only the value "1" counts as checked.
                if (dgvInv.Rows[i].Cells["clmIchk"].Value != null)
                {
                    if (dgvInv.Rows[i].Cells["clmIchk"].Value.ToString() == "1")
                    {
                        if (AllInvId == "0")
                        {
                            AllInvId = dgvInv.Rows[i].Cells["invid"].Value.ToString();
                        }
                        else
                        {
                            AllInvId = AllInvId + "," + dgvInv.Rows[i].Cells["invid"].Value.ToString();
                        }
                        DataRow row = dt1.NewRow();
                        row["invid"] = dgvInv.Rows[i].Cells["invid"].Value.ToString();
                        row["drgbzrid"] = GlobalClass.GlobalDrgbzrid;
                        dt1.Rows.Add(row);
                    }
                }
            }
            string s = "";
            List<SqlParameter> prms = new List<SqlParameter>();
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // The first row's statement also deletes every invdwnld row for this id, so
                    // the table then holds exactly this selection. Two checked rows build "delete
                    // ...;insert ...(@invid0,@drgbzrid);insert ...(@invid1,@drgbzrid);" with
                    // @drgbzrid added once and one @invidN per row, all sent as one batch.
                    if (s == "")
                    {
                        s = "delete from invdwnld where drgbzrid=@drgbzrid;insert into invdwnld(invid,drgbzrid) values(@invid" + i + ",@drgbzrid);";
                        prms.Add(new SqlParameter("@drgbzrid", dt1.Rows[i]["drgbzrid"].ToString()));
                    }
                    else
                    {
                        s = s + "insert into invdwnld(invid,drgbzrid) values(@invid" + i + ",@drgbzrid);";
                    }
                    prms.Add(new SqlParameter("@invid" + i, dt1.Rows[i]["invid"].ToString()));
                }
                // Both branches run the same batch on the shared connection; the second also
                // reopens it if it is closed. CommandTimeout is in seconds, so 6000 allows very
                // long runs.
                if (GlobalClass.SrchByFile == true)
                {
                    SqlCommand cmd1 = new SqlCommand(s, GlobalClassOledbCon.Sqlcon);
                    cmd1.Parameters.AddRange(prms.ToArray());
                    cmd1.CommandTimeout = 6000;
                    cmd1.ExecuteNonQuery();
                }
                else
                {
                    if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
                    {
                        GlobalClassOledbCon.Sqlcon.Open();
                    }
                    SqlCommand cmd1 = new SqlCommand(s, GlobalClassOledbCon.Sqlcon);
                    cmd1.Parameters.AddRange(prms.ToArray());
                    cmd1.CommandTimeout = 6000;
                    cmd1.ExecuteNonQuery();
                }
                
                // Removes any InvDwn.txt left from an earlier download before the new export.
                if (File.Exists(GlobalClass.ActualPathForCsvFile("InvDwn.txt")))
                {
                    File.Delete(GlobalClass.ActualPathForCsvFile("InvDwn.txt"));
                }          
                // Grouping on every selected column plus slno drops identical rows the six-table
                // join may repeat while keeping one line per invoice line. Ordering by invno, then
                // slno keeps each invoice's lines in slno order. minvtran.rate is selected twice,
                // so the output has both prate and rate, the layout the converters of this form
                // also write.
                string sqry1 = ("select minvmst.invno,minvmst.invdt,minvmst.invamt,company.compname,company.comptown,minvmst.toid,mprodinf.pname,mprodinf.ppack,mmfginf.mfgname, minvtran.batch_no,minvtran.expmnth,minvtran.mrp,minvtran.rate prate,minvtran.rate, minvtran.qty,minvtran.free,minvtran.disrt,minvtran.disamnt,minvtran.vatamt,minvtran.vatrt,minvtran.vaton,minvtran.prdamt,stype from minvmst,minvtran,mprodinf,company, invdwnld,mmfginf where  invdwnld.drgbzrid = '" + GlobalClass.GlobalDrgbzrid + "' and minvmst.invid=invdwnld.invid and company.compid= minvmst.compid  and minvtran.invid=minvmst.invid  and mprodinf.compid = minvmst.compid  and mprodinf.sysprd=minvtran.sysprd and mmfginf.compid = minvmst.compid  and mmfginf.mfrid=mprodinf.mfrid group by invno, invdt,invamt,compname,comptown,minvmst.toid,pname,ppack,mfgname,batch_no,expmnth,mrp,rate,qty, free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,slno order by invno,minvtran.slno,vatrt,vaton,mfgname,pname,ppack");
                GlobalClass.QryToTxtFileDwnFlder(sqry1, "invoice.csv");                                
                // Uses AllInvId, built from the same checked rows, so the rows marked are the ones
                // just exported.
                string sqrynew = ("update minvmst set dwnld=1 where invid in (" + AllInvId + ")");
                if (GlobalClass.SrchByFile == true)
                {
                    GlobalClass.QueryUpdate(sqrynew);                   
                }
                else
                {
                    SqlCommand cmd2 = new SqlCommand(sqrynew, GlobalClassOledbCon.Sqlcon);
                    cmd2.ExecuteNonQuery();
                }
            }
            this.Invoke(new MyDelegate(BtnInvDwnEnable));
            this.Invoke(new MyDelegate(PanelProgVisibleFalse));
            // Paints the checked rows HotPink, the color InvoiceColor gives dwnld=1 rows, so the
            // grid shows the new state without a reload.
            GridColorAfterDwn();
        }


        /// <summary>
        /// Exports the order lines checked in clmPdachk to a CSV in the download path and marks
        /// those orders dwnld=1. Unlike InvoiceDwn it records no selection table: AllPdaOrdId,
        /// built the same way, filters mpomst directly, and QryToDataTable fetches the rows.
        /// </summary>
        private void PdaInvoiceDwn()
        {
            this.Invoke(new MyDelegate(PanelProgVisibleTrue));
            if (dgvPda.Rows.Count == 0)
            {
                this.Invoke(new MyDelegate(BtnPdaInvDwnEnable));
                this.Invoke(new MyDelegate(PanelProgVisibleFalse));
                return;
            }
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("ordid");
            AllPdaOrdId = "0";
            for (int i = 0; i < dgvPda.Rows.Count; i++)
            {
                if (dgvPda.Rows[i].Cells["clmPdachk"].Value != null)
                {
                    if (dgvPda.Rows[i].Cells["clmPdachk"].Value.ToString() == "1")
                    {
                        if (AllPdaOrdId == "0")
                        {
                            AllPdaOrdId = dgvPda.Rows[i].Cells["ordid"].Value.ToString();
                        }
                        else
                        {
                            AllPdaOrdId = AllPdaOrdId + "," + dgvPda.Rows[i].Cells["ordid"].Value.ToString();
                        }
                        DataRow row = dt1.NewRow();
                        row["ordid"] = dgvPda.Rows[i].Cells["ordid"].Value.ToString();
                        dt1.Rows.Add(row);
                    }
                }
            }
            if (dt1.Rows.Count > 0)
            {
                if (File.Exists(GlobalClass.ActualPathForCsvFile("PdaDwn.txt")))
                {
                    File.Delete(GlobalClass.ActualPathForCsvFile("PdaDwn.txt"));
                } 
             
                string sqry1 = "select mPOMst.sysprty,mPOtrn.sysprd,mPOMst.ordno,mPOMst.orddt,mPOtrn.qty,mPOtrn.free,mPOMst.ordamt from mpomst,mpotrn where mpomst.ordid=mpotrn.ordid and mpomst.ordid in (" + AllPdaOrdId + ") ";
                DataTable dt = GlobalClass.QryToDataTable(sqry1, "PdaInvLoc.txt", "PdaInvSrv.csv", "PdaInvDwn");
                 // Random.Next returns a non-negative int, which goes into the file name so
                 // successive downloads get different names.
                 Random r = new Random();
                 int val = r.Next();
                 string PdafileNm = "";
                 // The file is written and the orders marked only when GlobalDrgbzrid is exactly
                 // 12 characters; otherwise nothing is written or marked. The name joins "ord",
                 // the id's last three characters and the random value: an id ending in 507 with
                 // val 1234567 gives ord5071234567.csv.
                 if (GlobalClass.GlobalDrgbzrid.Length == 12)
                 {
                     PdafileNm = "ord" + GlobalClass.GlobalDrgbzrid.Substring(GlobalClass.GlobalDrgbzrid.Length - 3, 3) + val.ToString() + ".csv";
                     GlobalClass.DtToTxtFileWithHeader(dt, GlobalClass.ActualPathForDownload(PdafileNm), ",");
                     string sqrynew = "update mpomst set dwnld=1 where ordid in (" + AllPdaOrdId + ")";
                     GlobalClass.QueryUpdate(sqrynew);
                 }
            }
            this.Invoke(new MyDelegate(BtnPdaInvDwnEnable));
            this.Invoke(new MyDelegate(PanelProgVisibleFalse));
            // Colors rows by their check box alone, matching the HotPink that PdaOrdColor uses for
            // dwnld=1 orders.
            PdaGridColorAfterDwn();
        }
      
        /// <summary>
        /// Repaints only rows checked in clmIchk and never clears the color of other rows.
        /// </summary>
        private void GridColorAfterDwn()
        {
            for (int i = 0; i < dgvInv.Rows.Count; i++)
            {
                if (dgvInv.Rows[i].Cells["clmIchk"].Value != null)
                {
                    if (dgvInv.Rows[i].Cells["clmIchk"].Value.ToString() == "1")
                    {
                        dgvInv.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
                }
                
            }
        }
        /// <summary>
        /// Same repaint for dgvPda, keyed on clmPdachk.
        /// </summary>
        private void PdaGridColorAfterDwn()
        {
            for (int i = 0; i < dgvPda.Rows.Count; i++)
            {
                if (dgvPda.Rows[i].Cells["clmPdachk"].Value != null)
                {
                    if (dgvPda.Rows[i].Cells["clmPdachk"].Value.ToString() == "1")
                    {
                        dgvPda.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
                }
            }
        }

        /// <summary>
        /// Each tick adds 2. From 0 the first tick reaches 2, resets the counter, stops the timer
        /// and starts PrdSearch once on a new thread. A value that never lands exactly on 2 keeps
        /// the timer running without a search.
        /// </summary>
        private void timerSearchFlg_Tick(object sender, EventArgs e)
        {
            SrchTimeFlg = SrchTimeFlg + 2;
            if (SrchTimeFlg == 2)
            {
                SrchTimeFlg = 0;
                timerSearchFlg.Enabled = false;
                try
                {
                    Thread trd = new Thread(PrdSearch);
                    // The apartment state can only be set before Start; STA lets code on this
                    // thread use features that need a single-threaded apartment, as some WinForms
                    // and COM features do.
                    trd.SetApartmentState(ApartmentState.STA);
                    trd.Start();
                }
                catch { }
              
            }
        }

        private void tabControl3_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            SrchGridColor();
        }
        /// <summary>
        /// Colors only the grid on the selected tab, because the tab-change event calls it: Status
        /// "0" rows turn HotPink and all others LightGreen. Every row needs a non-null Status value
        /// for the ToString call.
        /// </summary>
        private void SrchGridColor()
        {
            if (tabControl3.SelectedTab.Name == "tabAll")
            {
                for (int i = 0; i < dgvAll.Rows.Count; i++)
                {
                    if (dgvAll.Rows[i].Cells["Status"].Value.ToString() == "0")
                    {
                        dgvAll.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
                    else dgvAll.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
            else if (tabControl3.SelectedTab.Name == "tabFav")
            {
                for (int i = 0; i < dgvFav.Rows.Count; i++)
                {
                    if (dgvFav.Rows[i].Cells["Status"].Value.ToString() == "0")
                    {
                        dgvFav.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
                    else dgvFav.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
            else if (tabControl3.SelectedTab.Name == "tabLocal")
            {
                for (int i = 0; i < dgvLocal.Rows.Count; i++)
                {
                    if (dgvLocal.Rows[i].Cells["Status"].Value.ToString() == "0")
                    {
                        dgvLocal.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
                    else dgvLocal.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
        }
    }
}
