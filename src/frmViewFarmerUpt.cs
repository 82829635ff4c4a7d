/*
 * Lets the user move a society's farmers of FCTypeId 1 to FCTypeId 4. Load fills the village
 * combo. btnSave runs fnGetFarmerInfo, which searches with the village, code and name filters,
 * styles the first 16 result columns and adds an unbound tick column after them. btnUpdate runs
 * fnUpdate, which runs one UPDATE per ticked row, keyed on the value in column 0, and then repeats
 * the search. The search has to run first, because fnUpdate reads cell 16 and btnUpdate checks
 * that this column exists before calling it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace InterestSubvention
{
    //सामान्य वर्ग से अन्य पिछड़ा वर्ग
    public partial class frmViewFarmerUpt : Form
    {
        public frmViewFarmerUpt()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            AutoScroll = true;
        }

        /// <summary>
        /// Society name and the village list, "lHkh xzke" (all villages) first.
        /// </summary>
        private void frmViewFarmerUpt_Load(object sender, EventArgs e)
        {
            try
            {
                tbxNameOfSociety.Text = Common.strSocietyName;
                CMDPlace objCMDPlace = new CMDPlace();
                objCMDPlace.SocId = Common.intSocId;
                DataTable dt = objCMDPlace.fnPlaceInfoSearch().Tables[0];
                // The added column joins VILLAGE_ID and PlaceNameHnd into the text the combo
                // shows, while PlaceId stays the value behind each item.
                dt.Columns.Add("VILLAGE_NAME", typeof(string));
                foreach (DataRow row in dt.Rows)
                    row["VILLAGE_NAME"] = "¼" + row["VILLAGE_ID"] + "½ " + row["PlaceNameHnd"];
                // The all-villages row goes in at index 0 with PlaceId left null. fnGetFarmerInfo
                // treats index 0 as no village filter, so that null is never converted to a
                // number.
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
                // Despite the button's name, this only runs the search; nothing is saved here.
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
        /// Lists the society's General (FCTypeId 1) farmers with the filters, laid out as
        /// frmViewFarmerInfo lays out the same 16 columns, and a tick column to choose them.
        /// </summary>
        public void fnGetFarmerInfo()
        {
            CMDCommand objCMDCommand = new CMDCommand();
            objCMDCommand.SocId = Common.intSocId;
            objCMDCommand.FCTypeId = 1;
            if (cmbPlace.SelectedIndex > 0)
                objCMDCommand.PlaceId = Convert.ToInt32(cmbPlace.SelectedValue);
            if (tbxFarmerCode.Text != "")
                objCMDCommand.FarmerCode = tbxFarmerCode.Text.Trim();
            if (tbxFarmerName.Text != "")
                objCMDCommand.FarmerName = tbxFarmerName.Text.Trim();
            DataTable dt = objCMDCommand.fnFarmerInfoSearchNew().Tables[0];

            lblTotalRecord.Text = "Total : " + dt.Rows.Count;
            // Clearing first drops the tick column of the previous search. The new binding then
            // generates the data columns from index 0, and the tick column is added after them
            // again instead of piling up.
            dgridFarmerInfo.Columns.Clear();
            dgridFarmerInfo.DataSource = dt;
            // Header texts go by column position, and a null hides that column. The result needs
            // at least 16 columns, or Columns[i] throws. Column 0 holds the value fnUpdate uses as
            // FarmId.
            string[] header = { "क्रमांक", null, "समिति कोड", "कोड", "कृषक का नाम", "पिता का नाम", "म/पु", "ग्राम/नगर", "वर्ग", "कृषक", "आधार नंबर", null, null, "डीएमआर", null, null };
            for (int i = 0; i < header.Length; i++)
            {
                DataGridViewColumn column = dgridFarmerInfo.Columns[i];
                column.ReadOnly = true;
                column.Visible = header[i] != null;
                column.HeaderText = header[i];
                column.DefaultCellStyle.Font = (i == 4 || i == 5 || i == 7 || i == 8 || i == 9) ? new Font("Kruti Dev 010", 14) : new Font("Calibri", 10);
            }
            // The tick column lands at index 16, after the data columns.
            DataGridViewCheckBoxColumn chkColumn = new DataGridViewCheckBoxColumn();
            // Because the column is unbound, ticks live only in the grid and are lost on the next
            // search.
            chkColumn.Name = "अन्य पिछड़ा वर्ग";
            chkColumn.HeaderText = "अन्य पिछड़ा वर्ग";
            chkColumn.Width = 90;
            dgridFarmerInfo.Columns.Add(chkColumn);
        }

        /// <summary>
        /// Moves the ticked farmers to OBC: 4 in FCTypeId (Format 2 and the consolidated report
        /// count OBC by it) and in FCTypeId1 (Format 1 filters on it). Returns how many were moved.
        /// </summary>
        public int fnUpdate()
        {
            // EndEdit commits a tick that is still being edited. Without it, the last box clicked
            // may not yet read true and that farmer would be skipped.
            dgridFarmerInfo.EndEdit();
            int count = 0;
            OleDbConnection conn = new OleDbConnection(Connection.ConnectionString);
            OleDbCommand cmd = new OleDbCommand("UPDATE [FarmerInfo] SET [FCTypeId]=4,[FCTypeId1]='4' WHERE [FarmId]=@FarmId", conn);
            try
            {
                conn.Open();
                foreach (DataGridViewRow row in dgridFarmerInfo.Rows)
                {
                    // An untouched tick cell holds null, which Convert.ToBoolean turns into false,
                    // so only ticked rows are updated.
                    if (!Convert.ToBoolean(row.Cells[16].Value)) continue;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@FarmId", Convert.ToInt32(row.Cells[0].Value));
                    cmd.ExecuteNonQuery();
                    count++;
                }
                // Each row is its own UPDATE with no transaction. If one fails, the earlier rows
                // stay changed and the exception leaves before count is returned.
                return count;
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                cmd = null;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Fewer than 17 columns means no search has built the tick column yet, and the ||
                // stops before fnUpdate would read cell 16. No ticked rows gives the same warning.
                if (dgridFarmerInfo.Columns.Count <= 16 || fnUpdate() == 0)
                {
                    MessageBox.Show("कृपया कृषक सेलेक्ट करें", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                MessageBox.Show("चुने गए कृषक अन्य पिछड़ा वर्ग में बदल दिए गए", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The search runs again with the same filters, so the grid shows the updated data
                // with all ticks cleared.
                fnGetFarmerInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
