/*
 * Lists the orders sent to the current id, one row per party and order number, and shows the lines
 * of the chosen one. CreateOrderDt fills the shared GlobalClass.DtOrdGlobal and binds a distinct
 * party list to the grid. A click filters that table into GlobalClass.DtOrdDbzidFilter and hosts a
 * fresh OrderMatchItems form in the right-hand panel. Print Order turns the same filtered table
 * into a PDF. CreateOrderDt must run before a click, and a click must come before a print has any
 * lines to use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Galnovo.Order
{
    /// <summary>
    /// Order tab: orders received for my id, one row per party; the chosen party's lines are
    /// shown in OrderMatchItems and printed to Order.pdf.
    /// </summary>
    public class SuplOrdTab : Form
    {
        public SuplOrdTab()
        {
            InitializeComponent();
        }

        #region Private Variables
        private PanelEx panelOrdParty;
        private DataGridViewX dgvOrdParty;
        private ButtonX btnOrdPrint;
        private PanelEx panelOrdItems;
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
            this.panelOrdParty = new DevComponents.DotNetBar.PanelEx();
            this.dgvOrdParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnOrdPrint = new DevComponents.DotNetBar.ButtonX();
            this.panelOrdItems = new DevComponents.DotNetBar.PanelEx();
            this.panelOrdParty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdParty)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOrdParty
            // 
            this.panelOrdParty.Controls.Add(this.dgvOrdParty);
            this.panelOrdParty.Controls.Add(this.btnOrdPrint);
            this.panelOrdParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelOrdParty.Name = "panelOrdParty";
            this.panelOrdParty.Size = new System.Drawing.Size(300, 406);
            // 
            // dgvOrdParty
            // 
            this.dgvOrdParty.AllowUserToAddRows = false;
            this.dgvOrdParty.AllowUserToDeleteRows = false;
            this.dgvOrdParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrdParty.Name = "dgvOrdParty";
            this.dgvOrdParty.ReadOnly = true;
            this.dgvOrdParty.RowHeadersVisible = false;
            this.dgvOrdParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrdParty.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrdParty_CellClick);
            // 
            // btnOrdPrint
            // 
            this.btnOrdPrint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOrdPrint.Name = "btnOrdPrint";
            this.btnOrdPrint.Size = new System.Drawing.Size(300, 27);
            this.btnOrdPrint.Text = "Print Order";
            this.btnOrdPrint.Click += new System.EventHandler(this.btnOrdPrint_Click);
            // 
            // panelOrdItems
            // 
            this.panelOrdItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOrdItems.Name = "panelOrdItems";
            // 
            // SuplOrdTab
            // 
            this.ClientSize = new System.Drawing.Size(1142, 406);
            this.Controls.Add(this.panelOrdItems);
            this.Controls.Add(this.panelOrdParty);
            this.Name = "SuplOrdTab";
            this.Text = "SuplOrdTab";
            this.panelOrdParty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdParty)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reads every order line sent to my id into GlobalClass.DtOrdGlobal and lists the
        /// parties with their order numbers.
        /// </summary>
        public void CreateOrderDt()
        {
            // Style 103 gives each date as dd/mm/yyyy text, and Sprdname and Sprdpack start empty.
            // Newest orders come first, and each order's lines follow in slno order.
            SqlDataAdapter adapter = new SqlDataAdapter("select company.compname,company.comptown,mordmast.orderno as ordno,convert(varchar(10),mordmast.orddt,103) as orddt,mordtran.prdname,mordtran.prdpack,mordtran.qty,mordtran.free as Free,'' as Sprdname,'' as Sprdpack,mordtran.sysprd as syprd,company.drgbzrid as dbzrid,mordmast.toid from mordmast,mordtran,company where mordmast.ordid=mordtran.ordid and mordmast.compid=company.compid and mordmast.toid = @dbzid order by mordmast.ordid desc,mordtran.slno", GlobalClassOledbCon.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@dbzid", GlobalClass.GlobalDrgbzrid);
            GlobalClass.DtOrdGlobal = new DataTable();
            adapter.Fill(GlobalClass.DtOrdGlobal);
            // ToTable with distinct true keeps one row per id, party, town, order number and date,
            // so an order with five lines shows only once.
            dgvOrdParty.DataSource = GlobalClass.DtOrdGlobal.DefaultView.ToTable(true, "dbzrid", "compname", "comptown", "ordno", "orddt");
            // The id stays in the grid, only hidden, because the click handler reads it from the
            // clicked row.
            dgvOrdParty.Columns["dbzrid"].Visible = false;
        }

        private void dgvOrdParty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a click on the column header.
            if (e.RowIndex < 0)
            {
                return;
            }
            GlobalClass.ActiveOrdDbzId = dgvOrdParty.Rows[e.RowIndex].Cells["dbzrid"].Value.ToString();
            DataView dv = new DataView(GlobalClass.DtOrdGlobal);
            // Both values are quoted in the filter, with any single quote doubled so that it stays
            // inside the literal.
            dv.RowFilter = "dbzrid = '" + GlobalClass.ActiveOrdDbzId.Replace("'", "''") + "' and ordno = '" + dgvOrdParty.Rows[e.RowIndex].Cells["ordno"].Value.ToString().Replace("'", "''") + "'";
            GlobalClass.DtOrdDbzidFilter = dv.ToTable();
            // OrderMatchItems binds DtOrdDbzidFilter when it loads, so a new one is made per party.
            panelOrdItems.Controls.Clear();
            // TopLevel must be false before a Form can be added as a child control.
            OrderMatchItems frm = new OrderMatchItems
            {
                TopLevel = false,
                Visible = true,
                FormBorderStyle = FormBorderStyle.None,
                Dock = DockStyle.Fill
            };
            panelOrdItems.Controls.Add(frm);
        }

        /// <summary>
        /// Order.pdf in the CsvFiles folder: header from the first line, then product, pack,
        /// quantity and free of each line.
        /// </summary>
        private void btnOrdPrint_Click(object sender, EventArgs e)
        {
            // Nothing to print until a party is chosen.
            if (GlobalClass.DtOrdDbzidFilter.Rows.Count == 0)
            {
                return;
            }
            // With distinct false every line is kept, and the header fields repeat in each row.
            // compname and comptown are renamed name and town for the PDF.
            DataTable dt = GlobalClass.DtOrdDbzidFilter.DefaultView.ToTable(false, "compname", "comptown", "ordno", "orddt", "prdname", "prdpack", "qty", "Free");
            dt.Columns["compname"].ColumnName = "name";
            dt.Columns["comptown"].ColumnName = "town";
            GlobalClass.DtToPdf(dt, GlobalClass.ActualPathForCsvFile("Order.pdf"));
        }
    }
}
