/*
 * Builds a phonetic key for a word and handles a set of SearchPrd grid, button and label events.
 * Metaphone stands alone: it normalises the word, rewrites its start and end, then walks it letter
 * by letter writing code letters. The dgvIds handlers share state: dgvIds_CellBeginEdit saves a
 * cell's old value and position in form fields, dgvIds_CellEndEdit marks changed cells pink, and
 * btnOnlineGridSave_Click turns pink rows into one batch of SQL updates and sets them back to
 * white. btnSmsSave_Click stores encrypted SMS link parts in the SQLite smsinfo table, and the
 * own-link path of btnSmsSend_Click reads them back and caches them in GlobalClass. Most other
 * handlers toggle check cells or visibility, or build SQL text with SqlEsc doubling quotes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Encoding = System.Text.Encoding;
using System.Security.Policy;
 
namespace Galnovo
{
    public partial class SearchPrd : Form
    {
        #region Metaphone
 
        /// <summary>
        /// Builds the key in steps: the word is upper-cased, stripped of digits and hyphens, and
        /// its start and end are rewritten. Then each letter is read with its neighbours and mapped
        /// to zero, one or two code letters. Letters with no case (vowels after the first letter,
        /// and any other character) add nothing, so a non-empty word can still give an empty key:
        /// "W" alone gives "".
        /// </summary>
        private string Metaphone(string lcWord)
        {
            #region Local Variable
 
            // Strings creation.                                            
            string lcVowels = "AEIOU";
            // Front vowels: a C before one of these is written S and a G is written J (see the C
            // and G cases).
            string lcFrontv = "EIY";
            // Letters after which an H is silent; each of their H pairs is written by the letter's
            // own case.
            string lcVarsON = "CSPTG";
            // Paired by position with lcVardgh for the start-of-word check below; only pairs at
            // index 1 and above count.
            string lcDropg = "AGKPW";
            string lcVardgh = "ENNNR";
 
            // Local string.
            string nextl = "";
            string lastl = "";
            string lcStr = "";
            string lmeta = "";
            string lcPos = "";
            string lcChk = "";
            string lcCurltr = "";
            string lcLastltr1 = "";
            string lcNxtltr1 = "";
            string lcNxt2ltr = "";
            string lcNxt3ltr = "";
 
            // Flag.
            bool Enddgh = false;
            bool Endsc = false;
            bool flagAR = false;
            bool ctflag = false;
            bool ctfsci = false;
            #endregion
 
            // A null word throws on this read; an empty word returns "".
            if (lcWord.Length == 0)
                return ("");
 
            lcStr = lcWord.ToUpper();
 
            // Removes every digit and hyphen; other non-letters stay and later match no case, so
            // they add nothing. "A-12B" becomes "AB".
            lcStr = Regex.Replace(lcStr, @"[\d-]", string.Empty);
            lmeta = "";
            // A word made only of digits and hyphens ends here with "".
            if (lcStr.Length == 0)
                return ("");
            // The start and end rewrites run only on words of three or more letters after
            // stripping, so shorter words keep a final S.
            if (lcStr.Length > 2)
            {
                nextl = lcStr.Substring(1, 1);
                lastl = lcStr.Substring(2, 1);
                // The second letter's place in lcDropg is compared with the third letter's place
                // in lcVardgh. IndexOf finds the first N in "ENNNR" at index 1, so only G then N
                // (1 and 1) and W then R (4 and 4) match. A with E is index 0 and a missing letter
                // is -1, and the > 0 test rules both out. For "AGNEW" the first two letters go,
                // leaving "NEW".
                lcPos = Convert.ToString(lcDropg.IndexOf(nextl));
                lcChk = Convert.ToString(lcVardgh.IndexOf(lastl));
                if (lcPos == lcChk && Convert.ToInt32(lcPos) > 0)
                {
                    lcStr = lcStr.Substring(2, lcStr.Length - 2);
                }
                // The length guards are needed because lcStr may have been cut down to one letter
                // just above.
                if (lcStr.Length > 1 && lcStr.Substring(1, 1) == "X")
                {
                    lcStr = STUFF(lcStr, 1, 1, "S");
                }
                if (lcStr.Length > 2 && lcStr.Substring(1, 2) == "WH")
                {
                    // The first letter and the WH become a single W: "AWHIT" becomes "W" + "IT" =
                    // "WIT".
                    lcStr = "W" + lcStr.Substring(3);
                }
                if (lcStr.Substring((lcStr.Length - 1), 1) == "S")
                {
                    // One final S is dropped: "BUSS" becomes "BUS".
                    lcStr = lcStr.Substring(0, (lcStr.Length - 1));
                }
            }
            // The position is kept as a string and converted on every pass. It counts from 1 and
            // is incremented before the first read, so the first letter read is at index 0.
            lcPos = "0";
            do
            {
                lcPos = Convert.ToString(Convert.ToInt32(lcPos) + 1);
                // Each pass reads one letter. The lookbehind and lookaheads default to a space
                // outside the word, and a space is in none of the letter sets.
                ctflag = false; ctfsci = false; lcCurltr = lcStr.Substring(Convert.ToInt32(lcPos) - 1, 1);
                flagAR = false; lcLastltr1 = " ";
                if (Convert.ToInt32(lcPos) > 1) // not for 1st element
                {
                    lcLastltr1 = lcStr.Substring(Convert.ToInt32(lcPos) - 2, 1);
                    if (lcVowels.IndexOf(lcLastltr1) >= 0)
                    {
                        flagAR = true;
                    }
                }
                // A leading vowel is the only vowel ever written, since vowels have no case in the
                // switch.
                if (Convert.ToInt32(lcPos) == 1 && lcVowels.IndexOf(lcCurltr) >= 0)
                {
                    lmeta += lcCurltr;
                }

                Enddgh = false; Endsc = false; lcNxtltr1 = " ";
                // Because lcPos counts from 1, index lcPos is the next letter; this test keeps the
                // read in range.
                if (Convert.ToInt32(lcPos) < lcStr.Length)
                {
                    lcNxtltr1 = lcStr.Substring(Convert.ToInt32(lcPos), 1);
                    if (lcVowels.IndexOf(lcNxtltr1) >= 0)
                    {
                        Enddgh = true;
                    }
                    if (lcFrontv.IndexOf(lcNxtltr1) >= 0)
                    {
                        Endsc = true;
                    }
                }
                lcNxt2ltr = " ";
                lcNxt3ltr = " ";
                // Likewise for two and three letters ahead.
                if (Convert.ToInt32(lcPos) + 1 < lcStr.Length)
                    lcNxt2ltr = lcStr.Substring(Convert.ToInt32(lcPos) + 1, 1);
                if (Convert.ToInt32(lcPos) + 2 < lcStr.Length)
                    lcNxt3ltr = lcStr.Substring(Convert.ToInt32(lcPos) + 2, 1);

                switch (lcCurltr)
                {
                    case "B":
                        {
                            ctflag = false;
                            // B is silent only as the last letter after M: "LAMB" gives "LM".
                            if ((Convert.ToInt32(lcPos) == lcStr.Length) && (lcLastltr1 == "M"))
                                ctflag = true;
                            if (ctflag == false)
                                lmeta += lcCurltr;
                            break;
                        }
                    case "C":
                        {
                            if ((Convert.ToInt32(lcPos) < 2) || (lcLastltr1 != "S") || (Endsc == false))
                                if ((Convert.ToInt32(lcPos) > 1) && (lcNxtltr1 == "I") && (lcNxt2ltr == "A"))
                                    lmeta += "X";
                                else if (Endsc == true)
                                    lmeta += "S";
                                else if ((Convert.ToInt32(lcPos) > 2) && (lcLastltr1 == "S") && (lcNxtltr1 == "H"))
                                    lmeta += "K";
                                else if (lcNxtltr1 == "H")
                                {
                                    // CH at the very start with a consonant after the H is K, as
                                    // in "CHRIST"; "CHAT" gives X.
                                    if ((Convert.ToInt32(lcPos) == 1) && (lcVowels.IndexOf(lcNxt2ltr) < 0))
                                        lmeta += "K";
                                    else
                                        lmeta += "X";
                                }
                                else if (lcLastltr1 == "C")
                                    lmeta += "C";
                                else
                                    lmeta += "K";
                            break;
                        }
                    case "D":
                        {                                               // ****dge, dgy, dgi = j
                            // DGE, DGI and DGY give J. The G is then dropped by the G case because
                            // it follows D and comes before a front vowel, so "EDGE" gives "EJ".
                            if ((lcNxtltr1 == "G") && (lcFrontv.IndexOf(lcNxt2ltr) >= 0))
                                lmeta += "J"; else lmeta += "T";
                            break;
                        }
                    case "G":
                        {                                               // ****silent gh
                            ctflag = false; ctfsci = false;
                            // G is silent before H when the letter after the H is not a vowel, so
                            // "NIGHT" gives "NT". It is also silent before N when exactly one
                            // letter follows the N ("SIGNA"), and before N, E, D when exactly one
                            // letter follows the D.
                            if ((Convert.ToInt32(lcPos) < lcStr.Length) && (lcNxtltr1 == "H") && (lcVowels.IndexOf(lcNxt2ltr) < 0))
                                ctflag = true;
                            if (Convert.ToInt32(lcPos) == lcStr.Length - 4 && lcNxtltr1 == "N"
                                && lcNxt2ltr == "E" && lcNxt3ltr == "D")
                                ctflag = true;
                            if (Convert.ToInt32(lcPos) == lcStr.Length - 2 && lcNxtltr1 == "N")
                                ctflag = true;
                            if (lcLastltr1 == "D" && Endsc == true)
                                ctflag = true;
                            if (lcLastltr1 == "G")
                                ctfsci = true;
                            if (ctflag == false)
                                if (Endsc == true && ctfsci == false)
                                    lmeta += "J";
                                else
                                    lmeta += "K";
                            break;
                        }
                    case "H":
                        {                                           // ****keeps H if before a vowel and not after C,G,P,S,T
                            ctflag = false;
                            // H is dropped after C, S, P, T or G, and after a vowel when no vowel
                            // follows: "AH" gives only "A".
                            if (lcVarsON.IndexOf(lcLastltr1) >= 0)
                                ctflag = true;
                            if ((flagAR == true) && (Enddgh == false))
                                ctflag = true;
                            if (ctflag == false)
                                lmeta += lcCurltr;
                            break;
                        }
                    case "F":
                        {
                            lmeta += lcCurltr;
                            break;
                        }
                    case "J":
                        {
                            lmeta += lcCurltr;
                            break;
                        }
                    case "L":
                        {
                            lmeta += lcCurltr;
                            break;
                        }
                    case "M":
                        {
                            lmeta += lcCurltr;
                            break;
                        }
                    case "N":
                        {
                            lmeta += lcCurltr;
                            break;
                        }
                    case "R":
                        {
                            lmeta += lcCurltr;
                            break;
                        }
                    case "K":
                        {                       // ****keep names starting with K (knight)**                                
                            // CK gives one K, the one written for the C.
                            if (lcLastltr1 != "C") // add K if not pre:ceded by C
                                lmeta += lcCurltr;
                            break;
                        }
                    case "P":
                        {
                            // PH gives F; the H is then silent because it follows P.
                            if (lcNxtltr1 == "H")  // if next two	keep F
                                lmeta += "F"; else lmeta += "P";
                            break;
                        }
                    case "Q":
                        {
                            lmeta += "K";
                            break;
                        }
                    case "S":
                        {                                   // ****keeps SH TIO TIA SIO SIA silent, 
                            // SIO and SIA give X only from the third letter on; SH gives X
                            // anywhere, and its H is then silent.
                            if ((Convert.ToInt32(lcPos) > 2) && (lcNxtltr1 == "I")
                                && ((lcNxt2ltr == "O") || (lcNxt2ltr == "A")))
                                lmeta += "X";
                            else if (lcNxtltr1 == "H")
                                lmeta += "X";   // Adding X for pronunciation dependency
                            else
                                lmeta += "S";
                            break;
                        }
                    case "T":
                        {
                            // lcPos is at least 1, so this test always passes and TIO or TIA gives
                            // X at any position. TH gives T, and the H after it is dropped.
                            if ((Convert.ToInt32(lcPos) > 0) && (lcNxtltr1 == "I")
                                && ((lcNxt2ltr == "O") || (lcNxt2ltr == "A")))
                                lmeta += "X";
                            else
                                lmeta += "T";
                            break;
                        }
                    case "V":
                        {
                            lmeta += "F";
                            break;
                        }
                    case "W":
                        {                                               // ****silent IF W NOT followed by a vowel
                            // W (and Y below) is kept only when a vowel follows and at least two
                            // letters remain from it on. So "WAX" keeps its W, giving "WKS", while
                            // the W in "AWE" is silent.
                            if ((Convert.ToInt32(lcPos) < lcStr.Length - 1) && (Enddgh == true))
                                lmeta += lcCurltr;
                            break;
                        }
                    case "Y":
                        {                                               // ****so IF Y NOT followed by a vowel
                            if ((Convert.ToInt32(lcPos) < lcStr.Length - 1) && (Enddgh == true))
                                lmeta += lcCurltr;
                            break;
                        }
                    case "X":
                        {
                            // X is the only letter written as two code letters.
                            lmeta += "KS";
                            break;
                        }
                    case "Z":
                        {
                            lmeta += "S";
                            break;
                        }
                }
            } while (Convert.ToInt32(lcPos) < lcStr.Length);
 
            return lmeta;
        }
        #endregion
 
      
        /// <summary>
        /// PDA Orde Sent Tab
        /// </summary>
        #region PDA Orde
 
 
        private void dgvPda_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (row -1) ticks or clears the whole clmPdachk column through AllCheck.
            // A body click toggles only when the current cell is that row's check cell.
            if (e.RowIndex == -1)
                GlobalClass.AllCheck(dgvPda, "clmPdachk");
            else if (dgvPda.CurrentCell ==
                                 dgvPda.Rows[e.RowIndex].Cells["clmPdachk"])
            {
                // A null or "0" cell becomes "1"; any other value, such as "1", becomes "0".
                if (dgvPda.Rows[e.RowIndex].Cells["clmPdachk"].Value
                       == null)
                {
                    dgvPda.Rows[e.RowIndex].Cells["clmPdachk"].Value
                               = "1";
                }
                else if (dgvPda.Rows[e.RowIndex].Cells["clmPdachk"].
                              Value.ToString() == "0")
                {
                    dgvPda.Rows[e.RowIndex].Cells["clmPdachk"].Value
                             = "1";
                }
                else
                {
                    dgvPda.Rows[e.RowIndex].Cells["clmPdachk"].Value
                             = "0";
                }
            }
        }
 
        private void dgvPda_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Both colour routines run after the sort, so they work on the re-ordered rows.
            // The column as the grid names it: DateWiseDvSort looks it up through a plain
            // DataGridView, which under Mono compares names exactly.
            GlobalClass.DateWiseDvSort(e, "orddt", dvDwnPdaInv, dgvPda);
            InvoiceColor();
            PdaOrdColor();
        }
 
        private void lblPda_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ActivetePdaOrd();  
        }
   
        #endregion

         #region Online
        /// <summary>
        /// Writes back every dgvIds row whose Mobile, PrgUpd or DwnFile cell dgvIds_CellEndEdit has
        /// coloured pink. Each such row adds one UPDATE of all three columns, keyed by CompId, to a
        /// single semicolon-separated batch. An edit to one column therefore rewrites the other two
        /// with their current grid values.
        /// </summary>
        private void btnOnlineGridSave_Click(object sender, EventArgs e)
        {
            string OnlineUpd = "";
 
             for (int i = 0; i < dgvIds.Rows.Count; i++)
            {
                if ((dgvIds.Rows[i].Cells["Mobile"].Style.BackColor == Color.Pink) ||
                  (dgvIds.Rows[i].Cells["PrgUpd"].Style.BackColor == Color.Pink) ||
                      (dgvIds.Rows[i].Cells["DwnFile"].Style.BackColor == Color.Pink))
                {
                    // Both branches build the same statement; the first starts the batch and each
                    // later one is appended to it.
                    if (OnlineUpd == "")
                    {
                        OnlineUpd = "update company set mobile='" + SqlEsc(dgvIds.Rows[i].Cells["Mobile"].Value.ToString())
                            + "',PrgUpd='" + SqlEsc(dgvIds.Rows[i].Cells["PrgUpd"].Value.ToString()) + "',DwnFile='" +
                            SqlEsc(dgvIds.Rows[i].Cells["DwnFile"].Value.ToString()) + "' where compid='" + SqlEsc(dgvIds.Rows[i].Cells["CompId"].Value.ToString()) + "';";
                    }
                    else
                    {
                        OnlineUpd = OnlineUpd + "update company set mobile='" + SqlEsc(dgvIds.Rows[i].Cells["Mobile"].Value.ToString())
                            + "',PrgUpd='" + SqlEsc(dgvIds.Rows[i].Cells["PrgUpd"].Value.ToString()) + "',DwnFile='" +
                            SqlEsc(dgvIds.Rows[i].Cells["DwnFile"].Value.ToString()) + "' where compid='" + SqlEsc(dgvIds.Rows[i].Cells["CompId"].Value.ToString()) + "';";
                    }
                    // Clearing the pink marks means the next save skips these rows unless they are
                    // edited again; this happens before the batch is sent.
                    dgvIds.Rows[i].Cells["Mobile"].Style.BackColor = Color.White;
                    dgvIds.Rows[i].Cells["PrgUpd"].Style.BackColor = Color.White;
                    dgvIds.Rows[i].Cells["DwnFile"].Style.BackColor = Color.White;

                }
            }
                    // One QueryUpdate call runs the whole batch, and it is called even when no row
                    // was pink and the batch is "".
                    GlobalClass.QueryUpdate(OnlineUpd);

 
        }
 
        private void dgvIds_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Skipped only for the top-left cell (column 0, row 0); every other cell records its
            // value.
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                GlbBefCellVal = "";
                if (dgvIds.CurrentCell.Value == null)
                {
                    GlbBefCellVal = "";
                }
                else
                {
                    // The value before editing (null kept as "") and the cell's position are
                    // stored in form fields that dgvIds_CellEndEdit reads. Begin and end must
                    // therefore pair up on the same cell.
                    GlbBefCellVal = dgvIds.CurrentCell.Value.ToString();
                }

                Clmindx = dgvIds.CurrentCell.ColumnIndex;
                Rowindx = dgvIds.CurrentRow.Index;
            }
        }
 
        private void dgvIds_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
 
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                GlbAftCellVal = "";

                if (dgvIds.CurrentCell.Value != null)
                {
                    GlbAftCellVal = dgvIds.CurrentCell.Value.ToString();
                }
                else
                {
                    GlbAftCellVal = "";
                }
               
                // Only a real change marks the cell pink, so retyping the same value leaves it
                // unmarked; btnOnlineGridSave_Click looks for this pink colour.
                if (GlbBefCellVal != GlbAftCellVal)
                {
                    dgvIds.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.Pink;
                }
            }
        }
 
        private void addToFevoriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
 
            // The connection is opened only when its state reads "Closed", and this method does
            // not close it.
            if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassOledbCon.Sqlcon.Open();
            }
 
            string chkupd = "";
 
            for (int i = 0; i < dgvIds.Rows.Count; i++)
            {
 
 
                // Each row with ChkOnline "1" adds one INSERT into syncprty, tagged with the
                // current GlobalDrgbzrid.
                if (dgvIds.Rows[i].Cells["ChkOnline"].Value != null && dgvIds.Rows[i].Cells["ChkOnline"].Value.ToString() == "1")
                {
                    chkupd = chkupd + "insert into syncprty(dbzrid,prtyid,name,town,prtydbzr) values ('" + GlobalClass.GlobalDrgbzrid + "','" + SqlEsc(dgvIds.Rows[i].Cells["CompId"].Value.ToString()) + "','" +
                        SqlEsc(dgvIds.Rows[i].Cells["CompName"].Value.ToString()) + "','" + SqlEsc(dgvIds.Rows[i].Cells["CompTown"].Value.ToString()) + "','" + SqlEsc(dgvIds.Rows[i].Cells["drgbzrid"].Value.ToString()) + "');";
                }
            }
            if (chkupd != "")
            {
                // Both statements run on one command over the same connection: first the insert
                // batch, then syncsup for the same id. Nothing runs when no row is ticked.
                SqlCommand cmdShowOnline = new SqlCommand(chkupd, GlobalClassOledbCon.Sqlcon);
                cmdShowOnline.ExecuteNonQuery();
                cmdShowOnline.CommandText = "exec syncsup '" + GlobalClass.GlobalDrgbzrid + "'";
                cmdShowOnline.ExecuteNonQuery();
            }
 
        }
        private void tabControlPanel12_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Each double-click flips panelDelInv between shown and hidden.
            if (!panelDelInv.Visible)
            {
                panelDelInv.Visible = true;
            }
            else
            {
                panelDelInv.Visible = false;
            }
 
 
        }
        private void btnDelSentInv_Click(object sender, EventArgs e)
        {
            if (GlobalClass.IsConnected(GlobalClassOledbCon.GalnovoPath))
            {
                // In T-SQL, GETDATE()-15 is fifteen days before now, so minvmst keeps only rows
                // whose udt falls within the last fifteen days. The sync tables and srchdata are
                // emptied outright, and nothing runs when IsConnected returns false.
                GlobalClass.QueryUpdate("delete from minvmst where udt < GETDATE()-15;delete from SyncComp;delete from SYNCPRTY;delete from syncInv;delete from syncPdOrd;delete from srchdata;");
            }
 
        }
        #endregion


        #region SMS GATEWAY
 
        private void dgvSmsHist_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs for every painted row, so the count label is refreshed whenever the grid
            // repaints.
            if (dgvSmsHist.Rows.Count > 0)
            {
                lblSmsHist.Text = "Total row(s) : " + dgvSmsHist.Rows.Count.ToString();
            }
            else
            {
                lblSmsHist.Text = "";
            }
        }
 
        private void txtSmsHistSrch_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled for the filter expression. SendData matches the text anywhere,
            // while SendDate and SendMobNo match only at the start: typing 98 gives "SendData like
            // '%98%' or SendDate like '98%' or SendMobNo like '98%'".
            dvSmsHist.RowFilter = ("SendData like '%" + SqlEsc(txtSmsHistSrch.Text.Trim()) + "%' or SendDate like '" + SqlEsc(txtSmsHistSrch.Text.Trim())
                                + "%' or SendMobNo like '" + SqlEsc(txtSmsHistSrch.Text.Trim()) + "%'");
            dgvSmsHist.DataSource = dvSmsHist;
        }
 
        private void btnSmsSave_Click(object sender, EventArgs e)
        {
 
            // The three link parts and the balance are stored encrypted; btnSmsSend_Click decrypts
            // the parts when it reads them back.
            string lnk1 = GlobalClass.EncryptString(txtsmslink1.Text.Trim());
            string lnk2 = GlobalClass.EncryptString(txtsmslink2.Text.Trim());
            string lnk3 = GlobalClass.EncryptString(txtsmslink3.Text.Trim());
            string bal = GlobalClass.EncryptString(txtSmsBal.Text.Trim());
            string stus = "0";
 
            if (SqLitecon.State.ToString() == "Closed")
            {
                SqLitecon.Open();
            }
            Finisar.SQLite.SQLiteCommand sqlmdupdate = new Finisar.SQLite.SQLiteCommand();
            sqlmdupdate.Connection = SqLitecon;
            sqlmdupdate.ExecuteNonQuery();
            // One batch replaces all of smsinfo with four rows, compid '1' to '4', all with stus
            // '0'. Rows 1 to 3 hold the three link parts and row 4 holds the balance text in
            // linkpath; the batch also marks OwnSmsLink active in prjset.
            sqlmdupdate = new Finisar.SQLite.SQLiteCommand("delete from smsinfo;" +
                    "insert into smsinfo(compid,linkpath,stus)values('1','" + lnk1 + "','" + stus + "');" +
                    "insert into smsinfo(compid,linkpath,stus)values('2','" + lnk2 + "','" + stus + "');" +
                    "insert into smsinfo(compid,linkpath,stus)values('3','" + lnk3 + "','" + stus + "');" +
                    "insert into smsinfo(compid,linkpath,stus)values('4','" + bal + "','" + stus + "');" +
                    "update prjset set active=1 where sname='OwnSmsLink'"
                    , SqLitecon
                    );
            sqlmdupdate.ExecuteNonQuery();
            txtsmslink1.Text = "";
            txtsmslink2.Text = "";
            txtsmslink3.Text = "";
            txtSmsBal.Text = "";
 
        }
 
        #endregion
 
        #region Items
        private void txtItemSrch_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            {
                // Double-clicking toggles search-by-file. Turning it on sets the search timer to
                // 5000 ms and the box to wheat; turning it off restores 100 ms and white, so the
                // colour shows the mode.
                if (GlobalClass.SrchByFile == false)
                {
                    GlobalClass.SrchByFile = true;
                    timerSearchFlg.Interval = 5000;
                    txtItemSrch.BackColor = Color.Wheat;
                }
                else
                {
                    GlobalClass.SrchByFile = false;
                    timerSearchFlg.Interval = 100;
                    txtItemSrch.BackColor = Color.White;
                }
            }
        }
        #endregion
 
        #region Orde Sent
        private void dgvInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Works like the dgvPda toggle but tests the current cell's column and acts on the
            // current row: a null or "0" cell becomes "1", anything else "0".
            if (e.RowIndex == -1)
                GlobalClass.AllCheck(dgvInv, "clmIchk");
            else if (dgvInv.CurrentCell.ColumnIndex == dgvInv.Columns["clmIchk"].Index)
            {
                if (dgvInv.CurrentRow.Cells["clmIchk"].Value == null || dgvInv.CurrentRow.Cells["clmIchk"].Value.ToString() == "0")
                {
                    dgvInv.CurrentRow.Cells["clmIchk"].Value = "1";
                }
                else
                {
                    dgvInv.CurrentRow.Cells["clmIchk"].Value = "0";
                }
            }
        }
        private void dgvSentInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only header clicks are handled here; they tick or clear the whole ClmChkSms column.
            if (e.RowIndex == -1)
                GlobalClass.AllCheck(dgvSentInv, "ClmChkSms");
        }  
        #endregion
 
        #region SMS
        private void dgvSmsHist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only header clicks are handled here, for the history grid's check column.
            if (e.RowIndex == -1)
                GlobalClass.AllCheck(dgvSmsHist, "dataGridViewCheckBoxColumn1");
        }
 
        private void btnSmsSend_Click(object sender, EventArgs e)
        {
            // OwnSmsLink chooses between the link read from smsinfo and company (first branch) and
            // the three-part own link (second branch).
            if (GlobalClassOledbCon.OwnSmsLink == false)
            {
                #region Drgbz Link
                // The link and balance are cached in GlobalClass after the first lookup, so later
                // sends skip the query while SmsLinkUrl is non-empty. The lookup reads row 0 of
                // the result for GlobalCompid with stus '1'.
                if (GlobalClass.SmsLinkUrl == "")
                {
                    string sqlsmslnk = "select linkpath,smsbal from smsinfo,company where compid='" + GlobalClass.GlobalCompid + "' and stus='1'";
                    DataTable dtSmsLnk = GlobalClass.QryToDataTable(sqlsmslnk, "SmsLinkLoc.txt", "SmsLinkSrv.csv", "SmsLnkPath");
                    if (dtSmsLnk.Rows.Count > 0)
                    {
                        GlobalClass.SmsLinkUrl = dtSmsLnk.Rows[0]["LinkPath"].ToString();
                        GlobalClass.SmsBal = Convert.ToInt32(dtSmsLnk.Rows[0]["smsbal"].ToString());
                    }
                }
                string MobNo = txtSmsNo.Text.Trim();
                // Sending needs a number of exactly ten characters (only the length is checked), a
                // cached link, a balance above zero and non-blank text; otherwise the click does
                // nothing.
                if (MobNo.Length == 10 && GlobalClass.SmsLinkUrl != "" && GlobalClass.SmsBal > 0 && txtSms.Text.Trim().Length > 0)
                {
                    // The text is prefixed with the company name, town and a newline, then
                    // percent-encoded by Uri.EscapeDataString for the URL.
                    string strMessage = GlobalClass.GlobalCompname + ", " + GlobalClass.GlobalComptown + ",\n" + txtSms.Text;
                    GlobalClass.readHtmlPage(GlobalClass.SmsLinkUrl, Uri.EscapeDataString(strMessage), MobNo, GlobalClass.SenderId);
                    txtSms.Text = "";
                    txtSmsNo.Text = "";
 
                    // After the send call, smsbal is raised by one in SQLite and the unencoded
                    // message is logged with SQLite's local time. GlobalClass.SmsBal in memory is
                    // not changed here.
                    string insertQry = "update smsinfo set smsbal=smsbal+1;insert into SmsData (Compid,SendData,senddate,sendMobNo)" +
                        "values('" + GlobalClass.GlobalCompid + "','" + SqlEsc(strMessage)
                            + "',(datetime('now','localtime')),'" + SqlEsc(MobNo) + "');";
                    if (insertQry != "")
                    {
                        if (SqLitecon.State.ToString() == "Closed")
                        {
                            SqLitecon.Open();
                        }
                        Finisar.SQLite.SQLiteCommand cmd = new Finisar.SQLite.SQLiteCommand(insertQry, SqLitecon);
                        cmd.ExecuteNonQuery();
                        txtSmsNo.Focus();
                    }
                }
                #endregion
            }
            else
            {
                #region Own Link
                // The decrypted parts are cached in GlobalClass on first use. Rows come back in
                // compid order, so rows 0 to 2 are the parts written by btnSmsSave_Click, and the
                // fourth (balance) row is not read.
                if (GlobalClass.OwnSmsLink1 == "")
                {
                    string lnk = "select linkpath from smsinfo order by compid";
                    DataTable dtSmsLnk = new DataTable();
                    if (SqLitecon.State.ToString() == "Closed")
                    {
                        SqLitecon.Open();
                    }
                    Finisar.SQLite.SQLiteDataAdapter adp = new Finisar.SQLite.SQLiteDataAdapter(lnk, SqLitecon);
                    adp.Fill(dtSmsLnk);
                    if (dtSmsLnk.Rows.Count > 0)
                    {
                        GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dtSmsLnk.Rows[0]["linkpath"].ToString());
                        GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dtSmsLnk.Rows[1]["linkpath"].ToString());
                        GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dtSmsLnk.Rows[2]["linkpath"].ToString());
                    }
                }
 
                // Own-link sends need a ten-character number and non-blank text of at most 150
                // characters after trimming.
                if (GlobalClass.OwnSmsLink1 != "" && txtSmsNo.Text.Trim() != "" && txtSmsNo.Text.Trim().Length == 10 && txtSms.Text.Trim() != "" && txtSms.Text.Trim().Length <= 150)
                {
                    // The URL is the three decrypted parts with the number and the URL-encoded text
                    // placed between them. With parts P1, P2, P3, number 9876543210 and text Hi, the
                    // result is P1 + 9876543210 + P2 + Hi + P3.
                    string smslnk = GlobalClass.OwnSmsLink1 + txtSmsNo.Text.Trim() + GlobalClass.OwnSmsLink2 + Uri.EscapeDataString(txtSms.Text.Trim()) + GlobalClass.OwnSmsLink3;
                    GlobalClass.OwnLinkHtmlPageRead(smslnk);

                    // The history row is written only for a message that was sent. It takes
                    // GlobalBrID as its Compid, and the text has no company prefix.
                    string insertOwnLink = "insert into SmsData (Compid,SendData,senddate,sendMobNo)" +
                          "values('" + GlobalClass.GlobalBrID + "','" + SqlEsc(txtSms.Text.Trim())
                              + "',(datetime('now','localtime')),'" + SqlEsc(txtSmsNo.Text.Trim()) + "');";
                    Finisar.SQLite.SQLiteCommand cmdInsOwnLink = new Finisar.SQLite.SQLiteCommand(insertOwnLink, SqLitecon);
                    cmdInsOwnLink.ExecuteNonQuery();
                    txtSms.Text = ""; txtSmsNo.Text = "";
                }
                #endregion
            }
        }  
        #endregion
 
        #region OnlineData
        private void lblCompName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Each double-click flips tabAdmin and tabOnline separately, so if one starts shown
            // and the other hidden, they stay opposite.
            if (!tabAdmin.Visible)
            {
                tabAdmin.Visible = true;
            }
            else
            {
                tabAdmin.Visible = false;
            }

            if (!tabOnline.Visible)
            {
                tabOnline.Visible = true;
            }
            else
            {
                tabOnline.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal: it's becomes
        /// it''s, and null becomes "". Here it is used both for SQL text and for DataView row
        /// filters.
        /// </summary>
        private static string SqlEsc(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
