/*
 * Converts supplier invoice data into one common 24-column CSV layout, written to
 * C:\Galnovo\Download\invoice.csv. One converter takes a DataTable that is already loaded; the
 * others take a supplier file path. Most of those first edit the supplier file on disk so that
 * GlobalClass.CSVFileToDt returns usable column names: they swap in a new header line, drop
 * leading or trailing lines, or rename the file. The invoice number, date, amount and town are
 * kept in the shared fields MrginvNo, MrgInvdt, MrgInvamt and MrgInvSuplTown, which are set before
 * the row loop and repeated on every output line. The output file is recreated on each call, so
 * only the latest conversion stays on disk.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Runtime.Serialization.Json;
using System.IO;
using System.ServiceModel.Channels;
using Ionic.Zip;



namespace Galnovo
{
    public partial class SearchPrd : Form
    {
        #region autometic Data

        /// <summary>
        /// Writes one output line per row of an already loaded table. An empty table writes nothing
        /// and leaves any earlier invoice.csv as it was. The supplier name and town are fixed text,
        /// the three tax columns are zero, and stype is always 6.
        /// </summary>
        private void Kyal2Invoce(DataTable dtKyal)
        {
            if (dtKyal.Rows.Count > 0)
            {
                // FileMode.Create truncates an existing invoice.csv, so the previous conversion is
                // lost as soon as a non-empty table arrives.
                FileStream fs = new FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                using StreamWriter sWrites = new StreamWriter(fs);

                // Every converter in this file writes this same header, so the columns built below
                // must keep this order.
                sWrites.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");
                for (int i = 0; i < dtKyal.Rows.Count; i++)
                {
                    String exdate = dtKyal.Rows[i]["EXPDT"].ToString();
                    // A five-character value passes through unchanged. Any other length, including
                    // an empty cell, is written as a blank expiry.
                    if (exdate.Length != 5)
                    {
                        exdate = "";
                    }
                   // The discount amount is derived here and not read from the source: with srate
                   // 50, qty 3 and dis 10 it is 50 * 3 * 0.10 = 15.00. An empty or non-numeric
                   // cell in any of the three columns makes Convert.ToDecimal throw, which stops
                   // the loop partway.
                   decimal disamt = Convert.ToDecimal(dtKyal.Rows[i]["srate"]) * Convert.ToDecimal(dtKyal.Rows[i]["qty"]) * (Convert.ToDecimal(dtKyal.Rows[i]["dis"]) / 100);
                    disamt = Math.Round( disamt, 2);
                    // Values are joined with bare commas, with no quoting, so a field that
                    // contains a comma shifts every later column of that line. FTRATE feeds prate,
                    // srate feeds rate, and f.qty feeds free.
                    string str = dtKyal.Rows[i]["bill no."].ToString() + "," + dtKyal.Rows[i]["date"].ToString() + "," + dtKyal.Rows[i]["inv.amt"].ToString() + ",KYAL AGENCIES,BHUBANESWAR," + GlobalClass.GlobalDrgbzrid + "," + dtKyal.Rows[i]["item name"].ToString() + "," + dtKyal.Rows[i]["pack"].ToString() + "," + dtKyal.Rows[i]["company"].ToString() + "," + dtKyal.Rows[i]["batch"].ToString() + "," + exdate + "," + dtKyal.Rows[i]["mrp"].ToString() + "," + dtKyal.Rows[i]["FTRATE"].ToString() + "," + dtKyal.Rows[i]["srate"].ToString() + "," + dtKyal.Rows[i]["qty"].ToString() + "," + dtKyal.Rows[i]["f.qty"].ToString() + "," + dtKyal.Rows[i]["dis"].ToString() + "," + disamt + ",0,0,0," + dtKyal.Rows[i]["amount"].ToString() + ",6," + dtKyal.Rows[i]["HsnCode"].ToString();
                    sWrites.WriteLine(str);
                }
                sWrites.Close();
            }
        }

        /// <summary>
        /// Reads the file as it is, with no header rewrite, so the file must already contain
        /// columns named expdt, qty, gst, taxable, prdname, prdpack, batch, mrp, disc and discamt.
        /// An empty file name does nothing.
        /// </summary>
        private void CsvFormat2Invoice(string FileName)
        {
            DataTable dt = new DataTable();

            if (FileName != "")
            {
                dt = GlobalClass.CSVFileToDt(FileName);


                using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite))
                using (StreamReader sr = new StreamReader(fs))
                {

                    // The source carries no invoice-level values, so the invoice number is blank,
                    // the date is today's date and the amount is "0". These overwrite whatever an
                    // earlier conversion left in the shared fields.
                    MrginvNo = "";
                    MrgInvdt = GlobalClass.DD_MM_YYYY(DateTime.Now);
                    // Every row gets this same HSN code, and the manufacturer column stays blank.
                    String hsncode = "3004";
                    MrgInvamt = "0";
                    string pmfg = "";
                    MrgInvSuplTown = "";
                    


                    FileStream fsOut = new FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                    using StreamWriter sWrite = new StreamWriter(fsOut);

                    sWrite.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        String exdate = dt.Rows[i]["expdt"].ToString();
                        // A qty of zero makes the division in the purchase-rate formula below
                        // throw DivideByZeroException.
                        decimal qty = Convert.ToDecimal(dt.Rows[i]["qty"]);
                        decimal gst = 0;
                        // Only gst is checked for an empty cell; it falls back to 0. Empty taxable
                        // or qty cells throw.
                        if (dt.Rows[i]["gst"].ToString() != "")
                        {
                            gst = Convert.ToDecimal(dt.Rows[i]["gst"]);
                        }
                        // Worked example: taxable 730 and qty 10 give 730 / 10 = 73, then 73 * 100
                        // = 7300, then 7300 / 73 = 100. The result is written unrounded to both
                        // prate and rate.
                        decimal prate = Convert.ToDecimal(dt.Rows[i]["taxable"]) / qty * 100 / 73;

                        // A value is kept only when it is five characters long and does not start
                        // with "00". The branch reassigns the same cell text, so a kept expiry is
                        // unchanged.
                        if (exdate.Length == 5 && exdate.Substring(0, 2) != "00")
                        {
                            exdate = dt.Rows[i]["expdt"].ToString();
                        }
                        else
                        {
                            exdate = "";
                        }
                        // free is always 0, and invamt and prdamt both repeat MrgInvamt, which is
                        // "0" here. The row's gst becomes vatrt.
                        string str = MrginvNo + "," + MrgInvdt + "," + MrgInvamt + ",,," + GlobalClass.GlobalDrgbzrid + "," + dt.Rows[i]["prdname"].ToString() + "," + dt.Rows[i]["prdpack"].ToString() + "," + pmfg + "," + dt.Rows[i]["batch"].ToString() + "," + exdate + "," + dt.Rows[i]["mrp"].ToString() + "," + prate.ToString() + "," + prate.ToString() + "," + dt.Rows[i]["qty"].ToString() + ",0," + dt.Rows[i]["disc"].ToString() + "," + dt.Rows[i]["discamt"].ToString() + ",0," + gst + ",0," + MrgInvamt + ",6," + hsncode;
                        sWrite.WriteLine(str);
                    }
                    sWrite.Close();
                }
            }
        }

        /// <summary>
        /// Renames the supplier's header so that later lookups can use short names. The whole
        /// header must match the long literal exactly; if it differs in any way, nothing is
        /// replaced and the first column lookup throws ArgumentException.
        /// </summary>
        private void DataTechInvoice(string FileName)
        {
            DataTable dt = new DataTable();
            if (FileName != "")
            {
                // replace first line of file with proper header line to make recognise datatable where there is no any headerline 
                string strline = File.ReadAllText(FileName);
                // string.Replace changes every occurrence of the header text, not only the first
                // line. Running this again on an already converted file finds no match and leaves
                // it unchanged.
                strline = strline.Replace("Debtor Name,STP,BILL NO.,DATE,COMPANY,I.CODE,BARCODE,ITEM NAME,PACK,Batch No,EXPIRY,QTY,F.QTY,RPL,SRATE,PRATE,MRP,RRATE,DIS%1,DIS.AMT1,DIS%2,DIS.AMT2,CGST%,CGST,SGST%,SGST,IGST%,IGST,HSN,AMOUNT,GTOTAL,DEBIT NOTE,CREDIT NOTE,CUSTCODE", 
                    "CustName,STP,Invno,Invdt,mfg,ICODE,BARCODE,prdname,prdpack,batch,expdt,QTY,QTYF,RPL,SRATE,PRATE,MRP,RRATE,disrt1,DISAMT1,DIS%2,DIS.AMT2,CGST%,CGST,SGST%,SGST,IGST%,IGST,HSN,AMOUNT,GTOTAL,DEBITNOTE,CREDITNOTE,CUSTCODE");
                // The renamed header is saved back into the supplier's own file before it is
                // parsed, so the source file stays modified after the call.
                File.WriteAllText(FileName, strline);

                dt = GlobalClass.CSVFileToDt(FileName);


                using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite))
                using (StreamReader sr = new StreamReader(fs))
                {


                    // The invoice number and date come from the first data row. An empty table
                    // throws here before any output is written.
                    MrginvNo = dt.Rows[0]["Invno"].ToString().Trim();
                    // Dashes become slashes and only the first ten characters are kept:
                    // "12-03-2024 00:00:00" becomes "12/03/2024". A value shorter than ten
                    // characters throws.
                    MrgInvdt = dt.Rows[0]["Invdt"].ToString().Trim().Replace("-", "/").Substring(0, 10);
                    // dtotal is never changed, so invamt and prdamt are written as 0. MrgInvamt is
                    // not set here, so it keeps the value from an earlier conversion.
                    decimal  dtotal= 0;

                    MrgInvSuplTown = "";


                    FileStream fsOut = new FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                    using StreamWriter sWrite = new StreamWriter(fsOut);

                    sWrite.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        String hsncode = dt.Rows[i]["HSN"].ToString();
                        String pmfg = dt.Rows[i]["mfg"].ToString();
                        String exdate = dt.Rows[i]["expdt"].ToString().Replace("-", "/");
                        decimal qty = Convert.ToDecimal(dt.Rows[i]["QTY"]);
                        decimal free = Convert.ToDecimal(dt.Rows[i]["QTYF"]);
                        // Column lookups such as "prate", "qty", "qtyf" and "cgst" differ in case
                        // from the header names. They resolve because DataTable matches column
                        // names case-insensitively when only one column fits.
                        decimal cgst = Convert.ToDecimal(dt.Rows[i]["CGST%"]);
                        decimal prate = Convert.ToDecimal(dt.Rows[i]["prate"]);
                        decimal disrt1 = Convert.ToDecimal(dt.Rows[i]["disrt1"]);
                        decimal disamt1 = Convert.ToDecimal(dt.Rows[i]["DISAMT1"]);

                        // By this point a valid expiry must look like "05/26": five characters
                        // with slashes already in place. Anything else is written blank.
                        if (exdate.Length == 5 && exdate.Substring(0, 2) != "00")
                        {
                            exdate = dt.Rows[i]["expdt"].ToString().Replace("-", "/");
                        }
                        else
                        {
                            exdate = "";
                        }
                        // Only the CGST columns are used: the CGST amount goes to vatamt and CGST%
                        // to vatrt. The SGST and IGST columns are not written.
                        string str = MrginvNo + "," + MrgInvdt + "," + dtotal + ",,," + GlobalClass.GlobalDrgbzrid + "," + dt.Rows[i]["prdname"].ToString() + "," + dt.Rows[i]["prdpack"].ToString() + "," + pmfg + "," + dt.Rows[i]["batch"].ToString() + "," + exdate + "," + dt.Rows[i]["mrp"].ToString() + "," + prate.ToString() + "," + prate.ToString() + "," + dt.Rows[i]["qty"].ToString() + "," + dt.Rows[i]["qtyf"].ToString() + "," + disrt1 + "," + disamt1 + "," + dt.Rows[i]["cgst"].ToString().Trim() + "," + cgst + ",0," + dtotal + ",6," + hsncode;
                        sWrite.WriteLine(str);
                    }
                    sWrite.Close();
                }
            }
        }

        /// <summary>
        /// Renames the supplier header to short names, then reads invoice-level values from the
        /// first row. As in the other header rewrites, an exact full-line match is needed, and the
        /// renamed header is saved into the source file.
        /// </summary>
        private void CsvFileSapua2Invoce(string FileName)
        {
            DataTable dt = new DataTable();

            if (FileName != "")
            {
                // replace first line of file with proper header line to make recognise datatable where there is no any headerline 
                String str_invoice = File.ReadAllText(FileName);
                str_invoice = str_invoice.Replace("SUPPLIER,BILL NO.,DATE,COMPANY NAME,ITEM CODE,BARCODE,PRODUCT NAME,PACKING,BATCHNO,EXPIRY,RATE,PTR,MRP,QTY,FREE,DISC1,DISC2,DISCOUNT,SCHEME1,SCHEME2,SCHEME VALUE,AMOUNT,SGST,SGST AMOUNT,CGST,CGST AMOUNT,SURCHARGE,HSN CODE,GST NO.,CUSTOMER CODE,CALCULATION,CENTRAL/LOCAL,BILL VALUE,PACKING,FREIGHT,OTHER,TYPE,ORDER NO,ORDER DATE,TRANSPORT,DELIVERY,PRIVATE MARK,LRNO,LR DATE,CASES,CASH,CR/DR NOTE,CR/DR VALUE,TAX AMOUNT,TCS,TCSAMOUNT", 
                    "CustName,Invno,Invdt,mfg,ITEM CODE,barcode,prdname,prdpack,batch,expdt,RATE,PRT,MRP,qty,free,DISC1,DISC2,DISCOUNT,SCHEME1,SCHEME2,SCHEME VALUE,Amount,sgst,sgstamt,cgst,cgstamt,SURCHARGE,HSN CODE,GST NO,CUSTOMER CODE,CALCULATION,CENTRAL/LOCAL,BILL VALUE,PACKING,FREIGHT,OTHER,TYPE,ORDER NO,ORDER DATE,TRANSPORT,DELIVERY,PRIVATE MARK,LRNO,LR DATE,CASES,CASH,CR/DR NOTE,CR/DR VALUE,TAX AMOUNT,TCS,TCSAMOUNT");
                File.WriteAllText(FileName, str_invoice);

                dt = GlobalClass.CSVFileToDt(FileName);


                using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite))
                using (StreamReader sr = new StreamReader(fs))
                {

                    // Reading row 0 requires at least one data row; an empty file throws here.
                    MrginvNo = dt.Rows[0]["invno"].ToString();
                    String invdate = dt.Rows[0]["invdt"].ToString();
                    // Reorders a year-first date: "2024-03-12" gives Substring(8,2) "12",
                    // Substring(5,2) "03" and Substring(0,4) "2024", so "12/03/2024". A value
                    // shorter than ten characters throws.
                    MrgInvdt = invdate.Substring(8, 2) + "/" + invdate.Substring(5, 2) + "/" + invdate.Substring(0, 4);
                    // The BILL VALUE of the first row becomes the amount for the whole invoice and
                    // is repeated as prdamt on every line.
                    MrgInvamt = dt.Rows[0]["BILL VALUE"].ToString();
                    MrgInvSuplTown = "";


                    FileStream fsOut = new FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                    using StreamWriter sWrite = new StreamWriter(fsOut);

                    sWrite.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        String exdate = dt.Rows[i]["expdt"].ToString();
                        // The two rates are added, so cgst 6 and sgst 6 give a vatrt of 12. An
                        // empty cell in either column throws.
                        decimal gst = Convert.ToDecimal(dt.Rows[i]["cgst"]) + Convert.ToDecimal(dt.Rows[i]["sgst"]);

                        // For "2026-05-31" the length is 10 and the first two characters are "20",
                        // so the result is Substring(5,2) "05" + "/" + Substring(2,2) "26", giving
                        // "05/26". Values starting with "00" or of any other length are written
                        // blank.
                        if (exdate.Length == 10 && exdate.Substring(0, 2) != "00")
                        {
                            exdate = exdate.Substring(5, 2) + "/" + exdate.Substring(2, 2);
                        }
                        else
                        {
                            exdate = "";
                        }
                        // RATE fills both prate and rate. DISC1 becomes disrt and DISCOUNT becomes
                        // disamnt, and the other discount and scheme columns are not written.
                        string str = MrginvNo + "," + MrgInvdt + "," + MrgInvamt + ",,," + GlobalClass.GlobalDrgbzrid + "," + dt.Rows[i]["prdname"].ToString() + "," + dt.Rows[i]["prdpack"].ToString() + "," + dt.Rows[i]["mfg"].ToString() + "," + dt.Rows[i]["batch"].ToString() + "," + exdate + "," + dt.Rows[i]["mrp"].ToString() + "," + dt.Rows[i]["rate"].ToString() + "," + dt.Rows[i]["rate"].ToString() + "," + dt.Rows[i]["qty"].ToString() + "," + dt.Rows[i]["free"].ToString() + "," + dt.Rows[i]["DISC1"].ToString() + "," + dt.Rows[i]["DISCOUNT"].ToString() + ",0," + gst + ",0," + MrgInvamt + ",6," + dt.Rows[i]["HSN CODE"].ToString();
                        sWrite.WriteLine(str);
                    }
                    sWrite.Close();
                }
            }
        }

        /// <summary>
        /// The file's first line is an invoice-level record rather than a header. Its third and
        /// fourth fields supply the invoice number and date, and then it is overwritten by a fixed
        /// header, so it never becomes an output row.
        /// </summary>
        private void CsvFilePrativaSoftInvoce(string FileName)
        {
            DataTable dt = new DataTable();

            if (FileName != "")
            {
                // replace first line of file with proper header line to make recognise datatable where there is no any headerline 

                using StreamReader objSR1 = System.IO.File.OpenText(FileName);
                // An empty file makes FirstLine null, and Split then throws. A first line with
                // fewer than four fields throws at the index reads below.
                string FirstLine = objSR1.ReadLine();
                string[] FirstLines = new string[0];
                if (FirstLine != "")
                {
                    FirstLines = FirstLine.Split(',');
                }
                string  invno = FirstLines[2];
                string  invdate = FirstLines[3];
                // The reader must be closed before File.WriteAllText rewrites the same file;
                // otherwise the open read handle makes the write fail with an IOException.
                objSR1.Close();


                String strline = File.ReadAllText(FileName);

                // Replace swaps every copy of the first line's text. A data line identical to it
                // would also become a header line.
                strline = strline.Replace(FirstLine, "T,,SUPPLIER,,,Prdname,,Company,Batch,Expdt,PRate,RetRate,Mrp,,,qty,free,,,DiscPer,DiscAmt,NetRate,cgstPer,CgstAmt,,,SgstPer,SgstAmt,,,hsn,,,,Amt");
                File.WriteAllText(FileName, strline);

                dt = GlobalClass.CSVFileToDt(FileName);


                using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite))
                using (StreamReader sr = new StreamReader(fs))
                {


                    MrginvNo = invno;

                    // The date is expected as eight digits in day, month, year order: "12032024"
                    // becomes "12/03/2024". A shorter value throws.
                    MrgInvdt = invdate.Substring(0, 2) + "/" + invdate.Substring(2, 2) + "/" + invdate.Substring(4, 4);

                    MrgInvamt = "0";
                    MrgInvSuplTown = "";


                    FileStream fsOut = new FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                    using StreamWriter sWrite = new StreamWriter(fsOut);
                                    
                    sWrite.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {                      
                        String exdate = dt.Rows[i]["expdt"].ToString().Trim();
                        decimal gst = Convert.ToDecimal(dt.Rows[i]["cgstPer"]) + Convert.ToDecimal(dt.Rows[i]["sgstPer"]);

                        // Eight-character expiries keep characters 2–3 and 6–7: "31052026" becomes
                        // "05/26". A value starting with "00", or of any other length, is written
                        // blank.
                        if (exdate.Length == 8 && exdate.Substring(0, 2) != "00")
                        {
                            exdate = exdate.Substring(2, 2) + "/" + exdate.Substring(6, 2);
                        }
                        else
                        {
                            exdate = "";
                        }
                        string ppack = "";
                        // The supplier name from each row fills compname, and the pack column is
                        // always blank. PRate feeds prate and RetRate feeds rate.
                        string str = MrginvNo + "," + MrgInvdt + "," + MrgInvamt + "," + dt.Rows[i]["supplier"].ToString() + "," + MrgInvSuplTown + "," + GlobalClass.GlobalDrgbzrid + "," + dt.Rows[i]["prdname"].ToString() + "," + ppack + "," + dt.Rows[i]["Company"].ToString() + "," + dt.Rows[i]["batch"].ToString() + "," + exdate + "," + dt.Rows[i]["mrp"].ToString() + "," + dt.Rows[i]["PRate"].ToString() + "," + dt.Rows[i]["RetRate"].ToString() + "," + dt.Rows[i]["qty"].ToString() + "," + dt.Rows[i]["free"].ToString() + "," + dt.Rows[i]["Discper"].ToString() + "," + dt.Rows[i]["DiscAmt"].ToString() + ",0," + gst + ",0," + MrgInvamt + ",6," + dt.Rows[i]["hsn"].ToString() ;
                        sWrite.WriteLine(str);
                    }
                    sWrite.Close();
                }
            }
        }

        /// <summary>
        /// Cleans the supplier file in four rewrites before parsing it. It drops the first line,
        /// renames the new first line to a fixed header, drops the final line and joins stray
        /// fields, saving the file after each step. Each step works on the result of the one
        /// before, so their order matters.
        /// </summary>
        private void CsvFileAgrawalSoftInvoice(string FileName)
        {
            string compname = "";
            DataTable dt = new DataTable();

            if (FileName != "")
            {
                //delete first line 
                StreamReader objSR = System.IO.File.OpenText(FileName);
                string FirstLine = objSR.ReadLine();
                objSR.Close();

                String strline = File.ReadAllText(FileName);
                // Replace removes every occurrence of the first line's text, not only the line
                // itself. Trim then removes the line break left at the start.
                strline = strline.Replace(FirstLine, "");
                File.WriteAllText(FileName, strline.Trim());

                // replace first line of file with proper header line to make recognise datatable where there is no any headerline 
                objSR = System.IO.File.OpenText(FileName);
                FirstLine = objSR.ReadLine();
                objSR.Close();
                strline = File.ReadAllText(FileName);
                // The line that was second in the original file now becomes the header. The names
                // c3, c14 and so on mark columns that are not read later.
                strline = strline.Replace(FirstLine, "invno,invdt,c3,c4,c5,prdname,prdpack,mfgname,batch,expdt,prate,retrate,mrp,c14,c15,qty,free,discper,c19,c20,c21,c22,c23,c24,c25");
                File.WriteAllText(FileName, strline.Trim());

                //delte last line
                string Lastline = "";
                // The final line is removed by text replacement, with the same every-occurrence
                // rule. An empty file skips this step.
                string[] lines = System.IO.File.ReadAllLines(FileName);
                if (lines.Length > 0)
                {
                    Lastline = lines[lines.Length - 1];
                    strline = File.ReadAllText(FileName);
                    strline = strline.Replace(Lastline, "");
                    File.WriteAllText(FileName, strline.Trim());
                }

                // remove comma between character
                strline = File.ReadAllText(FileName);
                // Each ,S", sequence (and the lower-case ,s", below) loses its leading comma,
                // which joins that piece onto the field before it and cuts the field count by one.
                strline = strline.Replace(",S\",", "S\",");
                File.WriteAllText(FileName, strline.Trim());
                strline = File.ReadAllText(FileName);
                strline = strline.Replace(",s\",", "s\",");
                File.WriteAllText(FileName, strline.Trim());




                dt = GlobalClass.CSVFileToDt(FileName);


                using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite))
                using (StreamReader sr = new StreamReader(fs))
                {

                    // When the table is empty, MrginvNo and MrgInvdt keep whatever an earlier
                    // conversion set. MrgInvamt is never set in this method, so it always carries
                    // over from before.
                    if (dt.Rows.Count > 0)
                    {
                        MrginvNo = dt.Rows[0]["invno"].ToString();
                        MrgInvdt = dt.Rows[0]["invdt"].ToString();
                    }

                    compname = "";
                    MrgInvSuplTown = "";
                    


                    FileStream fsOut = new FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                    using StreamWriter sWrite = new StreamWriter(fsOut);

                    sWrite.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        String exdate = dt.Rows[i]["expdt"].ToString().Trim();
                        // Every row gets a fixed vatrt of 12, whatever the source says, and the
                        // HSN column is written blank.
                        decimal cgst = 12;
                        if (exdate.Length == 8 && exdate.Substring(0, 2) != "00")
                        {
                            exdate = exdate.Substring(2, 2) + "/" + exdate.Substring(6, 2);
                        }
                        else
                        {
                            exdate = "";
                        }

                        decimal pdiscamt = 0;
                        decimal pdisc=0;
                        decimal pqty;
                        decimal pprate;
                        // The discount amount is computed only when Discper is present: PRate 40,
                        // qty 5 and 10 percent give 40 * 5 * 10 / 100 = 20. The result is not
                        // rounded. An empty Discper leaves 0, while an empty PRate or qty
                        // alongside a discount throws.
                        if (dt.Rows[i]["Discper"].ToString() != "")
                        {
                            pdisc = Convert.ToDecimal(dt.Rows[i]["Discper"].ToString());
                            pprate = Convert.ToDecimal(dt.Rows[i]["PRate"].ToString());
                            pqty= Convert.ToDecimal(dt.Rows[i]["qty"].ToString());

                            pdiscamt = pprate *  pqty * pdisc / 100;
                        }

                        string hsncode = "";
                        // PRate fills both prate and rate, and compname and comptown are written
                        // empty.
                        string str = MrginvNo + "," + MrgInvdt + "," + MrgInvamt + "," + compname + "," + MrgInvSuplTown + "," + GlobalClass.GlobalDrgbzrid + "," + dt.Rows[i]["prdname"].ToString() + "," + dt.Rows[i]["prdpack"].ToString() + "," + dt.Rows[i]["mfgname"].ToString() + "," + dt.Rows[i]["batch"].ToString() + "," + exdate + "," + dt.Rows[i]["mrp"].ToString() + "," + dt.Rows[i]["PRate"].ToString() + "," + dt.Rows[i]["PRate"].ToString() + "," + dt.Rows[i]["qty"].ToString() + "," + dt.Rows[i]["free"].ToString() + "," + dt.Rows[i]["Discper"].ToString() + "," + pdiscamt + ",0," + cgst + ",0," + MrgInvamt + ",6," + hsncode;
                        sWrite.WriteLine(str);
                    }
                    sWrite.Close();
                }
            }
        }

        /// <summary>
        /// Combines the approaches of the other converters. The first line yields the invoice
        /// number and date and is then replaced by a header. The last line is removed from the file
        /// but kept in memory, and its 22nd field supplies the invoice amount.
        /// </summary>
        private void CsvFileSwil2SoftInvoce(string FileName)
        {
            string compname = "";
            DataTable dt = new DataTable();

            if (FileName != "")
            {

                //following code to replace first line of the file with the header line
                
                using StreamReader objSR = System.IO.File.OpenText(FileName);
                string FirstLine = objSR.ReadLine();
                string[] FirstLines = new string[0];
                if (FirstLine != "")
                {
                    FirstLines = FirstLine.Split(',');
                }
                // These index reads need a first line with at least four fields; otherwise they
                // throw before the file is touched.
                string invno = FirstLines[2];
                string invdate = FirstLines[3];
                
                objSR.Close();

                String strline = File.ReadAllText(FileName);
                // The new header names 33 columns. Data lines with a different field count depend
                // on how GlobalClass.CSVFileToDt handles the mismatch.
                strline = strline.Replace(FirstLine, "c1,c2,mfgname,c4,c5,prdname,prdpack,c8,batch,expdt,c11,PRate,MRP,c14,c15,QTY,FREE,Discper,c19,c20,c21,TAXABLE,cgstPer,c24,c25,c26,sgstPer,c28,c29,c30,Hsncode,c32,c33");
                File.WriteAllText(FileName, strline.Trim());

              
                //following code to remove last line of the file
                string lastline = "";
                string[] lines = System.IO.File.ReadAllLines(FileName);
                if (lines.Length > 0)
                {
                    // The removed line is kept in lastline, because the invoice amount is read
                    // from it after parsing.
                    lastline = lines[lines.Length - 1];
                    strline = File.ReadAllText(FileName);
                    strline = strline.Replace(lastline, "");
                    File.WriteAllText(FileName, strline.Trim());
                }

                dt = GlobalClass.CSVFileToDt(FileName);


                using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite))
                using (StreamReader sr = new StreamReader(fs))
                {

                    MrginvNo = invno;
                    MrgInvdt = invdate.Substring(0, 2) + "/" + invdate.Substring(2, 2) + "/" + invdate.Substring(4, 4);
                    string[] lastlines = new string[0];
                    // An empty last line leaves MrgInvamt untouched, so the amount from an earlier
                    // conversion is written. A last line with fewer than 22 fields throws at index
                    // 21.
                    if (lastline != "")
                    {
                        lastlines = lastline.Split(',');
                    }
                    if (lastlines.Length > 0)
                    {
                        MrgInvamt = lastlines[21];
                    }

                    compname = "";
                    MrgInvSuplTown = "";
                    

                    FileStream fsOut = new FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                    using StreamWriter sWrite = new StreamWriter(fsOut);

                    sWrite.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        String exdate = dt.Rows[i]["expdt"].ToString().Trim();                        
                        // Adds the CGST and SGST percentages, so 6 and 6 give 12. Either cell
                        // being empty throws.
                        decimal gst = Convert.ToDecimal(dt.Rows[i]["cgstPer"]) + Convert.ToDecimal(dt.Rows[i]["sgstPer"]);

                        if (exdate.Length == 8 && exdate.Substring(0, 2) != "00")
                        {
                            exdate = exdate.Substring(2, 2) + "/" + exdate.Substring(6, 2);
                        }
                        else
                        {
                            exdate = "";
                        }

                        decimal pdiscamt = 0;
                        decimal pdisc = 0;
                        decimal pqty;
                        decimal pprate;
                        if (dt.Rows[i]["Discper"].ToString() != "")
                        {
                            pdisc = Convert.ToDecimal(dt.Rows[i]["Discper"].ToString());
                            pprate = Convert.ToDecimal(dt.Rows[i]["PRate"].ToString());
                            pqty = Convert.ToDecimal(dt.Rows[i]["qty"].ToString());

                            pdiscamt = pprate * pqty * pdisc / 100;
                        }

                        // The hsncode lookup finds the Hsncode header column through
                        // case-insensitive matching.
                        string str = MrginvNo + "," + MrgInvdt + "," + MrgInvamt + "," + compname + "," + MrgInvSuplTown + "," + GlobalClass.GlobalDrgbzrid + "," + dt.Rows[i]["prdname"].ToString() + "," + dt.Rows[i]["prdpack"].ToString() + "," + dt.Rows[i]["mfgname"].ToString() + "," + dt.Rows[i]["batch"].ToString() + "," + exdate + "," + dt.Rows[i]["mrp"].ToString() + "," + dt.Rows[i]["PRate"].ToString() + "," + dt.Rows[i]["PRate"].ToString() + "," + dt.Rows[i]["qty"].ToString() + "," + dt.Rows[i]["free"].ToString() + "," + dt.Rows[i]["Discper"].ToString() + "," + pdiscamt + ",0," + gst + ",0," + MrgInvamt + ",6," + dt.Rows[i]["hsncode"].ToString() ;
                        sWrite.WriteLine(str);
                    }
                    sWrite.Close();
                }
            }
        }

        /// <summary>
        /// Reads the invoice number and date from the first line of a text export. It then blanks
        /// that line, takes the invoice amount from the last line, and renames the file to .csv
        /// before parsing it. The rows are read by positional names Column3 to Column39.
        /// </summary>
        private void Marg2Invoce(string FileName)
        {
            DataTable dt = new DataTable();
            if (FileName != "")
            {
                using FileStream fss = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite);
                StreamReader reader = new StreamReader(fss);
                // The first line is kept in strHeaderLine, because the same text is searched for
                // again when the line is blanked.
                String strHeaderLine = reader.ReadLine();
                if (strHeaderLine != "")
                {
                    String[] arr = strHeaderLine.Split(',');
                    if (arr.Length > 2)
                    {
                        MrginvNo = arr[2];
                        // The date is reformatted only when it is exactly eight characters;
                        // otherwise MrgInvdt keeps its earlier value. "12032024" becomes
                        // "12/03/2024".
                        if (arr[3].Length == 8)
                        {
                            MrgInvdt = arr[3].Substring(0, 2) + "/" + arr[3].Substring(2, 2) + "/" + arr[3].Substring(4, 4);
                        }
                    }
                }
                // Closing the stream releases the file before File.WriteAllText and File.Move work
                // on the same path.
                fss.Close();

                
                
                string lines = File.ReadAllText(FileName);
                // The first line is replaced by a line of commas only. No text from it is left to
                // act as column names, and the loop below uses the names Column3, Column6 and so
                // on.
                lines = lines.Replace(strHeaderLine, ",,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,");
                File.WriteAllText(FileName, lines);
                string lasthead = "";
                // Reads through to the end so that lasthead ends up holding the file's final line.
                // Its second field becomes the invoice amount.
                using (StreamReader sr = new StreamReader(FileName))
                {
                    while (!sr.EndOfStream)
                    {
                        lasthead = sr.ReadLine();
                    }
                }
                if (lasthead != "")
                {
                    String[] arrh = lasthead.Split(',');
                    if (arrh.Length > 0)
                    {
                        MrgInvamt = arrh[1];
                    }
                }


                // change extension of .txt file to .csv, then read the file by its new name
                File.Move(FileName, Path.ChangeExtension(FileName, ".csv"));
                



                // File.Move has renamed the input file to the .csv extension, so the original path
                // no longer exists and the file is parsed from its new name. If a file with the
                // .csv name already exists, File.Move throws before this point.
                dt = GlobalClass.CSVFileToDt(Path.ChangeExtension(FileName, ".csv"));

                MrgInvSuplTown = "";
                FileStream fs = new FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                using StreamWriter sWrite = new StreamWriter(fs);

                sWrite.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Column10 holds the expiry and follows the same eight-character rule as the
                    // other converters: "31052026" becomes "05/26".
                    string exdate = dt.Rows[i]["Column10"].ToString();

                    if (exdate.Length == 8 && exdate.Substring(0, 2) != "00")
                    {
                        exdate = exdate.Substring(2, 2) + "/" + exdate.Substring(6, 2);
                    }
                    else
                    {
                        exdate = "";
                    }

                     // Column17 fills both mrp and rate, and Column15 fills prate. Column21 to
                     // Column24 map to qty, free, disrt and disamnt, and Column39 to the HSN code.
                     // The three tax columns are zero, and the file amount from the last line is
                     // repeated as prdamt.
                     string str = MrginvNo + "," + MrgInvdt + "," + MrgInvamt + ",,," + GlobalClass.GlobalDrgbzrid + "," + dt.Rows[i]["Column6"].ToString() + "," + dt.Rows[i]["Column7"].ToString() + "," + dt.Rows[i]["Column3"].ToString() + "," + dt.Rows[i]["Column9"].ToString() + "," + exdate + "," + dt.Rows[i]["Column17"].ToString() + "," + dt.Rows[i]["Column15"].ToString() + "," + dt.Rows[i]["Column17"].ToString() + "," + dt.Rows[i]["Column21"].ToString() + "," + dt.Rows[i]["Column22"].ToString() + "," + dt.Rows[i]["Column23"].ToString() + "," + dt.Rows[i]["Column24"].ToString() + ",0,0,0," + MrgInvamt + ",6," + dt.Rows[i]["Column39"].ToString();


                    sWrite.WriteLine(str);
                }
                sWrite.Close();
            }

        }




        #endregion
    }
}
