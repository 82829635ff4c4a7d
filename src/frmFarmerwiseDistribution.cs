/*
 * Shows the logged-in society's transactions farmer by farmer in a report viewer. On load, the
 * category combo is filled from active categories, with a placeholder row inserted first. The
 * search button calls fnPrint. fnPrint turns the season radio buttons, the combo and the check
 * boxes into clsReportSearch filters, binds the fetched table to the report, and sets the society
 * and season parameters. Common supplies the society id and name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace InterestSubvention
{
    public partial class frmFarmerwiseDistribution : Form
    {
        public frmFarmerwiseDistribution()
        {
            InitializeComponent();
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.AutoScroll = true;
        }

        private void frmFarmerwiseDistribution_Load(object sender, EventArgs e)
        {
            tbxNameOfSociety.Text = Common.strSocietyName;

            Common objCommon = new Common();
            string sql = "SELECT * FROM [FarmerCategoryInfo] WHERE [IsActive]=Yes";
            DataTable dt = new DataTable();
            dt = objCommon.fnDataRetriveByQuery(sql).Tables[0];
            //InsertFirst: all categories
            DataRow dr = dt.NewRow();
            // The placeholder fills only the display column, so its FCTypeId stays DBNull. It sits
            // at index 0, and fnPrint relies on that position.
            dr["FCTypeHnd"] = "lHkh oxZ";
            dt.Rows.InsertAt(dr, 0);

            cmbCategory.DataSource = dt;
            cmbCategory.DisplayMember = "FCTypeHnd";
            cmbCategory.ValueMember = "FCTypeId";
        }

        /// <summary>
        /// The society's disbursements and recoveries farmer by farmer, with the chosen season,
        /// category, small/marginal and women filters; "lHkh" leaves a filter out.
        /// </summary>
        public void fnPrint()
        {
            clsReportSearch objSearch = new clsReportSearch();
            objSearch.SocId = Common.intSocId;
            if (rdbKharif.Checked)
                objSearch.SeasonId = (short)Common.Season.Kharif;
            else if (rdbRabi.Checked)
                objSearch.SeasonId = (short)Common.Season.Rabi;
            // Index 0 is the placeholder and -1 means nothing is selected. In both cases FCTypeId
            // stays unset and no category filter is applied.
            if (cmbCategory.SelectedIndex > 0)
                objSearch.FCTypeId = Convert.ToInt16(cmbCategory.SelectedValue);
            if (chkSmallFarmer.Checked)
                objSearch.FTypeId = 1;
            if (chkWomen.Checked)
                objSearch.Gender = "F";
            DataTable dt = objSearch.fnSearchFarmerTransactions().Tables[0];
            objSearch = null;

            // Clearing first makes a repeated search replace the previous table instead of adding
            // another source.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("FarmerTransaction", dt));
            this.reportViewer1.LocalReport.ReportPath = @"Reports\rptFarmerwiseDistribution.rdlc";
            ReportParameter[] emprpt = new ReportParameter[2];
            emprpt[0] = new ReportParameter("prmNameOfPACS", Common.strSocietyName);
            // Uses the Kharif or Rabi label, or an empty string when neither radio button is
            // checked, matching the season filter left unset above.
            emprpt[1] = new ReportParameter("prmSeason", rdbKharif.Checked ? Common.KharifSeason : rdbRabi.Checked ? Common.RabiSeason : "");
            this.reportViewer1.LocalReport.SetParameters(emprpt);
            this.reportViewer1.RefreshReport();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                fnPrint();
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the stack trace. The form stays open so the search can be
                // retried.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
