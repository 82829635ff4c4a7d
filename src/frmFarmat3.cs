using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace InterestSubvention
{
    public partial class frmFarmat3 : Form
    {
        /// <summary>
        /// The caller sets LoanType (1 KCC, 2 dairy, 3 fishery) before showing the form, because
        /// Load reads it to decide whether the season panel is shown.
        /// </summary>
        public short LoanType = 0;
        public String LoanName = null;

        public frmFarmat3()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            this.AutoScroll = true;
        }

        private void frmFarmat3_Load(object sender, EventArgs e)
        {
            tbxNameOfSociety.Text = Common.strSocietyName;

            if (LoanType == (int)Common.LoanType.KCC)
            {
                pnlseason.Visible = true;
            }
            else
            {
                pnlseason.Visible = false;
            }
        }

        /// <summary>
        /// Builds one row per loan-size band: up to Rs 50000, and above it up to Rs 3 lakh (KCC) or
        /// Rs 2 lakh (dairy, fishery). Each row holds all accounts of the band with their debit,
        /// and the accounts repaid by the due date with their credit and the 3% incentive.
        /// </summary>
        private DataTable Format3(int Season)
        {
            DataTable dtbReport = new DataTable();
            dtbReport.Columns.Add("R", typeof(int));
            dtbReport.Columns.Add("Description", typeof(string));
            dtbReport.Columns.Add("TotalAccount", typeof(int));
            dtbReport.Columns.Add("TotalDebit", typeof(double));
            dtbReport.Columns.Add("ValidAccount", typeof(int));
            dtbReport.Columns.Add("TotalCredit", typeof(double));
            dtbReport.Columns.Add("ThreePerGoI", typeof(double));

            clsReportSearch search = new clsReportSearch();
            search.SocId = Common.intSocId;
            // Season 0 (dairy and fishery) leaves the season out of the search.
            search.SeasonId = Convert.ToInt16(Season);
            search.LoanType = LoanType;

            for (int band = 1; band <= 2; band++)
            {
                search.MinAmount = band == 1 ? 0 : 50000;
                search.MaxAmount = band == 1 ? 50000 : (LoanType == (int)Common.LoanType.KCC ? 300000 : 200000);

                // Both searches give one row per season, so the rows are added up.
                int totalAc = 0, validAc = 0;
                double totalDebit = 0, totalCredit = 0, threePer = 0;
                foreach (DataRow dr in search.fnSearchFormat2ANd3Report().Tables[0].Rows)
                {
                    totalAc += Convert.ToInt32(dr["TotalAccount"]);
                    totalDebit += Convert.ToDouble(dr["TotalDebit"]);
                }
                foreach (DataRow dr in search.fnSearchFormat2ANd3ReportValid().Tables[0].Rows)
                {
                    validAc += Convert.ToInt32(dr["TotalAccount"]);
                    totalCredit += Convert.ToDouble(dr["TotalCredit"]);
                    threePer += Convert.ToDouble(dr["ThreePerGoI"]);
                }

                string description = band == 1 ? "रु.50000 तक ऋण" : (LoanType == (int)Common.LoanType.KCC ? "रु.50000 से अधिक और रु . 3 लाख तक ऋण" : "रु.50000 से अधिक और रु . 2 लाख तक ऋण");
                dtbReport.Rows.Add(band, description, totalAc, totalDebit, validAc, totalCredit, threePer);
            }
            return dtbReport;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                fnPrintFormatThree();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs Format 3 for the current loan type, and for KCC the selected season.
        /// </summary>
        public void fnPrintFormatThree()
        {
            int Season = 0;

            if (LoanType == (int)Common.LoanType.KCC)
            {
                LoanName = "Qlyh";
                Season = rdbKharif.Checked ? (int)Common.Season.Kharif : (int)Common.Season.Rabi;
                reportViewer1.LocalReport.DisplayName = rdbKharif.Checked ? "KCC Prarup 3 (Kharif)" : "KCC Prarup 3 (Rabi)";
            }
            else if (LoanType == (int)Common.LoanType.Dairy)
            {
                LoanName = "i'kqikyu dslhlh";
                reportViewer1.LocalReport.DisplayName = "Dairy Prarup 3";
            }
            else if (LoanType == (int)Common.LoanType.Fishries)
            {
                LoanName = "eRL;ikyu ds-lh-lh-";
                reportViewer1.LocalReport.DisplayName = "Fishries Prarup 3";
            }

            DataTable dtb = Format3(Season);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("FormatThree", dtb));
            reportViewer1.LocalReport.ReportPath = "Reports\\rptFarmat3Incentive.rdlc";

            ReportParameter[] prms = new ReportParameter[3];
            prms[0] = new ReportParameter("prmNameOfPACS", Common.strSocietyName);
            prms[1] = new ReportParameter("prmSeason", LoanType == (int)Common.LoanType.KCC ? (rdbKharif.Checked ? Common.KharifSeason : Common.RabiSeason) : "");
            prms[2] = new ReportParameter("prmLoanType", LoanName);
            reportViewer1.LocalReport.SetParameters(prms);

            reportViewer1.RefreshReport();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close(); this.Dispose();
        }
    }
}
