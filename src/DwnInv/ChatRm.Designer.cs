namespace Galnovo.DwnInv
{
    partial class ChatRm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelSendMsg = new DevComponents.DotNetBar.PanelEx();
            this.txtSndMsg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelSendName = new DevComponents.DotNetBar.PanelEx();
            this.btnShowAll = new DevComponents.DotNetBar.ButtonX();
            this.panelMdgDtl = new DevComponents.DotNetBar.PanelEx();
            this.DgvChtMsg = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.msg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelRvcName = new DevComponents.DotNetBar.PanelEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelSendMsg.SuspendLayout();
            this.panelSendName.SuspendLayout();
            this.panelMdgDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvChtMsg)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSendMsg
            // 
            this.panelSendMsg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSendMsg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSendMsg.Controls.Add(this.txtSndMsg);
            this.panelSendMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSendMsg.Location = new System.Drawing.Point(0, 438);
            this.panelSendMsg.Name = "panelSendMsg";
            this.panelSendMsg.Size = new System.Drawing.Size(296, 57);
            this.panelSendMsg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSendMsg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSendMsg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSendMsg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSendMsg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSendMsg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSendMsg.Style.GradientAngle = 90;
            this.panelSendMsg.TabIndex = 1;
            // 
            // txtSndMsg
            // 
            this.txtSndMsg.BackColor = System.Drawing.SystemColors.Info;
            this.txtSndMsg.Border.Class = "TextBoxBorder";
            this.txtSndMsg.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSndMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSndMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSndMsg.Location = new System.Drawing.Point(0, 0);
            this.txtSndMsg.MaxLength = 200;
            this.txtSndMsg.Multiline = true;
            this.txtSndMsg.Name = "txtSndMsg";
            this.txtSndMsg.Size = new System.Drawing.Size(296, 57);
            this.txtSndMsg.TabIndex = 0;
            this.txtSndMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSndMsg_KeyPress);
            // 
            // panelSendName
            // 
            this.panelSendName.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSendName.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSendName.Controls.Add(this.btnShowAll);
            this.panelSendName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSendName.Location = new System.Drawing.Point(0, 416);
            this.panelSendName.Name = "panelSendName";
            this.panelSendName.Size = new System.Drawing.Size(296, 22);
            this.panelSendName.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSendName.Style.BackColor1.Color = System.Drawing.Color.LightGoldenrodYellow;
            this.panelSendName.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSendName.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSendName.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSendName.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSendName.Style.GradientAngle = 90;
            this.panelSendName.TabIndex = 2;
            // 
            // btnShowAll
            // 
            this.btnShowAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShowAll.CallBasePaintBackground = true;
            this.btnShowAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnShowAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnShowAll.Location = new System.Drawing.Point(221, 0);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(75, 22);
            this.btnShowAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnShowAll.TabIndex = 1;
            this.btnShowAll.Text = "Show All";
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // panelMdgDtl
            // 
            this.panelMdgDtl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMdgDtl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMdgDtl.Controls.Add(this.DgvChtMsg);
            this.panelMdgDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMdgDtl.Location = new System.Drawing.Point(0, 22);
            this.panelMdgDtl.Name = "panelMdgDtl";
            this.panelMdgDtl.Size = new System.Drawing.Size(296, 394);
            this.panelMdgDtl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMdgDtl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMdgDtl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMdgDtl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMdgDtl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMdgDtl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMdgDtl.Style.GradientAngle = 90;
            this.panelMdgDtl.TabIndex = 3;
            // 
            // DgvChtMsg
            // 
            this.DgvChtMsg.AllowUserToAddRows = false;
            this.DgvChtMsg.AllowUserToDeleteRows = false;
            this.DgvChtMsg.AllowUserToResizeColumns = false;
            this.DgvChtMsg.BackgroundColor = System.Drawing.SystemColors.Info;
            this.DgvChtMsg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvChtMsg.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DgvChtMsg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvChtMsg.ColumnHeadersVisible = false;
            this.DgvChtMsg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.msg,
            this.clmTime});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvChtMsg.DefaultCellStyle = dataGridViewCellStyle1;
            this.DgvChtMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvChtMsg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvChtMsg.Location = new System.Drawing.Point(0, 0);
            this.DgvChtMsg.Name = "DgvChtMsg";
            this.DgvChtMsg.ReadOnly = true;
            this.DgvChtMsg.RowHeadersVisible = false;
            this.DgvChtMsg.RowHeadersWidth = 40;
            this.DgvChtMsg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvChtMsg.Size = new System.Drawing.Size(296, 394);
            this.DgvChtMsg.TabIndex = 1;
            // 
            // msg
            // 
            this.msg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.msg.DefaultCellStyle = dataGridViewCellStyle2;
            this.msg.HeaderText = "Message";
            this.msg.Name = "msg";
            this.msg.ReadOnly = true;
            // 
            // clmTime
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmTime.HeaderText = "Time";
            this.clmTime.Name = "clmTime";
            this.clmTime.ReadOnly = true;
            this.clmTime.Width = 50;
            // 
            // panelRvcName
            // 
            this.panelRvcName.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRvcName.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRvcName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRvcName.Location = new System.Drawing.Point(0, 0);
            this.panelRvcName.Name = "panelRvcName";
            this.panelRvcName.Size = new System.Drawing.Size(296, 22);
            this.panelRvcName.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRvcName.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRvcName.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRvcName.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRvcName.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRvcName.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRvcName.Style.GradientAngle = 90;
            this.panelRvcName.TabIndex = 4;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ChatRm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 495);
            this.Controls.Add(this.panelMdgDtl);
            this.Controls.Add(this.panelSendName);
            this.Controls.Add(this.panelSendMsg);
            this.Controls.Add(this.panelRvcName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ChatRm";
            this.ShowIcon = false;
            this.Text = "Chat";
            this.Load += new System.EventHandler(this.ChatRm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChatRm_FormClosing);
            this.panelSendMsg.ResumeLayout(false);
            this.panelSendName.ResumeLayout(false);
            this.panelMdgDtl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvChtMsg)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelSendMsg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSndMsg;
        private DevComponents.DotNetBar.PanelEx panelSendName;
        private DevComponents.DotNetBar.PanelEx panelMdgDtl;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvChtMsg;
        private DevComponents.DotNetBar.PanelEx panelRvcName;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn msg;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTime;
        private DevComponents.DotNetBar.ButtonX btnShowAll;
    }
}
