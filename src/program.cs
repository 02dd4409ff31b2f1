/*
 * Prepares the program's folders and local SQLite database, then starts the main search window.
 * Main first sets the user's short-date format and creates the folder tree. It then passes the
 * main database path to DatabaseCreate. If that file is missing, DatabaseCreate builds every
 * table, a cascade-delete trigger and the default PrjSet settings in one transaction through
 * DatabaseQry, then shows the form. If the file exists, the form opens only when no other process
 * with this executable's name is running. The static connection field is shared and replaced by
 * DatabaseCreate and SqliteConStrLoc, while ZipToUnzip separately runs unzip.exe and blocks until
 * it exits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Finisar.SQLite;

using Galnovo;

using System.Data;
using System.IO;
using DevComponents.DotNetBar;
using System.Diagnostics; 
using Microsoft.Win32;

namespace Galnovo
{
    static class Program
    {

        /// <summary>
        /// Set when the class is first used, before Main's body runs, so it already holds a
        /// connection object for the main database. DatabaseCreate and SqliteConStrLoc overwrite
        /// it, and DatabaseCreate closes whatever it holds when given a path other than the main
        /// database.
        /// </summary>
        private static SQLiteConnection con = GlobalClassSqliteCon.SqliteNewDbLoc(GlobalClass.ActualPathForApp("Data\\dbz.qb"));
  
        


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Folders are created first so the Data directory exists before the database file
            // inside it is opened or created.
            CreateFolder();
                DatabaseCreate(GlobalClass.ActualPathForApp("Data\\dbz.qb"));
        }

        /// <summary>
        /// Creates the schema in FilePathName when the file is absent. The UI starts only when the
        /// path is exactly the string GlobalClass.ActualPathForApp returns for the main database,
        /// so a caller must pass that same string to get the form.
        /// </summary>
        public static void DatabaseCreate(string FilePathName)
        {

            // A missing file marks a first run for this path; an existing file is opened without
            // any schema check.
            if (!File.Exists(FilePathName))
            {

                DataTable dt = new DataTable();

                SQLiteDataAdapter Da = new SQLiteDataAdapter();
                // The connection from SqliteNewDbLoc is opened and closed straight away. It is
                // then replaced by the one from GlobalClassSqliteCon.SqliteConStrLoc, and the
                // static con keeps that second connection for the work below.
                con = GlobalClassSqliteCon.SqliteNewDbLoc(FilePathName);
                con.Open();
                con.Close();
                con = GlobalClassSqliteCon.SqliteConStrLoc(FilePathName);
                con.Open();

                SQLiteTransaction sqlitetransaction;
                // All schema statements run between this BeginTransaction and the Commit. If
                // DatabaseQry throws, the exception leaves this method before Commit is reached.
                sqlitetransaction = con.BeginTransaction();

                SQLiteParameter Field1 = new SQLiteParameter();
                DatabaseQry(new SQLiteCommand() { Connection = con }, Field1);
                sqlitetransaction.Commit();

                // For a new main database the form starts at once, and the connection opened above
                // stays open until Application.Run returns. Any other path only gets its schema,
                // and then the connection is closed.
                if (FilePathName == GlobalClass.ActualPathForApp("Data\\dbz.qb"))
                {
                    
                    // Unlike the existing-file branch, this start does not call EnableVisualStyles
                    // and does not check for running instances.
                    Application.Run(new SearchPrd());
                }
                else
                {
                    con.Close();
                }
            }
            else
            {
                if (FilePathName == GlobalClass.ActualPathForApp("Data\\dbz.qb"))
                {
                    Application.EnableVisualStyles();
                    // This must run before the first window is created, which is why it comes
                    // before Application.Run.
                    Application.SetCompatibleTextRenderingDefault(false);
                    Process currentProcess = Process.GetCurrentProcess();

                    // The count includes the current process, so 1 means no other process with the
                    // same name runs on this machine. When a second instance exists, no form opens
                    // and Main simply returns.
                    if (Process.GetProcessesByName(currentProcess.ProcessName, currentProcess.MachineName).Length == 1)
                        Application.Run(new SearchPrd());
                }
                else
                {
                    // For an existing non-main file, this closes whatever con currently holds;
                    // this method opened nothing on this path.
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Runs unzip.exe with the archive path followed by the destination path as arguments, with
        /// its window hidden, and blocks the calling thread until it exits. The exit code is not
        /// read.
        /// </summary>
        public static void ZipToUnzip(string SourceZipPath, string DestUnzipPath)
        {
            var psi = new ProcessStartInfo("unzip.exe");

            psi.CreateNoWindow = true;
            string Args = "";
            // A path is wrapped in double quotes only when it contains a space. For example, C:\My
            // Files\a.zip and C:\out give the arguments "C:\My Files\a.zip" C:\out.
            if (SourceZipPath.IndexOf(" ") != -1)
            {
                Args = Args + '"' + SourceZipPath + '"';
            }
            else
            {
                Args = Args + SourceZipPath;
            }
            if (DestUnzipPath.IndexOf(" ") != -1)
            {
                Args = Args + " " + '"' + DestUnzipPath + '"';
            }
            else
            {
                Args = Args + " " + DestUnzipPath;
            }


            psi.Arguments = Args;

            psi.WindowStyle = ProcessWindowStyle.Hidden;
            var _process = Process.Start(psi);
            _process.WaitForExit();
            _process.Dispose();
        }


        /// <summary>
        /// Runs the schema and seed statements one after another on the given command, changing
        /// only CommandText each time. It relies on the caller's open connection and transaction,
        /// and the first failing statement stops the rest.
        /// </summary>
        public static void DatabaseQry(SQLiteCommand cmd, SQLiteParameter Field1)
        {

            cmd.CommandText = "CREATE TABLE company(compid int default 0,compname nvarchar(50) default '',compadd1 nvarchar(50) default '',compadd2 nvarchar(50) default '',comptown nvarchar(50) default '',comparea int default 0,comptype nvarchar(50) default '',compdlno1 nvarchar(50) default '',compdlno2 nvarchar(50) default '',	compdlno3 nvarchar(50) default '',tin nvarchar(50) default '',srin nvarchar(50) default '',	mobile varchar(50) default '',mfgid int default 0,drgbzrid nvarchar(15) default '',gstno nvarchar(15) default '' ,gstloginid nvarchar(50) default '',evloginid nvarchar(50) default '',evpasswd nvarchar(50) default '',authtoken nvarchar(500) default '',authdate datetime)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "create table PrjSet(slid integer primary key,Type varchar(50) default '',BrnId int default 0,sname varchar(30) default '',paths  varchar(300) default '',active tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // sysno is INTEGER PRIMARY KEY here, so SQLite assigns it as the rowid when an insert
            // omits it. InvTran and InvFoot keep plain sysno columns that refer back to this
            // value.
            cmd.CommandText = "create table InvHead(TRTYPE varchar(1) default '',DFV varchar(3) default '',INVNO varchar(15) default '',INVDT varchar(8) default '',PO varchar(20) default '',ODT varchar(8) default '',DOCU varchar(20) default '',SALE int default 0,CHQNO varchar(15) default '',DUDT varchar(8) default '',TRNAME varchar(4) default '',lrno varchar(15) default '',lrdt varchar(8) default '',town varchar(30) default '',nocase int default 0,bilt int default 0,ExpStus int default 0,compid int default 0,drgbzrid nvarchar(12) default '',sysno integer primary key)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "create table InvTran(TRTYPE varchar(1) default '',compcd varchar(5) default '',cname varchar(30) default '',sapcd varchar(15) default '',AWACSUPC varchar(20) default '',PRODNAME varchar(40) default '',PACK varchar(10) default '',MNAME varchar(30) default '',BATCH_NO varchar(15) default '',EXPDT varchar(8) default '',VATON int default 0,VONQTY int default 0,VATRT numeric(5,2) default 0,PTR numeric(9,2) default 0,PTS numeric(9,2) default 0,CST numeric(9,2) default 0,MRP numeric(9,2) default 0,TTYP int default 0,EXDuTY numeric(9,2) default 0,EDCES numeric(9,2) default 0,QTY numeric(5) default 0,FREE int default 0,PDIS numeric(5,2) default 0,DISAMNT numeric(9,2) default 0,SQPER numeric(5,2) default 0,SQAMT numeric(9,2) default 0,compid int default 0,drgbzrid varchar(12) default '',sysno integer default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "create table InvFoot(TRTYPE varchar(1) default '',tgamt numeric(12,2) default 0,tdis numeric(10,2) default 0,spdis numeric(10,2) default 0,examt numeric(10,2) default 0,edamt numeric(10,2) default 0,vatm numeric(10,2) default 0,vatp numeric(10,2) default 0,vatf numeric(10,2) default 0,cstamt numeric(10,2) default 0,oct numeric(10,2) default 0,dbnote varchar(12) default '',dbamt numeric(10,2) default 0,crnote varchar(12) default '',cramt1 numeric(10,2) default 0,crnote2 varchar(12) default '',cramt2 numeric(10,2) default 0,crnote3 varchar(12) default '',cramt3 numeric(10,2) default 0,ADJAMT numeric(10,2) default 0,BILDIS numeric(5,2) default 0,BDISAMT numeric(10,2) default 0,RNDOFF numeric(5,2) default 0,NETAMT numeric(12,2) default 0,compid int default 0,drgbzrid varchar(12) default '',sysno integer default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "create table allcomp(CompId int default 0,CompName nvarchar(50) default '',CompTown nvarchar(50) default '',Mobile varchar(50) default '',drgbzrid nvarchar(15) default '',amcyr int default 0,noofusr int default 0,PrgUpd varchar(10) default '',DwnFile varchar(10) default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "create table Smsinfo(CompId int default 0, LinkPath varchar(400) default '',SenderId varchar(400) default '',SmsBal int default 0,Stus tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "create table SmsData(CompId int default 0,SendData varchar(400) default '',SendDate datetime default '',SendMobNo varchar(10) default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Deleting an InvHead row also removes the InvTran and InvFoot rows with the same
            // sysno. The trigger needs InvHead to exist, so it comes after the table statements.
            cmd.CommandText = "CREATE TRIGGER TrigDelInvHead after delete ON InvHead BEGIN delete from InvTran Where Sysno= OLD.sysno ; delete from invfoot where sysno=old.sysno; END";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Seeds PrjSet as name/value settings: sname is the key, paths holds the value as
            // text, and active is 1. On this fresh table SQLite assigns slid 1 through 7 in
            // insertion order, so FileUploadTime gets 1 and FileUpload gets 7.
            cmd.CommandText = "insert into PrjSet( sname,paths,active)values('FileUploadTime','1','1')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "insert into PrjSet(sname,paths,active)values('StartupCompId','0','1')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();
           
            cmd.CommandText = "insert into PrjSet( sname,paths,active)values('LinkName','http://portal.example/dbz','1')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();
 
            // The C# escapes leave single backslashes in the SQL text, and SQLite treats them
            // literally, so the stored value is c:\Galnovo\Aiocd\.
            cmd.CommandText = "insert into PrjSet( sname,paths,active)values('AiocdPath','c:\\Galnovo\\Aiocd\\','1')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();
 
            cmd.CommandText = "insert into PrjSet( sname,paths,active)values('ImsPath','c:\\Galnovo\\Ims\\','1')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "insert into PrjSet( sname,paths,active)values('MyIpAddr','0.0.0.0','1')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();
 
            cmd.CommandText = "insert into PrjSet( sname,paths,active)values('FileUpload','None','1')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();




        }

        /// <summary>
        /// Builds a connection with New=False and Compress=True for an existing database file,
        /// stores it in the shared con field and returns it. Any connection con held before is
        /// replaced without being closed here.
        /// </summary>
        public static SQLiteConnection SqliteConStrLoc(string DbFilePath)
        {
            con = new SQLiteConnection("Data Source=" + DbFilePath + ";Version=3;New=False;Compress=True;");
            return con;
        }

        /// <summary>
        /// Sets the user's short-date format and makes sure every working folder exists. It runs on
        /// every start; each block creates its folder only when it is absent.
        /// </summary>
        private static void CreateFolder()
        {
            // Writes sShortDate under the current user's International settings, so the MM/dd/yyyy
            // short-date format applies to that user's other programs as well.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Control Panel\International", true);
            rk.SetValue("sShortDate", "MM/dd/yyyy");



            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\Download"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\Download");
            }
            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\pdf"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\pdf");
            }

            // These two folders are absolute paths on the C drive, outside the application folder;
            // the parent is checked before the child.
            if (!System.IO.Directory.Exists("c:\\uploaded"))
            {
                System.IO.Directory.CreateDirectory("c:\\uploaded");
            }

            if (!System.IO.Directory.Exists("c:\\uploaded\\dolphin"))
            {
                System.IO.Directory.CreateDirectory("c:\\uploaded\\dolphin");
            }


            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\Data"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\Data");
            }
            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\Export"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\Export");
            }
            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\Android"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\Android");
            }
            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\UploadDb"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\UploadDb");
            }
            // The check uses a path built from ActualPathForApp, but the folder is created from
            // ActualPathForCsvFile. CreateDirectory also creates any missing parent, so the parent
            // of log can appear here before the CsvFiles check below.
            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\CsvFiles\\log"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForCsvFile() + "\\log");
            }

            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\CsvFiles"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\CsvFiles");
            }

            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\Images"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\Images");
            }

            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\GstForms"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\GstForms");
            }

            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\Gst"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\Gst");
            }

            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\awacs"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\awacs");
            } 
            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\DelZipFile"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\DelZipFile");
            }

            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\Ims"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\Ims");
            }

            if (!System.IO.Directory.Exists(GlobalClass.ActualPathForApp() + "\\DelInv"))
            {
                System.IO.Directory.CreateDirectory(GlobalClass.ActualPathForApp() + "\\DelInv");
            }



        }


    }

}
