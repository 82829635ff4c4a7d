using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace InterestSubvention
{
    /// <summary>
    /// Chooses the society the other screens work on, sets the Common statics from it and shows the
    /// main menu.
    /// </summary>
    public partial class frmLogin : Form
    {
        bool Chosen = false;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            fnFillSociety();
        }

        /// <summary>
        /// Lists the active societies. With none yet, only the add button can be used.
        /// </summary>
        public void fnFillSociety()
        {
            CMDCommand objCmd = new CMDCommand();
            DataSet ds = objCmd.fnDccbSocietySearch();
            cmbSociety.DataSource = ds.Tables[0];
            cmbSociety.DisplayMember = "NameOfSocietyHnd";
            cmbSociety.ValueMember = "SocId";
            btnLogin.Enabled = ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Sets the statics that every screen reads from the chosen society's row.
        /// </summary>
        public void fnSetSociety(short SocId)
        {
            CMDCommand objCmd = new CMDCommand();
            objCmd.SocId = SocId;
            DataRow dr = objCmd.fnDccbSocietySearch().Tables[0].Rows[0];
            Common.intSocId = Convert.ToInt16(dr["SocId"]);
            Common.strSocietyName = dr["NameOfSocietyHnd"].ToString();
            Common.strSocietyNameFull = (dr["NameOfSocietyHnd"] + " " + dr["BranchName"]).Trim();
            Common.strSocietyCode = dr["SocCode"].ToString();
            Common.intDistrictId = dr["DistrictId"] == DBNull.Value ? (short)0 : Convert.ToInt16(dr["DistrictId"]);
            Common.strBranch = dr["BranchName"].ToString();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbSociety.SelectedValue == null)
                {
                    MessageBox.Show("कृपया समिति चुनें.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                fnSetSociety(Convert.ToInt16(cmbSociety.SelectedValue));
                Chosen = true;
                frmMainForm main = Application.OpenForms.OfType<frmMainForm>().FirstOrDefault();
                if (main != null)
                {
                    // The menu hid the main form; its open screens show the previous society.
                    foreach (Form child in main.MdiChildren)
                        child.Close();
                    main.Text = Common.strSocietyName;
                    main.Show();
                    this.Close();
                }
                else
                {
                    main = new frmMainForm();
                    main.Text = Common.strSocietyName;
                    main.FormClosed += (s, a) => Application.Exit();
                    main.Show();
                    // At the start this form runs the application, so it is hidden, not closed.
                    this.Hide();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAddSociety_Click(object sender, EventArgs e)
        {
            new frmNameOfSociety().ShowDialog();
            fnFillSociety();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Opened from the menu and closed without a choice: the hidden main menu comes back.
            // At the start there is none, and closing this form ends the program.
            frmMainForm main = Application.OpenForms.OfType<frmMainForm>().FirstOrDefault();
            if (!Chosen && main != null)
                main.Show();
        }
    }
}
