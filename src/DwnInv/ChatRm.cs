/*
 * Runs a two-party chat between a sending and a receiving company, using rows in the chatinfo
 * table. Load reads both ids from GlobalClass and records the highest chatid. After that, a
 * one-second timer starts a thread that runs DispMsg, which fetches only newer rows of this pair
 * into dtmsg and passes them to DispMsgGrid on the UI thread. Enter in the text box inserts a row
 * through SendMsg, and that row then shows up on a later poll. The Show All button loads today's
 * messages through the same grid path, or clears the grid; msgLock keeps a poll and Show All from
 * filling dtmsg at the same time.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;


namespace Galnovo.DwnInv
{
    public partial class ChatRm : Form
    {
        Finisar.SQLite.SQLiteConnection SqLitecon = GlobalClassSqliteCon.SqliteConStrLoc(GlobalClass.ActualPathForApp(@"Data\dbz.qb"));
        /// <summary>
        /// The shared static connection from GlobalClassOledbCon, captured when the form is built;
        /// it runs the insert and the max(chatid) query, and its Open state gates polling.
        /// </summary>
        SqlConnection sqlcon = GlobalClassOledbCon.Sqlcon;
        // The polling and Show All threads read on a connection of their own, one thread at a time,
        // so they share neither the main window's connection nor dtmsg.
        SqlConnection msgcon = new SqlConnection(GlobalClass.DecryptString(GlobalClassOledbCon.activeConString));
        /// <summary>
        /// Held by a poll or Show All for the whole fetch and grid update, so dtmsg is never
        /// replaced while DispMsgGrid reads it.
        /// </summary>
        readonly object msgLock = new object();
        // The last message shown by polling; each poll fetches this chat's messages after it.
        int LastChatId = 0;
        /// <summary>
        /// An empty id makes SendMsg, DispMsg and DispAllMsg do nothing.
        /// </summary>
        string RcvCompName = "";
        string SendCompId = "0";
        string RcvCompId = "0";
        /// <summary>
        /// Written by the background threads and read on the UI thread by DispMsgGrid, only while
        /// msgLock is held.
        /// </summary>
        DataTable dtmsg = new DataTable();

        public ChatRm()
        {
            InitializeComponent();
        }
        //-------------------------start chat------------------------
        private void ChatRm_Load(object sender, EventArgs e)
        {
            RcvCompName = GlobalClass.GlobalChatRcvName;
            panelRvcName.Text = RcvCompName;
            panelSendName.Text = GlobalClass.GlobalCompname;
            SendCompId = GlobalClass.GlobalChatSendCompId;
            RcvCompId = GlobalClass.GlobalChatRcvCompId;
            
            // sqlcon is opened only when GalnovoPath is set and reachable; otherwise it stays
            // closed, and sends and polls fail or are skipped.
            if (sqlcon.State.ToString() == "Closed")
            {
                if (GlobalClassOledbCon.GalnovoPath != "" && GlobalClass.IsConnected(GlobalClassOledbCon.GalnovoPath))
                {
                    sqlcon.Open();
                }
            }
            if (SqLitecon.State.ToString() == "Closed")
            {
                SqLitecon.Open();
            }
            if (sqlcon.State.ToString() == "Open")
            {
                // Starts polling after the newest message in the whole table, so earlier messages
                // appear only through Show All. For example, if the max chatid is 120, the first
                // poll asks for chatid > 120; with an empty table, isnull gives 0.
                LastChatId = Convert.ToInt32(new SqlCommand("select isnull(max(chatid),0) from chatinfo", sqlcon).ExecuteScalar());
            }
        }

        private void txtSndMsg_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on an empty or blank box is swallowed, so no empty message is sent and no
            // blank line is added; other keys pass through.
            if (txtSndMsg.Text.Trim() == "")
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // A message that was not sent stays in the box.
                    if (SendMsg())
                    {
                        txtSndMsg.Text = "";
                        // The Enter key is not handled here, so the multiline box still inserts
                        // its newline into the cleared text; the queued backspace, processed after
                        // it, removes that newline.
                        System.Windows.Forms.SendKeys.Send("{backspace}");
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private bool SendMsg()
        {
            // The stored text carries the sender's name, e.g. "ABC :- hello", because the grid
            // shows only this text and the time.
            string msg = GlobalClass.GlobalCompname + " :- " + txtSndMsg.Text.Trim();

            if (RcvCompId == "" || SendCompId == "")
            { }
            else
            {
                try
                {
                    // The server stamps sendtime with getdate(), and msgstatus is stored as '1';
                    // any failure, including a closed sqlcon, makes the method return false.
                    SqlCommand cmdmsg = new SqlCommand("insert into chatinfo(sendcompid,rcvcompid,msg,sendtime,msgstatus)values(@sendcompid,@rcvcompid,@msg,getdate(),'1')", sqlcon);
                    cmdmsg.Parameters.AddWithValue("@sendcompid", SendCompId);
                    cmdmsg.Parameters.AddWithValue("@rcvcompid", RcvCompId);
                    cmdmsg.Parameters.AddWithValue("@msg", msg);
                    cmdmsg.ExecuteNonQuery();
                    return true;
                }
                catch { }
            }
            return false;
        }

        private delegate void MyDelegate();
        private void DispMsg()
        {
            if (RcvCompId == "" || SendCompId == "")
            { }
            // A tick that finds the previous poll or Show All still running is skipped; the next
            // poll fetches what arrived meanwhile.
            else if (sqlcon.State.ToString() == "Open" && Monitor.TryEnter(msgLock))
            {
                try
                {
                    // Matches both directions of the pair and only rows after LastChatId, ordered
                    // by chatid so the last row carries the new high-water mark. Style 100 turns
                    // the time into a short form such as "2:05PM".
                    SqlDataAdapter da = new SqlDataAdapter("select msg,CONVERT(varchar(15),CAST(sendtime AS TIME),100) as Time,chatid   from chatinfo where ((sendcompid = @sendcompid and rcvcompid = @rcvcompid) or (sendcompid = @rcvcompid and rcvcompid = @sendcompid)) and chatid > @chatid  order by chatid", msgcon);
                    da.SelectCommand.Parameters.AddWithValue("@rcvcompid", RcvCompId);
                    da.SelectCommand.Parameters.AddWithValue("@sendcompid", SendCompId);
                    da.SelectCommand.Parameters.AddWithValue("@chatid", LastChatId);
                    dtmsg = new DataTable();
                    da.Fill(dtmsg);
                    if (dtmsg.Rows.Count > 0)
                    {
                        // When no rows arrive, LastChatId keeps its value and the same range is
                        // asked for again on the next tick.
                        LastChatId = Convert.ToInt32(dtmsg.Rows[dtmsg.Rows.Count - 1]["chatid"]);
                    }
                }
                catch { }
                // Invoke waits until the grid has been updated, so the lock is released only after
                // the UI has finished reading dtmsg.
                this.Invoke(new MyDelegate(DispMsgGrid));
                Monitor.Exit(msgLock);
            }
        }

        private void DispMsgGrid()
        {
            for (int i = 0; i < dtmsg.Rows.Count; i++)
            {
                // Appends each row at the end and makes its cell current, so the grid scrolls to
                // the newest message.
                DgvChtMsg.Rows.Add(1);
                DgvChtMsg.Rows[DgvChtMsg.Rows.Count - 1].Cells["msg"].Value = dtmsg.Rows[i].ItemArray[dtmsg.Columns.IndexOf("msg")].ToString();
                DgvChtMsg.Rows[DgvChtMsg.Rows.Count - 1].Cells["clmTime"].Value = dtmsg.Rows[i].ItemArray[dtmsg.Columns.IndexOf("Time")].ToString();
                DgvChtMsg.CurrentCell = DgvChtMsg.Rows[DgvChtMsg.Rows.Count - 1].Cells["msg"];
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // A new thread on each tick keeps the database round trip off the UI thread.
            Thread t1 = new Thread(new ThreadStart(DispMsg));
            t1.Start();
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            // The button text holds the toggle state, alternating between loading today's messages
            // and clearing the grid.
            if (btnShowAll.Text.Trim() == "Show All")
            {
                btnShowAll.Text = "Clear All";
                Thread t1 = new Thread(new ThreadStart(DispAllMsg));
                t1.Start();
            }
            else if (btnShowAll.Text.Trim() == "Clear All")
            {
                btnShowAll.Text = "Show All";
                this.Invoke(new MyDelegate(DispClearMsg));
            }
        }

        private void DispAllMsg()
        {
            if (RcvCompId == "" || SendCompId == "")
            { }
            else
            {
                // Unlike a poll, Show All waits for the lock instead of being skipped.
                lock (msgLock)
                {
                    try
                    {
                        // Style 102 gives today's date as yyyy.mm.dd, which is read as today at
                        // midnight, so only messages sent today are loaded, ordered by sendtime.
                        SqlDataAdapter da = new SqlDataAdapter("select msg,CONVERT(varchar(15),CAST(sendtime AS TIME),100) as Time   from chatinfo where ((sendcompid = @sendcompid and rcvcompid = @rcvcompid) or (sendcompid = @rcvcompid and rcvcompid = @sendcompid)) and sendtime > convert(nvarchar(10),getdate(),102)   order by sendtime", msgcon);
                        da.SelectCommand.Parameters.AddWithValue("@rcvcompid", RcvCompId);
                        da.SelectCommand.Parameters.AddWithValue("@sendcompid", SendCompId);
                        dtmsg = new DataTable();
                        da.Fill(dtmsg);
                    }
                    catch { }
                    this.Invoke(new MyDelegate(DispMsgGrid));
                }
            }
        }

        private void DispClearMsg()
        {
            DgvChtMsg.Rows.Clear();
        }

        private void ChatRm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Counts down the shared popup counter when this window closes, never below zero.
            if (GlobalClass.ShowMsgPopup > 0)
            {
                GlobalClass.ShowMsgPopup--;
            }
        }
        //---------------------------end chat---------------------
    }
}
