/*
 * Adds a new farmer of the current society, or edits an existing one, and shows a grid of the
 * farmers already entered. On load, the three lookup lists are filled first, then the farmer
 * FarmIdLoc (when set) is copied into the fields, then the grid is filled. Saving checks every
 * required field and rejects a code used by another farmer of the society. It then inserts or
 * updates through CMDCommand. After a new farmer is saved, the fields clear and the grid reloads;
 * after an edit, the form closes, and choosing a village reloads the grid for that village.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace InterestSubvention
{
    //कृषक की जानकारी जोड़े / एडिट करें
    public partial class frmFarmerInfo : Form
    {
        /// <summary>
        /// 0 adds a new farmer (menu). A FarmId edits that farmer (frmViewFarmerInfo's "एडिट").
        /// </summary>
        public int FarmIdLoc = 0;

        public frmFarmerInfo()
        {
            InitializeComponent();
        }

        private void frmFarmerInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // The society name and id come from Common's shared values, which every query
                // below also uses.
                tbxNameOfSociety.Text = Common.strSocietyName;
                // The lists are filled before fnGetFarmer because that method sets each list's
                // SelectedValue, which needs the rows to be present.
                fnFillCombo();
                if (FarmIdLoc > 0)
                    fnGetFarmer();
                // This runs after fnGetFarmer, so an edited farmer's village is already selected
                // and the grid shows only that village.
                fnGetFarmerList();
            }
            catch (Exception ex)
            {
                // Any load error shows the full exception text and leaves the form open with
                // whatever was filled by then.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Village, category and farmer type lists, each with a placeholder row at index 0.
        /// </summary>
        private void fnFillCombo()
        {
            CMDPlace objCMDPlace = new CMDPlace();
            objCMDPlace.SocId = Common.intSocId;
            DataTable dt = objCMDPlace.fnPlaceInfoSearch().Tables[0];
            // The added column joins each place's VILLAGE_ID and name into one display text, so
            // the list shows both.
            dt.Columns.Add("VILLAGE_NAME", typeof(string));
            foreach (DataRow row in dt.Rows)
                row["VILLAGE_NAME"] = "¼" + row["VILLAGE_ID"] + "½ " + row["PlaceNameHnd"];
            // The placeholder row leaves PlaceId empty, and SaveVaidate treats index 0 as "no
            // village chosen".
            DataRow dr = dt.NewRow();
            dr["VILLAGE_NAME"] = "xzke lsysDV djsa";
            dt.Rows.InsertAt(dr, 0);
            cmbPlace.DataSource = dt;
            cmbPlace.DisplayMember = "VILLAGE_NAME";
            cmbPlace.ValueMember = "PlaceId";

            Common objCommon = new Common();
            // Only rows whose IsActive is set are offered; the same pattern follows for farmer
            // types.
            dt = objCommon.fnDataRetriveByQuery("SELECT * FROM [FarmerCategoryInfo] WHERE [IsActive]=Yes").Tables[0];
            dr = dt.NewRow();
            dr["FCTypeHnd"] = "oxZ lsysDV djsa";
            dt.Rows.InsertAt(dr, 0);
            cmbCategory.DataSource = dt;
            cmbCategory.DisplayMember = "FCTypeHnd";
            cmbCategory.ValueMember = "FCTypeId";

            dt = objCommon.fnDataRetriveByQuery("SELECT * FROM [FarmerTypeInfo] WHERE [IsActive]=Yes").Tables[0];
            dr = dt.NewRow();
            dr["FTypeHnd"] = "—\"kd lsysDV djsa";
            dt.Rows.InsertAt(dr, 0);
            cmbFarmerType.DataSource = dt;
            cmbFarmerType.DisplayMember = "FTypeHnd";
            cmbFarmerType.ValueMember = "FTypeId";

            // DropDownList stops typed text, so the selection is always one of the list's rows,
            // the placeholder included.
            cmbPlace.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFarmerType.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Fills the fields with the farmer FarmIdLoc. No data method returns one full FarmerInfo
        /// row by FarmId, so the row is picked from the society's farmers.
        /// </summary>
        private void fnGetFarmer()
        {
            CMDCommand objCMDCommand = new CMDCommand();
            objCMDCommand.SocId = Common.intSocId;
            // FarmIdLoc is an int, so the filter text is always a plain number: FarmIdLoc 25 gives
            // "FarmId=25".
            DataRow[] rows = objCMDCommand.fnFarmerInfoSearch().Tables[0].Select("FarmId=" + FarmIdLoc);
            // If the id is not among the society's farmers, the fields stay empty and the title
            // stays unchanged, but FarmIdLoc stays set, so a save takes the update path.
            if (rows.Length == 0) return;
            DataRow dr = rows[0];
            // The value is matched against PlaceId, the list's ValueMember; category and type
            // below match their own id columns.
            cmbPlace.SelectedValue = dr["PlaceId"];
            tbxFarmerCode.Text = dr["FarmerCode"].ToString();
            tbxFarmerName.Text = dr["FarmerName"].ToString();
            tbxFatherHusbandName.Text = dr["FarmerFathHusbName"].ToString();
            // A Gender other than "M" or "F" leaves both buttons clear, which SaveVaidate then
            // reports.
            rdbMale.Checked = dr["Gender"].ToString() == "M";
            rdbFemale.Checked = dr["Gender"].ToString() == "F";
            cmbCategory.SelectedValue = dr["FCTypeId"];
            cmbFarmerType.SelectedValue = dr["FTypeId"];
            tbxAdhar.Text = dr["FarmerAdhar"].ToString();
            tbxSAccNumber.Text = dr["SAccNumber"].ToString();
            tbxDMR.Text = dr["OtherDetails"].ToString();
            tbxMobileNo.Text = dr["MobileNo"].ToString();
            this.Text = "कृषक की जानकारी एडिट करें";
        }

        /// <summary>
        /// Lists the farmers already entered in the chosen village (all of the society when none is
        /// chosen).
        /// </summary>
        private void fnGetFarmerList()
        {
            CMDCommand objCMDCommand = new CMDCommand();
            DataSet objDs = new DataSet();
            try
            {
                objCMDCommand.SocId = Common.intSocId;
                // Index 0 is the placeholder, so PlaceId is left at its default and the search is
                // by society only.
                if (cmbPlace.SelectedIndex > 0)
                    objCMDCommand.PlaceId = Convert.ToInt32(cmbPlace.SelectedValue);
                objDs = objCMDCommand.fnFarmerInfoSearch();
                lblTotalRecord.Text = "Total : " + objDs.Tables[0].Rows.Count;
                // Clearing the columns before rebinding means each bind starts from the new
                // table's own generated columns.
                dgridFarmerInfo.Columns.Clear();
                dgridFarmerInfo.DataSource = objDs.Tables[0];
                // Every column is hidden first. fnShowColumn then shows the eight listed ones,
                // which keep the table's column order, not the order of these calls.
                foreach (DataGridViewColumn column in dgridFarmerInfo.Columns)
                {
                    column.Visible = false;
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);
                }
                fnShowColumn("FarmerCode", "कोड", null);
                // The two name columns get a larger font of their own; the other shown columns
                // keep Calibri 10.
                fnShowColumn("FarmerName", "कृषक का नाम", new Font("Kruti Dev 010", 14));
                fnShowColumn("FarmerFathHusbName", "पिता का नाम", new Font("Kruti Dev 010", 14));
                fnShowColumn("Gender", "म/पु", null);
                fnShowColumn("FarmerAdhar", "आधार नंबर", null);
                fnShowColumn("SAccNumber", "बचत खाता", null);
                fnShowColumn("OtherDetails", "डीएमआर", null);
                fnShowColumn("MobileNo", "मोबाइल", null);
            }
            finally
            {
                objDs = null;
                objCMDCommand = null;
            }
        }

        /// <summary>
        /// The name must be a column of the search result, because the collection's indexer gives
        /// null for an unknown name and the next line then throws.
        /// </summary>
        private void fnShowColumn(string name, string header, Font font)
        {
            DataGridViewColumn column = dgridFarmerInfo.Columns[name];
            column.Visible = true;
            column.HeaderText = header;
            if (font != null) column.DefaultCellStyle.Font = font;
        }

        /// <summary>
        /// Returns 1 if a field needed by the save is missing, 0 otherwise. Every check runs, so all
        /// errors are shown together.
        /// </summary>
        private int SaveVaidate()
        {
            // Clearing first drops marks left by the previous attempt; each passing control is
            // also repainted white by fnCheck.
            errorProvider1.Clear();
            // Using |= rather than || runs every check; the result is 1 if any one failed.
            int Err = 0;
            Err |= fnCheck(cmbPlace, cmbPlace.SelectedIndex <= 0, "कृपया ग्राम सेलेक्ट करें");
            // Only the exact text "0" is refused besides blank text, so "00" passes.
            Err |= fnCheck(tbxFarmerCode, tbxFarmerCode.Text.Trim() == "" || tbxFarmerCode.Text == "0", "कृपया कृषक का कोड प्रविष्ट करें");
            Err |= fnCheck(tbxFarmerName, tbxFarmerName.Text.Trim() == "", "कृपया कृषक का नाम प्रविष्ट करें");
            // The mark goes on the panel holding both buttons, since neither button alone is
            // wrong.
            Err |= fnCheck(pnlGender, !rdbMale.Checked && !rdbFemale.Checked, "कृपया म/पु सेलेक्ट करें");
            Err |= fnCheck(cmbCategory, cmbCategory.SelectedIndex <= 0, "कृपया वर्ग सेलेक्ट करें");
            Err |= fnCheck(cmbFarmerType, cmbFarmerType.SelectedIndex <= 0, "कृपया कृषक का प्रकार सेलेक्ट करें");
            Err |= fnCheck(tbxAdhar, tbxAdhar.Text.Trim() == "", "कृपया कृषक का आधार नंबर प्रविष्ट करें");
            Err |= fnCheck(tbxDMR, tbxDMR.Text.Trim() == "", "कृपया कृषक का DMR खाता नंबर प्रविष्ट करें");
            // Father's or husband's name, savings account and mobile number are not checked, so
            // they may be blank.
            return Err;
        }

        /// <summary>
        /// Returns 1 or 0 so that SaveVaidate can combine the results with |=.
        /// </summary>
        private int fnCheck(Control ctl, bool bad, string message)
        {
            if (bad)
            {
                ctl.BackColor = Color.LightYellow;
                errorProvider1.SetError(ctl, message);
                return 1;
            }
            ctl.BackColor = Color.White;
            return 0;
        }

        /// <summary>
        /// Saves the farmer: insert when FarmIdLoc is 0, else update. Returns false, with the
        /// reason on the field, when a field is missing or another active farmer of the society
        /// has the same code.
        /// </summary>
        public bool fnSave()
        {
            // With a field missing, no database call is made.
            if (SaveVaidate() != 0) return false;
            CMDCommand objCMDCommand = new CMDCommand();
            try
            {
                objCMDCommand.SocId = Common.intSocId;
                objCMDCommand.FarmerCode = tbxFarmerCode.Text.Trim();
                DataSet objDs = objCMDCommand.fnFarmerSearch();
                // Any match with a different FarmId is a clash. Editing FarmId 12 with code 40, a
                // row with FarmId 12 passes and a row with FarmId 30 stops the save; when adding,
                // FarmIdLoc 0 makes every match a clash.
                foreach (DataRow dr in objDs.Tables[0].Rows)
                {
                    if (Convert.ToInt32(dr["FarmId"]) != FarmIdLoc)
                    {
                        tbxFarmerCode.BackColor = Color.LightYellow;
                        errorProvider1.SetError(tbxFarmerCode, "इस कोड का कृषक समिति में पहले से दर्ज है");
                        return false;
                    }
                }

                objCMDCommand.FarmerName = tbxFarmerName.Text.Trim();
                objCMDCommand.FarmerFathHusbName = tbxFatherHusbandName.Text.Trim();
                // Validation has already ensured one button is checked, so "M" here means the male
                // button.
                objCMDCommand.Gender = rdbFemale.Checked ? "F" : "M";
                objCMDCommand.PlaceId = Convert.ToInt32(cmbPlace.SelectedValue);
                // FCTypeId (number) and FCTypeId1 (text) both hold the category: the reports read
                // one or the other.
                objCMDCommand.FCTypeId = Convert.ToInt16(cmbCategory.SelectedValue);
                objCMDCommand.FCTypeId1 = Convert.ToInt16(cmbCategory.SelectedValue);
                objCMDCommand.FTypeId = Convert.ToInt16(cmbFarmerType.SelectedValue);
                objCMDCommand.AdharNumber = tbxAdhar.Text.Trim();
                objCMDCommand.SAccNumber = tbxSAccNumber.Text.Trim();
                objCMDCommand.OtherDetails = tbxDMR.Text.Trim();
                objCMDCommand.MobileNo = tbxMobileNo.Text.Trim();
                // Going through the short date string drops the time, leaving today's date at
                // midnight.
                objCMDCommand.EntryDate = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                // The result of the update or create call is returned as the save result.
                if (FarmIdLoc > 0)
                {
                    objCMDCommand.FarmId = FarmIdLoc;
                    return objCMDCommand.fnFarmerInfoUpdate();
                }
                return objCMDCommand.fnFarmerInfoCreate();
            }
            finally
            {
                objCMDCommand = null;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // When fnSave returns false, the reasons are already on the fields, so no message
                // box is shown.
                if (fnSave())
                {
                    MessageBox.Show("कृषक की जानकारी सेव हो गई", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // An edit closes the form; an add clears the fields and reloads the grid so
                    // the new farmer appears.
                    if (FarmIdLoc > 0)
                    {
                        this.Close();
                        return;
                    }
                    // fnReset keeps the village, so the reloaded grid lists that village.
                    fnReset();
                    fnGetFarmerList();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the farmer's fields. The village stays chosen for the next farmer of it.
        /// </summary>
        private void fnReset()
        {
            errorProvider1.Clear();
            tbxFarmerCode.Text = "";
            tbxFarmerName.Text = "";
            tbxFatherHusbandName.Text = "";
            rdbMale.Checked = false;
            rdbFemale.Checked = false;
            // Index 0 is each list's placeholder row, so the prompt shows again.
            cmbCategory.SelectedIndex = 0;
            cmbFarmerType.SelectedIndex = 0;
            tbxAdhar.Text = "";
            tbxSAccNumber.Text = "";
            tbxDMR.Text = "";
            tbxMobileNo.Text = "";
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            fnReset();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This event fires only when the user picks a village, not when fnGetFarmer sets
        /// SelectedValue, so loading an edit does not reload the grid a second time.
        /// </summary>
        private void cmbPlace_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                fnGetFarmerList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
