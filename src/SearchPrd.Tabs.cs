/*
 * Drives the tabbed parts of the search window. It sizes and hides columns on the three product
 * result grids, toggles row selection flags, and loads data for each tab of tabControl2 when that
 * tab is picked. Company and town lists come either from a server query through
 * GlobalClass.QryToDataTable or from the local SQLite table allcomp. LoadChatRoom fills allcomp
 * through LoadComp and InstAllComp when it is empty, and FillTownTrees then builds two town trees
 * from the shared fields dtChtRoom and dtNames. Several tabs load on new STA threads that read
 * data and then hand grid work back to the window through Invoke with MyDelegate callbacks. The
 * shared connections SqLitecon and GlobalClassOledbCon.Sqlcon are opened on demand when their
 * state reads Closed.
 */
using DevComponents.DotNetBar;
using Finisar.SQLite;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Galnovo
{
    public partial class SearchPrd : Form
    {
        /// <summary>
        /// Gives dgvFav, dgvLocal and dgvAll the same column layout and font, then selects a tab.
        /// Each grid is styled only when it has rows, and its named columns such as compid and
        /// Mobile are expected to exist by then.
        /// </summary>
        private void GrdStyleAllPrd()
        {
            if (dgvFav.Rows.Count > 0)
            {
                dgvFav.Columns["compid"].Visible = false;
                dgvFav.Columns["Status"].Visible = false;
                dgvFav.Columns["favid"].Visible = false;
                dgvFav.Columns["Name"].Width = 160;
                dgvFav.Columns["Pack"].Width = 50;
                dgvFav.Columns["Company"].Width = 100;
                dgvFav.Columns["Date"].Width = 70;
                dgvFav.Columns["Supplier"].Width = 200;
                // Mobile takes whatever width is left over after the fixed widths of the other
                // visible columns.
                dgvFav.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvFav.Columns["Town"].Width = 150;
                dgvFav.Columns["favid"].Width = 30;
                Font font = new Font("Arial Narrow", 8f, FontStyle.Regular);
                dgvFav.DefaultCellStyle.Font = font;
            }
            if (dgvLocal.Rows.Count > 0)
            {
                dgvLocal.Columns["compid"].Visible = false;
                dgvLocal.Columns["Status"].Visible = false;
                dgvLocal.Columns["favid"].Visible = false;
                dgvLocal.Columns["Name"].Width = 160;
                dgvLocal.Columns["Pack"].Width = 50;
                dgvLocal.Columns["Company"].Width = 100;
                dgvLocal.Columns["Date"].Width = 70;
                dgvLocal.Columns["Supplier"].Width = 200;
                dgvLocal.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvLocal.Columns["Town"].Width = 150;
                dgvLocal.Columns["favid"].Width = 30;
                Font font = new Font("Arial Narrow", 8f, FontStyle.Regular);
                dgvLocal.DefaultCellStyle.Font = font;
            }
            if (dgvAll.Rows.Count > 0)
            {
                dgvAll.Columns["compid"].Visible = false;
                dgvAll.Columns["Status"].Visible = false;
                dgvAll.Columns["favid"].Visible = false;
                // Only dgvAll carries the BillDtMDY column, so only this grid hides it.
                dgvAll.Columns["BillDtMDY"].Visible = false;
                dgvAll.Columns["Name"].Width = 160;
                dgvAll.Columns["Pack"].Width = 50;
                dgvAll.Columns["Company"].Width = 100;
                dgvAll.Columns["Date"].Width = 70;
                dgvAll.Columns["Supplier"].Width = 200;
                dgvAll.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvAll.Columns["Town"].Width = 150;
                dgvAll.Columns["favid"].Width = 30;
                Font font = new Font("Arial Narrow", 8f, FontStyle.Regular);
                dgvAll.DefaultCellStyle.Font = font;
            }
            SrchGridColor();
            // Shows the first grid in dgvFav, dgvLocal, dgvAll order that has rows. For example,
            // with dgvFav empty and three rows in dgvLocal, tab 1 is selected. If all three grids
            // are empty, the current tab is left unchanged.
            if (dgvFav.Rows.Count > 0)
            {
                tabControl3.SelectedTabIndex = 0;
            }
            else if (dgvLocal.Rows.Count > 0)
            {
                tabControl3.SelectedTabIndex = 1;
            }
            else if (dgvAll.Rows.Count > 0)
            {
                tabControl3.SelectedTabIndex = 2;
            }
        }

        /// <summary>
        /// A click on the header row (RowIndex -1) is handed to GlobalClass.AllCheck for
        /// ColSelectPrd. A click on a data row toggles the flag only when the current cell is that
        /// row's ColSelectPrd cell.
        /// </summary>
        private void dgvSprd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvSprd, "ColSelectPrd");
            }
            else if (dgvSprd.CurrentCell == dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"])
            {
                // The flag is kept as the string "1" or "0". A null or "0" value becomes "1", and
                // any other value becomes "0".
                if (dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value == null)
                {
                    dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value = "1";
                }
                else if (dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value.ToString() == "0")
                {
                    dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value = "1";
                }
                else
                {
                    dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value = "0";
                }
            }
        }

        private void SearchPrd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ExitThread ends the message loop of the current thread, and DispBobl is then
            // disposed.
            Application.ExitThread();
            DispBobl.Dispose();
        }

        /// <summary>
        /// Loads the town list and the company list through QryToDataTable, which takes a query, a
        /// local file name, a server csv name and a key. It then rebuilds both town trees from the
        /// results.
        /// </summary>
        private void LoadComp()
        {
            this.dtChtRoom = GlobalClass.QryToDataTable("select CompTown from Company  group by CompTown order by CompTown", "TownListLoc.txt", "TownListSrv.csv", "TownGrp");
            // IP becomes '0' when UseIp is empty. TotalInv counts minvmst rows with dwnld=0 whose
            // toid equals the company's drgbzrid; with no such rows the left join gives null and
            // the case turns it into 0. DifTime is the constant '30' for every row, so
            // FillTownTrees colours none of these companies green. Date uses SQL Server style 103,
            // which is dd/mm/yyyy.
            string str = "select case when company.UseIp='' then '0' else company.UseIp  end as IP,Company.Compid,Company.CompName,Company.CompTown,Mobile,Company.drgbzrid,Company.amcyr,company.noofusr,'30' as DifTime,case when x.InvCount > 0  then x.InvCount else 0 end as TotalInv,company.prgupd,company.dwnfile,convert(nvarchar(10),Company.udt,103) Date from Company left join (select toid,COUNT(*) as  InvCount from minvmst where dwnld=0 group by toid) x on company.drgbzrid=x.toid";
            this.dtNames = GlobalClass.QryToDataTable(str, "CompListLoc.txt", "CompListSrv.csv", "OrdCompTown");
            // Both trees are cleared first. FillTownTrees indexes new town nodes by position, so
            // it needs empty trees at entry.
            this.tv1.Nodes.Clear();
            this.tvOnline.Nodes.Clear();
            // dvDbzIds wraps dtNames and is later bound to dgvIds by the tab handler.
            this.dvDbzIds = new DataView(this.dtNames);
            this.FillTownTrees();
        }

        /// <summary>
        /// Town nodes of dtChtRoom with their companies from dtNames, in tv1 and tvOnline.
        /// </summary>
        private void FillTownTrees()
        {
            // num serves as the town index when adding nodes and is reused as the company index
            // inside the matching loops.
            int num = 0;
            if (this.dtChtRoom.Rows.Count > 0)
            {
                for (num = 0; num < this.dtChtRoom.Rows.Count; num++)
                {
                    // Town nodes are added in dtChtRoom order, so Nodes[num] is the node just
                    // added, as long as the tree started empty.
                    this.tv1.Nodes.Add(this.dtChtRoom.Rows[num].ItemArray[this.dtChtRoom.Columns.IndexOf("CompTown")].ToString());
                    this.tv1.Nodes[num].ForeColor = Color.Blue;
                }
                for (int i = 0; i < this.tv1.Nodes.Count; i++)
                {
                    num = 0;
                    while (num < this.dtNames.Rows.Count)
                    {
                        // Companies are attached by an exact, case-sensitive text match between
                        // the town node and CompTown. With n towns and m companies this makes n ×
                        // m comparisons for each tree.
                        if (this.tv1.Nodes[i].Text == this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("CompTown")].ToString())
                        {
                            string text = this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("CompName")].ToString();
                            this.tv1.Nodes[i].Nodes.Add(text);
                            // ImageKey holds the CompId here rather than an image name. In
                            // tvOnline it holds the IP instead.
                            this.tv1.Nodes[i].Nodes[this.tv1.Nodes[i].Nodes.Count - 1].ImageKey = this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("CompId")].ToString();
                            // A company is green when DifTime parses to a number below 15 and
                            // black otherwise. A DifTime that is not numeric makes Convert.ToInt32
                            // throw and stops the tree build.
                            if (((this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("DifTime")].ToString() != null) && (this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("DifTime")].ToString() != "")) && (Convert.ToInt32(this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("DifTime")].ToString()) < 15))
                            {
                                this.tv1.Nodes[i].Nodes[this.tv1.Nodes[i].Nodes.Count - 1].ForeColor = Color.Green;
                            }
                            else
                            {
                                this.tv1.Nodes[i].Nodes[this.tv1.Nodes[i].Nodes.Count - 1].ForeColor = Color.Black;
                            }
                        }
                        num++;
                    }
                }
            }
            if (this.dtChtRoom.Rows.Count > 0)
            {
                for (num = 0; num < this.dtChtRoom.Rows.Count; num++)
                {
                    this.tvOnline.Nodes.Add(this.dtChtRoom.Rows[num].ItemArray[this.dtChtRoom.Columns.IndexOf("CompTown")].ToString());
                    this.tvOnline.Nodes[num].ForeColor = Color.Blue;
                }
                for (int j = 0; j < this.tvOnline.Nodes.Count; j++)
                {
                    for (num = 0; num < this.dtNames.Rows.Count; num++)
                    {
                        if (this.tvOnline.Nodes[j].Text == this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("CompTown")].ToString())
                        {
                            // The label joins name, id, mobile and IP. For example, CompName A,
                            // drgbzrid 101, Mobile 999 and IP 0 give "A  ( 101 ) (Mob-999 ) ( IP-0
                            // )".
                            string text = this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("CompName")].ToString() + "  ( " + this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("drgbzrid")].ToString() + " ) (Mob-" + this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("Mobile")].ToString() + " ) ( IP-" + this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("IP")].ToString() + " )";
                            this.tvOnline.Nodes[j].Nodes.Add(text);
                            this.tvOnline.Nodes[j].Nodes[this.tvOnline.Nodes[j].Nodes.Count - 1].ImageKey = this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("IP")].ToString();
                            if (((this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("DifTime")].ToString() != null) && (this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("DifTime")].ToString() != "")) && (Convert.ToInt32(this.dtNames.Rows[num].ItemArray[this.dtNames.Columns.IndexOf("DifTime")].ToString()) < 15))
                            {
                                this.tvOnline.Nodes[j].Nodes[this.tvOnline.Nodes[j].Nodes.Count - 1].ForeColor = Color.Green;
                            }
                            else
                            {
                                this.tvOnline.Nodes[j].Nodes[this.tvOnline.Nodes[j].Nodes.Count - 1].ForeColor = Color.Black;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Uses the local allcomp table as a cache of the company list. When it has no rows,
        /// LoadComp reads from the server and builds the trees, and InstAllComp then writes those
        /// rows into allcomp. Otherwise the towns and companies are read from SQLite alone.
        /// </summary>
        private void LoadChatRoom()
        {
            // The connection state is compared by its string name, and the connection is opened
            // only when it reads Closed.
            if (SqLitecon.State.ToString() == "Closed")
            {
                SqLitecon.Open();
            }
            SQLiteDataAdapter adapter = new SQLiteDataAdapter("Select compid from allcomp", SqLitecon);
            DataTable table = new DataTable();
            adapter.Fill(table);
            if (table.Rows.Count == 0)
            {
                this.LoadComp();
                this.InstAllComp();
            }
            else
            {
                adapter = new SQLiteDataAdapter("select CompTown from allcomp  group by CompTown order by CompTown", SqLitecon);
                this.dtChtRoom = new DataTable();
                adapter.Fill(this.dtChtRoom);
                // The column list mirrors LoadComp's query without Date. IP is always empty and
                // DifTime is always '0' here, so every cached company is drawn green by
                // FillTownTrees.
                string selectCommandText = "select '' IP,Compid,CompName,CompTown,Mobile,drgbzrid,amcyr, noofusr,'0' as DifTime,'0' as TotalInv,PrgUpd,dwnfile from Allcomp";
                adapter = new SQLiteDataAdapter(selectCommandText, SqLitecon);
                this.dtNames = new DataTable();
                adapter.Fill(this.dtNames);
                this.tv1.Nodes.Clear();
                this.tvOnline.Nodes.Clear();
                this.dvDbzIds = new DataView(this.dtNames);
                this.FillTownTrees();
            }
        }
        /// <summary>
        /// Replaces the whole allcomp table with the rows of dtNames inside one transaction. When
        /// dtNames is empty, nothing is deleted and nothing is written.
        /// </summary>
        private void InstAllComp()
        {
            if (this.dtNames.Rows.Count > 0)
            {
                SQLiteTransaction transaction = SqLitecon.BeginTransaction();
                SQLiteParameter item;
                SQLiteCommand command = new SQLiteCommand();
                command.Connection = SqLitecon;
                command.CommandText = "delete from allcomp";
                item = command.CreateParameter();
                command.Parameters.Add(item);
                command.ExecuteNonQuery();
                for (int i = 0; i < this.dtNames.Rows.Count; i++)
                {
                    // The nine values must stay in the same order as the nine placeholders of the
                    // insert. Single quotes are stripped from the text fields, so a stored name
                    // like A'B comes back from the cache as AB.
                    string[] strArray = new string[] { this.dtNames.Rows[i]["CompId"].ToString(), this.dtNames.Rows[i]["CompName"].ToString().Replace("'", ""), this.dtNames.Rows[i]["CompTown"].ToString().Replace("'", ""), this.dtNames.Rows[i]["Mobile"].ToString().Replace("'", ""), this.dtNames.Rows[i]["drgbzrid"].ToString().Replace("'", ""), this.dtNames.Rows[i]["amcyr"].ToString(), this.dtNames.Rows[i]["noofusr"].ToString(), this.dtNames.Rows[i]["prgupd"].ToString(), this.dtNames.Rows[i]["dwnfile"].ToString() };
                    command.CommandText = "Insert into allcomp(CompId,CompName,CompTown,Mobile,drgbzrid,amcyr,noofusr,prgupd,dwnfile) values(?,?,?,?,?,?,?,?,?)";
                    // The parameters are cleared for every row, so each insert carries exactly the
                    // nine values of that row.
                    command.Parameters.Clear();
                    foreach (string value in strArray)
                    {
                        item = command.CreateParameter();
                        item.Value = value;
                        command.Parameters.Add(item);
                    }
                    command.ExecuteNonQuery();
                }
                // The delete and all the inserts become visible together only at this commit.
                transaction.Commit();
            }
        }
        /// <summary>
        /// Runs DefaultLoad on every tab switch, then loads the picked tab, choosing it by its Name
        /// string.
        /// </summary>
        private void tabControl2_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            this.DefaultLoad();
            if (this.tabControl2.SelectedTab.Name == "tabItemInv")
            {
                // This runs on the window's own thread, so Invoke here simply calls
                // BtnInvDwnEnable.
                this.Invoke(new MyDelegate(this.BtnInvDwnEnable));
                this.dgvInv.DataSource = null;
                this.DispInvoice();
            }
            else if (this.tabControl2.SelectedTab.Name == "tabItemOrd")
            {
                // Hosted once; later visits reload its orders.
                Galnovo.Order.SuplOrdTab tab = this.tabItemOrd.AttachedControl.Controls["SuplOrdTab"] as Galnovo.Order.SuplOrdTab;
                if (tab == null)
                {
                    tab = new Galnovo.Order.SuplOrdTab
                    {
                        TopLevel = false,
                        Visible = true,
                        FormBorderStyle = FormBorderStyle.None,
                        Dock = DockStyle.Fill
                    };
                    this.tabItemOrd.AttachedControl.Controls.Add(tab);
                }
                tab.CreateOrderDt();
            }
            else if ((this.tabControl2.SelectedTab.Name == "tabchat") || (this.tabControl2.SelectedTab.Name == "tabSupports"))
            {
                this.LoadChatRoom();
                // The chat and support tabs share one grid source, the dvDbzIds view that
                // LoadChatRoom has just rebuilt.
                this.dgvIds.DataSource = this.dvDbzIds;
                this.SetPartyColumn();
            }
            else if (this.tabControl2.SelectedTab.Name == "tabItemSentInv")
            {
                // Header visibility is decided from the rows shown before the source is cleared,
                // so it reflects the previous contents until the worker thread rebinds the grid.
                this.dgvSentInv.ColumnHeadersVisible = this.dgvSentInv.Rows.Count != 0;
                this.dgvSentInv.DataSource = null;
                // Each of these loads uses a new STA thread, so several can run at once if the
                // user switches tabs quickly.
                Thread thread = new Thread(DispSentInvoice);
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            else if (this.tabControl2.SelectedTab.Name == "tabItemPda")
            {
                this.dgvPda.ColumnHeadersVisible = this.dgvPda.Rows.Count != 0;
                // The PDA and SMS tabs are loaded only when GalnovoPath is set.
                if ("" != GlobalClassOledbCon.GalnovoPath)
                {
                    this.dgvPda.DataSource = null;
                    Thread thread = new Thread(DispPdaInvoice);
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                }
            }
            else if (this.tabControl2.SelectedTab.Name == "tabItemSmsHist")
            {
                this.dgvSmsHist.ColumnHeadersVisible = this.dgvSmsHist.Rows.Count != 0;
                if ("" != GlobalClassOledbCon.GalnovoPath)
                {
                    this.dgvSmsHist.DataSource = null;
                    Thread thread = new Thread(DispSmsHist);
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                }
            }
            else if (this.tabControl2.SelectedTab.Name == "tabStkStm")
            {
                // The stock statement is loaded and styled on the window's own thread, in that
                // order, so that DgvStkStmStyle sees the new rows.
                this.dgvStkStm.DataSource = null;
                this.DispStkStm();
                this.DgvStkStmStyle();
            }
            else if (this.tabControl2.SelectedTab.Name == "tabOnline")
            {
                this.dgvOnlineSupp.DataSource = null;
                this.OnlieSuppMsg();
            }
            else if (this.tabControl2.SelectedTab.Name == "tabAdmin")
            {
                this.ShowAdminTab();
            }
            else if (this.tabControl2.SelectedTab.Name == "tabAwacs")
            {
                // The GST and AWACS login fields are re-read from SQLite on every visit to this
                // tab.
                this.DispGstinfo();
                // Hosted once; later visits show the same bill screen.
                if (this.panelWebBroweser.Controls.Count == 0)
                {
                    Galnovo.DwnInv.AwacsBill bill = new Galnovo.DwnInv.AwacsBill
                    {
                        TopLevel = false,
                        FormBorderStyle = FormBorderStyle.None,
                        Dock = DockStyle.Fill
                    };
                    // Made visible once it is in the panel, so it draws on the first visit.
                    this.panelWebBroweser.Controls.Add(bill);
                    bill.Visible = true;
                }
            }
            else if (this.tabControl2.SelectedTab.Name == "tabStatus")
            {
                Thread thread = new Thread(SyncLog);
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
        }
        private void SyncLog()
        {
            // In SQL Server getdate() - 10 means ten days ago, so log rows older than that are
            // deleted for every dbzid. Only then are the newest 250 rows for this id read. This
            // thread reads on a connection of its own, so it never shares the window's one, and
            // a failure is shown in the status box.
            SqlDataAdapter adapter = new SqlDataAdapter("delete from logsync where updt < getdate() - 10;select top 250 flname,updt,msg from logsync where dbzid=@dbzid order by updt desc", new SqlConnection(GlobalClass.DecryptString(GlobalClassOledbCon.activeConString)));
            // The same @dbzid value limits only the select; the delete is not filtered by id.
            adapter.SelectCommand.Parameters.AddWithValue("@dbzid", GlobalClass.GlobalDrgbzrid);
            // A new dtlog is created before each fill, and SetLogGridData binds whichever table is
            // current when it runs.
            this.dtlog = new DataTable();
            try
            {
                adapter.Fill(this.dtlog);
            }
            catch (Exception ex)
            {
                GlobalClass.GlobalChkMsg = ex.Message;
                this.Invoke(new MyDelegate(this.StatusMsg));
                return;
            }
            this.Invoke(new MyDelegate(this.SetLogGridData));
        }
        /// <summary>
        /// Runs on the window's own thread through Invoke from SyncLog. It binds dtlog, then
        /// renames and sizes the three log columns. The headers are hidden when no log rows came
        /// back.
        /// </summary>
        private void SetLogGridData()
        {
            this.dgvLogStatus.DataSource = this.dtlog;
            if (this.dgvLogStatus.Rows.Count > 0)
            {
                this.dgvLogStatus.ColumnHeadersVisible = true;
                this.dgvLogStatus.Columns["flname"].HeaderText = "FileName";
                this.dgvLogStatus.Columns["updt"].HeaderText = "DateTime";
                this.dgvLogStatus.Columns["msg"].HeaderText = "Status";
                this.dgvLogStatus.Columns["flname"].Width = 70;
                this.dgvLogStatus.Columns["updt"].Width = 150;
                this.dgvLogStatus.Columns["msg"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                this.dgvLogStatus.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Fills four text boxes from the first company row in SQLite whose drgbzrid matches the
        /// current id. When no row matches, the boxes keep their earlier text.
        /// </summary>
        private void DispGstinfo()
        {
            SQLiteDataAdapter adapter = new SQLiteDataAdapter("select gstno,gstloginid,evloginid,evpasswd from company where drgbzrid='" + GlobalClass.GlobalDrgbzrid + "'", SqLitecon);
            DataTable table = new DataTable();
            adapter.Fill(table);
            if (table.Rows.Count > 0)
            {
                this.txtGstin.Text = table.Rows[0]["gstno"].ToString();
                this.txtGstLoginId.Text = table.Rows[0]["gstloginid"].ToString();
                this.txtEInvId.Text = table.Rows[0]["evloginid"].ToString();
                this.txtEinvPwd.Text = table.Rows[0]["evpasswd"].ToString();
            }
            // The AWACS login comes from the prjset row of type 'awacsusr' for the current compid.
            // Its sname column goes to the user box and its paths column to the password box.
            adapter = new SQLiteDataAdapter("select sname,paths from prjset where brnid='" + GlobalClass.GlobalCompid + "' and type='awacsusr'", SqLitecon);
            DataTable table2 = new DataTable();
            adapter.Fill(table2);
            if (table2.Rows.Count > 0)
            {
                this.txtAwacsUid.Text = table2.Rows[0]["sname"].ToString();
                this.txtAwacsPwd.Text = table2.Rows[0]["paths"].ToString();
            }
        }
        /// <summary>
        /// Opens the shared SQL Server connection if it is closed and resets both AMC choice boxes
        /// to their first entry. It then binds cmbAmcUsr to every row of amcusr.
        /// </summary>
        private void ShowAdminTab()
        {
            if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassOledbCon.Sqlcon.Open();
            }
            this.cmbAmcNoOfUsr.SelectedIndex = 0;
            this.cmbAmcYear.SelectedIndex = 0;
            SqlDataAdapter adapter = new SqlDataAdapter("select amcusrid,usrname,usrpwd from amcusr", GlobalClassOledbCon.Sqlcon);
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            this.cmbAmcUsr.DataSource = dataTable;
            this.cmbAmcUsr.DisplayMember = "Usrname";
            this.cmbAmcUsr.ValueMember = "amcusrId";
        }
        /// <summary>
        /// Lists support chat messages joined with service, oldest first. The filter sendtime &gt;=
        /// getdate() - N keeps messages from the last N days; for example, a dblMgsDay of 3 gives
        /// the last 72 hours. The IDs and the status column are hidden, and only the time and the
        /// message stay visible.
        /// </summary>
        private void OnlieSuppMsg()
        {
            if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassOledbCon.Sqlcon.Open();
            }
            SqlDataAdapter adapter = new SqlDataAdapter("select chatinfo.usrid,msg,sendtime,chatinfo.servid,sendcompid,rcvcompid,msgstatus,chatid from chatinfo,service where chatinfo.servid = service.servid  and sendtime>=getdate()-" + this.dblMgsDay.Value + " order by sendtime", GlobalClassOledbCon.Sqlcon);
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            this.dgvOnlineSupp.DataSource = dataTable;
            if (this.dgvOnlineSupp.Rows.Count > 0)
            {
                this.dgvOnlineSupp.ColumnHeadersVisible = true;
                this.dgvOnlineSupp.Columns["sendtime"].HeaderText = "Time";
                this.dgvOnlineSupp.Columns["Msg"].HeaderText = "Message";
                this.dgvOnlineSupp.Columns["servid"].Visible = false;
                this.dgvOnlineSupp.Columns["sendcompid"].Visible = false;
                this.dgvOnlineSupp.Columns["rcvcompid"].Visible = false;
                this.dgvOnlineSupp.Columns["msgstatus"].Visible = false;
                this.dgvOnlineSupp.Columns["chatid"].Visible = false;
                this.dgvOnlineSupp.Columns["usrid"].Visible = false;
                this.dgvOnlineSupp.Columns["Msg"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.dgvOnlineSupp.Columns["sendtime"].Width = 150;
            }
            else
            {
                this.dgvOnlineSupp.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Renames four headers only when rows exist, because the named columns are present only
        /// after data is bound. An empty grid has its headers hidden.
        /// </summary>
        private void DgvStkStmStyle()
        {
            if (this.dgvStkStm.Rows.Count > 0)
            {
                this.dgvStkStm.ColumnHeadersVisible = true;
                this.dgvStkStm.Columns["CompName"].HeaderText = "Name";
                this.dgvStkStm.Columns["MsrId"].HeaderText = "MR.Id";
                this.dgvStkStm.Columns["frmdt"].HeaderText = "From.Date";
                this.dgvStkStm.Columns["todt"].HeaderText = "To.Date";
            }
            else
            {
                this.dgvStkStm.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Reads invoices addressed to the current drgbzrid from SQL Server into dtInv and wraps
        /// them in dvDwnInv. It then invokes GridStyleInv, ProgFrmClose and StatusMsg in that
        /// order. Any exception is caught and ignored, so on failure none of those three callbacks
        /// runs.
        /// </summary>
        private void DispInvoice()
        {
            try
            {
                if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
                {
                    GlobalClassOledbCon.Sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter();
                if (!this.ShowAllInv)
                {
                    // Without ShowAllInv only the newest 2000 invoices by invid are read. Only
                    // invoices whose toid is this id are listed. Blank invdt rows are excluded.
                    adapter = new SqlDataAdapter("select top 2000 invno,invdt,invamt,company.compname as compname ,company.comptown as comptown,invid,minvmst.compid as compid ,toid,prtyid,dwnld from minvmst,company   where  company.compid = minvmst.compid and  toid = @dbzid and invdt <> '' order by invid desc", GlobalClassOledbCon.Sqlcon);
                }
                else
                {
                    // With ShowAllInv set, the same query runs without the top 2000 limit.
                    adapter = new SqlDataAdapter("select invno,invdt,invamt,company.compname as compname ,company.comptown as comptown,invid,minvmst.compid as compid ,toid,prtyid,dwnld from minvmst,company   where  company.compid = minvmst.compid and  toid = @dbzid and invdt <> '' order by invid desc", GlobalClassOledbCon.Sqlcon);
                }
                adapter.SelectCommand.Parameters.AddWithValue("@dbzid", GlobalClass.GlobalDrgbzrid);
                this.dtInv = new DataTable();
                adapter.Fill(this.dtInv);
                this.dvDwnInv = new DataView(this.dtInv);
                this.Invoke(new MyDelegate(this.GridStyleInv));
                this.Invoke(new MyDelegate(this.ProgFrmClose));
                // The text is put into GlobalClass.GlobalChkMsg before StatusMsg is invoked.
                // SyncLog uses the same hand-off for its error text.
                GlobalClass.GlobalChkMsg = "Invoices Display..........";
                this.Invoke(new MyDelegate(this.StatusMsg));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Loads PDA orders for the current compid only while dtPdaInv has no rows. After the first
        /// load the table is reused, so later visits show the same rows until it is emptied.
        /// </summary>
        private void DispPdaInvoice()
        {
            if (this.dtPdaInv.Rows.Count == 0)
            {
                string str = "select ordid,sysprty,ordno,orddt,ordamt,dwnld,company.compname as compname ,company.comptown as comptown from mpomst,company   where company.compid='" + GlobalClass.GlobalCompid + "' and  company.compid = mpomst.compid  order by ordid desc";
                this.dtPdaInv = GlobalClass.QryToDataTable(str, "PdaInvLoc.txt", "PdaInvSrv.csv", "PdaInv");
                // The orddt column is passed through GlobalClass.DmyToMdyFldInDt before the view
                // is built, so dvDwnPdaInv sees the converted values.
                GlobalClass.DmyToMdyFldInDt("orddt", this.dtPdaInv);
                this.dvDwnPdaInv = new DataView(this.dtPdaInv);
            }
            // A failure in GridStylePda is swallowed, but ProgFrmClose is still invoked
            // afterwards.
            try
            {
                this.Invoke(new MyDelegate(this.GridStylePda));
            }
            catch
            {
            }
            this.Invoke(new MyDelegate(this.ProgFrmClose));
        }
        /// <summary>
        /// Joins stmtmst to company where msrid equals drgbzrid and keeps the rows for the current
        /// DBZID, newest todt first. The result is bound to the grid through dvstm. On any
        /// exception the grid stays unbound, and DgvStkStmStyle then hides its headers.
        /// </summary>
        private void DispStkStm()
        {
            try
            {
                if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
                {
                    GlobalClassOledbCon.Sqlcon.Open();
                }
                string selectCommandText = "select company.compname, MsrId,frmdt,todt,Company.Mobile from stmtmst,company WHERE company.drgbzrid =stmtmst.msrid and  DBZID=@dbzid order by todt desc";
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommandText, GlobalClassOledbCon.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@dbzid", GlobalClass.GlobalDrgbzrid);
                DataTable table = new DataTable();
                adapter.Fill(table);
                this.dvstm = new DataView(table);
                this.dgvStkStm.DataSource = this.dvstm;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on a worker thread and reads every row of smsdata from SQLite. Binding and styling
        /// are handed to the window's own thread, bind first and style second.
        /// </summary>
        private void DispSmsHist()
        {
            DataTable table = new DataTable();
            // strftime writes senddate as day/month/year with hyphens in the time, for example
            // 05/03/2024 14-30-00. This text then goes through DmyToMdyFldInDt.
            string selectCommandText = "select compid,senddata,strftime('%d/%m/%Y %H-%M-%S', senddate) as 'senddate' ,sendMobNo from smsdata";
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(selectCommandText, SqLitecon);
            adapter.Fill(table);
            GlobalClass.DmyToMdyFldInDt("senddate", table);
            this.dvSmsHist = new DataView(table);
            this.Invoke(new MyDelegate(this.dgvSmsHistData));
            this.Invoke(new MyDelegate(this.GridStyleSmsHist));
        }
        /// <summary>
        /// A separate method so the worker thread can bind dvSmsHist through Invoke on the window's
        /// own thread.
        /// </summary>
        private void dgvSmsHistData()
        {
            this.dgvSmsHist.DataSource = this.dvSmsHist;
        }
    }
}
