namespace Galnovo.Data
{
    partial class QueryExecute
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlBgX = new DevComponents.DotNetBar.PanelEx();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.Txt_Query = new System.Windows.Forms.TextBox();
            this.panelBtn = new System.Windows.Forms.Panel();
            this.txt_msg = new DevComponents.DotNetBar.LabelX();
            this.chkSev = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlBgX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.panelBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBgX
            // 
            this.pnlBgX.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBgX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBgX.Controls.Add(this.dgv1);
            this.pnlBgX.Controls.Add(this.Txt_Query);
            this.pnlBgX.Controls.Add(this.panelBtn);
            this.pnlBgX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBgX.Location = new System.Drawing.Point(0, 0);
            this.pnlBgX.Name = "pnlBgX";
            this.pnlBgX.Size = new System.Drawing.Size(748, 371);
            this.pnlBgX.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBgX.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBgX.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlBgX.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBgX.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlBgX.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBgX.Style.GradientAngle = 90;
            this.pnlBgX.TabIndex = 18;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.Gray;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(0, 156);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.Size = new System.Drawing.Size(748, 188);
            this.dgv1.TabIndex = 19;
            // 
            // Txt_Query
            // 
            this.Txt_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txt_Query.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Query.Location = new System.Drawing.Point(0, 0);
            this.Txt_Query.Multiline = true;
            this.Txt_Query.Name = "Txt_Query";
            this.Txt_Query.Size = new System.Drawing.Size(748, 156);
            this.Txt_Query.TabIndex = 18;
            this.Txt_Query.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Query_KeyDown);
            this.Txt_Query.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Query_KeyPress);
            // 
            // panelBtn
            // 
            this.panelBtn.Controls.Add(this.txt_msg);
            this.panelBtn.Controls.Add(this.chkSev);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 344);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(748, 27);
            this.panelBtn.TabIndex = 22;
            // 
            // txt_msg
            // 
            this.txt_msg.BackgroundStyle.Class = "";
            this.txt_msg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_msg.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_msg.Location = new System.Drawing.Point(0, 0);
            this.txt_msg.Name = "txt_msg";
            this.txt_msg.Size = new System.Drawing.Size(245, 27);
            this.txt_msg.TabIndex = 28;
            // 
            // chkSev
            // 
            this.chkSev.BackgroundStyle.Class = "";
            this.chkSev.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSev.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkSev.Location = new System.Drawing.Point(630, 0);
            this.chkSev.Name = "chkSev";
            this.chkSev.Size = new System.Drawing.Size(118, 27);
            this.chkSev.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSev.TabIndex = 26;
            this.chkSev.Text = "Local Server Data";
            // 
            // QueryExecute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 371);
            this.Controls.Add(this.pnlBgX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "QueryExecute";
            this.ShowInTaskbar = false;
            this.Text = "QueryExecute";
            this.Load += new System.EventHandler(this.QueryExecute_Load);
            this.Shown += new System.EventHandler(this.QueryExecute_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QueryExecute_KeyDown);
            this.pnlBgX.ResumeLayout(false);
            this.pnlBgX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.panelBtn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlBgX;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.TextBox Txt_Query;
        private System.Windows.Forms.Panel panelBtn;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSev;
        private DevComponents.DotNetBar.LabelX txt_msg;
    }
}
