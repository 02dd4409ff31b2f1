/*
 * Shows the order lines held in the shared GlobalClass.DtOrdDbzidFilter table in an editable grid,
 * captioned with the first row's company name and town. The grid is bound and styled on Load, and
 * again on Paint while it is still empty, so rows that reach the shared table after the form opens
 * still appear. On Load, a hidden product list is also filled with this company's products and
 * their manufacturers. Entering a line's Sprdname cell shows that list beside the cell. A click or
 * Enter in the list copies the chosen name and pack into the line and hides the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Galnovo.Order
{
    public class OrderMatchItems : Form
    {
        public OrderMatchItems()
        {
            InitializeComponent();
        }

        # region Private Variables
        private PanelEx panelOrdTop;
        private PanelEx panelOrderGrid;
        /// <summary>
        /// Public, unlike the other controls here, so code outside the form can reach the order
        /// grid and its edited values.
        /// </summary>
        public DataGridViewX dgvOrdMatch;
        private DataGridViewX dgvOrdSelectPrd;
        private LabelX lblOrdCompNameTown;
        #endregion Private Variables

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelOrdTop = new DevComponents.DotNetBar.PanelEx();
            this.lblOrdCompNameTown = new DevComponents.DotNetBar.LabelX();
            this.panelOrderGrid = new DevComponents.DotNetBar.PanelEx();
            this.dgvOrdSelectPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvOrdMatch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelOrdTop.SuspendLayout();
            this.panelOrderGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdSelectPrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdMatch)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOrdTop
            // 
            this.panelOrdTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOrdTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelOrdTop.Controls.Add(this.lblOrdCompNameTown);
            this.panelOrdTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOrdTop.Location = new System.Drawing.Point(0, 0);
            this.panelOrdTop.Name = "panelOrdTop";
            this.panelOrdTop.Size = new System.Drawing.Size(842, 27);
            this.panelOrdTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOrdTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelOrdTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelOrdTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOrdTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOrdTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOrdTop.Style.GradientAngle = 90;
            this.panelOrdTop.TabIndex = 1;
            // 
            // lblOrdCompNameTown
            // 
            this.lblOrdCompNameTown.BackgroundStyle.Class = "";
            this.lblOrdCompNameTown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOrdCompNameTown.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOrdCompNameTown.Location = new System.Drawing.Point(0, 0);
            this.lblOrdCompNameTown.Name = "lblOrdCompNameTown";
            this.lblOrdCompNameTown.Size = new System.Drawing.Size(572, 27);
            this.lblOrdCompNameTown.TabIndex = 0;
            // 
            // panelOrderGrid
            // 
            this.panelOrderGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOrderGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelOrderGrid.Controls.Add(this.dgvOrdSelectPrd);
            this.panelOrderGrid.Controls.Add(this.dgvOrdMatch);
            this.panelOrderGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOrderGrid.Location = new System.Drawing.Point(0, 27);
            this.panelOrderGrid.Name = "panelOrderGrid";
            this.panelOrderGrid.Size = new System.Drawing.Size(842, 379);
            this.panelOrderGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOrderGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelOrderGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelOrderGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOrderGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOrderGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOrderGrid.Style.GradientAngle = 90;
            this.panelOrderGrid.TabIndex = 2;
            // 
            // dgvOrdSelectPrd
            // 
            this.dgvOrdSelectPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOrdSelectPrd.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOrdSelectPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvOrdSelectPrd.Location = new System.Drawing.Point(383, 112);
            this.dgvOrdSelectPrd.Name = "dgvOrdSelectPrd";
            this.dgvOrdSelectPrd.Size = new System.Drawing.Size(360, 191);
            this.dgvOrdSelectPrd.TabIndex = 2;
            this.dgvOrdSelectPrd.Visible = false;
            this.dgvOrdSelectPrd.AllowUserToAddRows = false;
            this.dgvOrdSelectPrd.ReadOnly = true;
            this.dgvOrdSelectPrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrdSelectPrd_CellClick);
            this.dgvOrdSelectPrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvOrdSelectPrd_KeyDown);
            // 
            // dgvOrdMatch
            // 
            this.dgvOrdMatch.AllowUserToAddRows = false;
            this.dgvOrdMatch.AllowUserToDeleteRows = false;
            this.dgvOrdMatch.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOrdMatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOrdMatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOrdMatch.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOrdMatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrdMatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvOrdMatch.Location = new System.Drawing.Point(0, 0);
            this.dgvOrdMatch.Name = "dgvOrdMatch";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOrdMatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOrdMatch.RowHeadersVisible = false;
            this.dgvOrdMatch.Size = new System.Drawing.Size(842, 379);
            this.dgvOrdMatch.TabIndex = 1;
            this.dgvOrdMatch.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrdMatch_CellEnter);
            // 
            // OrderMatchItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 406);
            this.Controls.Add(this.panelOrderGrid);
            this.Controls.Add(this.panelOrdTop);
            this.Name = "OrderMatchItems";
            this.Text = "OrderMatchItems";
            this.Load += new System.EventHandler(this.OrderMatchItems_Load);
            this.Shown += new System.EventHandler(this.OrderMatchItems_Shown);
            this.VisibleChanged += new System.EventHandler(this.OrderMatchItems_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OrderMatchItems_Paint);
            this.panelOrdTop.ResumeLayout(false);
            this.panelOrderGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdSelectPrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdMatch)).EndInit();
            this.ResumeLayout(false);

        }

        # region private
        private void OrderMatchItems_Load(object sender, EventArgs e)
        {
            // Binds only while the grid is empty and the shared table has rows; when the table is
            // empty, the Paint handler retries on later repaints.
            if (dgvOrdMatch.Rows.Count == 0)
            {
                if (GlobalClass.DtOrdDbzidFilter.Rows.Count > 0)
                {
                    dgvOrdMatch.DataSource = GlobalClass.DtOrdDbzidFilter;
                    OrderMatchGridStyle();
                }
            }
            // The product pop-up lists this company's own products.
            SqlDataAdapter adapter = new SqlDataAdapter("select mprodinf.pname,mprodinf.ppack,mmfginf.mfgname from mprodinf inner join mmfginf on mmfginf.compid = mprodinf.compid and mmfginf.mfrid = mprodinf.mfrid where mprodinf.compid = @compid order by mprodinf.pname", GlobalClassOledbCon.Sqlcon);
            // The company id goes in as a parameter rather than being joined into the SQL text.
            adapter.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompid);
            DataTable dtPrd = new DataTable();
            // Fill opens the connection itself if it is closed and returns it to that state
            // afterwards.
            adapter.Fill(dtPrd);
            dgvOrdSelectPrd.DataSource = dtPrd;
        }
        private void OrderMatchItems_Shown(object sender, EventArgs e)
        {

        }
        private void OrderMatchItems_VisibleChanged(object sender, EventArgs e)
        {

        }
        private void OrderMatchItems_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Once bound, the grid has rows, so later repaints skip this block and the styling
                // runs only once per binding.
                if (dgvOrdMatch.Rows.Count == 0)
                {
                    if (GlobalClass.DtOrdDbzidFilter.Rows.Count > 0)
                    {
                        dgvOrdMatch.DataSource = GlobalClass.DtOrdDbzidFilter;
                        OrderMatchGridStyle();
                    }
                }
            }
            catch
            {

            }
        }
        private void OrderMatchGridStyle()
        {
            // Every column named below must exist in the bound table; a missing name makes the
            // indexer return null and the access throws.
            if (dgvOrdMatch.Rows.Count > 0)
            {
                // The caption comes from row 0 only, so all rows are taken to share one company
                // and town.
                lblOrdCompNameTown.Text = dgvOrdMatch.Rows[0].Cells["compname"].Value.ToString()  + ", " + dgvOrdMatch.Rows[0].Cells["compTown"].Value.ToString();
                dgvOrdMatch.ColumnHeadersVisible = true;
                dgvOrdMatch.Columns["dbzrid"].Visible = false;
                dgvOrdMatch.Columns["toid"].Visible = false;
                dgvOrdMatch.Columns["compname"].Visible = false;
                dgvOrdMatch.Columns["comptown"].Visible = false;
                dgvOrdMatch.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvOrdMatch.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Sprdname, qty and Free are left writable, so the user can still edit the matched
                // product and the quantities.
                dgvOrdMatch.Columns["prdname"].ReadOnly = true;
                dgvOrdMatch.Columns["prdpack"].ReadOnly = true;
                dgvOrdMatch.Columns["Sprdpack"].ReadOnly = true;
                dgvOrdMatch.Columns["syprd"].ReadOnly = true;
                dgvOrdMatch.Columns["orddt"].ReadOnly = true;

                dgvOrdMatch.Columns["prdname"].Width = 250;
                dgvOrdMatch.Columns["prdpack"].Width = 150;
                dgvOrdMatch.Columns["Sprdname"].Width = 250;
                dgvOrdMatch.Columns["Sprdpack"].Width = 150;
                dgvOrdMatch.Columns["qty"].HeaderText = "Qnty";
                dgvOrdMatch.Columns["Free"].HeaderText = "Free";
                dgvOrdMatch.Columns["orddt"].HeaderText = "Date";
                dgvOrdMatch.Columns["prdname"].HeaderText = "Product";
                dgvOrdMatch.Columns["prdpack"].HeaderText = "Pack";
            }
        }
        #endregion private

        private void dgvOrdMatch_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvOrdMatch.CurrentCell == dgvOrdMatch.CurrentRow.Cells["Sprdname"])
            {
                dgvOrdSelectPrd.Visible = true;
                // Just below the line as the grid shows it now (scrolled or not); near the bottom it
                // is raised so that all of it stays inside the panel.
                int gridLoc = Math.Min(dgvOrdMatch.GetCellDisplayRectangle(dgvOrdMatch.CurrentCell.ColumnIndex, dgvOrdMatch.CurrentRow.Index, false).Bottom, panelOrderGrid.Height - dgvOrdSelectPrd.Height);
                // x = 800 is the Sprdname column on a wide screen; a narrower grid keeps it inside.
                dgvOrdSelectPrd.Location = new Point(Math.Min(800, panelOrderGrid.Width - dgvOrdSelectPrd.Width), gridLoc);
            }
            else
                dgvOrdSelectPrd.Visible = false;
        }

        private void dgvOrdSelectPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a column-header click, which selects nothing.
            if (e.RowIndex >= 0)
            {
                SelectPrd(e.RowIndex);
            }
        }

        private void dgvOrdSelectPrd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dgvOrdSelectPrd.CurrentRow != null)
            {
                // Marking the key handled stops the grid's default Enter, which would move to the
                // next row before SelectPrd reads CurrentRow.
                e.Handled = true;
                SelectPrd(dgvOrdSelectPrd.CurrentRow.Index);
            }
        }

        /// <summary>
        /// The chosen product's name and pack go into the current line; the pop-up hides.
        /// </summary>
        private void SelectPrd(int row)
        {
            // Writes into whichever line is current in dgvOrdMatch, which is expected to still be
            // the line whose Sprdname cell opened the list.
            dgvOrdMatch.CurrentRow.Cells["Sprdname"].Value = dgvOrdSelectPrd.Rows[row].Cells["pname"].Value;
            dgvOrdMatch.CurrentRow.Cells["Sprdpack"].Value = dgvOrdSelectPrd.Rows[row].Cells["ppack"].Value;
            dgvOrdSelectPrd.Visible = false;
        }
    }
}
