/*
 * A static helper hub for a Windows Forms client. It keeps shared settings and session values in
 * public static fields, builds local file paths, formats dates as strings, and moves data between
 * SQLite, SQL Server, MySQL, text files, PDFs and a web server. The remote query helpers all
 * follow one pipeline: write a '~'-separated request line to a file, gzip it with Compress, upload
 * it, download a reply named from the same request token, gunzip it with Decompress, and parse it
 * with ReadFile or CSVFileToDt. PrjSettingCall copies the cached PrjSetDt rows into the static
 * flags, and whichever method needs the shared SQLite connection in con opens it on first use.
 * Many helpers read static fields such as GlobalCompid and GlobalBrID, so those must be set before
 * the helpers are called.
 */
using Finisar.SQLite;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using DevComponents.DotNetBar.Controls;
using System.Globalization;
using System.Drawing;
using System.Diagnostics;
using System.Net.Mail;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Net.NetworkInformation;
using System.IO.Compression;
using Ionic.Zip;
using System.Web.Script.Serialization;
namespace Galnovo
{
    static class GlobalClass
    {
        public static string GlobalChkMsg = "";
        /// <summary>
        /// Shared SQLite connection to Data\dbz.qb under the application folder, built once when
        /// the class is first touched, so Application.ExecutablePath must already be usable then.
        /// It is created closed; SetDefaultEmailIdPwd and PrjSettingCall open it when they find it
        /// closed and leave it open.
        /// </summary>
        static SQLiteConnection con = GlobalClassSqliteCon.SqliteConStrLoc(ActualPathForApp(@"Data\dbz.qb"));

        /// <summary>
        /// Sender account for outgoing mail, filled by SetDefaultEmailIdPwd. fromemailpwd holds the
        /// password already decrypted, and both stay empty until a matching prjset row is found.
        /// </summary>
        public static string fromemail = "";
        public static string fromemailpwd = "";

        /// <summary>
        /// Returns the caller's public IP address as the trimmed body of a public IP-echo web
        /// service. Any network or HTTP failure is swallowed and gives null, so callers must check
        /// for null rather than catch an exception.
        /// </summary>
        public static string GetMyIpAddress()
        {
            try
            {
                WebClient client = new WebClient();
                var response = client.DownloadString("http://icanhazip.com");
                return response.Trim();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Sorts the grid by the BillDtMDY column the first time the header named
        /// ClickDgvColumnName is clicked on a non-empty grid. DateWiseSortFlg is set to true here
        /// and nothing in this class sets it back, so later clicks fall through without sorting
        /// again. The view must contain BillDtMDY, which DmyToMdyFldInDt adds; without that column
        /// the Sort assignment throws.
        /// </summary>
        public static void DateWiseDvSort(DataGridViewCellMouseEventArgs e,string ClickDgvColumnName,DataView DataViewName,DataGridView DataGridViewName)
        {
            if (e.ColumnIndex == DataGridViewName.Columns[ClickDgvColumnName].Index)
            {
                if (DateWiseSortFlg == false)
                {
                    if (DataGridViewName.Rows.Count > 0)
                    {
                        DateWiseSortFlg = true;
                        // Sorting on the DateTime column orders bills by date. Sorting the
                        // dd/mm/yyyy text instead would order them by day number first.
                        DataViewName.Sort = "BillDtMDY asc";
                        // Rebinding the view makes the grid pick up the new sort order.
                        DataGridViewName.DataSource = DataViewName;
                    }
                }
            }
        }
        /// <summary>
        /// Appends one timestamped line to today's log file under the fixed log folder, creating
        /// the folder and file when they are missing. The file name carries the date as MM-dd-yyyy,
        /// so each day starts a new file.
        /// </summary>
        public static void WriteLog(string strLog)
        {
            StreamWriter log;
            FileStream fileStream = null;

            DirectoryInfo logDirInfo = null;
            FileInfo logFileInfo;

            string logFilePath = @"C:\galnovo\CsvFiles\log\";
            logFilePath = logFilePath + "Log-" + System.DateTime.Today.ToString("MM-dd-yyyy") + ".txt";
            logFileInfo = new FileInfo(logFilePath);
            logDirInfo = new DirectoryInfo(logFileInfo.DirectoryName);
            // The folder must exist before FileInfo.Create or the FileStream can open a file
            // inside it.
            if (!logDirInfo.Exists)
                logDirInfo.Create();
            if (!logFileInfo.Exists)
            {
                fileStream = logFileInfo.Create();
            }
            else
            {
                // FileMode.Append starts writing at the end, so entries already written that day
                // are kept.
                fileStream = new FileStream(logFilePath, FileMode.Append);
            }
            log = new StreamWriter(fileStream);
            // DateTime.Now is converted to text with the current culture, so the timestamp layout
            // follows the machine's settings.
            log.WriteLine(DateTime.Now + "-" +  strLog);
            // Closing the writer also closes the underlying FileStream, which releases the file
            // for the next call.
            log.Close();
        }

        /// <summary>
        /// Loads the sender address and password for order mail from SQLite, but only while either
        /// field is still empty, so after a successful load later calls run no query. The row is
        /// matched on brnid equal to GlobalCompid and type 'ordmail'. Its sname gives the address
        /// and its paths gives the encrypted password, which DecryptString turns back into text.
        /// When no row matches, both fields keep their values and the next call queries again.
        /// </summary>
        public static void SetDefaultEmailIdPwd()
        {
            if (fromemail == "" || fromemailpwd == "")
            {
                if (con.State.ToString() == "Closed")
                {
                    con.Open();
                }
                // Doubling single quotes keeps a company id that contains an apostrophe inside the
                // SQL string literal.
                SQLiteDataAdapter cmd1 = new SQLiteDataAdapter("select sname,paths from prjset where brnid='" + GlobalCompid.Replace("'", "''") + "' and type='ordmail'", con);
                DataTable DtEmail = new DataTable();
                cmd1.Fill(DtEmail);
                // When several rows match, only the first one is used.
                if (DtEmail.Rows.Count > 0)
                {
                    fromemail = DtEmail.Rows[0]["sname"].ToString();
                    fromemailpwd = GlobalClass.DecryptString(DtEmail.Rows[0]["paths"].ToString()); 
                }
            }
        }

        /// <summary>
        /// Formats a date as dd/MM/yyyy by giving a one-digit day or month a leading zero; day 7 of
        /// month 3 gives '07/03/' followed by the year. The year is written unpadded, so a year
        /// below 1000 gives fewer than four digits.
        /// </summary>
        public static string DD_MM_YYYY(DateTime dt1)
        {
            string MM, DD;

            if (dt1.Month.ToString().Length == 1)
            {
                MM = "0" + dt1.Month.ToString();
            }
            else
            {
                MM = dt1.Month.ToString();
            }

            if (dt1.Day.ToString().Length == 1)
            {
                DD = "0" + dt1.Day.ToString();
            }
            else
            {
                DD = dt1.Day.ToString();
            }

            string Yr = dt1.Year.ToString();

            string date = DD + "/" + MM + "/" + Yr;

            return date;
        }

        /// <summary>
        /// Builds the same dd/MM/yyyy layout as DD_MM_YYYY, taken from the clock at call time.
        /// </summary>
        public static string Currentdate()
        {
            string D, M;

            if (System.DateTime.Now.Day.ToString().Length == 1)
            {
                D = "0" + System.DateTime.Now.Day.ToString();
            }
            else
            {
                D = System.DateTime.Now.Day.ToString();
            }

            if (System.DateTime.Now.Month.ToString().Length == 1)
            {
                M = "0" + System.DateTime.Now.Month.ToString();
            }
            else
            {
                M = System.DateTime.Now.Month.ToString();
            }

            string date = D + "/" + M + "/" + System.DateTime.Now.Year.ToString();

            return date;
        }

        /// <summary>
        /// Adds a DateTime column BillDtMDY to the table if it is missing and fills it from the
        /// dd/mm/yyyy text in DmyFieldName, so views can sort bills by real date (see
        /// DateWiseDvSort). Only values of 10 or more characters are read, at fixed positions: day
        /// at 0-1, month at 3-4, year at 6-9.
        /// </summary>
        public static void DmyToMdyFldInDt(string DmyFieldName, DataTable DatatableName)
        {
            if (!DatatableName.Columns.Contains("BillDtMDY"))
            {
                DatatableName.Columns.Add("BillDtMDY", typeof(System.DateTime));
            }

            foreach (DataRow dr in DatatableName.Rows)
            {
                // Shorter values, such as dates whose day or month is not zero-padded, are
                // skipped, and their BillDtMDY stays DBNull.
                if (dr[DmyFieldName].ToString().Length > 9)
                {
                    string day, month, year, tmp;

                    day = dr[DmyFieldName].ToString().Substring(0, 2);
                    month = dr[DmyFieldName].ToString().Substring(3, 2);
                    year = dr[DmyFieldName].ToString().Substring(6, 4);

                    // A slash inside either two-character part means the text is not zero-padded
                    // and the positions are off, so the row is skipped.
                    if (!month.Contains("/") && !day.Contains("/"))
                    {
                        // A value whose middle part cannot be a month but whose first part can is
                        // treated as already month-first and swapped back. For example,
                        // '07/15/yyyy' gives day 07 and month 15, which become month 07 and day
                        // 15. Non-numeric parts make Convert.ToInt32 throw.
                        if (System.Convert.ToInt32(month) > 12 && System.Convert.ToInt32(day) < 13)
                        {
                            tmp = month;
                            month = day;
                            day = tmp;
                        }

                        // The text is built as month/day/year to match the MDY in the column name.
                        string MdyDt = month + "/" + day + "/" + year;

                        dr["BillDtMDY"] = MdyDt;
                    }
                }
            }
        }

        /// <summary>
        /// Sends one SMS with an HTTP GET to SmsLinkUrl, appending the message directly and then
        /// the senderid and mobnum query parameters, so SmsLinkUrl must already end where the
        /// message value begins. Message and numbers are inserted as given, so callers supply them
        /// already URL-encoded. The response body is read to the end and discarded. A non-success
        /// HTTP status makes GetResponse throw WebException, which reaches the caller.
        /// </summary>
        public static void readHtmlPage(string SmsLinkUrl, string SmsMsg, string MobileNo, string SenderId)
        {
            string url = SmsLinkUrl + SmsMsg + "&senderid=" + SenderId + "&mobnum=" + MobileNo;
            WebRequest objRequest = System.Net.HttpWebRequest.Create(url);

            HttpWebResponse objResponse = (HttpWebResponse)objRequest.GetResponse();
            
            // Read the page into a string using a stream reader
            Stream receiveStream = objResponse.GetResponseStream();
            StreamReader readStream = new StreamReader(receiveStream);
            string result = readStream.ReadToEnd();

            objResponse.Close();
            receiveStream.Close();
            readStream.Close();
            

        }

        /// <summary>
        /// Issues an HTTP GET to a complete URL built by the caller, then reads and discards the
        /// reply. Errors from GetResponse propagate to the caller.
        /// </summary>
        public static void OwnLinkHtmlPageRead(string SmsLinkUrl)
        {
            WebRequest objRequest = System.Net.HttpWebRequest.Create(SmsLinkUrl);

            HttpWebResponse objResponse = (HttpWebResponse)objRequest.GetResponse();

            // Read the page into a string using a stream reader
            Stream receiveStream = objResponse.GetResponseStream();
            StreamReader readStream = new StreamReader(receiveStream);
            string result = readStream.ReadToEnd();

            objResponse.Close();
            receiveStream.Close();
            readStream.Close();


        }
        /// <summary>
        /// Extracts an archive by running an external unzip.exe, which must be found through the
        /// working folder or PATH, and blocks until that process exits. A path containing a space
        /// is wrapped in double quotes so it stays one argument. For example, source 'C:\a b\x.zip'
        /// and destination 'C:\out' become the arguments "C:/a b/x.zip" C:/out after the slash swap
        /// below.
        /// </summary>
        public static void ZipToUnzip(string SourceZipPath, string DestUnzipPath)
        {
            ProcessStartInfo psi = new ProcessStartInfo("unzip.exe");
            psi.CreateNoWindow = true;
            string Args = "";

            if (SourceZipPath.IndexOf(" ") == -1)
            {
                Args += SourceZipPath;
            }
            else
            {
                Args += "\"" + SourceZipPath + "\"";
            }
            if (DestUnzipPath.IndexOf(" ") == -1)
            {
                Args += " " + DestUnzipPath;
            }
            else
            {
                Args += " \"" + DestUnzipPath + "\"";
            }
            // Mono splits Arguments by shell rules, where a backslash escapes the next character;
            // forward slashes name the same paths on Windows too.
            psi.Arguments = Args.Replace('\\', '/');
            //Optional options
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            // Process.Start throws Win32Exception when unzip.exe cannot be found.
            Process p = Process.Start(psi);
            p.WaitForExit();
            p.Dispose();
        }

        /// <summary>
        /// Runs a non-query SQL statement on the shared SQL Server connection in
        /// GlobalClassOledbCon, opening it first if it is closed and leaving it open afterwards. An
        /// empty string skips execution, but the connection is still opened. SQL errors surface to
        /// the caller as SqlException.
        /// </summary>
        public static void QueryUpdate(string QueryText)
        {
            if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassOledbCon.Sqlcon.Open();
            }
            if (QueryText != "")
            {
                SqlCommand cmd = new SqlCommand(QueryText, GlobalClassOledbCon.Sqlcon);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Sets GlobalAcyear to the starting calendar year of an April-to-March accounting year.
        /// Months 4 to 12 give the current year and months 1 to 3 give the previous one, so month 2
        /// of year Y gives Y-1.
        /// </summary>
        public static void CurrentAcYear()
        {
            if (System.DateTime.Now.Month >= 4 && System.DateTime.Now.Month <= 12)
            {
                GlobalAcyear = System.DateTime.Now.Year;
            }
            else
            {
                GlobalAcyear = System.DateTime.Now.Year - 1;
            }
        }

        /// <summary>
        /// Runs a query on the web server through files and returns the rows as a DataTable with
        /// the columns named in flds. The request line 'M~query~branch~token' is written to
        /// LocalFile, gzipped to LocalFile.zip, and uploaded to Query.aspx. The reply is then
        /// downloaded from the csv folder as token.txt.zip, where token is the same FileNamePart,
        /// so the two must stay in step. Finally the reply is gunzipped and its '~'-separated lines
        /// are loaded by ReadFile.
        /// </summary>
        public static DataTable QueryToDt(string QueryText, string LocalFile, string ServerRtnFile, string[] flds)
        {
            // Clears leftovers of an earlier run from the CsvFiles folder before new files are
            // written.
            DeleteQueryFiles(LocalFile, ServerRtnFile);
            System.Random ran = new System.Random();
            // The random number is combined with GlobalDrgbzrid and the clock string from
            // CurrentDateTime to make the token unlikely to repeat between calls.
            int random = ran.Next();
            LocalFile = ActualPathForCsvFile(LocalFile);
            // The local name for the reply is prefixed with GlobalCompid and ends in .zip, which
            // Decompress later strips.
            ServerRtnFile = ActualPathForCsvFile(GlobalCompid + ServerRtnFile + ".zip");
            string FileNamePart = GlobalDrgbzrid + CurrentDateTime() + random.ToString();
            string FileName = FileNamePart + ".txt.zip";
            FileStream fsLocalFile = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter swLocalFile = new StreamWriter(fsLocalFile);
            // Fields are separated by '~', the same character LockCharacter blocks in typed input.
            // A '~' inside QueryText would shift the fields that follow it.
            string QueryPath = ("M" + '~') + QueryText + '~' + GlobalBrID.ToString() + '~' + FileNamePart;
            swLocalFile.WriteLine(QueryPath);
            swLocalFile.Close();
            FileInfo fi = new FileInfo(LocalFile);
            // Compress writes LocalFile + '.zip' next to the original, and the original is then
            // deleted so only the compressed request remains.
            Compress(fi);
            System.IO.File.Delete(fi.FullName);
            WebClient Client = new WebClient();
            Client.UploadFile(GlobalClassOledbCon.GalnovoPath + "/AspFiles/Query.aspx", LocalFile + ".zip");
            // DownloadFile throws WebException when the reply file is not on the server.
            Client.DownloadFile(GlobalClassOledbCon.GalnovoPath + "/csv/" + FileName, ServerRtnFile);  //upload
            FileInfo fi1 = new FileInfo(ServerRtnFile);
            Decompress(fi1);
            DataTable dataTable = new DataTable();
            foreach (string fld in flds)
            {
                dataTable.Columns.Add(fld);
            }
            // Dropping the last four characters removes '.zip', which gives the name of the file
            // Decompress produced.
            dataTable = ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", dataTable);
            return dataTable;
        }
        /// <summary>
        /// Appends each line of a delimited text file as a row of data, splitting on the exact
        /// delimiter string and keeping empty fields, so 'a~~b' gives three fields. The table must
        /// already have its columns: a line with more fields than columns makes Rows.Add throw, and
        /// a line with fewer leaves the remaining columns empty. The file is read with
        /// Encoding.Default, the system ANSI code page on .NET Framework.
        /// </summary>
        public static DataTable ReadFile(string filename, string delimiter, DataTable data)
        {
            // Setting Locale to the current culture makes later Select, Sort and comparisons on
            // this table follow the user's culture.
            data.Locale = CultureInfo.CurrentCulture;
            // A missing file is reported with its name instead of returning an empty table.
            if (!File.Exists(filename)) throw new FileNotFoundException("File not found",
                                           filename);

            string lineFromFile;
            using (TextReader textreader = new StreamReader(filename, System.Text.Encoding.Default))
            {

                while ((lineFromFile = textreader.ReadLine()) != null)
                {
                    string[] items = lineFromFile.Split(new string[] { delimiter },
                                                        StringSplitOptions.None);
                    data.Rows.Add(items);
                }
            }
            return data;
        }
        /// <summary>
        /// Turns a day/month/year string into yyyy-MM-dd text, splitting on '/' and on space so
        /// that a trailing time part is ignored. For example, '5/3/yyyy hh:mm' splits into 5, 3,
        /// yyyy and the time, giving 'yyyy-03-05'; a one-digit day or month gets a leading zero.
        /// Fewer than three parts throw IndexOutOfRangeException. A result shorter than 10
        /// characters, such as one built from a two-digit year, makes Substring throw.
        /// </summary>
        public static string DMY_To_YMD(string ddmmyyyyDate)
        {
            //define string split char  
            string DMYMD = "/ ";
            string strDD = "", strMM = "";
            string[] Date = ddmmyyyyDate.Split(DMYMD.ToCharArray());
            if (Date[0].Length == 1)
            {
                strDD = "0" + Date[0];

            }
            else
            {
                strDD = Date[0];
            }
            if (Date[1].Length == 1)
            {
                strMM = "0" + Date[1];

            }
            else
            {
                strMM = Date[1];
            }
            String strYYYY = Date[2];
            string Date_Value = strYYYY + "-" + strMM + "-" + strDD;
            Date_Value = Date_Value.Substring(0, 10);
            return Date_Value;
        }
        /// <summary>
        /// Loads a comma-separated file whose first line holds the column names into a DataTable of
        /// string columns. Every comma splits a field and quote characters are removed, so a quoted
        /// value that contains a comma spreads over two columns. Any failure, such as an empty file
        /// or a line with fewer fields than the header, deletes the file and returns the table as
        /// far as it got.
        /// </summary>
        public static DataTable CSVFileToDt(string file)
        {
            DataTable dt = new DataTable();
            try
            {
                string[] lines = System.IO.File.ReadAllLines(file);
                string[] FldName = lines[0].Split(',');
                int FldLength = FldName.GetLength(0);
                for (int i = 0; i < FldLength; i++)
                    dt.Columns.Add(FldName[i], typeof(string));

                for (int lin1 = 1; lin1 < lines.GetLength(0); lin1++)
                {
                    string[] FldValue = lines[lin1].Split(',');
                    DataRow newRow = dt.NewRow();
                    // Only as many fields as the header has are read, so extra fields on a line
                    // are ignored.
                    for (int col = 0; col < FldLength; col++)
                    {
                        newRow[col] = FldValue[col].Replace(@"""", "");
                    }
                    dt.Rows.Add(newRow);
                }

            }
            catch
            {
                // Deleting the file on failure means a bad reply is never read again. The caller
                // gets no signal beyond a short or empty table.
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }
            return dt;
        }

        /// <summary>
        /// Renders an order as a PDF: a two-cell header with the company taken from the static
        /// Global fields and the party taken from row 0, followed by a five-column item table. Row
        /// 0 must have name, town, ordno and orddt columns, and item values come from column
        /// positions 4 to 7. Page numbering and the desktop copy both work on CsvFiles Order.pdf,
        /// so they only cover this output when PdfFileName is that path.
        /// </summary>
        public static void DtToPdf(DataTable dataTable, string PdfFileName)
        {
            // The old Order.pdf is removed first, so an empty table leaves no stale file behind to
            // be copied below.
            if (File.Exists(ActualPathForCsvFile("Order.pdf")))
            {
                File.Delete(ActualPathForCsvFile("Order.pdf"));
            }

            if (dataTable.Rows.Count > 0)
            {
                // Three font sizes are used: 8 for item rows, 10 for headings and the party block,
                // and 14 for the company block.
                iTextSharp.text.Font Drg = new iTextSharp.text.Font();
                Drg.Size = 8;

                iTextSharp.text.Font Hdrg = new iTextSharp.text.Font();
                Hdrg.Size = 10;

                iTextSharp.text.Font Compdrg = new iTextSharp.text.Font();
                Compdrg.Size = 14;

                Document doc = new Document();
                // iTextSharp.LGPLv2.Core leaves the stream open when the document closes.
                FileStream fsPdf = new FileStream(@PdfFileName, FileMode.Create);
                PdfWriter wri = PdfWriter.GetInstance(doc, fsPdf);

                doc.Open();

                // Header table formation and content Adding
                PdfPTable table = new PdfPTable(2);
                table.HorizontalAlignment = Element.ALIGN_LEFT;

                // These are relative widths: the company block gets 200 of 350 and the party block
                // gets 150.
                float[] widths = new float[] { 200f, 150f };
                table.SetWidths(widths);
                table.AddCell(new Phrase(GlobalClass.GlobalCompname + "\n" + GlobalClass.GlobalAdd1 + "\n" + GlobalClass.GlobalAdd2 + "\n" + GlobalClass.GlobalComptown + "\n" + "Mob-" + GlobalClass.GlobalMobile + "\n", Compdrg));
                table.AddCell(new Phrase(dataTable.Rows[0]["name"].ToString() + "\n" + dataTable.Rows[0]["town"].ToString() + "\n" + "Order No : " + dataTable.Rows[0]["ordno"].ToString() + "\n" + "Order Date : " + dataTable.Rows[0]["orddt"].ToString(), Hdrg));
                doc.Add(table);
                //End Header

                PdfPTable table1 = new PdfPTable(5);

                table1.HorizontalAlignment = Element.ALIGN_LEFT;

                // Relative widths of the five item columns; the product name takes 220 of the 350.
                float[] widths1 = new float[] { 30f, 220f, 40f, 30f, 30f };
                table1.SetWidths(widths1);

                table1.AddCell(new Phrase("SlNo.", Hdrg));

                table1.AddCell(new Phrase("Products", Hdrg));

                table1.AddCell(new Phrase("Packing", Hdrg));

                table1.AddCell(new Phrase("Qnty", Hdrg));

                table1.AddCell(new Phrase("Free", Hdrg));

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // j runs over positions 3 to 7. Position 3 is replaced by a running serial
                    // number (i + 1), positions 4 and 5 are printed as text, and positions 6 and
                    // 7, under the Qnty and Free headings, are right-aligned. Whatever the table
                    // holds at position 3 is never printed.
                    for (int j = 3; j < 8; j++)
                    {
                        if (j == 3)
                        {
                            table1.AddCell(new Phrase((i + 1).ToString(), Drg));
                        }
                        else if (j == 6 || j == 7)
                        {
                            Phrase ph = new Phrase(dataTable.Rows[i][j].ToString(), Drg);
                            PdfPCell cell = new PdfPCell(ph);
                            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                            table1.AddCell(cell);
                        }
                        else
                        {
                            table1.AddCell(new Phrase(dataTable.Rows[i][j].ToString(), Drg));
                        }
                    }
                }
                doc.Add(table1);
                // The document must be closed before the stream so that iTextSharp finishes
                // writing the file before AddPageNumberInPdf reads it back.
                doc.Close();
                fsPdf.Close();
                AddPageNumberInPdf(ActualPathForCsvFile("Order.pdf"));



            }

            // A copy named with the current date and time goes to a DailyOrder folder on the
            // desktop, which is created on first use. File.Copy throws if a copy with the same
            // second-resolution name already exists.
            if (File.Exists(ActualPathForCsvFile("Order.pdf")))
            {
                string DailyOrderFl = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\DailyOrder";

                if (!Directory.Exists(DailyOrderFl))
                {
                    Directory.CreateDirectory(DailyOrderFl);

                    File.Copy(ActualPathForCsvFile("Order.pdf"), DailyOrderFl + @"\" + CurrentDateWithHipen() + "Order.pdf");
                }
                else
                {
                    File.Copy(ActualPathForCsvFile("Order.pdf"), DailyOrderFl + @"\" + CurrentDateWithHipen() + "Order.pdf");
                }
            }
        }

        /// <summary>
        /// Stamps 'Page i of n' in 7-point text at the foot of every page and overwrites the file
        /// in place. The whole file is read into memory first, so the reader holds no lock on it
        /// when the result is written back.
        /// </summary>
        public static void AddPageNumberInPdf(string PdfFileLocationPath)
        {
            byte[] bytes = System.IO.File.ReadAllBytes(PdfFileLocationPath);
            iTextSharp.text.Font Drg = new iTextSharp.text.Font();
            Drg.Size = 7;

            using (MemoryStream stream = new MemoryStream())
            {
                PdfReader reader = new PdfReader(bytes);

                using (PdfStamper stamper = new PdfStamper(reader, stream))
                {
                    int pages = reader.NumberOfPages;
                    // iTextSharp numbers pages from 1.
                    for (int i = 1; i <= pages; i++)
                    {
                        // The text is right-aligned at x 568 and y 15, in PDF points from the
                        // lower-left corner. It is drawn on the under content, so it sits beneath
                        // whatever the page already shows.
                        ColumnText.ShowTextAligned(stamper.GetUnderContent(i), Element.ALIGN_RIGHT, new Phrase("Page " + i.ToString() + " of " + pages.ToString(), Drg), 568f, 15f, 0);
                    }

                }

                // ToArray is called only after the stamper is disposed, because disposing it is
                // what writes the finished PDF into the stream.
                bytes = stream.ToArray();
            }

            System.IO.File.WriteAllBytes(PdfFileLocationPath, bytes);
        }

        /// <summary>
        /// Draws a borderless one-cell table holding FooterText in 10-point Times, 300 points wide,
        /// with its top-left corner at x 415 and y 30 on the writer's current page.
        /// WriteSelectedRows needs TotalWidth set, so it is assigned before writing; rows 0 to -1
        /// mean all rows.
        /// </summary>
        public static void PdfFooterAdd(PdfWriter pdfWriter, string FooterText)
        {
            Paragraph footerParagraph = new Paragraph(FooterText, iTextSharp.text.FontFactory.GetFont("Times", 10, iTextSharp.text.Font.NORMAL));
            footerParagraph.Alignment = Element.ALIGN_RIGHT;

            PdfPTable footerTbl = new PdfPTable(1);
            footerTbl.TotalWidth = 300;
            footerTbl.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell footerCell = new PdfPCell(footerParagraph);

            footerCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
            footerCell.PaddingLeft = 10;
            footerTbl.AddCell(footerCell);

            footerTbl.WriteSelectedRows(0, -1, 415, 30, pdfWriter.DirectContent);
        }
        /// <summary>
        /// Encrypts text with TripleDES in ECB mode with PKCS7 padding and returns the result as
        /// Base64. DecryptString can reverse it only while the key phrase, mode and padding match
        /// exactly, so changing any of them makes stored values, such as the mail password in
        /// prjset, unreadable. The same input always gives the same output.
        /// </summary>
        public static string EncryptString(string Message)
        {
            byte[] Results;
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();

            // Step 1. We hash the passphrase using MD5
            // We use the MD5 hash generator as the result is a 128 bit byte array
            // which is a valid length for the TripleDES encoder we use below

            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes("YOUR_ENCRYPTION_KEY"));

            // Step 2. Create a new TripleDESCryptoServiceProvider object
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

            // Step 3. Setup the encoder
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = CipherMode.ECB;
            TDESAlgorithm.Padding = PaddingMode.PKCS7;

            // Step 4. Convert the input string to a byte[]
            byte[] DataToEncrypt = UTF8.GetBytes(Message);

            // Step 5. Attempt to encrypt the string
            try
            {
                ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
                // TransformFinalBlock processes the whole message and its padding in one call, so
                // even empty input yields one padded 8-byte block.
                Results = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
            }
            finally
            {
                // Clear the TripleDes and Hashprovider services of any sensitive information
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }

            // Step 6. Return the encrypted string as a base64 encoded string
            return Convert.ToBase64String(Results);
        }

        /// <summary>
        /// Sets a check column on every row of the grid, deciding from row 0 alone. An empty or '0'
        /// cell there sets every row to '1'; anything else sets every row to '0'. The grid must
        /// have at least one row, or reading Rows[0] throws.
        /// </summary>
        public static void AllCheck(DevComponents.DotNetBar.Controls.DataGridViewX dgv, string FildName)
        {
            int CompleteCheckflg = 0;
            if (dgv.Rows[0].Cells[FildName].Value == null)
            {
                CompleteCheckflg = 1;
            }
            else if (dgv.Rows[0].Cells[FildName].Value.ToString() == "0")
            {
                CompleteCheckflg = 1;
            }
            else
            {
                CompleteCheckflg = 0;
            }
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].Cells[FildName].Value = CompleteCheckflg.ToString();
            }
        }
        /// <summary>
        /// Builds the current time as 'yyyy-MM-dd h:m:s' text. Day and month are zero-padded, the
        /// hour is taken on a 12-hour basis, and minute and second are unpadded, so hour 15, minute
        /// 4 and second 9 give '3:4:9'.
        /// </summary>
        public static string CurrentSqliteDateTime()
        {
            string TotalTime = "";
            string Dt1 = "";
            string D1 = "";
            string M1 = "";
            string YMD = "";
            if (System.DateTime.Now.Hour < 12)
            {
                TotalTime = System.DateTime.Now.Hour.ToString();
            }
            else
            {
                TotalTime = System.Convert.ToString(System.DateTime.Now.Hour - 12);
            }

            if (System.DateTime.Now.Day > 9)
            {
                D1 = System.DateTime.Now.Day.ToString();
            }
            else
            {
                D1 = "0" + System.DateTime.Now.Day.ToString();
            }

            if (System.DateTime.Now.Month > 9)
            {
                M1 = System.DateTime.Now.Month.ToString();
            }
            else
            {
                M1 = "0" + System.DateTime.Now.Month.ToString();
            }

            YMD = System.DateTime.Now.Year.ToString() + "-" + M1 + "-" + D1+" ";
            Dt1 = YMD + TotalTime + ":" + System.DateTime.Now.Minute + ":" + System.DateTime.Now.Second;

            return Dt1;
        }
        /// <summary>
        /// Reverses EncryptString: Base64 text back to bytes, TripleDES decryption with the same
        /// derived key, then UTF-8 decoding. Empty input returns an empty string without touching
        /// the crypto classes. Text that is not Base64 throws FormatException, and bytes that do
        /// not decrypt to valid padding throw CryptographicException.
        /// </summary>
        public static string DecryptString(string Message)
        {
            if (Message != "")
            {
                byte[] Results;
                System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();

                // Step 1. We hash the passphrase using MD5
                // We use the MD5 hash generator as the result is a 128 bit byte array
                // which is a valid length for the TripleDES encoder we use below

                MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
                byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes("YOUR_ENCRYPTION_KEY"));

                // Step 2. Create a new TripleDESCryptoServiceProvider object
                TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

                // Step 3. Setup the decoder
                TDESAlgorithm.Key = TDESKey;
                TDESAlgorithm.Mode = CipherMode.ECB;
                TDESAlgorithm.Padding = PaddingMode.PKCS7;

                // Step 4. Convert the input string to a byte[]
                byte[] DataToDecrypt = Convert.FromBase64String(Message);

                // Step 5. Attempt to decrypt the string
                try
                {
                    ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                    Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
                }
                finally
                {
                    // Clear the TripleDes and Hashprovider services of any sensitive information
                    TDESAlgorithm.Clear();
                    HashProvider.Clear();
                }

                // Step 6. Return the decrypted string in UTF8 format
                return UTF8.GetString(Results);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the path of FileName inside the fixed CsvFiles folder; 'Order.pdf' gives
        /// c:/galnovo/CsvFiles/Order.pdf. Most file helpers in this class build their working paths
        /// through this method.
        /// </summary>
        public static string ActualPathForCsvFile(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            // Forward slashes and one separator: Mono takes a doubled backslash literally and
            // finds no file (File.Exists) under a relative backslash path; Windows reads both alike.
            return @"c:/galnovo/CsvFiles/" + FileName;
        }
        /// <summary>
        /// Returns FileName inside the fixed Pdf folder; the result is built from that folder and
        /// FileName alone.
        /// </summary>
        public static string ActualPathForPdfFolder(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            return @"c:\galnovo\Pdf\" + "\\" + FileName;
        }
        /// <summary>
        /// Returns FileName inside the fixed log folder under CsvFiles; the result is built from
        /// that folder and FileName alone.
        /// </summary>
        public static string ActualPathForCsvFileLog(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            return @"c:\galnovo\CsvFiles\" + "\\log" + "\\\\" + FileName;
        }
        /// <summary>
        /// Returns the fixed CsvFiles folder ending in a separator, for callers that append names
        /// themselves.
        /// </summary>
        public static string ActualPathForCsvFile()
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == "bin" || fldName == "Debug")
                {
                }
                else
                {
                    Path = Path + fldName + "\\";
                }
            }
            return @"c:\Galnovo\CsvFiles\" + "\\";
        }

        /// <summary>
        /// Returns the fixed ftpupld folder inside CsvFiles, without a trailing separator.
        /// </summary>
        public static string ActualPathForFtpUpld()
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == "bin" || fldName == "Debug")
                {
                }
                else
                {
                    Path = Path + fldName + "\\";
                }
            }
            return @"c:\Galnovo\CsvFiles\" + "ftpupld";
        }

        /// <summary>
        /// Returns FileName inside the fixed Android folder.
        /// </summary>
        public static string ActualPathForAndroid(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            return @"c:\galnovo\Android\" + "\\" + FileName;
        }
        /// <summary>
        /// Returns FileName inside the fixed Uploaddb folder.
        /// </summary>
        public static string ActualPathForUploadDb(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            return @"c:\galnovo\Uploaddb\" + "\\" + FileName;
        }
        /// <summary>
        /// Returns the folder of the running executable with a trailing separator, dropping any
        /// segment named bin or Debug. For example, 'C:\app\bin\Debug' splits into C:, app, bin and
        /// Debug and is rebuilt as 'C:\app\'. Empty segments, such as those from a doubled
        /// separator, add nothing.
        /// </summary>
        public static string ActualPathForApp()
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == "")
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            return Path;
        }
        /// <summary>
        /// Joins FileName to the executable folder after removing bin and Debug segments, so
        /// 'C:\app\bin\Debug' with 'Data\dbz.qb' gives 'C:\app\Data\dbz.qb'. The con field calls
        /// this during static initialisation to locate the SQLite file.
        /// </summary>
        public static string ActualPathForApp(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
            }
            return Path + FileName;
        }
        /// <summary>
        /// Returns the column names of TableName as one comma-separated string, fetching at most
        /// one row only to learn the schema. TableName is inserted into the SQL as given, so it
        /// must be a plain table name.
        /// </summary>
        public static string TableFilds(string TableName)
        {
            DataTable dt = new DataTable();
            string Filds = "";
            SQLiteDataAdapter adap = new SQLiteDataAdapter("select * from  " + TableName + " limit 1", con);
            adap.Fill(dt);
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (Filds == "")
                {
                    Filds = dt.Columns[i].ToString();
                }
                else
                {
                    Filds = Filds + "," + dt.Columns[i].ToString();
                }
            }
            return Filds;
        }
        /// <summary>
        /// Sets the size and position of a control in one call, in pixels relative to its parent.
        /// </summary>
        public static void CtrlSizeLocation(Control c1, int SizeWidth, int SizeHeight, int LocationX, int LocationY)
        {
            c1.Size = new System.Drawing.Size(SizeWidth, SizeHeight);
            c1.Location = new System.Drawing.Point(LocationX, LocationY);
        }
        /// <summary>
        /// Writes each row as one line of values joined by Delimnator, with no header and no
        /// quoting, so values must not contain the delimiter if ReadFile is to split them back
        /// correctly. The file is created or truncated, so an empty table leaves an empty file.
        /// Values are converted with ToString, so dates and numbers follow the current culture.
        /// </summary>
        public static void DtToTxtFile(DataTable dt, string Filename,string Delimnator)
        {
            FileStream fs1 = new FileStream(Filename, FileMode.Create, FileAccess.Write);
            StreamWriter sw1 = new StreamWriter(fs1);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string FldValue = "";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (j == dt.Columns.Count - 1)
                        {
                            FldValue += dt.Rows[i].ItemArray[j].ToString();
                        }
                        else
                        {
                            FldValue = FldValue + dt.Rows[i].ItemArray[j].ToString() + Delimnator;
                        }
                    }
                    sw1.WriteLine(FldValue);
                }
            }
            sw1.Close();
            fs1.Close();
        }
        /// <summary>
        /// Works like DtToTxtFile but writes the column names as the first line. That header is
        /// written even for an empty table. With '~' as the delimiter, the output matches what
        /// ReadFile splits.
        /// </summary>
        public static void DtToTxtFileWithHeader(DataTable dt, string Filename, string Delimnator)
        {
            FileStream fs1 = new FileStream(Filename, FileMode.Create, FileAccess.Write);
            StreamWriter sw1 = new StreamWriter(fs1);
            //Add Header
            string Header = "";
            for (int i3 = 0; i3 < dt.Columns.Count; i3++)
            {
                if (Header == "")
                {
                    Header = dt.Columns[0].ColumnName;
                }
                else
                {
                    Header = Header + Delimnator + dt.Columns[i3].ColumnName;
                }                        
            }
            sw1.WriteLine(Header);

            if (dt.Rows.Count > 0)
            {
                for (int i1 = 0; i1 < dt.Rows.Count; i1++)
                {
                    string FldValue = "";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (j == dt.Columns.Count - 1)
                        {
                            FldValue += dt.Rows[i1].ItemArray[j].ToString();
                        }
                        else
                        {
                            FldValue = FldValue + dt.Rows[i1].ItemArray[j].ToString() + Delimnator;
                        }
                    }
                    sw1.WriteLine(FldValue);
                }
            }
            sw1.Close();
            fs1.Close();
        }

        public static string ActualPathForDownload(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            return Path + @"Download\" + FileName;
        }
        public static string ActualPathForIms(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            return Path + @"Ims\" + FileName;
        }
        public static string ActualPathForJiogst(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            return Path + @"Jiogst\" + FileName;
        }
        public static string ActualPathForGstForms(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            return Path + @"GstForms\" + FileName;
        }
        public static string ActualPathForGstFroms(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            return Path + @"GstForms\" + FileName;
        }
        /// <summary>
        /// Swallows key presses of characters this class uses as separators or quotes: '~' in
        /// request files and ReadFile, ',' in CSV output, and the single quote in SQL strings. This
        /// keeps typed text from splitting those formats.
        /// </summary>
        public static void LockCharacter(KeyPressEventArgs e)
        {
            if (e.KeyChar == '#' || e.KeyChar == '%' || e.KeyChar == '&' || e.KeyChar == '\'' || e.KeyChar == '(' || e.KeyChar == ')' || e.KeyChar == ',' || e.KeyChar == ';' || e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '{' || e.KeyChar == '}' || e.KeyChar == '~')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Moves focus to txt1 when Enter is pressed; other keys pass through untouched.
        /// </summary>
        public static void navi(KeyPressEventArgs e, Control txt1)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txt1.Focus();
            }
        }
        /// <summary>
        /// Sends QueryText to QueryWithHeader.aspx through the same file pipeline as QueryToDt.
        /// Here the request line is 'M~query~token' without a branch id, and the reply is kept on
        /// disk. Afterwards the CsvFiles folder holds ServerRtnFile, the gunzipped reply; the
        /// request zip and the downloaded zip are both deleted.
        /// </summary>
        public static void QryToTxtFileWithHeader(string QueryText, string LocalQueryFile, string ServerRtnFile)
        {
            System.Random ran = new System.Random();
            int random = ran.Next();
            string QryFlName = ActualPathForCsvFile(LocalQueryFile);
            ServerRtnFile = ActualPathForCsvFile(ServerRtnFile + ".zip");


            string FileNamePart = CurrentDateTime() + random.ToString();
            string FileName = FileNamePart + ".txt.zip";

            if (File.Exists(QryFlName))
            {
                File.Delete(QryFlName);
            }

            // CreateNew fails if the file already exists, which the delete just above rules out.
            FileStream fsLocalFile = new FileStream(QryFlName, FileMode.CreateNew, FileAccess.Write);
            StreamWriter swLocalFile = new StreamWriter(fsLocalFile);

            string QueryPath = ("M" + '~') + QueryText + '~' + FileNamePart;

            swLocalFile.WriteLine(QueryPath);
            swLocalFile.Close();
            fsLocalFile.Close();

            FileInfo fi = new FileInfo(QryFlName);
            Compress(fi);
            File.Delete(fi.FullName);
            WebClient Client = new WebClient();
            Client.UploadFile(GlobalClassOledbCon.GalnovoPath + "/AspFiles/QueryWithHeader.aspx", QryFlName + ".zip");
            Client.DownloadFile(GlobalClassOledbCon.GalnovoPath + "/csv/" + FileName, ServerRtnFile);
            File.Delete(QryFlName + ".zip");
            FileInfo fi1 = new FileInfo(ServerRtnFile);
            Decompress(fi1);
            // Only the compressed download is removed; the decompressed file named ServerRtnFile
            // is the result left for the caller.
            File.Delete(fi1.FullName);
        }

        /// <summary>
        /// Same as QryToTxtFileWithHeader, except the reply is written into the Download folder
        /// under the executable folder.
        /// </summary>
        public static void QryToTxtFileWithHeaderToDwnFolder(string QueryText, string LocalQueryFile, string ServerRtnFile)
        {
            System.Random ran = new System.Random();
            int random = ran.Next();
            string QryFlName = ActualPathForCsvFile(LocalQueryFile);
            ServerRtnFile = ActualPathForDownload(ServerRtnFile + ".zip");

            string FileNamePart = CurrentDateTime() + random.ToString();
            string FileName = FileNamePart + ".txt.zip";

            if (File.Exists(QryFlName))
            {
                File.Delete(QryFlName);
            }

            FileStream fsLocalFile = new FileStream(QryFlName, FileMode.CreateNew, FileAccess.Write);
            StreamWriter swLocalFile = new StreamWriter(fsLocalFile);

            string QueryPath = ("M" + '~') + QueryText + '~' + FileNamePart;

            swLocalFile.WriteLine(QueryPath);
            swLocalFile.Close();
            fsLocalFile.Close();

            FileInfo fi = new FileInfo(QryFlName);
            Compress(fi);
            File.Delete(fi.FullName);
            WebClient Client = new WebClient();
            Client.UploadFile(GlobalClassOledbCon.GalnovoPath + "/AspFiles/QueryWithHeader.aspx", QryFlName + ".zip");
            Client.DownloadFile(GlobalClassOledbCon.GalnovoPath + "/csv/" + FileName, ServerRtnFile);
            File.Delete(QryFlName + ".zip");
            FileInfo fi1 = new FileInfo(ServerRtnFile);
            Decompress(fi1);
            File.Delete(fi1.FullName);
        }
        /// <summary>
        /// Same as QryToTxtFileWithHeaderToDwnFolder, but the token starts with GlobalCompid and
        /// UseType. For company 12 and type 'stk' it begins '12-stk-', followed by the clock string
        /// and a random number.
        /// </summary>
        public static void QryToTxtFileWithHeaderDwnFlder(string QueryText, string LocalQueryFile, string ServerRtnFile,string UseType)
        {
            System.Random ran = new System.Random();
            int random = ran.Next();
            string QryFlName = ActualPathForCsvFile(LocalQueryFile);
            ServerRtnFile = ActualPathForDownload(ServerRtnFile + ".zip");
            string Filenm = GlobalCompid + "-" + UseType + "-" + CurrentDateTime();
            string FileNamePart = Filenm + random.ToString();
            string FileName = FileNamePart + ".txt.zip";

            if (File.Exists(QryFlName))
            {
                File.Delete(QryFlName);
            }

            FileStream fsLocalFile = new FileStream(QryFlName, FileMode.CreateNew, FileAccess.Write);
            StreamWriter swLocalFile = new StreamWriter(fsLocalFile);

            string QueryPath = ("M" + '~') + QueryText + '~' + FileNamePart;

            swLocalFile.WriteLine(QueryPath);
            swLocalFile.Close();
            fsLocalFile.Close();

            FileInfo fi = new FileInfo(QryFlName);
            Compress(fi);
            File.Delete(fi.FullName);
            WebClient Client = new WebClient();
            Client.UploadFile(GlobalClassOledbCon.GalnovoPath + "/AspFiles/QueryWithHeader.aspx", QryFlName + ".zip");
            Client.DownloadFile(GlobalClassOledbCon.GalnovoPath + "/csv/" + FileName, ServerRtnFile);
            File.Delete(QryFlName + ".zip");
            FileInfo fi1 = new FileInfo(ServerRtnFile);
            Decompress(fi1);
            File.Delete(fi1.FullName);
        }
        /// <summary>
        /// Returns query results as a DataTable by one of two routes, chosen by SrchByFile. One
        /// route sends the query through the web file pipeline and parses the reply as CSV with
        /// CSVFileToDt; the other reads straight from the SQL Server connection. Any exception is
        /// swallowed and the table built so far, often empty, is returned, so callers cannot tell a
        /// failure from no rows.
        /// </summary>
        public static DataTable QryToDataTable(string QueryText, string LocalQueryFile, string ServerRtnFile, string UseType)
        {

            DataTable dt = new DataTable();
            try
            {
                if (SrchByFile == true)
                {

                    System.Random ran = new System.Random();
                    int random = ran.Next();
                    string QryFlName = ActualPathForCsvFile(LocalQueryFile);
                    ServerRtnFile = ActualPathForCsvFile(ServerRtnFile + ".zip");
                    string Filenm = GlobalCompid + "-" + UseType + "-" + CurrentDateTime() + random.ToString();
                    string FileName = Filenm + ".txt.zip";
                    if (File.Exists(QryFlName))
                    {
                        File.Delete(QryFlName);
                    }

                    FileStream fsLocalFile = new FileStream(QryFlName, FileMode.CreateNew, FileAccess.Write);
                    StreamWriter swLocalFile = new StreamWriter(fsLocalFile);

                    string QueryPath = ("M" + '~') + QueryText + '~' + Filenm;

                    swLocalFile.WriteLine(QueryPath);
                    swLocalFile.Close();
                    fsLocalFile.Close();

                    FileInfo fi = new FileInfo(QryFlName);
                    Compress(fi);
                    File.Delete(fi.FullName);
                    WebClient Client = new WebClient();

                    // IsConnected probes the base path first. When the probe fails, nothing is
                    // uploaded and the empty table is returned, while the compressed request file
                    // stays in CsvFiles.
                    if (IsConnected(GlobalClassOledbCon.GalnovoPath))
                    {
                        Client.UploadFile(GlobalClassOledbCon.GalnovoPath + "/AspFiles/QueryWithHeader.aspx", QryFlName + ".zip");
                        Client.DownloadFile(GlobalClassOledbCon.GalnovoPath + "/csv/" + FileName, ServerRtnFile);
                        File.Delete(QryFlName + ".zip");
                        FileInfo fi1 = new FileInfo(ServerRtnFile);
                        Decompress(fi1);
                        // The downloaded path minus '.zip' is the gunzipped CSV that Decompress
                        // wrote.
                        dt = GlobalClass.CSVFileToDt(fi1.FullName.Substring(0, fi1.FullName.Length - 4));
                        File.Delete(fi1.FullName);
                        // Both reply files are removed once parsed, so nothing of the reply stays
                        // on disk.
                        File.Delete(fi1.FullName.Substring(0, fi1.FullName.Length - 4));
                    }

                    return dt;

                }
                else
                {
                    // The adapter opens the connection if it is closed and restores that state
                    // after filling.
                    SqlDataAdapter cmd = new SqlDataAdapter(QueryText, GlobalClassOledbCon.Sqlcon);

                    cmd.Fill(dt);

                    return dt;
                }
            }
            catch
            {

                return dt;
            }
        }
        /// <summary>
        /// Runs QueryText on the SQL Server connection and writes the result into the Download
        /// folder under ServerRtnFile, as comma-separated text with a header line. Values are
        /// trimmed and joined with commas without quoting. With no rows, the file is created but
        /// left completely empty, with no header.
        /// </summary>
        public static void QryToTxtFileDwnFlder(string QueryText, string ServerRtnFile)
        {

            if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassOledbCon.Sqlcon.Open();
            }

            if (File.Exists(ActualPathForDownload(ServerRtnFile)))
            {
                File.Delete(ActualPathForDownload(ServerRtnFile));
            }
            // The file was just deleted, so Append here starts a new, empty file.
            FileStream fs1 = new FileStream(ActualPathForDownload(ServerRtnFile), FileMode.Append, FileAccess.Write);
            StreamWriter sw1 = new StreamWriter(fs1);

            DataTable dt = new DataTable();

            SqlCommand cmd = new SqlCommand(QueryText, GlobalClassOledbCon.Sqlcon);
            // CommandTimeout is in seconds, so 6000 allows 100 minutes.
            cmd.CommandTimeout = 6000;
            SqlDataReader rdr = cmd.ExecuteReader();
            dt.Load(rdr);
            if (dt.Rows.Count > 0)
            {
                string Header = "";
                for (int i3 = 0; i3 < dt.Columns.Count; i3++)
                {
                    if (Header == "")
                    {
                        Header = dt.Columns[i3].ColumnName;
                    }
                    else
                    {
                        Header = Header + "," + dt.Columns[i3].ColumnName;
                    }
                }
                sw1.WriteLine(Header);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string FldValue = "";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (FldValue == "")
                        {
                            FldValue = dt.Rows[i][j].ToString().Trim();
                        }
                        else
                        {
                            FldValue = FldValue + "," + dt.Rows[i][j].ToString().Trim();
                        }
                    }
                    sw1.WriteLine(FldValue);

                }
            }
            sw1.Close();
            fs1.Close();
        }

        /// <summary>
        /// Returns FileName inside the Images folder under the executable folder, with bin and
        /// Debug segments dropped.
        /// </summary>
        public static string ActualPathForImages(string FileName)
        {
            string processModulePath = Application.ExecutablePath;
            FileInfo processModuleInfo = new FileInfo(processModulePath);
            string dirName = processModuleInfo.DirectoryName;
            string[] pathName = dirName.Split('\\');
            string Path = "";
            foreach (string fldName in pathName)
            {
                if (fldName == FileName)
                {
                    Path += fldName;
                }
                else if (fldName != "bin" && fldName != "Debug")
                {
                    Path = Path + fldName + "\\";
                }
                else
                {
                }
            }
            return Path + @"Images\" + FileName;
        }

        /// <summary>
        /// Builds a compact, digits-only stamp that feeds the request file names: ddMMyyyy, then
        /// the hour on a 12-hour basis, minute, second and millisecond, all unpadded. Day 5, month
        /// 3, hour 14, minute 7, second 9 and millisecond 123 give '0503', then the year, then
        /// '279123'. Because those parts are unpadded, different times can give the same text, and
        /// the callers append a random number as well.
        /// </summary>
        public static string CurrentDateTime()
        {
            string TotalTime = "";
            string Dt1 = "";
            string D1 = "";
            string M1 = "";
            string YMD = "";
            if (DateTime.Now.Hour < 12)
            {
                TotalTime = DateTime.Now.Hour.ToString();
            }
            else
            {
                TotalTime = Convert.ToString(DateTime.Now.Hour - 12);
            }
            if (DateTime.Now.Day > 9)
            {
                D1 = DateTime.Now.Day.ToString();
            }
            else
            {
                D1 = "0" + DateTime.Now.Day.ToString();
            }

            if (DateTime.Now.Month > 9)
            {
                M1 = DateTime.Now.Month.ToString();
            }
            else
            {
                M1 = "0" + DateTime.Now.Month.ToString();
            }

            YMD = D1 + M1 + DateTime.Now.Year.ToString();
            Dt1 = YMD + TotalTime + DateTime.Now.Minute + DateTime.Now.Second + DateTime.Now.Millisecond;

            return Dt1;
        }

        /// <summary>
        /// Returns the current date as dd/MM/yyyy with zero-padded day and month.
        /// </summary>
        public static string CurrentDate()
        {
            string D1 = "";
            string M1 = "";

            if (DateTime.Now.Day > 9)
            {
                D1 = DateTime.Now.Day.ToString();
            }
            else
            {
                D1 = "0" + DateTime.Now.Day.ToString();
            }

            if (DateTime.Now.Month > 9)
            {
                M1 = DateTime.Now.Month.ToString();
            }
            else
            {
                M1 = "0" + DateTime.Now.Month.ToString();
            }

            string Dt1 = D1 + "/" + M1 + "/" + DateTime.Now.Year.ToString();

            return Dt1;
        }
        /// <summary>
        /// Returns the current date and time as dd-MM-yyyy-H-m-s, with the time on a 24-hour basis
        /// and unpadded. DtToPdf uses it as the prefix of the desktop order copies, and it contains
        /// no characters Windows forbids in file names.
        /// </summary>
        public static string CurrentDateWithHipen()
        {
            string D1 = "";
            string M1 = "";

            if (DateTime.Now.Day > 9)
            {
                D1 = DateTime.Now.Day.ToString();
            }
            else
            {
                D1 = "0" + DateTime.Now.Day.ToString();
            }

            if (DateTime.Now.Month > 9)
            {
                M1 = DateTime.Now.Month.ToString();
            }
            else
            {
                M1 = "0" + DateTime.Now.Month.ToString();
            }

            string Dt1 = D1 + "-" + M1 + "-" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + "-" + DateTime.Now.Second.ToString();

            return Dt1;
        }

        /// <summary>
        /// Deletes, when present, the request and reply files named by LocalFile and ServerRtnFile
        /// in CsvFiles, each with and without '.zip'.
        /// </summary>
        public static void DeleteQueryFiles(string LocalFile, string ServerRtnFile)
        {
            if (File.Exists(ActualPathForCsvFile(ServerRtnFile + ".zip")))
            {
                File.Delete(ActualPathForCsvFile(ServerRtnFile + ".zip"));
            }

            if (File.Exists(ActualPathForCsvFile(ServerRtnFile)))
            {
                File.Delete(ActualPathForCsvFile(ServerRtnFile));
            }

            if (File.Exists(ActualPathForCsvFile(LocalFile)))
            {
                File.Delete(ActualPathForCsvFile(LocalFile));
            }

            if (File.Exists(ActualPathForCsvFile(LocalFile + ".zip")))
            {
                File.Delete(ActualPathForCsvFile(LocalFile + ".zip"));
            }

        }
        /// <summary>
        /// Cached rows of the PrjSet settings table for the branches in GlobalBrID. PrjSettingCall
        /// reads this table and reloads it after writing defaults.
        /// </summary>
        public static DataTable PrjSetDt = new DataTable();

        /// <summary>
        /// Copies settings from PrjSetDt into static flags and queues default rows for settings
        /// that are missing. For each setting name, a row with active '1' switches the feature on
        /// or takes its value from paths. Any row at all, active or not, counts as present. Inserts
        /// for missing names are collected into one SQL batch.
        /// </summary>
        public static void PrjSettingCall()
        {
            int RowFound = 0;
            DataRow[] dr = PrjSetDt.Select("sname ='FileUploadTime'");
            string Insrtqry = "";
            foreach (DataRow dr1 in dr)
            {
                if (dr1["active"].ToString() == "1")
                {
                    // FileUploadTime takes its number from paths, and a non-numeric value makes
                    // Convert.ToInt32 throw. With several active rows, the last one wins.
                    FileUploadTime = System.Convert.ToInt32(dr1["paths"].ToString());
                }
                RowFound = 1;
            }
            if (RowFound == 0)
            {
                Insrtqry = Insrtqry + "insert into PrjSet(brnid,type,sname,paths,active)values('" + GlobalBrID.Replace("'", "''") + "','0','FileUploadTime','1','1');";
            }

            RowFound = 0;
            dr = PrjSetDt.Select("sname ='LinkName'");
            foreach (DataRow dr1 in dr)
            {
                if (dr1["active"].ToString() == "1")
                {
                    GlobalClassOledbCon.GalnovoPath = dr1["paths"].ToString();
                }
                RowFound = 1;
                // Only the first LinkName row is examined, whether it is active or not.
                break;
            }
            if (RowFound == 0)
            {
                Insrtqry += "insert into PrjSet(sname,paths,active)values('LinkName','http://portal.example/ibl','1');";
            }


            RowFound = 0;
            dr = PrjSetDt.Select("sname ='PdaOrd'");
            foreach (DataRow dr1 in dr)
            {
                if (dr1["active"].ToString() == "1")
                {
                    GlobalClassOledbCon.PdaOrd = true;
                }
                RowFound = 1;
            }
            if (RowFound == 0)
            {
                Insrtqry += ";insert into PrjSet(sname,paths,active)values('PdaOrd','','0');";
            }
            RowFound = 0;
            dr = PrjSetDt.Select("sname ='PopupTimer'");
            foreach (DataRow dr1 in dr)
            {
                if (dr1["active"].ToString() == "1")
                {
                    GlobalClassOledbCon.AllowPopup = true;
                    // The popup interval comes from paths and is applied only when the row is
                    // active.
                    InvDispPopUpinterval = System.Convert.ToInt32(dr1["paths"].ToString());
                }
                RowFound = 1;
            }
            if (RowFound == 0)
            {
                Insrtqry += "insert into PrjSet(sname,paths,active) values ('PopupTimer','360','0');";
            }

            RowFound = 0;
            dr = PrjSetDt.Select("sname ='OwnSmsLink'");
            foreach (DataRow dr1 in dr)
            {
                if (dr1["active"].ToString() == "1")
                {
                    GlobalClassOledbCon.OwnSmsLink = true;
                }
                RowFound = 1;
            }
            if (RowFound == 0)
            {
                Insrtqry += "insert into PrjSet(sname,paths,active)values('OwnSmsLink','','0');";
            }

            RowFound = 0;
            dr = PrjSetDt.Select("sname ='ServerRun'");
            foreach (DataRow dr1 in dr)
            {
                if (dr1["active"].ToString() == "1")
                {
                    GlobalClassOledbCon.ServerRun = true;
                }
                RowFound = 1;
            }
            if (RowFound == 0)
            {
                Insrtqry += "insert into PrjSet(sname,paths,active)values('ServerRun','','0');";
            }
            // This update is always appended, so the batch below always runs and PrjSetDt is
            // always reloaded.
            Insrtqry += "update prjset set paths='http://portal.example/dbz' where paths='http://203.0.113.164/dbz' or paths='http://203.0.113.46/dbz';";
            if (Insrtqry != "")
            {
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = con;
                // All queued statements go to SQLite as one semicolon-separated command text.
                cmd.CommandText = Insrtqry;
                cmd.ExecuteNonQuery();
                // Clearing the rows before the Fill keeps the reload from appending duplicates to
                // the cached table.
                PrjSetDt.Rows.Clear();
                // GlobalBrID is placed inside IN (...) as written, so it must be a comma-separated
                // list of values SQLite accepts there.
                SQLiteDataAdapter adap = new SQLiteDataAdapter("select slid,brnid,sname,paths,active,type from PrjSet where PrjSet.Brnid in (" + GlobalBrID + ")", con);
                adap.Fill(PrjSetDt);
            }
        }
        //to get mysql connection
        public static MySqlConnection ConStringMySql()
        {
            // Every caller gets the same conMySql object, opened here on first use and then left
            // open, so closing it in one place affects all callers.
            if (conMySql.State.ToString() == "Closed")
            {
                conMySql.Open();
            }
            return conMySql;
        }
        /// <summary>
        /// Reports whether a full request to WebURL gets a successful response; every failure,
        /// including timeouts and error statuses, yields false. The Uri is built before the try
        /// block, so an invalid URL is not caught and throws UriFormatException.
        /// </summary>
        public static bool IsConnected(string WebURL)
        {
            Uri url = new Uri(WebURL);
            WebRequest request = WebRequest.Create(url);
            try
            {
                WebResponse response = request.GetResponse();
                response.Close();
                request = null;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the hardware address of the last adapter whose type is Ethernet, as hex digits
        /// without separators, or an empty string when there is none. The order in which adapters
        /// are listed therefore decides which address is returned.
        /// </summary>
        public static string GetMACAddress()
        {
            string MacAddress = "";
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType.ToString() == "Ethernet")
                {
                    MacAddress = nic.GetPhysicalAddress().ToString();
                }
            }
            return MacAddress;
        }
        /// <summary>
        /// Writes a gzip-compressed copy of the file to the same name plus '.zip', in 4 KB chunks,
        /// leaving the original in place. Despite the extension the output is in gzip format, which
        /// Decompress reads back. Hidden files and a file named just '.zip' are skipped and produce
        /// no output file.
        /// </summary>
        public static void Compress(FileInfo fi)
        {
            using (FileStream inFile = fi.OpenRead())
            {
                // The single '&' is a non-short-circuit AND; both sides are plain checks, so the
                // result is the same as with '&&'.
                if ((File.GetAttributes(fi.FullName) & FileAttributes.Hidden) != FileAttributes.Hidden & fi.Name != ".zip")
                {
                    using (FileStream outFile = File.Create(fi.FullName + ".zip"))
                    {
                        using (System.IO.Compression.GZipStream compress = new System.IO.Compression.GZipStream(outFile, System.IO.Compression.CompressionMode.Compress))
                        {
                            byte[] buffer = new byte[4096];
                            int numRead;
                            while ((numRead = inFile.Read(buffer, 0, buffer.Length)) != 0)
                            {
                                compress.Write(buffer, 0, numRead);
                            }
                            Console.WriteLine("Compressed {0} from {1} to {2} bytes.", fi.Name, fi.Length.ToString(), outFile.Length.ToString());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Gunzips the file into a file with the same path minus its last extension, overwriting
        /// any existing one, so 'reply.txt.zip' gives 'reply.txt'. Input that is not gzip makes the
        /// read throw InvalidDataException, possibly after an empty output file has already been
        /// created.
        /// </summary>
        public static void Decompress(FileInfo fi)
        {
            using (FileStream inFile = fi.OpenRead())
            {
                string curFile = fi.FullName;
                string origName = curFile.Remove(curFile.Length - fi.Extension.Length);
                using (FileStream outFile = File.Create(origName))
                {
                    using (System.IO.Compression.GZipStream decompress = new System.IO.Compression.GZipStream(inFile, System.IO.Compression.CompressionMode.Decompress))
                    {
                        byte[] buffer = new byte[4096];
                        int numRead;
                        while ((numRead = decompress.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            outFile.Write(buffer, 0, numRead);
                        }
                        Console.WriteLine("Decompressed: {0}", fi.Name);
                    }
                }
            }
        }
        /// <summary>
        /// Shared MySQL connection handed out by ConStringMySql.
        /// </summary>
        public static MySqlConnection conMySql = new MySqlConnection("server=203.0.113.10;uid=YOUR_DB_USER;password=YOUR_DB_PASSWORD;database=YOUR_DB_NAME");
        public static bool IsOnline = false;
        public static int GlobalPopUpTime = 150;
        public static int CallCompSet = 440;
        /// <summary>
        /// Popup interval, taken from the PopupTimer setting when that setting is active.
        /// </summary>
        public static int InvDispPopUpinterval = 1;
        public static int ShowMsgPopup = 0;
        public static DataTable DtOrdGlobal = new DataTable();
        public static DataTable DtOrdDbzidFilter = new DataTable();
        public static int SmsBal = 0;
        public static bool IpUpdateChk = false;
        public static string GlobalCompType = "0";
        public static string SupportUser = "";
        public static string CompMesg = "";
        /// <summary>
        /// Company identity fields. GlobalCompid keys the prjset mail lookup and prefixes reply
        /// file names; the name, address lines, town and mobile fill the PDF order header.
        /// </summary>
        public static string GlobalCompid = "0", GlobalCompname = "", GlobalComptown = "", GlobalAdd1 = "", GlobalAdd2 = "", GlobalMobile = "";
        public static string GlobalDrgbzrid = "";
        public static string GlobalChatRcvName = "";
        public static string GlobalChatSendCompId = "0";
        public static string GlobalChatRcvCompId = "0";
        public static string SmsLinkUrl = "", OwnSmsLink1 = "", OwnSmsLink2 = "", OwnSmsLink3 = "";
        public static string SenderId = "OPTINS";

        /// <summary>
        /// Chooses the route in QryToDataTable: true sends queries through the web file pipeline,
        /// false runs them on the SQL Server connection.
        /// </summary>
        public static bool SrchByFile = false;
        public static bool AwacsMtd = false;
        public static string ActiveOrdDbzId = "";
        public static string einv = "";
        public static string gstno = "";
        public static string gstloginid = "";
        public static string evloginid = "";
        public static string evpasswd = "";
        public static string authtoken = "";
        public static string authdate = "";
        public static bool SmsLinkMobileNoFirst = true;
        public static bool UploadZipFile = true;
        public static bool DeleteAwacsZipfile = true;

        /// <summary>
        /// Starting year of the accounting year, set by CurrentAcYear.
        /// </summary>
        public static int GlobalAcyear = 0;
        public static int AmcTotUsr = 1;
        public static int AmcPayYear = 0;
        /// <summary>
        /// Records that DateWiseDvSort has already sorted once.
        /// </summary>
        static bool DateWiseSortFlg = false;
        /// <summary>
        /// Branch id list used in request lines, SQL inserts and the PrjSet reload; it goes into
        /// the SQL IN (...) clause unquoted.
        /// </summary>
        public static string GlobalBrID = "0";
        /// <summary>
        /// Set from the FileUploadTime setting by PrjSettingCall.
        /// </summary>
        public static int FileUploadTime = 0;
    }
}
