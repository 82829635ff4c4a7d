/*
 * Maintains the society's list of villages and towns. fnGetPlace binds the search result to the
 * grid and shows six columns plus an edit button; clicking that button copies a row into the form,
 * sets the hidden id and locks type and codes. fnSave validates, then either adds a new place
 * after a duplicate check or saves the loaded one, and a successful save resets the form and
 * reloads the grid. The hidden lblPlaceId is the shared state: "0" means a new place, any other
 * number the row being edited.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace InterestSubvention
{
    //ग्राम या नगर नाम जोड़े / एडिट करें
    public partial class frmPlace : Form
    {
        public frmPlace()
        {
            InitializeComponent();
        }

        private void frmPlace_Load(object sender, EventArgs e)
        {
            try
            {
                tbxNameOfSociety.Text = Common.strSocietyName;
                // The society name is filled first; any failure while loading the grid is caught
                // here and shown.
                fnGetPlace();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the society's villages and towns with an "एडिट" button that loads the row.
        /// </summary>
        private void fnGetPlace()
        {
            CMDPlace objCMDPlace = new CMDPlace();
            objCMDPlace.SocId = Common.intSocId;
            DataSet objDs = objCMDPlace.fnPlaceInfoSearch();
            lblTotalRecord.Text = "Total : " + objDs.Tables[0].Rows.Count;
            // Clearing matters because fnGetPlace runs again after every save: without it the
            // previous button column would stay and a second edit column would be added.
            dgridPlace.Columns.Clear();
            dgridPlace.DataSource = objDs.Tables[0];
            // All bound columns are hidden, then only the six named ones are shown, so any other
            // columns from the search stay out of view.
            foreach (DataGridViewColumn column in dgridPlace.Columns)
                column.Visible = false;
            fnShowColumn("PlaceId", "क्रमांक");
            fnShowColumn("PlaceNameHnd", "ग्राम/नगर").DefaultCellStyle.Font = new Font("Kruti Dev 010", 14);
            fnShowColumn("PlaceNameEng", "नाम (अंग्रेजी)");
            fnShowColumn("PlaceType", "प्रकार");
            fnShowColumn("TEHSIL_ID", "तहसील कोड");
            fnShowColumn("VILLAGE_ID", "ग्राम कोड");

            // The button column is set up before it is added: Mono copies the text into the cells
            // only when the column joins the grid.
            DataGridViewButtonColumn dgvButton = new DataGridViewButtonColumn();
            dgvButton.Text = "एडिट";
            dgvButton.Name = "एडिट";
            dgvButton.Width = 70;
            dgvButton.UseColumnTextForButtonValue = true;
            dgridPlace.Columns.Add(dgvButton);
        }

        /// <summary>
        /// Returns the column so a caller can style it, as the Hindi name column does; a name
        /// missing from the result gives a null column, the property set throws, and the calling
        /// handler shows the error.
        /// </summary>
        private DataGridViewColumn fnShowColumn(string name, string header)
        {
            DataGridViewColumn column = dgridPlace.Columns[name];
            column.Visible = true;
            column.HeaderText = header;
            return column;
        }

        /// <summary>
        /// Loads the row for editing. Only the two names can be changed (fnPlaceInfoCreateNew
        /// updates nothing else), so type and codes are locked.
        /// </summary>
        private void dgridPlace_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with a row index of -1 and row-header clicks with a column
            // index of -1, so both are ruled out before the name check.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgridPlace.Columns[e.ColumnIndex].Name == "एडिट")
            {
                DataGridViewRow row = dgridPlace.Rows[e.RowIndex];
                errorProvider1.Clear();
                // A nonzero id here switches fnSave from adding to saving this row.
                lblPlaceId.Text = row.Cells["PlaceId"].Value.ToString();
                tbxPlaceNameHnd.Text = row.Cells["PlaceNameHnd"].Value.ToString();
                tbxPlaceNameEng.Text = row.Cells["PlaceNameEng"].Value.ToString();
                // Any type other than exactly "Town", an empty value included, checks Village.
                rdbTown.Checked = row.Cells["PlaceType"].Value.ToString() == "Town";
                rdbVillage.Checked = !rdbTown.Checked;
                tbxTehsilId.Text = row.Cells["TEHSIL_ID"].Value.ToString();
                tbxVillageId.Text = row.Cells["VILLAGE_ID"].Value.ToString();
                // These stay locked until fnReset re-enables them.
                pnlPlaceType.Enabled = false;
                tbxTehsilId.Enabled = false;
                tbxVillageId.Enabled = false;
            }
        }

        /// <summary>
        /// Returns 1 if a field needed by the save is missing, 0 otherwise.
        /// </summary>
        private int SaveVaidate()
        {
            errorProvider1.Clear();
            int Err = 0;
            // The checks are combined with |= rather than returning early, so every field is
            // checked and every missing one is marked at once; e.g. an empty Hindi name and tehsil
            // code give 1|0|0|1|0 = 1.
            Err |= fnCheck(tbxPlaceNameHnd, tbxPlaceNameHnd.Text.Trim() == "", "कृपया ग्राम/नगर का नाम (हिंदी) प्रविष्ट करें");
            Err |= fnCheck(tbxPlaceNameEng, tbxPlaceNameEng.Text.Trim() == "", "कृपया ग्राम/नगर का नाम (अंग्रेजी) प्रविष्ट करें");
            // After fnReset both buttons are unchecked, so a new place must have one chosen.
            Err |= fnCheck(pnlPlaceType, !rdbVillage.Checked && !rdbTown.Checked, "कृपया ग्राम/नगर सेलेक्ट करें");
            Err |= fnCheck(tbxTehsilId, tbxTehsilId.Text.Trim() == "", "कृपया तहसील कोड प्रविष्ट करें");
            Err |= fnCheck(tbxVillageId, tbxVillageId.Text.Trim() == "", "कृपया ग्राम कोड प्रविष्ट करें");
            return Err;
        }

        private int fnCheck(Control ctl, bool bad, string message)
        {
            if (bad)
            {
                ctl.BackColor = Color.LightYellow;
                errorProvider1.SetError(ctl, message);
                return 1;
            }
            // A passing field is set back to white, removing the mark left by an earlier failed
            // attempt.
            ctl.BackColor = Color.White;
            return 0;
        }

        /// <summary>
        /// Adds the place (lblPlaceId 0) unless the society already has one with the same district,
        /// tehsil and village codes, or renames the one loaded from the list.
        /// </summary>
        public bool fnSave()
        {
            if (SaveVaidate() != 0) return false;
            CMDPlace objCMDPlace = new CMDPlace();
            objCMDPlace.PlaceId = Convert.ToInt32(lblPlaceId.Text);
            objCMDPlace.SocId = Common.intSocId;
            objCMDPlace.DistrictId = Common.intDistrictId;
            objCMDPlace.PlaceNameHnd = tbxPlaceNameHnd.Text.Trim();
            objCMDPlace.PlaceNameEng = tbxPlaceNameEng.Text.Trim();
            objCMDPlace.PlaceType = rdbTown.Checked ? "Town" : "Village";
            objCMDPlace.TEHSIL_ID = tbxTehsilId.Text.Trim();
            objCMDPlace.VILLAGE_ID = tbxVillageId.Text.Trim();
            // The && means ReadAccessDb is called only for a new place; an edit skips the
            // duplicate check.
            if (objCMDPlace.PlaceId == 0 && objCMDPlace.ReadAccessDb(false))
            {
                tbxVillageId.BackColor = Color.LightYellow;
                // The duplicate is reported on the village code box and nothing is saved.
                errorProvider1.SetError(tbxVillageId, "इस तहसील कोड व ग्राम कोड का ग्राम समिति में पहले से दर्ज है");
                return false;
            }
            return objCMDPlace.fnPlaceInfoCreateNew();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (fnSave())
                {
                    MessageBox.Show("ग्राम/नगर की जानकारी सेव हो गई", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reset comes first, so the form returns to add mode with id "0" before the
                    // grid is rebuilt; a false from fnSave skips both and leaves the entries and
                    // marks in place.
                    fnReset();
                    fnGetPlace();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void fnReset()
        {
            errorProvider1.Clear();
            // "0" puts fnSave back into adding a new place.
            lblPlaceId.Text = "0";
            tbxPlaceNameHnd.Text = "";
            tbxPlaceNameEng.Text = "";
            rdbVillage.Checked = false;
            rdbTown.Checked = false;
            tbxTehsilId.Text = "";
            tbxVillageId.Text = "";
            pnlPlaceType.Enabled = true;
            tbxTehsilId.Enabled = true;
            tbxVillageId.Enabled = true;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            fnReset();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
