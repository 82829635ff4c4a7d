/*
 * Shows a season summary for the logged-in society in a report viewer. fnPrint builds one
 * clsReportSearch for the society and season. It fills two named data sources from two separate
 * queries on that object. It then sets the society and season parameters before refreshing the
 * viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace InterestSubvention
{
    public partial class frmLoanDisbursementSummary : Form
    {
        public frmLoanDisbursementSummary()
        {
            InitializeComponent();
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.AutoScroll = true;
        }

        private void frmLoanDisbursementSummary_Load(object sender, EventArgs e)
        {
            tbxNameOfSociety.Text = Common.strSocietyName;
        }

        /// <summary>
        /// The society's totals per loan type, season and dues status for the chosen season, and
        /// below them the entries of that season dated outside it.
        /// </summary>
        public void fnPrint()
        {
            clsReportSearch objSearch = new clsReportSearch();
            objSearch.SocId = Common.intSocId;
            // A season is always sent, so an unchecked Kharif means Rabi.
            objSearch.SeasonId = Convert.ToInt16(rdbKharif.Checked ? (int)Common.Season.Kharif : (int)Common.Season.Rabi);
            // fnSummaryReport2 yields a DataTable directly. fnMistakReport yields a DataSet, and
            // its first table is used.
            DataTable dtSummary = objSearch.fnSummaryReport2();
            DataTable dtMistak = objSearch.fnMistakReport().Tables[0];
            objSearch = null;

            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("SummaryReport", dtSummary));
            // Both source names must match the datasets defined in the .rdlc file.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("MistakReport", dtMistak));
            this.reportViewer1.LocalReport.ReportPath = @"Reports\rptLoanDisbursementSummary.rdlc";
            ReportParameter[] emprpt = new ReportParameter[2];
            emprpt[0] = new ReportParameter("prmNameOfPACS", Common.strSocietyName);
            // Follows the same Kharif-or-Rabi choice as the search, so the heading matches the
            // data.
            emprpt[1] = new ReportParameter("prmSeason", rdbKharif.Checked ? Common.KharifSeason : Common.RabiSeason);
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
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
