/*
 * Support-desk screens of SearchPrd for AMC users. A support user logs in against amcusr, which
 * turns the Connect button into Update; one update then stamps a company's AMC fields and returns
 * the form to the login state. The support panel lists companies, loaded once into dtNames and
 * filtered through dvDbzIds, and the tickets in custsupp, filtered through DvCustSupp.
 * Double-clicking a company opens its message panel, whose save either closes that company's open
 * tickets or books a new one. All queries run on the shared GlobalClassOledbCon.Sqlcon, which is
 * opened by hand before direct commands.
 */
using Ionic.Zip;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Galnovo
{
    public partial class SearchPrd : Form
    {
        /// <summary>
        /// Handles two modes chosen by the button text, which txtAmcDbzid_VisibleChanged keeps in
        /// step: Connect logs a support user in, and Update writes the AMC details for the typed
        /// id. In Update mode with an empty id box, the click does nothing.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {

            if (btnConnect.Text == "Connect")
            {
                // Name and password are both query conditions, so a row comes back only on a
                // match. The returned password is then compared again with the trimmed input.
                SqlDataAdapter sda = new SqlDataAdapter("select usrname,usrpwd from amcusr where usrname=@usrname and usrpwd=@usrpwd", GlobalClassOledbCon.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@usrname", cmbAmcUsr.Text.Trim());
                sda.SelectCommand.Parameters.AddWithValue("@usrpwd", txtAmcUsrPwd.Text.Trim());
                DataTable dt = new DataTable();
                sda.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["usrpwd"].ToString() == txtAmcUsrPwd.Text.Trim())
                    {
                        // Swapping the login controls for the AMC controls makes txtAmcDbzid
                        // visible, which switches the button to Update and shows the logout
                        // button.
                        GlobalClass.SupportUser= dt.Rows[0]["usrname"].ToString();
                        lblUsrName.Visible = false;
                        lblUsrPwd.Visible = false;
                        cmbAmcUsr.Visible = false;
                        txtAmcUsrPwd.Visible = false;
                        txtAmcUsrPwd.Text = "";
                        lblAmcDbzId.Visible = true;
                        lblAmcUsrMsg.Visible = true;
                        txtAmcUsrMsg.Visible = true;
                        lblAmcYear.Visible = true;
                        lblAmcNoOfUsr.Visible = true;
                        txtAmcDbzid.Visible = true;
                        cmbAmcYear.Visible = true;
                        cmbAmcNoOfUsr.Visible = true;
                        lblAmcMsg.Text = "";
                        txtAmcDbzid.Text = "";
                    }
                    else
                    {
                        // A wrong password and an unknown name give the same message.
                        lblMsg.Text = "Invalid Password";
                        txtAmcUsrPwd.Focus();
                    }
                }
                else
                {
                    lblMsg.Text = "Invalid Password";
                    txtAmcUsrPwd.Focus();
                }
            }
            else if (txtAmcDbzid.Text.Trim() != "" && btnConnect.Text == "Update")
            {
                // The id must exist in company before anything is written; otherwise the user is
                // told and focus returns to the id box.
                SqlDataAdapter sda = new SqlDataAdapter("select drgbzrid from company where drgbzrid=@drgbzrid", GlobalClassOledbCon.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@drgbzrid", txtAmcDbzid.Text.Trim());
                DataTable dt = new DataTable();
                sda.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // Fill opens and closes its own connection, but ExecuteNonQuery needs the
                    // connection to be open already.
                    if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
                    {
                        GlobalClassOledbCon.Sqlcon.Open();
                    }
                    string sqlquery = "";
                    // With no message typed, the second statement leaves the stored amcusrmsg as
                    // it was instead of blanking it. Either way, amcdate takes the server's
                    // current time.
                    if (txtAmcUsrMsg.Text.Trim() != "")
                    {
                        sqlquery = "update company set  amcusrid=@amcusrid,amcyr=@amcyr,noofusr=@noofusr,amcusrmsg=@amcusrmsg,amcdate=getdate() where drgbzrid=@drgbzrid";
                    }
                    else
                    {
                        sqlquery = "update company set  amcusrid=@amcusrid,amcyr=@amcyr,noofusr=@noofusr,amcdate=getdate() where drgbzrid=@drgbzrid";
                    }
                    SqlCommand cmd = new SqlCommand(sqlquery, GlobalClassOledbCon.Sqlcon);
                    // The AMC user id is the value of the entry selected in cmbAmcUsr. That combo
                    // is hidden after login, so it still holds the entry chosen at login.
                    cmd.Parameters.AddWithValue("@amcusrid", cmbAmcUsr.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@amcyr", cmbAmcYear.Text);
                    cmd.Parameters.AddWithValue("@noofusr", cmbAmcNoOfUsr.Text);
                    cmd.Parameters.AddWithValue("@amcusrmsg", txtAmcUsrMsg.Text.Trim());
                    cmd.Parameters.AddWithValue("@drgbzrid", txtAmcDbzid.Text.Trim());
                    cmd.ExecuteNonQuery();
                    // Hiding the AMC controls flips the button back to Connect, so every update
                    // needs a fresh login.
                    lblAmcDbzId.Visible = false;
                    lblAmcUsrMsg.Visible = false;
                    txtAmcUsrMsg.Visible = false;
                    lblAmcYear.Visible = false;
                    lblAmcNoOfUsr.Visible = false;
                    txtAmcDbzid.Visible = false;
                    cmbAmcYear.Visible = false;
                    cmbAmcNoOfUsr.Visible = false;

                    lblUsrName.Visible = true;
                    lblUsrPwd.Visible = true;
                    cmbAmcUsr.Visible = true;
                    txtAmcUsrPwd.Visible = true;
                    txtAmcUsrPwd.Text = "";
                    lblAmcMsg.Text = "Amc Updated Successfully";
                }
                else
                {
                    lblMsg.Text = "Invalid Galnovo ID";
                    txtAmcDbzid.Focus();
                }
            }
        }

        /// <summary>
        /// The visibility of txtAmcDbzid is the single switch for the mode: visible means logged
        /// in, with Update and the logout button shown.
        /// </summary>
        private void txtAmcDbzid_VisibleChanged(object sender, EventArgs e)
        {
            if (txtAmcDbzid.Visible == true )
            {
                btnConnect.Text = "Update";
                btnAmcLogout.Visible = true;
            }
            else
            {
                btnConnect.Text = "Connect";
                btnAmcLogout.Visible=false;
            }
        }

        /// <summary>
        /// Returns to the login state without writing anything; hiding txtAmcDbzid sets the button
        /// back to Connect.
        /// </summary>
        private void btnAmcLogout_Click(object sender, EventArgs e)
        {
            lblAmcDbzId.Visible = false;
            lblAmcUsrMsg.Visible = false;
            txtAmcUsrMsg.Visible = false;
            lblAmcYear.Visible = false;
            lblAmcNoOfUsr.Visible = false;
            txtAmcDbzid.Visible = false;
            cmbAmcYear.Visible = false;
            cmbAmcNoOfUsr.Visible = false;
            lblUsrName.Visible = true;
            lblUsrPwd.Visible = true;
            cmbAmcUsr.Visible = true;
            txtAmcUsrPwd.Visible = true;
            txtAmcUsrPwd.Text = ""; 
        }

        /// <summary>
        /// A double-click toggles the AMC search tools, and btnAmcFind_VisibleChanged shows or
        /// hides PanelAmcFind to match. Opening resets both dates to today, so the first search
        /// covers only today.
        /// </summary>
        private void panelAmcBottom_DoubleClick(object sender, EventArgs e)
        {
            if (!btnAmcFind.Visible)
            {
                PanelAmcFind.Dock = DockStyle.Fill;
                MskTDtAmc.Value = DateTime.Now;
                MskFDtAmc.Value = DateTime.Now;
                btnAmcFind.Visible = true;
                btnChkAll.Visible = true;
            }
            else
            {
                btnAmcFind.Visible = false;
                btnChkAll.Visible = false;
            }   
        }

        private void btnAmcFind_Click(object sender, EventArgs e)
        {
            AmcUpdateStus();

        }
        /// <summary>
        /// Runs only when GlobalClass.IsConnected reports the path reachable; otherwise the grid
        /// keeps its last result.
        /// </summary>
        private void AmcUpdateStus()
        {

            if (GlobalClass.IsConnected(GlobalClassOledbCon.GalnovoPath))
            {
                // The upper bound is the day after the to-date and is exclusive, so the whole
                // to-date is included: from 01/03 to 05/03 matches every amcdate up to 05/03
                // 23:59:59. Only companies whose amcusrid matches an amcusr row appear.
                SqlDataAdapter sda = new SqlDataAdapter("select compname as Company,comptown as Town,drgbzrid as ID,amcusr.usrname as Name,CONVERT(nvarchar(10),company.amcdate,103) AmcDate from company,amcusr where amcusr.amcusrid = company.amcusrid and company.amcdate >=@fromdate and company.amcdate < dateadd(day,1,@todate)", GlobalClassOledbCon.Sqlcon);
                // The masked date texts are day-month-year and pass through GlobalClass.DMY_To_YMD
                // before they are used as parameters.
                sda.SelectCommand.Parameters.AddWithValue("@fromdate", GlobalClass.DMY_To_YMD(MskFDtAmc.Text));
                sda.SelectCommand.Parameters.AddWithValue("@todate", GlobalClass.DMY_To_YMD(MskTDtAmc.Text));
                DataTable dt = new DataTable();
                sda.Fill(dt);
                dgvAmcFind.DataSource = dt; 
            }
        }

        private void btnAmcFind_VisibleChanged(object sender, EventArgs e)
        {
            if (!btnAmcFind.Visible)
            {
                this.PanelAmcFind.Visible = false;
            }
            else
            {
                this.PanelAmcFind.Visible = true;
            }
        }

        private void panelAdmin_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Showing the panel first lets panelCustSupp_VisibleChanged load the company list. Then
        /// the tickets booked by the selected AMC user are loaded, newest first by rowsid.
        /// </summary>
        private void btnCustSupp_Click(object sender, EventArgs e)
        {
            if (!panelCustSupp.Visible)
            {
                panelCustSupp.Visible = true;
            }
            SqlDataAdapter ad = new SqlDataAdapter("select rowsid,DbzId,company.compname,company.comptown,suppmsg,custstus,logtime,outtime from custsupp,company where company.drgbzrid = custsupp.dbzid and custsupp.amcusrid =@amcusrid  order by rowsid desc", GlobalClassOledbCon.Sqlcon);
            ad.SelectCommand.Parameters.AddWithValue("@amcusrid", cmbAmcUsr.SelectedValue.ToString());
            DataTable dtt = new DataTable();
            ad.Fill(dtt);
            // DvCustSupp is kept as a field so that txtSrchCustMsg_TextChanged filters the same
            // rows that are shown here.
            DvCustSupp = new DataView(dtt);
            dgvCheckCust.DataSource = DvCustSupp;
            if (dgvCheckCust.Rows.Count > 0)
            {
                dgvCheckCust.Columns["rowsid"].Visible = false;
                dgvCheckCust.Columns["custstus"].Visible = false;
                dgvCheckCust.Columns["suppmsg"].HeaderText = "Message";
                dgvCheckCust.Columns["logtime"].Visible = true;
                dgvCheckCust.Columns["logtime"].HeaderText = "Date";
                dgvCheckCust.Columns["outtime"].Visible = false;
             }
        }

        /// <summary>
        /// dtNames is filled only while it is empty, so the company list is read once per form and
        /// later toggles reuse it. If the query returns no rows, the read repeats on the next
        /// visibility change.
        /// </summary>
        private void panelCustSupp_VisibleChanged(object sender, EventArgs e)
        {
            if (dtNames.Rows.Count == 0)
            {
                if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
                {
                    GlobalClassOledbCon.Sqlcon.Open();
                }

                // UseIp shows as '0' when blank, DifTime is the fixed text '30', and TotalInv
                // counts the minvmst rows with dwnld=0 for each id. The left join keeps companies
                // with no such rows; their null count falls to the else branch and becomes 0.
                string selectquery = "select case when company.UseIp='' then '0' else company.UseIp  end as IP,Company.Compid,Company.CompName,Company.CompTown,Mobile,Company.drgbzrid,Company.amcyr,company.noofusr,'30' as DifTime,case when x.InvCount > 0  then x.InvCount else 0 end as TotalInv,company.smsbal,company.smsstus,company.prgupd,company.dwnfile from Company left join (select toid,COUNT(*) as  InvCount from minvmst where dwnld=0 group by toid) x on company.drgbzrid=x.toid";
                SqlDataAdapter ad1 = new SqlDataAdapter(selectquery, GlobalClassOledbCon.Sqlcon);
                ad1.Fill(dtNames);
                tv1.Nodes.Clear();
                tvOnline.Nodes.Clear();
                dvDbzIds = new DataView(dtNames);
            }
            // Hiding the panel only relabels the button; the bound view stays as it is.
            if (panelCustSupp.Visible)
            {
                this.dgvSuppCust.DataSource = dvDbzIds;
                btnCustSupp.Text = "Check";
                dgvSuppCustStyle();
            }
            else
            {
                btnCustSupp.Text = "Support";
            }
        }

        /// <summary>
        /// Matches a prefix of the id, name or town, with single quotes doubled so they stay inside
        /// the filter literal. Typing ab gives drgbzrid like 'ab%' and so on. An empty box gives
        /// like '%', which lets through every row whose fields are not null.
        /// </summary>
        private void txtCustSrch_TextChanged(object sender, EventArgs e)
        {
            string srch = txtCustSrch.Text.Trim().Replace("'", "''");
            dvDbzIds.RowFilter = "drgbzrid like '" + srch + "%' or compname like '" + srch + "%' or comptown like '" + srch + "%'";
            dgvSuppCust.DataSource = dvDbzIds;
        }
        /// <summary>
        /// Leaves only the id, name, town and the two SMS columns in view. Grid column names are
        /// looked up without regard to case, so ip and compid find IP and Compid.
        /// </summary>
        private void dgvSuppCustStyle()
        {
            if (dgvSuppCust.Rows.Count > 0)
            {
                dgvSuppCust.Columns["CompName"].HeaderText = "Name";
                dgvSuppCust.Columns["CompTown"].HeaderText = "Town";
                dgvSuppCust.Columns["ip"].Visible = false;
                dgvSuppCust.Columns["compid"].Visible = false;
                dgvSuppCust.Columns["mobile"].Visible = false;
                dgvSuppCust.Columns["amcyr"].Visible = false;
                dgvSuppCust.Columns["noofusr"].Visible = false;
                dgvSuppCust.Columns["diftime"].Visible = false;
                dgvSuppCust.Columns["totalinv"].Visible = false;
                dgvSuppCust.Columns["prgupd"].Visible = false;
                dgvSuppCust.Columns["dwnfile"].Visible = false;
            }
        }

        /// <summary>
        /// Recolours every row, and recounts, each time any cell is formatted. Open tickets
        /// (custstus 1) are coloured by whole hours since logtime: 2 or more is deep pink, exactly
        /// 1 is light pink, and under 1 gets no colour. Closed tickets (custstus 0) are coloured by
        /// whole hours between logtime and outtime: 0 is light green, 1 is forest green, and 2 or
        /// more is green yellow.
        /// </summary>
        private void dgvCheckCust_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int l = 0;
            for (int i = 0; i < dgvCheckCust.Rows.Count;i++ )
            {
                DateTime logtime = Convert.ToDateTime(dgvCheckCust.Rows[i].Cells["logtime"].Value);
                int tottime=0;
                if (dgvCheckCust.Rows.Count > 0 && dgvCheckCust.Rows[i].Cells["outtime"].Value != null && dgvCheckCust.Rows[i].Cells["outtime"].Value != DBNull.Value)
                {
                    DateTime outtime = Convert.ToDateTime(dgvCheckCust.Rows[i].Cells["outtime"].Value.ToString());
                    // The cast drops the fraction: a ticket logged at 10:00 and closed at 12:30
                    // gives 2.5 hours, which becomes 2 and green yellow.
                    tottime = (int)(outtime - logtime).TotalHours;
                }
                TimeSpan ts = DateTime.Now - logtime;
                // Open tickets are truncated the same way: one logged at 10:00 and seen at 11:45
                // gives 1, so it shows light pink.
                int time = (int)ts.TotalHours;
                if (time >= 2 && dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "1")
                {
                    dgvCheckCust.Rows[i].DefaultCellStyle.BackColor = Color.DeepPink;
                }
                else if (time == 1 && dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "1")
                {
                    dgvCheckCust.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                }
         
                else if (tottime == 0  && dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "0")
                {
                    dgvCheckCust.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (tottime == 1 && dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "0")
                {
                    dgvCheckCust.Rows[i].DefaultCellStyle.BackColor = Color.ForestGreen; ;
                }
                else if (tottime >= 2 && dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "0")
                {
                    dgvCheckCust.Rows[i].DefaultCellStyle.BackColor = Color.GreenYellow;
                }
                // l counts the cleared tickets for the summary line, whatever colour they got.
                if (dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "0")
                {
                    l++;
                }

            }
            lblSuptMsg.Text="Total Complain Booked : " + dgvCheckCust.Rows.Count.ToString() + " Cleared : " + l.ToString();
            
        }

        private void btnSuppCustClose_Click(object sender, EventArgs e)
        {
            this.panelCustSupp.Visible = false;
        }

        private void panelEx11_DoubleClick(object sender, EventArgs e)
        {
            if (!panelSms.Visible)
            {
                panelSms.Visible = true;
            }
            else
            {
                panelSms.Visible = false;
            }
         
        }

        /// <summary>
        /// A double-click exports, for each supplier party of the current company, that supplier's
        /// manufacturers and products to MySuplPrd.csv in the download folder.
        /// </summary>
        private void panelChkOnline_DoubleClick(object sender, EventArgs e)
        {
            // Only parties in group CR whose drgbzrid and prtyid are longer than one character
            // count. The last six characters of drgbzrid are read as the supplier's compid, so an
            // id ending in 000123 picks compid 123. The group by removes duplicate product rows.
            string sqlsvr = "select x.drgbzrid,mmfginf.mfgname, mprodinf.pname, mprodinf.ppack from mmfginf,mprodinf,(select drgbzrid from mprtyinf where compid = '"+ GlobalClass.GlobalCompid+"' and len(rtrim(drgbzrid))> 1 and grpid ='CR' and LEN(rtrim(prtyid)) > 1) x where mprodinf.compid = convert(int,right(x.drgbzrid,6)) and mprodinf.mfrid = mmfginf.mfrid and mprodinf.compid = mmfginf.compid group by x.drgbzrid,mmfginf.mfgname, mprodinf.pname, mprodinf.ppack order by x.drgbzrid,mmfginf.mfgname, mprodinf.pname, mprodinf.ppack ";
            string[] clmn = new string[] {"drgbzrid","mfgname","pname","ppack" };
            DataTable dtrr = GlobalClass.QueryToDt(sqlsvr, "suplPrdLoc.txt", "suplPrdSrv.txt",clmn);
            GlobalClass.DtToTxtFile(dtrr, GlobalClass.ActualPathForDownload("MySuplPrd.csv"), ",");
        }

        /// <summary>
        /// Loads the tickets of every AMC user into the same DvCustSupp that the search box
        /// filters, adding each user's name and a dd/mm/yyyy Date column.
        /// </summary>
        private void btnChkAll_Click(object sender, EventArgs e)
        {
            if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassOledbCon.Sqlcon.Open();
            }
            SqlDataAdapter ad = new SqlDataAdapter("select rowsid,DbzId,company.compname,company.comptown,suppmsg,custstus,custsupp.amcusrid,amcusr.UsrName,convert(varchar(10),logtime,103) Date,logtime,outtime from custsupp,company,AmcUsr where company.drgbzrid = custsupp.dbzid and amcusr.AmcUsrId = custsupp.amcusrid  order by rowsid desc", GlobalClassOledbCon.Sqlcon);
            DataTable dtt = new DataTable();
            ad.Fill(dtt);
            DvCustSupp = new DataView(dtt);
            dgvCheckCust.DataSource = DvCustSupp;
            if (dgvCheckCust.Rows.Count > 0)
            {
                dgvCheckCust.Visible = true;
                dgvCheckCust.Columns["amcusrid"].Visible = false;
                dgvCheckCust.Columns["rowsid"].Visible = false;
                dgvCheckCust.Columns["custstus"].Visible = false;
                dgvCheckCust.Columns["suppmsg"].HeaderText = "Message";
                // logtime and outtime are hidden but stay bound, because
                // dgvCheckCust_CellFormatting reads both from each row.
                dgvCheckCust.Columns["logtime"].Visible = false;
                dgvCheckCust.Columns["Date"].Visible = true;
                dgvCheckCust.Columns["outtime"].Visible = false;
            }
        }

        /// <summary>
        /// Enter in the password box runs the same login as the Connect path of btnConnect_Click;
        /// setting Handled stops the key going on to the text box.
        /// </summary>
        private void txtAmcUsrPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                SqlDataAdapter sda = new SqlDataAdapter("select usrname,usrpwd from amcusr where usrname=@usrname and usrpwd=@usrpwd", GlobalClassOledbCon.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@usrname", cmbAmcUsr.Text.Trim());
                sda.SelectCommand.Parameters.AddWithValue("@usrpwd", txtAmcUsrPwd.Text.Trim());
                DataTable dt = new DataTable();
                sda.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["usrpwd"].ToString() == txtAmcUsrPwd.Text.Trim())
                    {
                        GlobalClass.SupportUser= dt.Rows[0]["usrname"].ToString();
                        lblUsrName.Visible = false;
                        lblUsrPwd.Visible = false;
                        cmbAmcUsr.Visible = false;
                        txtAmcUsrPwd.Visible = false;
                        txtAmcUsrPwd.Text = "";
                        lblAmcDbzId.Visible = true;
                        lblAmcUsrMsg.Visible = true;
                        txtAmcUsrMsg.Visible = true;
                        lblAmcYear.Visible = true;
                        lblAmcNoOfUsr.Visible = true;
                        txtAmcDbzid.Visible = true;
                        cmbAmcYear.Visible = true;
                        cmbAmcNoOfUsr.Visible = true;
                        lblAmcMsg.Text = "";
                        txtAmcDbzid.Text = "";
                    }
                    else
                    {
                        lblMsg.Text = "Invalid Password";
                        txtAmcUsrPwd.Focus();
                    }
                }
                else
                {
                    lblMsg.Text = "Invalid Password";
                    txtAmcUsrPwd.Focus();

                }
            }
            else if (txtAmcDbzid.Text.Trim() != "" && btnConnect.Text == "Update")
            {
                // This is the same existence check and update as the Update path of
                // btnConnect_Click. It runs on any key other than Enter while an id is typed and
                // the button reads Update.
                SqlDataAdapter sda = new SqlDataAdapter("select drgbzrid from company where drgbzrid=@drgbzrid", GlobalClassOledbCon.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@drgbzrid", txtAmcDbzid.Text.Trim());
                DataTable dt = new DataTable();
                sda.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
                    {
                        GlobalClassOledbCon.Sqlcon.Open();
                    }
                    string sqlquery = "";
                    if (txtAmcUsrMsg.Text.Trim() != "")
                    {
                        sqlquery = "update company set  amcusrid=@amcusrid,amcyr=@amcyr,noofusr=@noofusr,amcusrmsg=@amcusrmsg,amcdate=getdate() where drgbzrid=@drgbzrid";
                    }
                    else
                    {
                        sqlquery = "update company set  amcusrid=@amcusrid,amcyr=@amcyr,noofusr=@noofusr,amcdate=getdate() where drgbzrid=@drgbzrid";
                    }
                    SqlCommand cmd = new SqlCommand(sqlquery, GlobalClassOledbCon.Sqlcon);
                    cmd.Parameters.AddWithValue("@amcusrid", cmbAmcUsr.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@amcyr", cmbAmcYear.Text);
                    cmd.Parameters.AddWithValue("@noofusr", cmbAmcNoOfUsr.Text);
                    cmd.Parameters.AddWithValue("@amcusrmsg", txtAmcUsrMsg.Text.Trim());
                    cmd.Parameters.AddWithValue("@drgbzrid", txtAmcDbzid.Text.Trim());
                    cmd.ExecuteNonQuery();
                    lblAmcDbzId.Visible = false;
                    lblAmcUsrMsg.Visible = false;
                    txtAmcUsrMsg.Visible = false;
                    lblAmcYear.Visible = false;
                    lblAmcNoOfUsr.Visible = false;
                    txtAmcDbzid.Visible = false;
                    cmbAmcYear.Visible = false;
                    cmbAmcNoOfUsr.Visible = false;

                    lblUsrName.Visible = true;
                    lblUsrPwd.Visible = true;
                    cmbAmcUsr.Visible = true;
                    txtAmcUsrPwd.Visible = true;
                    txtAmcUsrPwd.Text = "";
                    lblAmcMsg.Text = "Amc Updated Successfully";

                }
                else
                {
                    lblMsg.Text = "Invalid Galnovo ID";
                    txtAmcDbzid.Focus();
                }
            }
            
        }

        private void txtSrchCustMsg_TextChanged(object sender, EventArgs e)
        {
            // Matches id, town and message anywhere in the text but company name only as a prefix.
            // Quotes are doubled as in txtCustSrch_TextChanged.
            string srch = txtSrchCustMsg.Text.Trim().Replace("'", "''");
            DvCustSupp.RowFilter = "dbzid like '%" + srch + "%' or compname like '" + srch + "%' or comptown like '%" + srch + "%' or suppmsg like '%" + srch + "%'";
            dgvCheckCust.DataSource = DvCustSupp;
        }

        private void dgvSuppCust_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the message panel for the current row of the company grid and stores its id in
            // dbzidCustMsg for btnCustMsgSave_Click.
            panelCustMsg.Visible = true;
            panelCustMsg.BringToFront();
            panelCustNameTown.Text = dgvSuppCust.CurrentRow.Cells["compname"].Value.ToString() + ", " + dgvSuppCust.CurrentRow.Cells["CompTown"].Value.ToString();
            dbzidCustMsg = dgvSuppCust.CurrentRow.Cells["drgbzrid"].Value.ToString();
            SqlDataAdapter ad = new SqlDataAdapter("select suppmsg,custstus from CustSupp where dbzid=@dbzid and custstus=1", GlobalClassOledbCon.Sqlcon);
            ad.SelectCommand.Parameters.AddWithValue("@dbzid", dbzidCustMsg);
            DataTable dtt = new DataTable();
            ad.Fill(dtt);
            panelCustOldMsg.Text = "";
            // If the id has an open ticket (custstus 1), its message is shown and the button turns
            // to Close; otherwise the button reads Save for a new ticket. Only the first open
            // ticket's text is shown.
            if (dtt.Rows.Count > 0)
            {
                panelCustOldMsg.Text = dtt.Rows[0]["suppmsg"].ToString();
                btnCustMsgSave.Text = "Close";
            }
            else
            {
                btnCustMsgSave.Text = "Save";
            }
        }

        private void btnCustMsgSave_Click(object sender, EventArgs e)
        {
            // Either closes the id's open tickets or books a new one, then reloads the selected
            // user's tickets and hides the panel. ExecuteNonQuery below needs the shared
            // connection open.
            if (GlobalClassOledbCon.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassOledbCon.Sqlcon.Open();
            }
            string newmsg = txtCustMsg.Text.Trim();
            DataTable dtk = new DataTable();
            // The open-ticket check runs only when the company grid has rows. With no rows, dtk
            // stays empty, and because the insert is guarded the same way, nothing is written.
            if (dgvSuppCust.Rows.Count > 0)
            {
                dgvSuppCust.Focus();
                SqlDataAdapter ada = new SqlDataAdapter("select dbzid from CustSupp where dbzid=@dbzid and custstus=1", GlobalClassOledbCon.Sqlcon);
                ada.SelectCommand.Parameters.AddWithValue("@dbzid", dbzidCustMsg);
                ada.Fill(dtk);
            }
            if (dtk.Rows.Count > 0)
            {
                // Closes every open ticket of the id, whichever AMC user booked it: outtime is
                // stamped, custstus goes to 0, and the new text is appended after a caret. So
                // printer down and cable replaced become printer down^cable replaced.
                SqlCommand custsupp = new SqlCommand("update custsupp set outtime=getdate(),custstus=0,suppmsg=suppmsg+'^'+@newmsg where dbzid=@dbzid and custstus=1", GlobalClassOledbCon.Sqlcon);
                custsupp.Parameters.AddWithValue("@newmsg", newmsg);
                custsupp.Parameters.AddWithValue("@dbzid", dbzidCustMsg);
                custsupp.ExecuteNonQuery();
                txtCustMsg.Text = "";
            }
            else
            {
                if (dgvSuppCust.Rows.Count > 0)
                {
                    string amcusrid = cmbAmcUsr.SelectedValue.ToString();
                    // An empty message books nothing, but the list is still reloaded and the panel
                    // closed.
                    if (newmsg != "")
                    {
                        SqlCommand cmdu = new SqlCommand("insert into custsupp ( amcusrid,dbzid,suppmsg,logtime,custstus) values (@amcusrid,@dbzid,@suppmsg,getdate(),1)", GlobalClassOledbCon.Sqlcon);
                        cmdu.Parameters.AddWithValue("@amcusrid", amcusrid);
                        cmdu.Parameters.AddWithValue("@dbzid", dbzidCustMsg);
                        cmdu.Parameters.AddWithValue("@suppmsg", newmsg);
                        cmdu.ExecuteNonQuery();
                        txtCustMsg.Text = "";
                        // Clearing the search box fires txtCustSrch_TextChanged, whose empty
                        // filter shows all companies again.
                        txtCustSrch.Text = "";
                    }
                }
            }

            // This is the same reload as in btnCustSupp_Click, so the grid shows the new or closed
            // ticket at once.
            SqlDataAdapter ad = new SqlDataAdapter("select rowsid,DbzId,company.compname,company.comptown,suppmsg,custstus,logtime,outtime from custsupp,company where company.drgbzrid = custsupp.dbzid and custsupp.amcusrid =@amcusrid  order by rowsid desc", GlobalClassOledbCon.Sqlcon);
            ad.SelectCommand.Parameters.AddWithValue("@amcusrid", cmbAmcUsr.SelectedValue.ToString());
            DataTable dtt = new DataTable();
            ad.Fill(dtt);
            DvCustSupp = new DataView(dtt);
            dgvCheckCust.DataSource = DvCustSupp;
            if (dgvCheckCust.Rows.Count > 0)
            {
                dgvCheckCust.Columns["rowsid"].Visible = false;
                dgvCheckCust.Columns["custstus"].Visible = false;
                dgvCheckCust.Columns["suppmsg"].HeaderText = "Message";
                dgvCheckCust.Columns["logtime"].Visible = true;
                dgvCheckCust.Columns["logtime"].HeaderText = "Date";
                dgvCheckCust.Columns["outtime"].Visible = false;
             }
            panelCustMsg.Visible = false;
        }
    }
}
