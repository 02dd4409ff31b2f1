namespace Galnovo.DwnInv
{
    partial class AwacsBill
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelBottom;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.ButtonX btnFindBills;
        private DevComponents.DotNetBar.ButtonX buttonUpdate;
        private DevComponents.DotNetBar.PanelEx panelInvHead;
        private DevComponents.DotNetBar.PanelEx panelInvSrch;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvInvHead;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvInvTran;        
        private DevComponents.DotNetBar.Controls.CheckBoxX chkdwn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private System.Windows.Forms.ContextMenuStrip conInvExport;
        private System.Windows.Forms.ToolStripMenuItem exportCheckedInvoiceToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrch;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem removeInvoiceFromListToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.LabelX lblConnecting;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.chkdwn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonUpdate = new DevComponents.DotNetBar.ButtonX();
            this.btnFindBills = new DevComponents.DotNetBar.ButtonX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelBottom = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panelInvHead = new DevComponents.DotNetBar.PanelEx();
            this.dgvInvHead = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.conInvExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportCheckedInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeInvoiceFromListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvInvTran = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelInvSrch = new DevComponents.DotNetBar.PanelEx();
            this.lblConnecting = new DevComponents.DotNetBar.LabelX();
            this.txtSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            this.panelInvHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvHead)).BeginInit();
            this.conInvExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvTran)).BeginInit();
            this.panelInvSrch.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTop.Controls.Add(this.chkdwn);
            this.panelTop.Controls.Add(this.buttonUpdate);
            this.panelTop.Controls.Add(this.btnFindBills);
            this.panelTop.Controls.Add(this.MskTDt);
            this.panelTop.Controls.Add(this.labelX8);
            this.panelTop.Controls.Add(this.MskFDt);
            this.panelTop.Controls.Add(this.labelX7);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Enabled = false;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(703, 24);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 1;
            // 
            // chkdwn
            // 
            // 
            // 
            // 
            this.chkdwn.BackgroundStyle.Class = "";
            this.chkdwn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkdwn.Checked = true;
            this.chkdwn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkdwn.CheckValue = "Y";
            this.chkdwn.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkdwn.Location = new System.Drawing.Point(342, 0);
            this.chkdwn.Name = "chkdwn";
            this.chkdwn.Size = new System.Drawing.Size(62, 24);
            this.chkdwn.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkdwn.TabIndex = 10023;
            this.chkdwn.Text = "New";
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonUpdate.CallBasePaintBackground = true;
            this.buttonUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonUpdate.Location = new System.Drawing.Point(628, 0);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(75, 24);
            this.buttonUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonUpdate.TabIndex = 10022;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // btnFindBills
            // 
            this.btnFindBills.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFindBills.CallBasePaintBackground = true;
            this.btnFindBills.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFindBills.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFindBills.Location = new System.Drawing.Point(267, 0);
            this.btnFindBills.Name = "btnFindBills";
            this.btnFindBills.Size = new System.Drawing.Size(75, 24);
            this.btnFindBills.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnFindBills.TabIndex = 10021;
            this.btnFindBills.Text = "Download";
            this.btnFindBills.Click += new System.EventHandler(this.btnFindBills_Click);
            // 
            // MskTDt
            // 
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(167, 0);
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskTDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(100, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskTDt.TabIndex = 10019;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(142, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 24);
            this.labelX8.TabIndex = 10018;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Location = new System.Drawing.Point(42, 0);
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskFDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(100, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskFDt.TabIndex = 10017;
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 24);
            this.labelX7.TabIndex = 10020;
            this.labelX7.Text = "From :";
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBottom.Controls.Add(this.lblMsg);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 467);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(703, 24);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.Color = System.Drawing.Color.Red;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 2;
            // 
            // lblMsg
            // 
            // 
            // 
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(280, 24);
            this.lblMsg.TabIndex = 0;
            // 
            // panelMiddle
            // 
            this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMiddle.Controls.Add(this.webBrowser1);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 24);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(703, 443);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 3;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(703, 443);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // panelInvHead
            // 
            this.panelInvHead.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelInvHead.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelInvHead.Controls.Add(this.dgvInvHead);
            this.panelInvHead.Controls.Add(this.dgvInvTran);
            this.panelInvHead.Controls.Add(this.panelInvSrch);
            this.panelInvHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInvHead.Location = new System.Drawing.Point(0, 24);
            this.panelInvHead.Name = "panelInvHead";
            this.panelInvHead.Size = new System.Drawing.Size(703, 443);
            this.panelInvHead.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvHead.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelInvHead.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelInvHead.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelInvHead.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInvHead.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInvHead.Style.GradientAngle = 90;
            this.panelInvHead.TabIndex = 4;
            // 
            // dgvInvHead
            // 
            this.dgvInvHead.AllowUserToAddRows = false;
            this.dgvInvHead.AllowUserToDeleteRows = false;
            this.dgvInvHead.AllowUserToResizeRows = false;
            this.dgvInvHead.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvHead.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            this.dgvInvHead.ContextMenuStrip = this.conInvExport;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInvHead.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInvHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInvHead.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvInvHead.Location = new System.Drawing.Point(0, 21);
            this.dgvInvHead.Name = "dgvInvHead";
            this.dgvInvHead.RowHeadersVisible = false;
            this.dgvInvHead.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInvHead.Size = new System.Drawing.Size(703, 422);
            this.dgvInvHead.TabIndex = 1;
            this.dgvInvHead.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInvHead_ColumnHeaderMouseClick);
            this.dgvInvHead.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvHead_CellContentDoubleClick);
            this.dgvInvHead.VisibleChanged += new System.EventHandler(this.dgvInvHead_VisibleChanged);
            // 
            // ColSelect
            // 
            this.ColSelect.FalseValue = "0";
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.TrueValue = "1";
            // 
            // conInvExport
            // 
            this.conInvExport.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.conInvExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportCheckedInvoiceToolStripMenuItem,
            this.toolStripMenuItem1,
            this.removeInvoiceFromListToolStripMenuItem});
            this.conInvExport.Name = "conInvExport";
            this.conInvExport.ShowImageMargin = false;
            this.conInvExport.Size = new System.Drawing.Size(233, 62);
            // 
            // exportCheckedInvoiceToolStripMenuItem
            // 
            this.exportCheckedInvoiceToolStripMenuItem.Name = "exportCheckedInvoiceToolStripMenuItem";
            this.exportCheckedInvoiceToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.exportCheckedInvoiceToolStripMenuItem.Text = "Export Checked Invoice";
            this.exportCheckedInvoiceToolStripMenuItem.Click += new System.EventHandler(this.exportCheckedInvoiceToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(229, 6);
            // 
            // removeInvoiceFromListToolStripMenuItem
            // 
            this.removeInvoiceFromListToolStripMenuItem.ForeColor = System.Drawing.Color.DarkRed;
            this.removeInvoiceFromListToolStripMenuItem.Name = "removeInvoiceFromListToolStripMenuItem";
            this.removeInvoiceFromListToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.removeInvoiceFromListToolStripMenuItem.Text = "Remove Checked Invoice ";
            this.removeInvoiceFromListToolStripMenuItem.Click += new System.EventHandler(this.removeInvoiceFromListToolStripMenuItem_Click);
            // 
            // dgvInvTran
            // 
            this.dgvInvTran.AllowUserToAddRows = false;
            this.dgvInvTran.AllowUserToDeleteRows = false;
            this.dgvInvTran.AllowUserToResizeRows = false;
            this.dgvInvTran.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInvTran.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInvTran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInvTran.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvInvTran.Location = new System.Drawing.Point(0, 21);
            this.dgvInvTran.Name = "dgvInvTran";
            this.dgvInvTran.ReadOnly = true;
            this.dgvInvTran.RowHeadersVisible = false;
            this.dgvInvTran.Size = new System.Drawing.Size(703, 422);
            this.dgvInvTran.TabIndex = 2;
            this.dgvInvTran.VisibleChanged += new System.EventHandler(this.dgvInvTran_VisibleChanged);
            // 
            // panelInvSrch
            // 
            this.panelInvSrch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelInvSrch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelInvSrch.Controls.Add(this.lblConnecting);
            this.panelInvSrch.Controls.Add(this.txtSrch);
            this.panelInvSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInvSrch.Location = new System.Drawing.Point(0, 0);
            this.panelInvSrch.Name = "panelInvSrch";
            this.panelInvSrch.Size = new System.Drawing.Size(703, 21);
            this.panelInvSrch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvSrch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelInvSrch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelInvSrch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelInvSrch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInvSrch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInvSrch.Style.GradientAngle = 90;
            this.panelInvSrch.TabIndex = 0;
            // 
            // lblConnecting
            // 
            // 
            // 
            // 
            this.lblConnecting.BackgroundStyle.Class = "";
            this.lblConnecting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblConnecting.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblConnecting.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnecting.Location = new System.Drawing.Point(0, 0);
            this.lblConnecting.Name = "lblConnecting";
            this.lblConnecting.Size = new System.Drawing.Size(207, 21);
            this.lblConnecting.TabIndex = 10026;
            this.lblConnecting.Text = "Connecting please wait";
            // 
            // txtSrch
            // 
            // 
            // 
            // 
            this.txtSrch.Border.Class = "TextBoxBorder";
            this.txtSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrch.Location = new System.Drawing.Point(493, 0);
            this.txtSrch.Name = "txtSrch";
            this.txtSrch.Size = new System.Drawing.Size(210, 20);
            this.txtSrch.TabIndex = 1;
            this.txtSrch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSrch.WatermarkText = "Enter Text To Search";
            this.txtSrch.TextChanged += new System.EventHandler(this.txtSrch_TextChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // AwacsBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 491);
            this.Controls.Add(this.panelInvHead);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "AwacsBill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Online Company Invoice";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AwacsBill_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AwacsBill_KeyDown);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            this.panelInvHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvHead)).EndInit();
            this.conInvExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvTran)).EndInit();
            this.panelInvSrch.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
