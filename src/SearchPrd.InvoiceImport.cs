/*
 * Converts supplier invoice CSV files of several layouts into one fixed invoice.csv layout, and
 * saves the GST, e-invoice and AWACS logins. The user picks a file with txtInvUpld, then a format
 * in cmbInvFormat. That selection runs the matching converter, reports through StatusMsg and
 * resets the combo to its prompt. Each converter shown rewrites the source file's header in place
 * to the names it reads, loads it with CSVFileToDt and writes invoice.csv with the columns
 * InvoiceDwn exports. The login save writes through SqLitecon, the local SQLite connection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Finisar.SQLite;

namespace Galnovo
{
    public partial class SearchPrd : Form
    {
        /// <summary>
        /// Each converter resets this to an empty string before writing; none of them reads it.
        /// </summary>
        private string MrgInvSuplTown;

        /// <summary>
        /// String.Replace renames the headers only when the whole header text matches exactly, so
        /// one changed or extra column keeps the original names and the first renamed lookup fails.
        /// The rename is written back into the user's file. A second run on that file no longer
        /// matches, but it still works because the file already carries the target names.
        /// </summary>
        private void MargFmcg2Invoce(string FileName)
        {
            DataTable dt = new DataTable();
            if (FileName != "")
            {
                string mrgtext = File.ReadAllText(FileName);
                mrgtext = mrgtext.Replace("SUPPLIER,BILL NO.,DATE,COMPANY NAME,ITEM CODE,BARCODE,PRODUCT NAME,PACKING,BATCHNO,EXPIRY,RATE,PTR,MRP,QTY,FREE,DISC1,DISC2,DISCOUNT,SCHEME1,SCHEME2,SCHEME VALUE,AMOUNT,SGST,SGST AMOUNT,CGST,CGST AMOUNT,SURCHARGE,HSN CODE,GST NO.,CUSTOMER CODE,CALCULATION,CENTRAL/LOCAL,BILL VALUE,PACKING,FREIGHT,OTHER,TYPE,ORDER NO,ORDER DATE,TRANSPORT,DELIVERY,PRIVATE MARK,LRNO,LR DATE,CASES,CASH,CR/DR NOTE,CR/DR VALUE,TAX AMOUNT,TCS,TCSAMOUNT", "SUPPLIER,invno,invdt,mfg,ICODE,BARCODE,prdname,prdpack,BATCHNO,expdt,RATE,PTR,MRP,QTY,FREE,DISC1,DISC2,DISCOUNT,SCHEME1,SCHEME2,SCHEMEVALUE,AMOUNT,SGST,SGSTAMOUNT,CGST,CGSTAMOUNT,SURCHARGE,HSNCODE,GSTNO,CUSTOMERCODE,CALCULATION,CENTRALLOCAL,invamt,PACKING,FREIGHT,OTHER,TYPE,ORDERNO,ORDERDATE,TRANSPORT,DELIVERY,PRIVATEMARK,LRNO,LRDATE,CASES,CASH,CRDR NOTE,CRDRVALUE,TAXAMOUNT,TCS,TCSAMOUNT");
                File.WriteAllText(FileName, mrgtext);
                dt = GlobalClass.CSVFileToDt(FileName);

                MrgInvSuplTown = "";
                // Fixed output path; FileMode.Create truncates any invoice.csv from an earlier
                // conversion or download.
                FileStream fs1 = new FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                using StreamWriter sWrite = new StreamWriter(fs1);
                // Same column order as the invoice.csv that InvoiceDwn produces, with Hsncode
                // added at the end.
                sWrite.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");

                // The first row's bill value is used on every line, so the file is treated as one
                // invoice; a file with no data rows has no row 0 and throws here.
                String invamt = dt.Rows[0]["invamt"].ToString();

                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    string invno = dt.Rows[a]["invno"].ToString();
                    string invoice_date = dt.Rows[a]["invdt"].ToString();
                    // invdt must be at least 10 characters in yyyy-mm-dd form; the day, month and
                    // year slices turn it into dd/mm/yyyy, and a shorter value throws.
                    invoice_date = invoice_date.Substring(8, 2) + "/" + invoice_date.Substring(5, 2) + "/" + invoice_date.Substring(0, 4);
                    string expirydate = dt.Rows[a]["expdt"].ToString();
                    // A 10-character yyyy-mm-dd expiry becomes mm/yy, the year part being its
                    // third and fourth digits; any other length, or a value whose first two
                    // characters are "00", is written blank.
                    if (expirydate.Length == 10 && expirydate.Substring(0, 2) != "00")
                        expirydate = expirydate.Substring(5, 2) + "/" + expirydate.Substring(2, 2);
                    else
                        expirydate = "";
                    // Columns follow the header: compname and comptown stay empty, and toid is
                    // GlobalDrgbzrid. rate fills both prate and rate, and DISC1 and DISCOUNT fill
                    // disrt and disamnt. The three tax columns are 0, prdamt carries the invoice
                    // amount and stype is always 6. "batchno" finds BATCHNO because DataTable
                    // matches column names case-insensitively when no exact match exists. Nothing
                    // is quoted, so a comma inside a value shifts every later column.
                    string str = invno + "," + invoice_date + "," + invamt + ",,,"
                        + GlobalClass.GlobalDrgbzrid + ","
                        + dt.Rows[a]["prdname"].ToString() + ","
                        + dt.Rows[a]["prdpack"].ToString() + ","
                        + dt.Rows[a]["mfg"].ToString() + ","
                        + dt.Rows[a]["batchno"].ToString() + ","
                        + expirydate + ","
                        + dt.Rows[a]["mrp"].ToString() + ","
                        + dt.Rows[a]["rate"].ToString() + ","
                        + dt.Rows[a]["rate"].ToString() + ","
                        + dt.Rows[a]["qty"].ToString() + ","
                        + dt.Rows[a]["free"].ToString() + ","
                        + dt.Rows[a]["DISC1"].ToString() + ","
                        + dt.Rows[a]["DISCOUNT"].ToString() + ",0,0,0," + invamt + ",6,"
                        + dt.Rows[a]["HSNCODE"].ToString() + "";
                    sWrite.WriteLine(str);
                }
                sWrite.Close();
            }
        }

        /// <summary>
        /// Reads a file with generic c1 to c33 headers. The rename turns the third column into
        /// suplname and c8 into mfgname, so the manufacturer comes from column 8, not from the
        /// original third column. The file gives no invoice number or date, so invno is blank and
        /// invdt is today's date from Currentdate.
        /// </summary>
        private void Marg3Invoice(string FileName)
        {
            DataTable dt = new DataTable();
            if (FileName != "")
            {
                string mrgtext = File.ReadAllText(FileName);
                mrgtext = mrgtext.Replace("c1,c2,mfgname,c4,c5,prdname,prdpack,c8,batch,expdt,c11,PRate,MRP,c14,c15,QTY,FREE,Discper,c19,c20,c21,TAXABLE,cgstPer,c24,c25,c26,sgstPer,c28,c29,c30,Hsncode,c32,c33", "c1,c2,suplname,c4,c5,prdname,prdpack,mfgname,batch,expdt,c11,PRate,MRP,c14,c15,QTY,FREE,Discper,c19,c20,c21,TAXABLE,cgstPer,c24,c25,c26,sgstPer,c28,c29,c30,Hsncode,c32,c33");
                File.WriteAllText(FileName, mrgtext);
                dt = GlobalClass.CSVFileToDt(FileName);

                MrgInvSuplTown = "";
                FileStream fs1 = new FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                using StreamWriter sWrite = new StreamWriter(fs1);
                sWrite.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");

                // The first row's TAXABLE value is written as both invamt and prdamt on every
                // line.
                String invamt = dt.Rows[0]["TAXABLE"].ToString();

                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    string invno = "";
                    string invoice_date = GlobalClass.Currentdate();
                    string expirydate = dt.Rows[a]["expdt"].ToString();
                    // An 8-character ddmmyyyy expiry becomes mm/yy from the month and the last two
                    // year digits; other lengths, or a day of "00", give a blank.
                    if (expirydate.Length == 8 && expirydate.Substring(0, 2) != "00")
                        expirydate = expirydate.Substring(2, 2) + "/" + expirydate.Substring(6, 2);
                    else
                        expirydate = "";

                    // The discount amount is derived from rate, quantity and percent: prate 50,
                    // qty 4 and Discper 10 give 50 × 4 × 10 / 100 = 20. Empty or non-numeric
                    // values make Convert.ToDecimal throw, which the format handler reports.
                    Decimal disamt = Convert.ToDecimal(dt.Rows[a]["prate"].ToString()) * Convert.ToDecimal(dt.Rows[a]["qty"].ToString()) * Convert.ToDecimal(dt.Rows[a]["Discper"].ToString()) / 100;
                    string str = invno + "," + invoice_date + "," + invamt + ",,,"
                        + GlobalClass.GlobalDrgbzrid + ","
                        + dt.Rows[a]["prdname"].ToString() + ","
                        + dt.Rows[a]["prdpack"].ToString() + ","
                        + dt.Rows[a]["mfgname"].ToString() + ","
                        + dt.Rows[a]["batch"].ToString() + ","
                        + expirydate + ","
                        + dt.Rows[a]["mrp"].ToString() + ","
                        + dt.Rows[a]["prate"].ToString() + ","
                        + dt.Rows[a]["prate"].ToString() + ","
                        + dt.Rows[a]["qty"].ToString() + ","
                        + dt.Rows[a]["free"].ToString() + ","
                        + dt.Rows[a]["Discper"].ToString() + ","
                        + disamt + ",0,0,0," + invamt + ",6,"
                        + dt.Rows[a]["HSNCODE"].ToString() + "";
                    sWrite.WriteLine(str);
                }
                sWrite.Close();
            }
        }


        /// <summary>
        /// The rename maps brand to mfg, Purchase rate to rate, Received Qty to qty, EXPDATE to
        /// expdt, Supplier Payable to Invamt, and the discount percent and amount to DiscPer and
        /// DiscAmt. Dates follow the same yyyy-mm-dd rules as MargFmcg2Invoce. compname takes the
        /// supplier name, while comptown and ppack are written as two apostrophes rather than left
        /// empty.
        /// </summary>
        private void PatanjaliInvoice(string FileName)
        {
            DataTable dt = new DataTable();
            if (FileName != "")
            {
                string mrgtext = File.ReadAllText(FileName);
                mrgtext = mrgtext.Replace("mcat,companyid,display_code,vertical,division,brand,Supplier Name,Supplier Code,Supplier State,Supplier GST,Supplier Channel,Inv date,Inv No,GRN No,grndate,warehouse,WAREHOUSE ADDRESS,Item code,Item name,HSN Code,mrp,Purchase rate,Batch,MFG DATE,EXPDATE,Received Qty,Selling,QTY in Pcs,Qty in CLD,Taxable amount,GST Perc,sgstrate,sgst,cgstrate,cgst,igstrate,igst,GST Cess Amt,GST Cess Perc,Item Net Amount,remarks,Order ID,status,Supplier Payable,Discount %,Supplier Shipping Name,Branch,Conversion unit,Conversion Factor,Disc. Amount,liquidition Discount Amt,liquidition Discount %,Claim 1%,Claim Amount,Actual Purchase Rate", "mcat,companyid,display_code,vertical,division,mfg,SupplierName,Supplier Code,Supplier State,Supplier GST,Supplier Channel,invdt,invno,GRN No,grndate,warehouse,WAREHOUSE ADDRESS,Item code,prdname,HSNCODE,mrp,rate,batchno,MFG DATE,expdt,qty,Selling,QTY in Pcs,Qty in CLD,Taxable amount,GST Perc,sgstrate,sgst,cgstrate,cgst,igstrate,igst,GST Cess Amt,GST Cess Perc,Item Net Amount,remarks,Order ID,status,Invamt,DiscPer,Supplier Shipping Name,Branch,Conversion unit,Conversion Factor,DiscAmt,liquidition Discount Amt,liquidition Discount %,Claim 1%,Claim Amount,Actual Purchase Rate");
                File.WriteAllText(FileName, mrgtext);
                dt = GlobalClass.CSVFileToDt(FileName);

                MrgInvSuplTown = "";
                FileStream fs1 = new FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                using StreamWriter sWrite = new StreamWriter(fs1);
                sWrite.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");

                // The first row's Invamt, renamed from Supplier Payable, is written as invamt and
                // prdamt on every line.
                String invamt = dt.Rows[0]["Invamt"].ToString();

                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    string invno = dt.Rows[a]["invno"].ToString();
                    string invoice_date = dt.Rows[a]["invdt"].ToString();
                    invoice_date = invoice_date.Substring(8, 2) + "/" + invoice_date.Substring(5, 2) + "/" + invoice_date.Substring(0, 4);
                    string expirydate = dt.Rows[a]["expdt"].ToString();

                    if (expirydate.Length == 10 && expirydate.Substring(0, 2) != "00")
                        expirydate = expirydate.Substring(5, 2) + "/" + expirydate.Substring(2, 2);
                    else
                        expirydate = "";
                    // The file has no free-quantity column, so free is written as 0.
                    string str = invno + "," + invoice_date + "," + invamt + ","
                        + dt.Rows[a]["SupplierName"].ToString() + ",'',"
                        + GlobalClass.GlobalDrgbzrid + ","
                        + dt.Rows[a]["prdname"].ToString() + ",'',"
                        + dt.Rows[a]["mfg"].ToString() + ","
                        + dt.Rows[a]["batchno"].ToString() + ","
                        + expirydate + ","
                        + dt.Rows[a]["mrp"].ToString() + ","
                        + dt.Rows[a]["rate"].ToString() + ","
                        + dt.Rows[a]["rate"].ToString() + ","
                        + dt.Rows[a]["qty"].ToString() + ","
                        + "0,"
                        + dt.Rows[a]["DiscPer"].ToString() + ","
                        + dt.Rows[a]["DiscAmt"].ToString() + ",0,0,0,"+ invamt +",6,"
                        + dt.Rows[a]["HSNCODE"].ToString() + "";
                    sWrite.WriteLine(str);
                }
                sWrite.Close();
            }
        }

        /// <summary>
        /// Parameterless callback used with Control.Invoke, so the loaders and downloads run their
        /// grid and panel changes on the form's UI thread.
        /// </summary>
        private delegate void MyDelegate();

        /// <summary>
        /// Only stores the chosen path, and cancelling keeps the previous one; conversion runs when
        /// a format is picked, so the file must be chosen first.
        /// </summary>
        private void txtInvUpld_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtInvUpld.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Runs the converter of the chosen format on the file in txtInvUpld; comboItem3 is the
        /// prompt. The prompt is chosen again afterwards, so the same format can be run once more.
        /// </summary>
        private void cmbInvFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are compared by reference against the combo's own item objects, not by their
            // text.
            object item = cmbInvFormat.SelectedItem;
            string FileName = txtInvUpld.Text.Trim();
            if (item == null || item == comboItem3 || FileName == "")
            {
                return;
            }
            try
            {
                // Kyal2Invoce is the only converter handed a parsed DataTable instead of the file
                // name, so the CSV is read before it runs.
                if (item == comboItem4)
                    Kyal2Invoce(GlobalClass.CSVFileToDt(FileName));
                else if (item == comboItem5)
                    CsvFileSapua2Invoce(FileName);
                else if (item == comboItem9)
                    Marg2Invoce(FileName);
                else if (item == CmbPrativa)
                    CsvFilePrativaSoftInvoce(FileName);
                else if (item == CmbSwil)
                    CsvFileSwil2SoftInvoce(FileName);
                else if (item == CmbAgrawal)
                    CsvFileAgrawalSoftInvoice(FileName);
                else if (item == CmbCsv2)
                    CsvFormat2Invoice(FileName);
                else if (item == CmbDataTec)
                    DataTechInvoice(FileName);
                else if (item == CmbMargFmcg)
                    MargFmcg2Invoce(FileName);
                else if (item == CmbPatanjali)
                    PatanjaliInvoice(FileName);
                else if (item == CmbSwil3Inv)
                    Marg3Invoice(FileName);
                // Reached only when the chosen converter returned without throwing.
                GlobalClass.GlobalChkMsg = "Invoice written to C:\\Galnovo\\Download\\invoice.csv";
            }
            catch (Exception ex)
            {
                // A file of another format fails on the first column its converter looks up.
                GlobalClass.GlobalChkMsg = "Invoice not converted: " + ex.Message;
            }
            StatusMsg();
            // Choosing the prompt raises SelectedIndexChanged again, which returns at once through
            // the comboItem3 test.
            cmbInvFormat.SelectedItem = comboItem3;
        }

        /// <summary>
        /// Saves the logins back where DispGstinfo reads them. The 'awacsusr' row is inserted when
        /// the update finds none for this company.
        /// </summary>
        private void btnAwacsUserSave_Click(object sender, EventArgs e)
        {
            // The shared SQLite connection is opened only when closed and is left open afterwards.
            if (SqLitecon.State.ToString() == "Closed")
            {
                SqLitecon.Open();
            }
            // The ? placeholders are positional, so the parameters must be added in column order:
            // gstno, gstloginid, evloginid, evpasswd, then the drgbzrid filter.
            SQLiteCommand command = new SQLiteCommand("update company set gstno=?,gstloginid=?,evloginid=?,evpasswd=? where drgbzrid=?", SqLitecon);
            // Passwords here and in the AWACS set are stored untrimmed, unlike the ids, so their
            // leading or trailing spaces are kept.
            foreach (string value in new string[] { txtGstin.Text.Trim(), txtGstLoginId.Text.Trim(), txtEInvId.Text.Trim(), txtEinvPwd.Text, GlobalClass.GlobalDrgbzrid })
            {
                SQLiteParameter item = command.CreateParameter();
                item.Value = value;
                command.Parameters.Add(item);
            }
            // No company row is created when none matches this drgbzrid; the update just changes
            // nothing.
            command.ExecuteNonQuery();
            // The same three values, in the same order, serve the update and the insert.
            command.CommandText = "update prjset set sname=?,paths=? where brnid=? and type='awacsusr'";
            // The reused command still holds the five company parameters, so they must be cleared
            // before the three new ones are added.
            command.Parameters.Clear();
            foreach (string value in new string[] { txtAwacsUid.Text.Trim(), txtAwacsPwd.Text, GlobalClass.GlobalCompid })
            {
                SQLiteParameter item = command.CreateParameter();
                item.Value = value;
                command.Parameters.Add(item);
            }
            // ExecuteNonQuery returns the number of rows changed, so 0 means no awacsusr row
            // exists yet for this brnid.
            if (command.ExecuteNonQuery() == 0)
            {
                command.CommandText = "insert into prjset(sname,paths,brnid,type) values(?,?,?,'awacsusr')";
                command.ExecuteNonQuery();
            }
            GlobalClass.GlobalChkMsg = "GST and AWACS logins saved";
            StatusMsg();
        }
    }
}
