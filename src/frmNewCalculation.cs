/*
 * Recalculates stored interest data for the society held in Common. After a Yes on the warning,
 * fnNewCalculation clears earlier results and walks the farmer rows returned for Common.intSocId
 * one at a time, then runs the society-wide steps once. Each farmer gets a fresh clsReportSearch,
 * while the society-wide steps reuse the object that did the first delete. The progress bar and
 * counter are updated on the UI thread inside the loop.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace InterestSubvention
{
    public partial class frmNewCalculation : Form
    {
        public frmNewCalculation()
        {
            InitializeComponent();
        }

        private void frmNewCalculation_Load(object sender, EventArgs e)
        {
            tbxNameOfSociety.Text = Common.strSocietyName;
        }

        /// <summary>
        /// Recalculates the chosen society: empties the previous results, runs for every active
        /// farmer the balances, the season status and the seven day-wise routines, then the
        /// society-wide steps, in the order their SQL needs.
        /// </summary>
        public void fnNewCalculation()
        {
            clsReportSearch objReportSearch = new clsReportSearch();
            // Called once, before the loop, so every per-farmer routine below runs after it.
            objReportSearch.fnDeleteMainCalculatinInfo();

            CMDCommand objCMDCommand = new CMDCommand();
            objCMDCommand.SocId = Common.intSocId;
            DataSet ds = objCMDCommand.fnFarmerInfoSearch();
            int TotalCount = ds.Tables[0].Rows.Count;
            int Count = 0;
            progressBar1.Value = 0;
            // Maximum equals the row count, so Value reaches it exactly on the last farmer. With
            // zero rows the loop is skipped, the label stays "0 / 0", and the society-wide steps
            // below still run.
            progressBar1.Maximum = TotalCount;
            lblCount.Text = "0 / " + TotalCount;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ClsFarmarAccountInfo objAccount = new ClsFarmarAccountInfo();
                objAccount.FarmId = Convert.ToInt32(row["FarmId"]);
                objAccount.fnUpdateBalanceAmount();
                objAccount.fnCheckFarmerStatus();

                // A new object for each farmer, as the routines leave the last loan's ids and dates in it.
                clsReportSearch objFarmer = new clsReportSearch();
                objFarmer.FarmId = objAccount.FarmId;
                // SeasonId is set to 1 once and kept for all seven routines of this farmer.
                objFarmer.SeasonId = 1;
                objFarmer.fnDayWiseCalculationMain_KCCKharif();
                objFarmer.fnDayWiseCalculationMain_KCCRabi();
                objFarmer.fnDayWiseCalculationMain_DairyKharif();
                objFarmer.fnDayWiseCalculationMain_DairyRabi();
                objFarmer.fnDayWiseCalculationMain_FishriesKharif();
                objFarmer.fnDayWiseCalculationMain_FishriesRabi();
                objFarmer.fnDayWiseCalculationMain_OverKharif();

                Count++;
                progressBar1.Value = Count;
                lblCount.Text = Count + " / " + TotalCount;
                // The loop runs on the UI thread, so without these Refresh calls the bar and label
                // would not repaint until the whole run ends.
                progressBar1.Refresh();
                lblCount.Refresh();
            }

            // The society-wide steps run once, after all farmers, on the first clsReportSearch
            // object, in the order written here.
            objReportSearch.fnDeleteNotvalidEntries();
            objReportSearch.fnUpdateNotvalidEntries();
            objReportSearch.fnMarkDueandOverduesFarmer();
            objReportSearch.fnInsertAccessLoan();
            objReportSearch.fnDeleteandUpdateAccessLoanCalculatinInfo_Conditional();
            objReportSearch.fnInsertintoFarmerAccountinfo();
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Only a Yes answer starts the run; No closes the prompt with nothing changed.
            if (MessageBox.Show("क्या आप समिति के सभी कृषकों की पुनः गणना करना चाहते हैं? पिछली गणना हट जाएगी।", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    fnNewCalculation();
                    MessageBox.Show("पुनः गणना पूर्ण हुई।", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // An exception stops the remaining steps and is shown in full; nothing in this
                    // method undoes the delete or the farmers already processed.
                    MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
