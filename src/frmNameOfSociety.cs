/*
 * Lists the active societies in a grid and edits them through one set of fields. lblSocId holds
 * the id of the row loaded by the grid's "एडिट" button, and fnReset puts it back to "0". fnSave
 * validates the fields, hands them to CMDCommand and, when the edited society is the one chosen at
 * login, copies the new values into the Common statics. After a save the fields are reset and the
 * grid is filled again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace InterestSubvention
{
    //समिति जोड़े / एडिट करें
    public partial class frmNameOfSociety : Form
    {
        public frmNameOfSociety()
        {
            InitializeComponent();
        }

        private void frmNameOfSociety_Load(object sender, EventArgs e)
        {
            try
            {
                // A failing search is shown in a message box, so the form still opens with an
                // empty grid.
                fnGetSociety();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the active societies with an "एडिट" button that loads the row into the fields.
        /// </summary>
        private void fnGetSociety()
        {
            CMDCommand objCMDCommand = new CMDCommand();
            DataSet objDs = objCMDCommand.fnDccbSocietySearch();
            lblTotalRecord.Text = "Total : " + objDs.Tables[0].Rows.Count;
            // fnGetSociety runs again after each save, and without this clear a second "एडिट"
            // button column would be added next to the old one.
            dgridSociety.Columns.Clear();
            dgridSociety.DataSource = objDs.Tables[0];
            // Every bound column is hidden first, so only the four named below show. A name
            // missing from the table makes Columns[name] return null and fnShowColumn throw.
            foreach (DataGridViewColumn column in dgridSociety.Columns)
                column.Visible = false;
            fnShowColumn("SocId", "क्रमांक");
            fnShowColumn("NameOfSocietyHnd", "समिति का नाम");
            fnShowColumn("BranchName", "शाखा");
            fnShowColumn("DistrictId", "जिला कोड");

            // The button column is set up before it is added: Mono copies the text into the cells
            // only when the column joins the grid.
            DataGridViewButtonColumn dgvButton = new DataGridViewButtonColumn();
            dgvButton.Text = "एडिट";
            dgvButton.Name = "एडिट";
            dgvButton.Width = 70;
            dgvButton.UseColumnTextForButtonValue = true;
            dgridSociety.Columns.Add(dgvButton);
        }

        private void fnShowColumn(string name, string header)
        {
            DataGridViewColumn column = dgridSociety.Columns[name];
            column.Visible = true;
            column.HeaderText = header;
        }

        private void dgridSociety_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with RowIndex -1. The button column is found by its name because
            // its index depends on how many bound columns the table has.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgridSociety.Columns[e.ColumnIndex].Name == "एडिट")
            {
                DataGridViewRow row = dgridSociety.Rows[e.RowIndex];
                errorProvider1.Clear();
                // A DBNull cell gives "" here, so a row with no district code loads an empty field
                // that fails validation until a number is entered.
                lblSocId.Text = row.Cells["SocId"].Value.ToString();
                tbxNameOfSocietyHnd.Text = row.Cells["NameOfSocietyHnd"].Value.ToString();
                tbxBranchName.Text = row.Cells["BranchName"].Value.ToString();
                tbxDistrictId.Text = row.Cells["DistrictId"].Value.ToString();
            }
        }

        /// <summary>
        /// Returns 1 if a field needed by the save is missing, 0 otherwise.
        /// </summary>
        private int SaveVaidate()
        {
            errorProvider1.Clear();
            int Err = 0;
            int DistrictId;
            // The results are combined with |=, so every field is checked and marked at once
            // rather than stopping at the first error.
            Err |= fnCheck(tbxNameOfSocietyHnd, tbxNameOfSocietyHnd.Text.Trim() == "", "कृपया समिति का नाम प्रविष्ट करें");
            Err |= fnCheck(tbxBranchName, tbxBranchName.Text.Trim() == "", "कृपया शाखा का नाम प्रविष्ट करें");
            // TryParse only checks the text. fnSave parses it again, so "-5" passes both.
            Err |= fnCheck(tbxDistrictId, !int.TryParse(tbxDistrictId.Text.Trim(), out DistrictId), "कृपया जिला कोड (अंक) प्रविष्ट करें");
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
            ctl.BackColor = Color.White;
            return 0;
        }

        /// <summary>
        /// Adds the society (lblSocId 0) or updates the one loaded from the list. When the current
        /// society is edited, the statics that show it are refreshed.
        /// </summary>
        public bool fnSave()
        {
            if (SaveVaidate() != 0) return false;
            CMDCommand objCMDCommand = new CMDCommand();
            // After fnReset this is 0, the add case.
            objCMDCommand.SocId = Convert.ToInt32(lblSocId.Text);
            objCMDCommand.NameOfSocietyHnd = tbxNameOfSocietyHnd.Text.Trim();
            objCMDCommand.BranchName = tbxBranchName.Text.Trim();
            objCMDCommand.DistrictId = Convert.ToInt32(tbxDistrictId.Text.Trim());
            // Round-tripping through the short date string drops the time, so the entry date is
            // stored at midnight.
            objCMDCommand.EntryDate = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            if (!objCMDCommand.fnDccbSocietyInfoCreate()) return false;
            // Common.intSocId is a short and is widened for this comparison. Only the name, full
            // name, branch and district are refreshed, and strSocietyCode keeps the value set at
            // login.
            if (objCMDCommand.SocId > 0 && objCMDCommand.SocId == Common.intSocId)
            {
                Common.strSocietyName = objCMDCommand.NameOfSocietyHnd;
                Common.strSocietyNameFull = (objCMDCommand.NameOfSocietyHnd + " " + objCMDCommand.BranchName).Trim();
                Common.strBranch = objCMDCommand.BranchName;
                Common.intDistrictId = Convert.ToInt16(objCMDCommand.DistrictId);
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (fnSave())
                {
                    MessageBox.Show("समिति की जानकारी सेव हो गई", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The reset returns the form to add mode, and the reload makes the saved row
                    // visible in the grid.
                    fnReset();
                    fnGetSociety();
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
            lblSocId.Text = "0";
            tbxNameOfSocietyHnd.Text = "";
            tbxBranchName.Text = "";
            tbxDistrictId.Text = "";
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
