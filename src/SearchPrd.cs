/*
 * A Windows Forms window that searches supplier products and hosts many tabs of grids, buttons,
 * timers and text boxes. At load it reads this branch's PrjSet rows from the local SQLite database
 * into GlobalClass.PrjSetDt and copies the start-up company's row into GlobalClass globals that
 * later queries use. PrdSearch reads the search box and fills the grids through Invoke, so it can
 * run off the UI thread. It queries the server directly or through GlobalClass.QryToDataTable and
 * filters the rows by prefix or Metaphone key. The SQLite connection is one shared field opened in
 * SearchPrd_Load, so methods that use it, such as ActivetePdaOrd, depend on Load having run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Finisar.SQLite;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Galnovo
{
    public partial class SearchPrd : Form
    {
        #region ' Class Level "Declarations" '
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NotifyIcon DispBobl;
        private DevComponents.DotNetBar.PanelEx panelBg;
        private DevComponents.DotNetBar.TabItem tabItem7;
        private DevComponents.DotNetBar.TabItem tabItem8;
        private DevComponents.DotNetBar.TabItem tabItem9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelSrch2;
        private DevComponents.DotNetBar.TabControl tabControl3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        /// <summary>
        /// Favourite suppliers' matches: PrdSearch binds the rows whose favid is 1 here.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvFav;
        private DevComponents.DotNetBar.TabItem tabFav;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabItem tabAll;
        private DevComponents.DotNetBar.PanelEx panelSrch1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSprd;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvProd;
        private DevComponents.DotNetBar.PanelEx panelSBtn;
        private DevComponents.DotNetBar.ButtonX btnSrchChkPrd;
        private DevComponents.DotNetBar.TabItem tabItemScch;
        private DevComponents.DotNetBar.TabControlPanel tabChatRoom;
        private DevComponents.DotNetBar.TabItem tabchat;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.PanelEx panelExPda;
        private DevComponents.DotNetBar.ButtonX btnPdaDwn;
        private DevComponents.DotNetBar.TabItem tabItemPda;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelExIBtn;
        private DevComponents.DotNetBar.ButtonX btnIdwn;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvInv;
        private DevComponents.DotNetBar.TabItem tabItemInv;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelRcvOrd;
        private DevComponents.DotNetBar.PanelEx panelExOrdr;
        private DevComponents.DotNetBar.ButtonX btnOdwn;
        private DevComponents.DotNetBar.TabItem tabItemOrd;
        public LabelX lblCompName;
        private System.Windows.Forms.TreeView tv1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabSupports;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        /// <summary>
        /// Matches from suppliers in the same town as the loaded company, bound by PrdSearch.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvLocal;
        private DevComponents.DotNetBar.TabItem tabLocal;
        private DevComponents.DotNetBar.PanelEx panelProg;
        public DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        /// <summary>
        /// Restarted by txtItemSrch_TextChanged on every key, so it only ticks after the typing
        /// pauses for a full interval.
        /// </summary>
        private System.Windows.Forms.Timer timerSearchFlg;
        /// <summary>
        /// Every row that passed PrdSearch's filter, with the Date column run through the date step
        /// that the other two grids skip.
        /// </summary>
        private DataGridViewX dgvAll;
        private System.Windows.Forms.Timer TimerDispInv;
        private ContextMenuStrip CMenuInv;
        private ToolStripMenuItem refreshInvoiceToolStripMenuItem;
        private TabControlPanel tabControlPanel10;
        private DevComponents.DotNetBar.TabItem tabAwacs;
        private PanelEx panelAwacsUsrid;
        private Label label2;
        private Label label1;
        private TextBox txtAwacsPwd;
        private TextBox txtAwacsUid;
        private PanelEx panelAwacsTop;
        private PanelEx panelWebBroweser;
        private TabControlPanel tabControlPanel11;
        private DevComponents.DotNetBar.TabItem tabItemSentInv;
        private DataGridViewX dgvSentInv;
        private PanelEx panelSuplPrds;
        private PanelEx panelSentInvSrch;
        private TextBoxX txtSentInvSrch;
        private PanelEx panelEx3;
        private LabelX lblSentInvMsg;
        private PanelEx panelEx4;
        private TextBoxX txtInvDwn;
        private LabelX lblInvDwn;
        private PanelEx panelDszIds;
        private DataGridViewX dgvIds;
        private PanelEx lblMsg;
        private ButtonX btnDeleteInv;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel12;
        private DevComponents.DotNetBar.TabItem tabItemContactUs;
        private ExpandablePanel expanelMsg1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private TextBoxX txtZipFilePath;
        private ButtonX btnMsg;
        private ButtonX btnSuptMsgClose;
        private PanelEx panelMsgCont;
        private TextBoxX txtSuptMsg;
        private ButtonX btnPdaDel;
        private ButtonX buttonX1;
        private DataGridViewX dgvPda;
        private PanelEx panelEx5;
        private TextBoxX txtPdaInvDwn;
        private LabelX lblPda;
        private ButtonX btnSms;
        private DataGridViewCheckBoxColumn ClmChkSms;
        private LabelX lblSmsBal;
        private DataGridViewCheckBoxColumn clmIchk;
        private PanelEx panelEx6;
        private TextBoxX txtPartySrch;
        private ExpandablePanel exPanel1;
        private TreeView tvOnline;
        private ButtonX btnDeleteSentInv;
        private Panel panelItemSrch;
        private TextBoxX txtItemSrch;
        private TextBoxX txtSrchPrd;
        private DataGridViewCheckBoxColumn clmPdachk;
        private ButtonX btnOnlineGridSave;
        private DataGridViewCheckBoxColumn ChkOnline;
        private ContextMenuStrip CntmFevorite;
        private ToolStripMenuItem addToFevoriteToolStripMenuItem;
        private ToolStripMenuItem removeFromFevoriteToolStripMenuItem;
        private PanelEx panelDelInv;
        private ButtonX btnDelSentInv;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private LabelX labelX6;
        private TabControlPanel tabControlPanel13;
        private DevComponents.DotNetBar.TabItem tabItemSmsHist;
        private DataGridViewX dgvSmsHist;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private PanelEx panelSmsHistRows;
        private LabelX lblSmsHist;
        private PanelEx panelSmsHistSrch;
        private TextBoxX txtSmsHistSrch;
        private PanelEx panelSms;
        private PanelEx panelSmsLink;
        private TextBoxX txtsmslink1;
        private LabelX labelX1;
        private PanelEx panelChkOnline;
        private PanelEx panelEx8;
        private TextBoxX txtsmslink3;
        private LabelX labelX7;
        private PanelEx panelEx7;
        private TextBoxX txtsmslink2;
        private LabelX labelX4;
        private ButtonX btnSmsSave;
        private DataGridViewCheckBoxColumn ColSelectPrd;
        private PanelEx panelEx9;
        private PanelEx panelEx10;
        private LabelX lblSmsMsg;
        private LabelX lblMobNo;
        private TextBoxX txtSms;
        private TextBoxX txtSmsNo;
        private PanelEx panelEx11;
        private ButtonX btnSmsSend;
        private TextBox txtYourEmailPwd;
        private TextBox txtYourEmail;
        private Label label3;
        private Label label4;
        private TabControlPanel tabControlPanel14;
        private DevComponents.DotNetBar.TabItem tabAdmin;
        private PanelEx panelAdmin;
        private Label lblUsrPwd;
        private Label lblUsrName;
        private TextBox txtAmcUsrPwd;
        private ComboBox cmbAmcUsr;
        private TextBoxX txtAmcDbzid;
        private ComboBox cmbAmcNoOfUsr;
        private ComboBox cmbAmcYear;
        private Label lblAmcNoOfUsr;
        private Label lblAmcYear;
        private Label lblAmcDbzId;
        private Label lblAmcMsg;
        private PanelEx panelAmcBottom;
        private ButtonX btnConnect;
        private ButtonX btnAmcLogout;
        private ButtonX btnAmcFind;
        private PanelEx PanelAmcFind;
        private PanelEx panelAmcDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDtAmc;
        private LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDtAmc;
        private LabelX labelX3;
        private DataGridViewX dgvAmcFind;
        private Label lblAmcUsrMsg;
        private TextBoxX txtAmcUsrMsg;
        private PanelEx panelCustSupp;
        private PanelEx panelEx13;
        private TextBoxX txtCustSrch;
        private DataGridViewX dgvSuppCust;
        private ButtonX btnCustSupp;
        private DataGridViewX dgvCheckCust;
        private LabelX lblSuptMsg;
        private ButtonX btnSuppCustClose;
        private ButtonX btnChkAll;
        private TextBoxX txtSrchCustMsg;
        private PanelEx panelCustMsg;
        private PanelEx panelCustOldMsg;
        private TextBoxX txtCustMsg;
        private PanelEx panelCustMsgDown;
        private ButtonX btnCustMsgSave;
        private PanelEx panelCustNameTown;
        private ButtonX btnCustMsgClose;
        private ButtonX btnCreatedb;
        private DevComponents.Editors.DoubleInput txtPopupInterval;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ButtonX btnSmsBal;
        private TabControlPanel tabControlPanel15;
        private DevComponents.DotNetBar.TabItem tabPurOrder;
        private PanelEx panelPurOrdBg;
        private PanelEx panelPurOrdParty;
        private PanelEx panelPurOrdBottom;
        private TextBoxX txtPurOrdPrty;
        private DataGridViewX dgvPurOrd;
        private PanelEx panelPurOrdPartyFilter;
        private DataGridViewX dgvPurOrdParty;
        private ButtonX btnUpdate;
        private PanelEx panelsmsBalLink;
        private TextBoxX txtSmsBal;
        private LabelX labelX5;
        private ButtonX btnGst;
        private TabControlPanel tabControlPanel16;
        private DevComponents.DotNetBar.TabItem tabItemSentOrd;
        private TabControlPanel tabControlPanelSentOrd;
        private PanelEx panelEx12;
        private TabControlPanel tabControlPanel4;
        private PanelEx panelEx14;
        private ComboBox CmbSuplName;
        private PanelEx PanelPrd;
        private PanelEx PanelStockDetl;
        private Panel panel4;
        private LabelX lblMfg;
        private Panel panel5;
        private LabelX lblStock;
        private Panel panel3;
        private LabelX lblRack;
        private PanelEx PanelStkDtl2;
        private Panel panel6;
        private LabelX lblTaxP;
        private Panel panel7;
        private LabelX labelX13;
        private Panel panel8;
        private TextBoxX txtPrdRemrk;
        private DataGridViewX DGV_Prd;
        private TextBoxX txt_prdName;
        private TabControlPanel tabControlPanel17;
        private DevComponents.DotNetBar.TabItem tabStatus;
        private PanelEx panelStatus;
        private TextBoxX txtCheckStatus;
        private System.Windows.Forms.Timer timerStatus;
        private TabControlPanel tabControlPanel18;
        private DataGridViewX dgvStkStm;
        private DevComponents.DotNetBar.TabItem tabStkStm;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private PanelEx panelStmStatus;
        private ButtonX btnLoadStkStm;
        private PanelEx panelEx15;
        private TextBoxX txtSrchStm;
        private TabControlPanel tabControlPanel19;
        private DevComponents.DotNetBar.TabItem tabOnline;
        private DataGridViewX dgvOnlineSupp;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private PanelEx panelEx16;
        private ButtonX btnSupMsgRefresh;
        private DevComponents.Editors.DoubleInput dblMgsDay;
        private TextBoxX textBoxX1;
        private ButtonX btnServerRun;
        private PanelEx panelEx17;
        private ButtonX btnAwacsUserSave;
        private Label label8;
        private TextBox txtEinvPwd;
        private TextBox txtEInvId;
        private Label label7;
        private TextBox txtGstLoginId;
        private TextBox txtGstin;
        private Label label5;
        private Label label6;
        private LinkLabel lblShowPwd;
        private Panel panelLogSync;
        private DataGridViewX dgvLogStatus;
        private PanelEx panelSyncLogTop;
        private PanelEx panelstatusadmin;
        private PanelEx panelUploadStatus;
        private ContextMenuStrip cmenuUploadStatus;
        private ToolStripMenuItem toolStripMenuItem1;
        private LinkLabel linkLabel1;
        private ToolStripMenuItem showAllInvoiceToolStripMenuItem;
        private CheckBox ChkDataStatus;
        private LinkLabel linkAwacsPwdShow;
        private DataGridViewX dgvInvtran;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private LinkLabel lnkGetEmail;
        private TextBoxX txtCompEmlPwd;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel20;
        private PanelEx panelImport;
        private PanelEx panelImportTop;
        private DevComponents.DotNetBar.TabItem TabImportInv;
        private ComboBoxEx cmbInvFormat;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem9;
        private ComboItem CmbPrativa;
        private ComboItem CmbSwil;
        private ComboItem CmbAgrawal;
        private ComboItem CmbCsv2;
        private ComboItem CmbDataTec;
        private ComboItem CmbMargFmcg;
        private ComboItem CmbPatanjali;
        private ComboItem CmbSwil3Inv;
        private TextBoxX txtInvUpld;
        private Point dragposition;
        #endregion

        /// <summary>
        /// Field initializers, including the SQLite connection below, run before this body, so the
        /// connection object already exists while InitializeComponent builds the controls.
        /// </summary>
        public SearchPrd()
        {
            InitializeComponent();
        }

        #region ' Form Data '
        /// <summary>
        /// Created when the form is constructed but opened only in SearchPrd_Load; every SQLite
        /// command in the class shares this one connection, so they need Load to have opened it
        /// first.
        /// </summary>
        private SQLiteConnection SqLitecon = GlobalClassSqliteCon.SqliteConStr();
        private DataTable dtNames = new DataTable();
        private DataTable dtChtRoom = new DataTable();
        private DataView dvDbzIds;
        private DataTable dtPdaInv = new DataTable();
        private DataTable dtlog;
        private DataView dvstm;
        private DataView dvDwnInv;
        private DataView DvCustSupp;
        /// <summary>
        /// False lists only the newest invoices; the invoice menu's show-all item sets it.
        /// </summary>
        private bool ShowAllInv = false;
        private string dbzidCustMsg = "";
        private string GlbBefCellVal = "", GlbAftCellVal = "";
        private int Rowindx, Clmindx;
        private string MrginvNo = "", MrgInvdt = "", MrgInvamt = "";
        #endregion

        /// <summary>
        /// Start-up: the PrjSet rows of this branch, then the company named by StartupCompId.
        /// With no such company the window opens with the default globals.
        /// </summary>
        private void SearchPrd_Load(object sender, EventArgs e)
        {
            // Only a closed connection is opened; an already open one is reused as it is.
            if (SqLitecon.State == ConnectionState.Closed)
            {
                SqLitecon.Open();
            }
            // The single ? placeholder is bound by position to the parameter added below, here the
            // branch id.
            SQLiteCommand cmd = new SQLiteCommand("select slid,brnid,sname,paths,active,type from PrjSet where brnid=?", SqLitecon);
            SQLiteParameter prm = cmd.CreateParameter();
            prm.Value = GlobalClass.GlobalBrID;
            cmd.Parameters.Add(prm);
            // Cleared before the fill, so loading again replaces this branch's settings instead of
            // appending a second copy of every row.
            GlobalClass.PrjSetDt.Rows.Clear();
            new SQLiteDataAdapter(cmd).Fill(GlobalClass.PrjSetDt);
            GlobalClass.PrjSettingCall();
            GlobalClass.CurrentAcYear();

            // The start-up company's id is kept in the paths column of the StartupCompId row; if
            // several rows match, only the first is used.
            DataRow[] drSet = GlobalClass.PrjSetDt.Select("sname ='StartupCompId'");
            if (drSet.Length > 0)
            {
                cmd = new SQLiteCommand("select * from company where compid=?", SqLitecon);
                prm = cmd.CreateParameter();
                prm.Value = drSet[0]["paths"].ToString();
                cmd.Parameters.Add(prm);
                DataTable dt = new DataTable();
                new SQLiteDataAdapter(cmd).Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // A NULL column becomes an empty string through ToString, and a column missing
                    // from company would make the indexer throw. PrdSearch later reads
                    // GlobalDrgbzrid and GlobalComptown from here.
                    GlobalClass.GlobalCompid = dr["compid"].ToString();
                    GlobalClass.GlobalCompname = dr["compname"].ToString();
                    GlobalClass.GlobalComptown = dr["comptown"].ToString();
                    GlobalClass.GlobalAdd1 = dr["compadd1"].ToString();
                    GlobalClass.GlobalAdd2 = dr["compadd2"].ToString();
                    GlobalClass.GlobalMobile = dr["mobile"].ToString();
                    GlobalClass.GlobalDrgbzrid = dr["drgbzrid"].ToString();
                    GlobalClass.gstno = dr["gstno"].ToString();
                    GlobalClass.gstloginid = dr["gstloginid"].ToString();
                    GlobalClass.evloginid = dr["evloginid"].ToString();
                    GlobalClass.evpasswd = dr["evpasswd"].ToString();
                    GlobalClass.authtoken = dr["authtoken"].ToString();
                    GlobalClass.authdate = dr["authdate"].ToString();
                    lblCompName.Text = GlobalClass.GlobalCompname;
                }
            }
        }

        /// <summary>
        /// Runs before each tab loads: connects to the server if the start-up could not.
        /// </summary>
        private void DefaultLoad()
        {
            GlobalClassOledbCon.CallSqlConnection();
        }

        private void StatusMsg()
        {
            // Copies the message as it stands now; the text box does not follow later changes to
            // GlobalChkMsg until this is called again.
            txtCheckStatus.Text = GlobalClass.GlobalChkMsg;
        }

        /// <summary>
        /// Only Mobile, PrgUpd, DwnFile and the tick column are edited; btnOnlineGridSave_Click
        /// saves the edits.
        /// </summary>
        private void SetPartyColumn()
        {
            foreach (DataGridViewColumn clm in dgvIds.Columns)
            {
                // A column is editable only if its Name is ChkOnline, or its DataPropertyName is
                // Mobile in that exact case, or is prgupd or dwnfile in any case. For example, a
                // column bound to PRGUPD stays editable, while one bound to mobile becomes
                // read-only.
                clm.ReadOnly = !(clm.Name == "ChkOnline" || clm.DataPropertyName == "Mobile" || clm.DataPropertyName.ToLower() == "prgupd" || clm.DataPropertyName.ToLower() == "dwnfile");
            }
            // Columns["DifTime"] returns null for a missing name, so without the Contains check
            // setting Visible would throw on grids whose source has no such column.
            if (dgvIds.Columns.Contains("DifTime"))
            {
                dgvIds.Columns["DifTime"].Visible = false;
            }
        }

        /// <summary>
        /// Replaces Length characters from Start (0-based, like the Substring calls beside it)
        /// with Replace; "AXE", 1, 1, "S" gives "ASE".
        /// </summary>
        private string STUFF(string Str, int Start, int Length, string Replace)
        {
            // A Start or Length that is negative, or a Start + Length past the end, makes
            // Substring throw ArgumentOutOfRangeException. A Length of 0 inserts: "AB", 1, 0, "X"
            // gives "AXB".
            return Str.Substring(0, Start) + Replace + Str.Substring(Start + Length);
        }

        private void ActivetePdaOrd()
        {
            // Needs SqLitecon open, as SearchPrd_Load leaves it. The flag is set only after the
            // update returns, so a failing update leaves it unchanged. GlobalClass.PrjSetDt is not
            // refreshed here and still holds the active value read at load.
            SQLiteCommand cmd = new SQLiteCommand("update PrjSet set active=1 where sname='PdaOrd'", SqLitecon);
            cmd.ExecuteNonQuery();
            GlobalClassOledbCon.PdaOrd = true;
        }

        /// <summary>
        /// Products of every supplier whose name starts with the search text or sounds like it
        /// (same Metaphone key); favourite suppliers to dgvFav, suppliers of my town to dgvLocal,
        /// all to dgvAll. Status 0 (no stock) shows pink.
        /// </summary>
        private void PrdSearch()
        {
            // Read through Invoke so the control is touched on its own thread. After Trim, text
            // made only of spaces counts as empty and returns without clearing the grids.
            string srch = (string)this.Invoke(new Func<string>(() => txtItemSrch.Text.Trim()));
            if (srch == "")
            {
                return;
            }
            // The server narrows rows only by the first letter of the product name; the finer
            // prefix and sound-alike test runs after the fill. Status is 1 when stock is above
            // zero. favid is 1 when syncprty links this user's dbzid to the supplier's drgbzrid.
            // Style 103 formats the date as dd/mm/yyyy.
            string qry = "select mprodinf.pname as Name,mprodinf.ppack as Pack,mmfginf.mfgname as Company,convert(varchar(10),company.udt,103) as Date,company.compname as Supplier,company.mobile as Mobile,company.comptown as Town,company.compid,case when mprodinf.stock > 0 then 1 else 0 end as Status,case when syncprty.prtydbzr is null then 0 else 1 end as favid from mprodinf inner join mmfginf on mmfginf.compid = mprodinf.compid and mmfginf.mfrid = mprodinf.mfrid inner join company on company.compid = mprodinf.compid left join syncprty on syncprty.dbzrid = @dbzid and syncprty.prtydbzr = company.drgbzrid where left(mprodinf.pname,1) = left(@txt,1) order by mprodinf.pname";
            DataTable dt = new DataTable();
            if (GlobalClass.SrchByFile)
            {
                // The portal takes the query as text, so the values go in quoted.
                dt = GlobalClass.QryToDataTable(qry.Replace("@dbzid", "'" + SqlEsc(GlobalClass.GlobalDrgbzrid) + "'").Replace("@txt", "'" + SqlEsc(srch) + "'"), "PrdSrchLoc.txt", "PrdSrchSrv.csv", "PrdSrch");
            }
            else
            {
                // Values are bound as parameters on the shared server connection; Fill opens a
                // closed connection itself and closes it again afterwards.
                SqlDataAdapter adapter = new SqlDataAdapter(qry, GlobalClassOledbCon.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@dbzid", GlobalClass.GlobalDrgbzrid);
                adapter.SelectCommand.Parameters.AddWithValue("@txt", srch);
                adapter.Fill(dt);
            }
            if (dt.Columns.Count == 0)
            {
                // QryToDataTable gives a table without columns when the portal can't be reached.
                return;
            }
            // The key comes from the whole search text; an empty key turns the sound-alike test
            // off, so only the prefix test remains.
            string key = Metaphone(srch);
            // Select() returns an array of the rows, so deleting inside the loop does not disturb
            // the iteration; deleted rows stay in the table, marked, until AcceptChanges.
            foreach (DataRow dr in dt.Select())
            {
                string name = dr["Name"].ToString();
                // A row is kept if its name starts with the text, ignoring case, or if the
                // Metaphone key of the name's first word equals the search key. Example: searching
                // cro keeps Crocin 500 by prefix; a C product whose first word has a different key
                // is deleted.
                if (!name.StartsWith(srch, StringComparison.OrdinalIgnoreCase) && (key == "" || Metaphone(name.Split(' ')[0]) != key))
                {
                    dr.Delete();
                }
            }
            // Removes the rows marked deleted, so the views below and the grids see only the
            // matches.
            dt.AcceptChanges();
            // favid is numeric; the DataView expression converts the '1' literal for the
            // comparison. ToTable makes independent copies, so dgvFav and dgvLocal do not follow
            // later changes to dt.
            DataTable dtFav = new DataView(dt, "favid = '1'", "", DataViewRowState.CurrentRows).ToTable();
            // The town must equal the loaded company's town; DataTable compares strings without
            // case by default.
            DataTable dtLocal = new DataView(dt, "Town = '" + SqlEsc(GlobalClass.GlobalComptown) + "'", "", DataViewRowState.CurrentRows).ToTable();
            // Runs after both ToTable copies, so only the table shown in dgvAll passes through
            // this date step; moving it above them changes what the favourite and local grids
            // show.
            GlobalClass.DmyToMdyFldInDt("Date", dt);
            // Binding and styling go back to the UI thread together; GrdStyleAllPrd runs only
            // after all three sources are set.
            this.Invoke(new MyDelegate(delegate
            {
                dgvFav.DataSource = dtFav;
                dgvLocal.DataSource = dtLocal;
                dgvAll.DataSource = dt;
                GrdStyleAllPrd();
            }));
        }

        /// <summary>
        /// Each key restarts the timer, so the search runs once typing pauses.
        /// </summary>
        private void txtItemSrch_TextChanged(object sender, EventArgs e)
        {
            // Turning a Forms timer off and on starts its interval over, so each key postpones the
            // tick by a full interval.
            timerSearchFlg.Enabled = false;
            timerSearchFlg.Enabled = true;
        }

        private void btnPdaDwn_Click(object sender, EventArgs e)
        {
            // Nothing in this handler enables the button again. The apartment state has to be set
            // before Start, or the call throws. A new Thread is a foreground thread by default, so
            // a running download keeps the process alive after the form closes.
            btnPdaDwn.Enabled = false;
            Thread thread = new Thread(PdaInvoiceDwn);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        private void showAllInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set before the reload so DispInvoice sees it. The refresh item below does not reset
            // it, so after show-all a refresh still lists every invoice.
            ShowAllInv = true;
            // The grid is unbound before DispInvoice loads the list again, so the old rows are not
            // shown while it runs.
            dgvInv.DataSource = null;
            DispInvoice();
        }

        private void refreshInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps the current ShowAllInv choice and reloads with the grid unbound first.
            dgvInv.DataSource = null;
            DispInvoice();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the form created no component container; the disposing check
            // keeps a finalizer-time call from touching other managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
