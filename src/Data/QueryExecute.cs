/*
 * Runs SQLite statements typed into the query box and shows their rows in the grid: Enter runs the
 * whole trimmed text, F5 runs only the selection, and Escape closes the form. Both runners share
 * the con field. Enter replaces it with a connection to Data\dbz.qb whenever Local Server Data is
 * unchecked, so later F5 runs use that file too. PrdPosCsvToTable, DtToDgv and ReadLineFrmTextFile
 * are helpers for loading a CSV into a table, filling a grid by hand and reading a file's first
 * line.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Finisar.SQLite;

namespace Galnovo.Data
{
    public partial class QueryExecute : Form
    {
        /// <summary>
        /// Starts on the connection from SqliteConStr; the Enter handler may swap it, and the swap
        /// lasts for the life of the form.
        /// </summary>
        SQLiteConnection con = GlobalClassSqliteCon.SqliteConStr();
        /// <summary>
        /// Static, so every instance of the form shares it; PrdPosCsvToTable declares its own local
        /// ds that hides it.
        /// </summary>
        private static DataSet ds = new DataSet();

        public QueryExecute()
        {
            InitializeComponent();
        }

        private void QueryExecute_Load(object sender, EventArgs e)
        {
            pnlBgX.Dock = DockStyle.Fill;
            // Lets QueryExecute_KeyDown see Escape even while the query box has focus.
            this.KeyPreview = true;
            dgv1.RowHeadersWidth = 20;
            dgv1.AllowUserToAddRows = false;
            dgv1.RowTemplate.Height = 18;
            dgv1.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Empties TableName first, then adds the rows of CsvFile, whose header line names the ten
        /// fields. The command builder derives its write commands from the ten-column select.
        /// TableName is concatenated into the SQL, so it must be a plain table name.
        /// </summary>
        private void PrdPosCsvToTable( string CsvFile,string TableName)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            string fields = "retrate~prdname~saldis~batchno~barcode~batchid~sysprd~brnid~acyear~Id";

            string[] sdata = fields.Split('~');

            // Fill is used here only to run the delete statement.
            SQLiteDataAdapter da = new SQLiteDataAdapter("delete from " + TableName, con);
            da.Fill(ds);
            da = new SQLiteDataAdapter("select retrate,prdname,saldis,batchno,barcode,batchid,sysprd,brnid,acyear,Id from  " + TableName, con);
            // The builder derives from this select the insert command that Update needs.
            SQLiteCommandBuilder cd = new SQLiteCommandBuilder(da);
            // The delete returns no rows, so the select gives ds its table.
            da.Fill(ds);
            dt = GlobalClass.CSVFileToDt(CsvFile);
            foreach (DataRow dr in dt.Rows)
            {
                DataRow row = ds.Tables[0].NewRow();
                foreach (string fld in sdata)
                {
                    // Copies by column name, so the CSV header must contain all ten names; a
                    // missing one throws.
                    row[fld] = dr[fld];
                }
                ds.Tables[0].Rows.Add(row);
            }
            // Sends one insert per added row; a CSV with three data rows gives three inserts.
            da.Update(ds.Tables[0]);

        }


        private void Txt_Query_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {

                // When checked, con is left as it is, which is still the local file if an earlier
                // run swapped it.
                if (chkSev.Checked)
                {
                }
                else
                {
                     con=GlobalClassSqliteCon.SqliteConStrLoc( GlobalClass.ActualPathForApp("Data\\dbz.qb"));
                }

                string QueryText = Txt_Query.Text.Trim();
                try
                {
                    DataTable dt = new DataTable();
                    dt.Rows.Clear();
                    SQLiteDataAdapter da = new SQLiteDataAdapter(QueryText, con);
                    da.Fill(dt);
                  
                    // The grid is bound even when the result is empty, but txt_msg changes only
                    // when rows come back, so an older count can stay on screen.
                    dgv1.DataSource = dt;
                    if (dt.Rows.Count > 0)
                    {
                        txt_msg.Text = dt.Rows.Count.ToString() + " Row(s) Affected.";
                    }
                }
                catch (Exception ew)
                {
                    MessageBox.Show(ew.ToString());
                }
            }
        }

        /// <summary>
        /// Fills the grid by hand instead of binding it: clears it, adds a column per table column
        /// and one blank row per data row, hides rows before StartingRowIndex and fills the rest as
        /// strings. With 5 rows and StartingRowIndex 2, rows 0 and 1 stay hidden and empty, and
        /// rows 2 to 4 are filled. An empty table leaves the grid unchanged.
        /// </summary>
        private void DtToDgv(DataTable dt, DataGridView DatagridviewName, int StartingRowIndex)
        {
            if (dt.Rows.Count > 0)
            {
                DatagridviewName.Rows.Clear();
                DatagridviewName.Columns.Clear();

                for (int k = 0; k < dt.Columns.Count; k++)
                {
                    DatagridviewName.Columns.Add(dt.Columns[k].ToString(), dt.Columns[k].ToString());
                }

                DatagridviewName.Rows.Add(dt.Rows.Count);

                // StartingRowIndex must not exceed dt.Rows.Count, or Rows[j] is out of range.
                for (int j = 0; j < StartingRowIndex; j++)
                {
                    DatagridviewName.Rows[j].Visible = false;
                }

                for (int i = StartingRowIndex; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        DatagridviewName.Rows[i].Cells[j].Value = dt.Rows[i].ItemArray[j].ToString();
                    }
                }
            }
        }

        #region Reading A No Of Lines From the Text File

        /// <summary>
        /// Reading a No Of Lines From the Text file and Copy to a String
        /// </summary>
        /// <returns></returns>
        private string ReadLineFrmTextFile(string FileName, int NumberOfLines)
        {
            TextReader tr = new StreamReader(GlobalClass.ActualPathForCsvFile(FileName));

            string[] LineNumberStrings = new string[NumberOfLines];

            for (int j = 0; j < NumberOfLines; j++)
            {

                LineNumberStrings[j] = tr.ReadLine();
            }
            tr.Close();

            // Only the first line read is returned. NumberOfLines must be at least 1, and an empty
            // file leaves element 0 null, so ToString throws.
            return LineNumberStrings[0].ToString();

        }

        #endregion

        /// <summary>
        /// Executing Sqlite Query from Query pad
        /// Only F5 Key will Work for executing Query
        /// Only the Selected Query will be Executed
        /// </summary>

        private void Txt_Query_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                try
                {
                    string QueryText = Txt_Query.SelectedText.Trim();
                    DataTable dt = new DataTable();
                    SQLiteDataAdapter da = new SQLiteDataAdapter(QueryText, con);
                    da.Fill(dt);
                    // Unlike the Enter handler, an empty result leaves both the grid and txt_msg
                    // as they were.
                    if (dt.Rows.Count > 0)
                    {
                        dgv1.DataSource = dt;
                        txt_msg.Text = dt.Rows.Count.ToString() + " Row(s) Affected.";
                    }
                }
                catch (Exception ew)
                {
                    MessageBox.Show(ew.ToString());
                }

            }
        }

        private void QueryExecute_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode ==Keys.Escape)
            {
                this.Close();
            }
        }

        private void QueryExecute_Shown(object sender, EventArgs e)
        {
            Txt_Query.Focus();
        }

    }
}
