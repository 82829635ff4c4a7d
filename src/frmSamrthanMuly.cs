/*
 * Lists the current society's farmers from a search, optionally narrowed to one village, and marks
 * the ticked ones in FarmerTransactionInfo. Load fills the village list. btnSave_Click calls
 * fnGetFarmerInfo, which binds the grid and appends a tick column. btnUpdate_Click calls fnUpdate,
 * which writes one UPDATE per ticked row and then reloads the list. The two methods share the
 * grid's column layout: fnUpdate reads the tick at cell 14 and the FarmId at cell 0.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace InterestSubvention
{
    //कृषक का समर्थन मूल्य में कन्वर्जन
    public partial class frmSamrthanMuly : Form
    {
        public frmSamrthanMuly()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            AutoScroll = true;
        }

        /// <summary>
        /// Society name and the village list, "lHkh xzke" (all villages) first.
        /// </summary>
        private void frmSamrthanMuly_Load(object sender, EventArgs e)
        {
            try
            {
                tbxNameOfSociety.Text = Common.strSocietyName;
                CMDPlace objCMDPlace = new CMDPlace();
                objCMDPlace.SocId = Common.intSocId;
                DataTable dt = objCMDPlace.fnPlaceInfoSearch().Tables[0];
                dt.Columns.Add("VILLAGE_NAME", typeof(string));
                // Builds the display text with VILLAGE_ID between the ¼ and ½ characters, followed
                // by the name; for example, ID 5 gives "¼5½ " plus the name.
                foreach (DataRow row in dt.Rows)
                    row["VILLAGE_NAME"] = "¼" + row["VILLAGE_ID"] + "½ " + row["PlaceNameHnd"];
                // This row sets only VILLAGE_NAME, so its PlaceId is DBNull. It goes at index 0,
                // which fnGetFarmerInfo treats as no village filter.
                DataRow dr = dt.NewRow();
                dr["VILLAGE_NAME"] = "lHkh xzke";
                dt.Rows.InsertAt(dr, 0);
                cmbPlace.DataSource = dt;
                cmbPlace.DisplayMember = "VILLAGE_NAME";
                cmbPlace.ValueMember = "PlaceId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                fnGetFarmerInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists the farmers with transactions not yet marked for the support price. The search
        /// covers every society, so the rows of the current one are kept here.
        /// </summary>
        public void fnGetFarmerInfo()
        {
            CMDCommand objCMDCommand = new CMDCommand();
            // At index 0 or -1, PlaceId stays unset. This also avoids Convert.ToInt32 on the
            // DBNull value of the inserted row, which would throw.
            if (cmbPlace.SelectedIndex > 0)
                objCMDCommand.PlaceId = Convert.ToInt32(cmbPlace.SelectedValue);
            // Keeps only rows whose SocId equals Common.intSocId and sorts them by FarmId; for
            // example, SocId 12 gives the filter "SocId=12". ToTable copies the result.
            DataTable dt = new DataView(objCMDCommand.fnFarmerInfoSearchSamarthanmuly().Tables[0], "SocId=" + Common.intSocId, "FarmId", DataViewRowState.CurrentRows).ToTable();

            lblTotalRecord.Text = "Total : " + dt.Rows.Count;
            // Without this, the tick column added by the previous load would remain and a second
            // one would be appended.
            dgridFarmerInfo.Columns.Clear();
            dgridFarmerInfo.DataSource = dt;
            // The array maps by position onto the first 14 bound columns, and a null entry hides
            // that column. The table needs at least 14 columns, or Columns[i] throws.
            string[] header = { "क्रमांक", null, "समिति कोड", "कोड", "कृषक का नाम", "पिता का नाम", "म/पु", "ग्राम/नगर", "वर्ग", "कृषक", "आधार नंबर", null, null, "डीएमआर" };
            for (int i = 0; i < header.Length; i++)
            {
                DataGridViewColumn column = dgridFarmerInfo.Columns[i];
                column.ReadOnly = true;
                column.Visible = header[i] != null;
                column.HeaderText = header[i];
                // Columns 4, 5, 7, 8 and 9 get Kruti Dev 010; the rest get Calibri.
                column.DefaultCellStyle.Font = (i == 4 || i == 5 || i == 7 || i == 8 || i == 9) ? new Font("Kruti Dev 010", 14) : new Font("Calibri", 10);
            }
            // The tick column lands at index 14, after the data columns.
            DataGridViewCheckBoxColumn chkColumn = new DataGridViewCheckBoxColumn();
            chkColumn.Name = "समर्थन मूल्य";
            chkColumn.HeaderText = "समर्थन मूल्य";
            chkColumn.Width = 90;
            dgridFarmerInfo.Columns.Add(chkColumn);
        }

        /// <summary>
        /// Marks every transaction of the ticked farmers with SamarthanMulyMark 1, so that the KCC
        /// Kharif due date of the support price applies to them. Returns how many were marked.
        /// </summary>
        public int fnUpdate()
        {
            // Commits a tick still being edited, since EditOnEnter leaves the current cell in edit
            // mode.
            dgridFarmerInfo.EndEdit();
            int count = 0;
            OleDbConnection conn = new OleDbConnection(Connection.ConnectionString);
            OleDbCommand cmd = new OleDbCommand("UPDATE [FarmerTransactionInfo] SET [SamarthanMulyMark]=1 WHERE [FarmId]=@FarmId", conn);
            try
            {
                conn.Open();
                foreach (DataGridViewRow row in dgridFarmerInfo.Rows)
                {
                    // A cell that was never ticked holds null, which Convert.ToBoolean turns into
                    // false, so the row is skipped.
                    if (!Convert.ToBoolean(row.Cells[14].Value)) continue;
                    cmd.Parameters.Clear();
                    // Clearing first keeps exactly one parameter on the reused command. The first
                    // cell's value is used as the FarmId.
                    cmd.Parameters.AddWithValue("@FarmId", Convert.ToInt32(row.Cells[0].Value));
                    cmd.ExecuteNonQuery();
                    count++;
                }
                // Counts ticked rows, not rows the database changed.
                return count;
            }
            finally
            {
                // Runs on failure too. The exception still reaches btnUpdate_Click.
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                cmd = null;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // With 14 or fewer columns, no list with a tick column is loaded. The
                // short-circuit skips fnUpdate, which would otherwise read Cells[14] out of range.
                if (dgridFarmerInfo.Columns.Count <= 14 || fnUpdate() == 0)
                {
                    MessageBox.Show("कृपया कृषक सेलेक्ट करें", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                MessageBox.Show("चुने गए कृषक समर्थन मूल्य में कन्वर्ट कर दिए गए", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fnGetFarmerInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
