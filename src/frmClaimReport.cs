/*
 * Shows a claim report in the ReportViewer for the current society. The rows are filtered by the
 * loan type and scheme the caller sets in the public fields, by the season chosen with the radio
 * buttons, and by the farmer category chosen in the combo box. Load reads LoanType and schemeId,
 * so values set after the form is shown do not change the season panel or the scheme label. The
 * search button runs fnprint. fnprint checks the category, builds the report title and category
 * text, and loads detail rows through ZeroClaim. It then calls fnGetTotalFarmer and fnGetTotal,
 * which write the shared string fields that become report parameters. fnZeroPercent takes a
 * similar path through clsReportSearch and fnPrintMain, using an embedded report instead of a
 * file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic.PowerPacks;
using System.Data.OleDb;

namespace InterestSubvention
{
    public partial class frmClaimReport : Form
    {
        /// <summary>
        /// Overwritten from the radio buttons on every fnprint or fnZeroPercent run. fnPrintMain
        /// reads it to choose the title, season text and dates.
        /// </summary>
        public int seasonId = 0;
        /// <summary>
        /// Compared against Common.LoanType values to choose the SQL loan filters, the report file
        /// and the loan text parameters. With the default 0, none of those branches may match.
        /// </summary>
        public int LoanType = 0;
        /// <summary>
        /// A value of 1 selects one scheme label in Load; every other value selects the other
        /// label.
        /// </summary>
        public int schemeId = 0;
        //For Report
        public string Loantype = null;
        /// <summary>
        /// Loantype and VitranType are set by fnprint only for KCC, Dairy and Fishries. For any
        /// other loan type they keep their earlier values, which are null on the first run.
        /// </summary>
        public string VitranType = null;
        /// <summary>
        /// productGoI and productAdd are written by fnGetTotal and read only by fnPrintMain. They
        /// start as "0" so the report has a value before any totals are fetched.
        /// </summary>
        string productGoI = "0";
        string productAdd = "0";
        /// <summary>
        /// ProductAmount and TotalFarmer hold report totals as text and keep their values between
        /// searches. The total methods reset them to "0" when no rows come back, but leave them
        /// unchanged if the query throws.
        /// </summary>
        string ProductAmount = "0";
        string TotalFarmer = "0";

        /// <summary>
        /// Opens maximised with scrolling on, so the wide report and header panel can be reached on
        /// smaller screens.
        /// </summary>
        public frmClaimReport()
        {
            InitializeComponent();
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.AutoScroll = true;
        }

        /// <summary>
        /// Fills the header from shared Common state and binds the category list. No report is
        /// shown until a search is made.
        /// </summary>
        private void frmClaimReport_Load(object sender, EventArgs e)
        {
            tbxNameOfSociety.Text = Common.strSocietyName;

            // Only KCC shows the season choice. ZeroClaim drops the season filter for Dairy and
            // Fishries, so the Kharif default stays checked for those loans.
            if (LoanType == (int)Common.LoanType.KCC)
            {
                pnlseason.Visible = true;
            }
            else
            {
                pnlseason.Visible = false;
            }

            // Text is set in code, overriding the label text set in the designer.
            if (schemeId == 1) 
                lblScheme.Text = "'kwU; çfr'kr";
            else 
                lblScheme.Text = "eq[;ea=h —\"kd lgdkjh _.k lgk;rk";

            Common objCommon = new Common();
            // The literal Yes is Access SQL syntax for a true boolean, matching the OleDb provider
            // used below.
            string sql = "SELECT * FROM [FarmerCategoryInfo] WHERE [IsActive]=Yes";
            DataTable dt = new DataTable();
            dt = objCommon.fnDataRetriveByQuery(sql).Tables[0];
            //InsertFirst
            DataRow dr = dt.NewRow();
            dr["FCTypeHnd"] = "oxZ lsysDV djsa";
            dt.Rows.InsertAt(dr, 0);

            cmbCategory.DataSource = dt;
            cmbCategory.DisplayMember = "FCTypeHnd";
            cmbCategory.ValueMember = "FCTypeId";
        }

        /// <summary>
        /// Returns one row per calculation record for the current society, loan type, category and
        /// season prefix. The connection is opened here and always closed in the finally block. For
        /// Dairy and Fishries the loan list also includes 7, and the loan names include the
        /// NonEligible variant. The season becomes empty, so the LIKE pattern is just '%', which
        /// matches every season. For KCC, Season "1" gives the pattern '1%'.
        /// </summary>
        private DataTable ZeroClaim(string Season, int FarmerCatogary)
        {
            string strConnection = Connection.ConnectionString;
            OleDbConnection objcon = new OleDbConnection(strConnection);
            OleDbCommand oCmd;
            try
            {
                string Loan = null;
                string Loanitem = null;
                DataTable dt = new DataTable();

                if (LoanType == (int)Common.LoanType.Dairy)
                {
                    Season = "";
                    Loan = LoanType + ",7";
                    Loanitem = "'Dairy','DairyNonEligible'";
                }
                else if (LoanType == (int)Common.LoanType.Fishries)
                {
                    Season = "";
                    Loan = LoanType + ",7";
                    Loanitem = "'Fishries','FishriesNonEligible'";
                }
                else
                {
                    Loan = LoanType.ToString();
                    Loanitem = "'KCC'";
                }

                // In Access, Switch(condition, value) returns Null when the condition is false,
                // and Round keeps that Null. Each split column is filled only on rows whose Remark
                // and AdditionalDays match, so the report can total each group separately. For
                // example, a NoDues row with AdditionalDays Null fills BeforeDueProduct,
                // BeforeDueProduct365, BeforeDueThree and BeforeDueTwo, while every AfterDue
                // column stays Null.
                string str = "SELECT SeasonId,MainCalculatinInfo.FarmId,NTransId, FarmerName, FarmerFathHusbName, FarmerAdhar, PlaceNameHnd, FTypeHnd, Gender, DebitDate,EligibleDate, DebitAmount,NonEligibleDebit, ProdDate, ProductAmount, BalaceAmount, TotalDays, TotalProduct,ProductGOI, Round(Switch(MainCalculatinInfo.Remark='NoDues',ProductAmount)) AS BeforeDueAmount,";
                str += "Round(Switch(MainCalculatinInfo.Remark='NoDues',TotalProduct)) AS BeforeDueProduct,Round(Switch(MainCalculatinInfo.Remark='NoDues' AND MainCalculatinInfo.AdditionalDays IS NULL,TotalProduct)) AS BeforeDueProduct365, Round(Switch(MainCalculatinInfo.Remark='NoDues',TwoPerAdd)) AS BeforeDueOne, Round(Switch(MainCalculatinInfo.Remark='NoDues',SixPer)) AS BeforeDueFour, Round(Switch(MainCalculatinInfo.Remark='NoDues' AND MainCalculatinInfo.AdditionalDays IS NULL,ThreePer)) AS BeforeDueThree,";
                str += "Round(Switch(MainCalculatinInfo.Remark='NoDues' AND MainCalculatinInfo.AdditionalDays IS NULL,TwoPer)) AS BeforeDueTwo, Round(Switch(MainCalculatinInfo.Remark='OverDues',ProductAmount)) AS AfterDueAmount,Round(Switch(MainCalculatinInfo.Remark='OverDues' AND MainCalculatinInfo.AdditionalDays IS NULL,TotalProduct)) AS AfterDueProduct365, Round(Switch(MainCalculatinInfo.Remark='OverDues',TotalProduct)) AS AfterDueProduct, Round(Switch(MainCalculatinInfo.Remark='OverDues',TwoPerAdd)) AS AfterDueOne,";
                str += "Round(Switch(MainCalculatinInfo.Remark='OverDues' AND MainCalculatinInfo.AdditionalDays IS NULL,TwoPer)) AS AfterDueTwo,Round(Switch(MainCalculatinInfo.Remark='NoDues' AND MainCalculatinInfo.AdditionalDays IS NOT NULL,TotalProduct)) AS BeforeDueProductAccess365,Round(Switch(MainCalculatinInfo.Remark='OverDues' AND MainCalculatinInfo.AdditionalDays IS NOT NULL,TotalProduct)) AS AfterDueProductAccess365, MainCalculatinInfo.Remark";
                // The category is compared as quoted text against FCTypeId1. The ORDER BY keeps
                // each farmer's rows together, ordered by eligible date, product date and
                // transaction id.
                str += " FROM View_MainCalculationInfo WHERE SocId=" + Common.intSocId + " and Loantype in (" + Loan + ") and LoanName in (" + Loanitem + ") and FCTypeId1='" + FarmerCatogary + "' and View_MainCalculationInfo.SeasonId Like '" + Season + "%' ORDER BY MainCalculatinInfo.FarmId, EligibleDate ,ProdDate,NTransId ";

                oCmd = new OleDbCommand(str, objcon);
                oCmd.CommandType = CommandType.Text;
                // The connection is opened only if it is still closed. The finally block below
                // closes it on both success and failure.
                if (objcon.State == ConnectionState.Closed) objcon.Open();
                oCmd.ExecuteNonQuery();
                // The adapter reuses the same command and open connection to fill dt.
                OleDbDataAdapter oAdap = new OleDbDataAdapter(oCmd);
                oAdap.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                // Only the message is carried forward; fnprint's catch shows it in a message box.
                throw new Exception(ex.Message);
            }
            finally
            {
                if (objcon != null)
                {
                    objcon.Close();
                }
            }

        }

        /// <summary>
        /// Validates the category, then sets the title, category text, demand number and loan
        /// texts. It loads the rows from ZeroClaim, refreshes the shared totals, and sets the
        /// report path and its ten parameters before rendering. Any exception is shown in a message
        /// box rather than thrown further.
        /// </summary>
        public void fnprint()
        {
            try
            {
                int fcid = 0;
                string demand = "";
                string catname = "";

                // Index 0 is the placeholder row added in Load, so the search stops and the combo
                // box is flagged.
                if (cmbCategory.SelectedIndex == 0)
                {
                    MessageBox.Show("कृपया वर्ग सेलेक्ट करें/ Please Select Category.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbCategory.BackColor = System.Drawing.Color.LightYellow;
                    errorProvider1.SetError(cmbCategory, "कृपया वर्ग सेलेक्ट करें");
                    return;
                }
                else
                {
                    cmbCategory.BackColor = System.Drawing.Color.White;
                    errorProvider1.Clear();
                }

                if (cmbCategory.SelectedIndex > 0)
                {
                    // Only reached with a real category, because index 0 returned above. The
                    // category id is parsed to a short and widened to int.
                    fcid = Convert.ToInt16(cmbCategory.SelectedValue.ToString());
                }

                // Taken from the radio buttons even when the season panel is hidden. The total
                // queries filter on this season for every loan type.
                seasonId = rdbKharif.Checked ? (int)Common.Season.Kharif : (int)Common.Season.Rabi;
                if (seasonId == (int)Common.Season.Kharif)
                {
                    // For example, KCC with category value 2 in Kharif gives "KCC Prarup 1
                    // (Kharif)-2". A loan type outside the three listed gives an empty prefix.
                    this.reportViewer1.LocalReport.DisplayName = (LoanType == (int)Common.LoanType.KCC ? "KCC" : LoanType == (int)Common.LoanType.Dairy ? "Dairy" : LoanType == (int)Common.LoanType.Fishries ? "Fishries" : "") + " Prarup 1 (Kharif)-" + cmbCategory.SelectedValue;
                }
                else
                {
                    this.reportViewer1.LocalReport.DisplayName = (LoanType == (int)Common.LoanType.KCC ? "KCC" : LoanType == (int)Common.LoanType.Dairy ? "Dairy" : LoanType == (int)Common.LoanType.Fishries ? "Fishries" : "") + " Prarup 2 (Rabi)-" + cmbCategory.SelectedValue;
                }

                // Category values 1 to 3 set both a demand number and the category text. Value 4
                // sets only the text, and any other value leaves both empty. For example, Kharif
                // with category 2 and combo text T gives "1 &c ¼T½".
                if (cmbCategory.SelectedValue.ToString() == "1")
                {
                    demand = "17";
                    catname = (seasonId == (int)Common.Season.Kharif ? "1 &" : "2 &") + "v ¼" + cmbCategory.Text + "½";
                }
                else if (cmbCategory.SelectedValue.ToString() == "2")
                {
                    demand = "41";
                    catname = (seasonId == (int)Common.Season.Kharif ? "1 &" : "2 &") + "c ¼" + cmbCategory.Text + "½";
                }
                else if (cmbCategory.SelectedValue.ToString() == "3")
                {
                    demand = "64";
                    catname = (seasonId == (int)Common.Season.Kharif ? "1 &" : "2 &") + "l ¼" + cmbCategory.Text + "½";
                }
                else if (cmbCategory.SelectedValue.ToString() == "4")
                {
                    catname = (seasonId == (int)Common.Season.Kharif ? "1 &" : "2 &") + "n ¼" + cmbCategory.Text + "½";
                }

                // Each branch sets both loan texts together, because the report shows both.
                if (LoanType == (int)Common.LoanType.KCC)
                {
                    Loantype = "Q+ly";
                    VitranType = "Q+ly";
                }
                else if (LoanType == (int)Common.LoanType.Dairy)
                {
                    Loantype = "i'kqikyu dslhlh";
                    VitranType = "i'kqikyu gsrq";
                }
                else if (LoanType == (int)Common.LoanType.Fishries)
                {
                    Loantype = "eRL;ikyu ds-lh-lh-";
                    VitranType = "eRL;ikyu gsrq";
                }

                // The season is passed as its number in text form, which ZeroClaim uses as a LIKE
                // prefix.
                DataTable dt = ZeroClaim((seasonId).ToString(), fcid);
                // Clearing first leaves exactly one "MainReport" source, so rows from an earlier
                // search are not kept.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("MainReport", dt));
                // The path is relative, so it resolves against the process's current directory.
                // KCC uses its own layout, and every other loan type shares FDFormat1.
                if (LoanType == (int)Common.LoanType.KCC)
                    this.reportViewer1.LocalReport.ReportPath = @"Reports\rptMainReportSearch3.rdlc";
                else
                    this.reportViewer1.LocalReport.ReportPath = @"Reports\FDFormat1.rdlc";
                // The names must match the parameters defined in the chosen report file. Both
                // report files receive the same ten parameters.
                ReportParameter[] emprpt = new ReportParameter[10];
                emprpt[0] = new ReportParameter("prmNameOfPACS", Common.strSocietyName);
                emprpt[1] = new ReportParameter("prmCategory", catname);
                emprpt[2] = new ReportParameter("prmSeason", seasonId == (int)Common.Season.Kharif ? Common.KharifSeason : Common.RabiSeason);
                emprpt[3] = new ReportParameter("prmDemandNo", demand);
                // ProductAmount and TotalFarmer are read for the chosen season and category, as
                // fnZeroPercent reads them.
                fnGetTotalFarmer(seasonId.ToString(), fcid.ToString(), LoanType);
                fnGetTotal(seasonId.ToString(), fcid.ToString(), LoanType);
                emprpt[4] = new ReportParameter("prmProductAmount", ProductAmount);
                emprpt[5] = new ReportParameter("prmTotalFarmer", TotalFarmer);
                emprpt[6] = new ReportParameter("prmSeasonDate", seasonId == (int)Common.Season.Kharif ? Common.KharifSeasonDate : Common.RabiSeasonDate);
                emprpt[7] = new ReportParameter("prmLoanType", Loantype);
                // The limit text is passed only for KCC; other loan types get an empty string.
                emprpt[8] = new ReportParameter("prmLimit", LoanType == (int)Common.LoanType.KCC ? "¼:-3-00 yk[k rd½" : "");
                emprpt[9] = new ReportParameter("prmVitranType", VitranType);
                this.reportViewer1.LocalReport.SetParameters(emprpt);
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Also catches the exception rethrown by ZeroClaim and any report processing
                // error, showing the full exception text.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The search button is the only control that starts a report here.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            fnprint();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the category and searches through clsReportSearch using the society, season, loan
        /// type and category. It fills the totals and renders the embedded report with fnPrintMain.
        /// When the search returns no rows, the viewer is hidden instead.
        /// </summary>
        private void fnZeroPercent()
        {
            clsReportSearch search;
            DataSet result = new DataSet();
            try
            {
                if (cmbCategory.SelectedIndex == 0)
                {
                    MessageBox.Show("कृपया वर्ग सेलेक्ट करें/ Please Select Category.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbCategory.BackColor = System.Drawing.Color.LightYellow;
                    errorProvider1.SetError(cmbCategory, "कृपया वर्ग सेलेक्ट करें");
                    return;
                }
                else
                {
                    cmbCategory.BackColor = System.Drawing.Color.White;
                    errorProvider1.Clear();
                }
                search = new clsReportSearch();
                search.SocId = Common.intSocId;
                // Kharif maps to 1 and Rabi to 2 as literals. fnPrintMain then compares seasonId
                // with Common.Season.Kharif.
                search.SeasonId = Convert.ToInt16(rdbKharif.Checked ? "1" : "2");
                seasonId = Convert.ToInt16(rdbKharif.Checked ? "1" : "2");
                search.LoanType = Convert.ToInt16(LoanType);
                if (cmbCategory.SelectedIndex > 0) search.FCTypeId = Convert.ToInt16(cmbCategory.SelectedValue);
                result = search.fnSearchReport();
                if (result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
                {
                    // The totals must be fetched before fnPrintMain, because it reads the shared
                    // fields when building its parameters.
                    fnGetTotalFarmer(seasonId.ToString(), cmbCategory.SelectedValue.ToString(), LoanType);
                    fnGetTotal(seasonId.ToString(), cmbCategory.SelectedValue.ToString(), LoanType);
                    fnPrintMain(result, @"InterestSubvention.rptMainReportSearch1.rdlc", "MainReport2");
                }
                else
                {
                    // Hides the viewer and clears the embedded report so an earlier result is not
                    // left on screen. fnPrintMain makes the viewer visible again.
                    reportViewer1.Visible = false;
                    reportViewer1.LocalReport.ReportEmbeddedResource = null;
                    MessageBox.Show("कोई सर्च रिकॉर्ड प्राप्त नहीं हुआ है/ No any records found", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                result = null;
                search = null;
            }
        }

        /// <summary>
        /// Switches the viewer to an embedded report, sets the title, then binds the first table
        /// under reportTableName. Parameters are set and the report rendered only when that table
        /// has rows; otherwise just the visibility, report name and title change.
        /// </summary>
        public void fnPrintMain(DataSet obDs, string reportName, string reportTableName)
        {
            reportViewer1.Visible = true;
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = reportName;
            if (seasonId == (int)Common.Season.Kharif) this.reportViewer1.LocalReport.DisplayName = "Prarup 1 (Kharif)-" + cmbCategory.SelectedValue; else this.reportViewer1.LocalReport.DisplayName = "Prarup 2 (Rabi)-" + cmbCategory.SelectedValue;
            if (obDs.Tables[0].Rows.Count > 0)
            {
                // Renaming the table makes its name match the data source name the report expects.
                obDs.Tables[0].TableName = reportTableName;
                ReportDataSource source = new ReportDataSource(reportTableName, obDs.Tables[0]);
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(source);

                string demand = "";
                string catname = "";

                if (cmbCategory.SelectedValue.ToString() == "1")
                {
                    demand = "17";
                    catname = (seasonId == (int)Common.Season.Kharif ? "1 &" : "2 &") + "v ¼" + cmbCategory.Text + "½";
                }
                else if (cmbCategory.SelectedValue.ToString() == "2")
                {
                    demand = "41";
                    catname = (seasonId == (int)Common.Season.Kharif ? "1 &" : "2 &") + "c ¼" + cmbCategory.Text + "½";
                }
                else if (cmbCategory.SelectedValue.ToString() == "3")
                {
                    demand = "64";
                    catname = (seasonId == (int)Common.Season.Kharif ? "1 &" : "2 &") + "l ¼" + cmbCategory.Text + "½";
                }
                else if (cmbCategory.SelectedValue.ToString() == "4")
                {
                    catname = (seasonId == (int)Common.Season.Kharif ? "1 &" : "2 &") + "n ¼" + cmbCategory.Text + "½";
                }

                // There are thirteen parameters here, adding rpmProductGoI, prmAdditional and
                // prmDueDate to those fnprint sends. The season, date and due-date texts are fixed
                // strings here, not read from Common.
                ReportParameter[] emprpt = new ReportParameter[13];

                emprpt[0] = new ReportParameter("prmNameOfPACS", Common.strSocietyName);
                emprpt[1] = new ReportParameter("prmCategory", catname);
                emprpt[2] = new ReportParameter("prmSeason", seasonId == (int)Common.Season.Kharif ? "[kjhQ 2022" : "jch 2022&23");
                emprpt[3] = new ReportParameter("prmDemandNo", demand);
                emprpt[4] = new ReportParameter("rpmProductGoI", productGoI);
                emprpt[5] = new ReportParameter("prmAdditional", productAdd);
                emprpt[6] = new ReportParameter("prmProductAmount", ProductAmount);
                emprpt[7] = new ReportParameter("prmTotalFarmer", TotalFarmer);
                emprpt[8] = new ReportParameter("prmSeasonDate", seasonId == (int)Common.Season.Kharif ? "¼01-04-2022 ls 30-09-2022½" : "¼01-10-2022 ls 31-03-2023½");
                emprpt[9] = new ReportParameter("prmDueDate", seasonId == (int)Common.Season.Kharif ? "30-vçSy-2023" : "15-जून-2023");
                emprpt[10] = new ReportParameter("prmLoanType", Loantype);
                emprpt[11] = new ReportParameter("prmLimit", LoanType == (int)Common.LoanType.KCC ? "¼:-3-00 yk[k rd½" : "");
                emprpt[12] = new ReportParameter("prmVitranType", VitranType);

                this.reportViewer1.LocalReport.SetParameters(emprpt);

                this.reportViewer1.RefreshReport();
            }
        }

        /// <summary>
        /// Totals the OverDues rows for one society, season, category and loan type into the shared
        /// fields. Every grouping column is fixed by the WHERE clause, so at most one row comes
        /// back, and row 0 is read. A sum over only Null values comes back as DBNull, which
        /// ToString turns into an empty string.
        /// </summary>
        private void fnGetTotal(string SeasonId,string FCTypeId,int LoanType)
        {
            Common cm = new Common();
            DataSet Ds = new DataSet();
            try
            {
                string strBankwisesql = "SELECT SeasonId,"
                   + "COUNT(*) AS TotalFarmer, SUM(DebitAmount) AS DebitAmount1,"
                   + "SUM(ProductAmount) AS ProductAmount2,"
                   + "SUM(ProductGOI) AS ProductGOI1,"
                   + "SUM(AdditionalDaysProduct) AS AdditionalDaysProduct1 "
                   + "FROM View_MainCalculationInfo";
                // SeasonId, FCTypeId and LoanType are inserted without quotes, so they are
                // compared as numbers.
                strBankwisesql += " WHERE MainCalculatinInfo.Remark='OverDues' AND [SocId]=" + Common.intSocId + "  AND SeasonId=" + SeasonId + "  AND FCTypeId=" + FCTypeId + " And LoanType=" + LoanType + " GROUP BY  [LoanType],[SocId], [SeasonId]";

                Ds = cm.fnDataRetriveByQuery(strBankwisesql);
                if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                {
                    productGoI = Ds.Tables[0].Rows[0]["ProductGOI1"].ToString();
                    productAdd = Ds.Tables[0].Rows[0]["AdditionalDaysProduct1"].ToString();
                    ProductAmount = Ds.Tables[0].Rows[0]["ProductAmount2"].ToString();
                }
                else
                {
                    // Resetting to "0" stops totals from an earlier selection carrying into a
                    // search with no overdue rows.
                    productGoI = "0";
                    productAdd = "0";
                    ProductAmount = "0";
                }
            }
            catch (Exception ex)
            {
                // After an error the fields keep their previous values and the caller goes on
                // building the report.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Ds = null;
            }
            cm = null;
        }

        /// <summary>
        /// Counts the distinct farmers with at least one OverDues row by grouping on FarmId and
        /// counting the result rows. For example, farmer A with three such rows and farmer B with
        /// one give two groups, so TotalFarmer becomes "2".
        /// </summary>
        private void fnGetTotalFarmer(string SeasonId, string FCTypeId,int LoanType)
        {
            Common cm = new Common();
            DataSet Ds = new DataSet();
            try
            {
                string strBankwisesql = "SELECT SeasonId,MainCalculatinInfo.FarmId, COUNT(*) AS TotalFarmer FROM View_MainCalculationInfo";
                strBankwisesql += " WHERE MainCalculatinInfo.Remark='OverDues' AND [SocId]=" + Common.intSocId + "  AND SeasonId=" + SeasonId + " AND  FCTypeId=" + FCTypeId + " And LoanType=" + LoanType + " GROUP BY  [LoanType],[SocId], [SeasonId], MainCalculatinInfo.FarmId";

                Ds = cm.fnDataRetriveByQuery(strBankwisesql);
                if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                {
                    TotalFarmer = Ds.Tables[0].Rows.Count.ToString();
                }
                else
                {
                    TotalFarmer = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Ds = null;
            }
            cm = null;
        }

        private void lblSeason_Click(object sender, EventArgs e)
        {

        }
    }
}
