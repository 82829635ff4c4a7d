/*
 * Shows a consolidated interest-subvention summary in a ReportViewer, built from the current
 * society's farmer loan accounts. The form reads the public LoanType field on load and on search,
 * and shows the season choice only for KCC. Search resets the export DataSet and calls
 * fnZeroPercentCentral, which runs fnPrint inside an error box. fnPrint sets the season and loan
 * labels, gets one aggregated table from FormatExise's four-part UNION query, binds it as
 * "Exise4A" to a .rdlc report, and keeps it in obDsM for the XML export handler. The remaining
 * helpers query per-category totals, farmer counts and 2/3 percent figures into the form's private
 * fields.
 */
using System;
using System.Collections.Generic; using System.Linq; using System.Text; using System.Threading.Tasks; using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;

namespace InterestSubvention
{
    public partial class frmEkjaiReport : Form
    {
        public frmEkjaiReport()
        {
            // InitializeComponent must run first so the controls exist before the window state and
            // scrolling are set.
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            this.AutoScroll = true;
        }

        /// <summary>
        /// seasonId is overwritten by fnPrint from the radio buttons only on the KCC path. For
        /// other loan types it keeps whatever value it already holds, and FormatExise ignores it
        /// there because it blanks the season filter.
        /// </summary>
        public int seasonId = 0, schemeId = 0;
        /// <summary>
        /// Compared against the Common.LoanType values KCC, Dairy and Fishries. In fnPrint and
        /// fnPrintMain, any value that is neither KCC nor Dairy takes the final else branch, the
        /// fisheries labels.
        /// </summary>
        public Int16 LoanType = 0;
        /// <summary>
        /// fnPrint replaces this on every search with a fixed label for the loan type, and passes
        /// it to the report as prmLoanType.
        /// </summary>
        public string LoanName = null;

        /// <summary>
        /// The season panel is shown only for KCC, because only the KCC path in fnPrint reads
        /// rdbKharif. RefreshReport at this point renders the viewer with no data source bound yet.
        /// </summary>
        private void frmEkjaiReport_Load(object sender, EventArgs e)
        {
            this.tbxNameOfSociety.Text = Common.strSocietyNameFull;
            if (LoanType == (int)Common.LoanType.KCC)
            {
                this.pnlseason.Visible = true;
            }
            else
            {
                this.pnlseason.Visible = false;
            }
            this.reportViewer1.RefreshReport();
        }

        #region[Variable]

        /// <summary>
        /// fnGetTotal writes these from its three queries. They are overwritten on every call and
        /// set to zero when a query returns no row.
        /// </summary>
        private long productTotal = 0;
        private long productDues = 0;
        private long productOvd = 0;
        private long productDuesAdd = 0;
        private long productOvdAdd = 0;

        /// <summary>
        /// fnGetTotalFarmer writes the farmer counts, and fnGet23Percent resets and accumulates the
        /// SF and F account counts and amounts.
        /// </summary>
        private Int32 TotalFarmer = 0;
        private Int32 TotalFarmerDues = 0;
        private Int32 TotalFarmerOvd = 0;
        private Int32 SFAccount = 0;
        private Int32 FAccount = 0;

        private double TotalDebit = 0;
        private double TotalDebitDues = 0;
        private double TotalDebitOvd = 0;
        private double TotalCredit = 0;
        private double TotalCreditDues = 0;
        private double TotalCreditOvd = 0;

        private double SFAmount = 0;
        private double FAmount = 0;

        /// <summary>
        /// Holds the table from the latest search for btnExportData_Click. btnSearch_Click replaces
        /// it before each search, so Tables[0] is always the newest result.
        /// </summary>
        DataSet obDsM = new DataSet();
        #endregion

        #region [fnZeroPercentCentral]

        /// <summary>
        /// Without a fresh DataSet, each search would add another table, and the export, which
        /// reads Tables[0], would keep writing the first search's data.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.lblCount.Visible = false;
            this.obDsM = new DataSet();
            fnZeroPercentCentral();
        }

        #endregion

        #region [Exit]
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #endregion

        #region[fnZeroPercentCentral]

        /// <summary>
        /// Catches any exception from fnPrint, including the one FormatExise rethrows on a query
        /// failure, and shows its full text instead of letting it escape the click handler.
        /// </summary>
        private void fnZeroPercentCentral()
        {
            DataSet ds = new DataSet ();
            try
            {
                fnPrint();                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ds = null;
            }
        }
        #endregion

        #region [fnPrintMain]

        /// <summary>
        /// Binds the given table under reportTableName to an embedded report resource in local
        /// mode. It does this only when the table has rows. With zero rows, the resource name and
        /// display name still change, but no data source is bound, no parameters are set and no
        /// refresh happens.
        /// </summary>
        public void fnPrintMain(DataTable obDs, string reportName,string reportTableName)
        {
            this.reportViewer1.Visible = true;
            this.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = reportName;
            
            // The display name is chosen before the row check, so an empty result still renames
            // the report. Any seasonId other than Kharif gets the Rabi name.
            if (seasonId == (int)Common.Season.Kharif) this.reportViewer1.LocalReport.DisplayName = "Prarup 1 (Kharif Ekjai)"; else this.reportViewer1.LocalReport.DisplayName = "Prarup 2 (Rabi Ekjai)";
            if (obDs.Rows.Count > 0)
            {
                // The table name is set to match the data source name used on the next line.
                obDs.TableName = reportTableName;
                Microsoft.Reporting.WinForms.ReportDataSource report = new Microsoft.Reporting.WinForms.ReportDataSource(reportTableName, obDs);
                // Clearing first leaves exactly one data source bound, so a previous search's
                // table cannot stay attached.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(report);
                string reportCaste = "";
                reportCaste = "17 lkekU;] 41 vuqlwfpr tutkfr] 64 vuqlwfpr tkfr] vU; fiNM+k oxZ ";

                // Each parameter name must exist in the report definition, or
                // LocalReport.SetParameters throws. Here the season, period and due-date values
                // are fixed literals chosen by seasonId, and prmLoanType has three fixed labels
                // chosen by LoanType.
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] {
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmNameOfPACS", Common.strSocietyNameFull),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmCategory", reportCaste),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmSeason", seasonId==(int)Common.Season.Kharif ? ("[kjhQ 2021") : ("jch 2021&22")),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmSeasonDate",seasonId==(int)Common.Season.Kharif ? ("¼01-04-2021 ls 30-09-2021½") : ("¼01-10-2021 ls 31-03-2022½")),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmDueDate", seasonId==(int)Common.Season.Kharif?("15-अप्रैल-2022"):("15-जून-2022")),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmLoanType", LoanType == (int)Common.LoanType.KCC ? ("Qlyh") : LoanType == (int)Common.LoanType.Dairy ? ("i'kqikyu") : ("eRL;ikyu"))
            });
                this.reportViewer1.RefreshReport();
            }
            
        }
        #endregion

        #region[FormatExise]
        /// <summary>
        /// Returns one row per farmer category that has matching accounts, and nothing for
        /// categories with no match. KCC filters by loan type code '1' and season prefix. Dairy and
        /// Fishries filter by their own codes plus code '7', with the season blanked. Any failure
        /// is rethrown as a plain Exception carrying only the message.
        /// </summary>
        private DataTable FormatExise(string season_id)
        {
            string CONNECTION = Connection.ConnectionString;
            OleDbConnection connection = new OleDbConnection(CONNECTION);
            OleDbCommand command = new OleDbCommand();
            DataTable dataTable = new DataTable();              

            try
            {
                string LoanLn = null;
                string LoanNa = null;
                if (LoanType == (int)Common.LoanType.Dairy)
                {
                    // With an empty season_id, the LIKE pattern becomes just "%", which matches
                    // every non-null SeasonId, so Dairy and Fishries rows are not split by season.
                    season_id = "";
                    // LoanLn and LoanNa are spliced into the IN lists as already-quoted SQL
                    // literals. Each branch must keep the quotes and commas intact.
                    LoanLn = "'2','7'";
                    LoanNa = "'Dairy','DairyNonEligible'";
                }
                else if (LoanType == (int)Common.LoanType.Fishries)
                {
                    season_id = "";
                    LoanLn = "'3','7'";
                    LoanNa = "'Fishries','FishriesNonEligible'";
                }
                else
                {
                    // For KCC, season_id is kept, so for example seasonId 1 gives the pattern
                    // "1%", which matches any SeasonId text starting with 1.
                    LoanLn = "'1'";
                    LoanNa = "'KCC'";
                }

                // Four SELECTs with identical column lists, one per category: FCTypeId1 '1', '2'
                // and '3' with segment codes, and FCTypeId 4 with a blank code. Each filters to a
                // single category value and groups by it, so each yields at most one row. In
                // Access SQL, Switch(cond, x) is Null when cond is false, and Count and Sum skip
                // Nulls. That turns each Switch column into a conditional count or sum:
                // FarmerStatus=1 feeds the "onDuedate" columns and 0 feeds the "afterDuedate"
                // ones. The ThreePercentProtsahan columns also require FarmerStatus=1, but the
                // TwoPercentProtsahan columns do not. Round with no digits gives whole numbers.
                // UNION takes its column names from the first SELECT, so the fourth block's
                // FCTypeId values arrive under FCTypeId1.
                string qry = "SELECT FCTypeId1 ,'17-101' as SegmentCode,Count(FarmerAccountInfo.FarmId) As TotalAc,"
                            + "Round(Sum(TotalDebit)) as Debit,"
                            + "Round(Sum(NonEligibleDebit)) as NonEligibleDebitamt,"
                            + "Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,"
                            + "Count(switch(FarmerStatus=0,FarmerAccountInfo.FarmId)) As AcafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TotalDebit))) As debitafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,"
                            + "Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,"
                            + "Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,"
                            + "Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,"
                            + "Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,"
                            + "Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,"
                            + "Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,"
                            + "Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,"
                            + "Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,"
                            + "Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate "
                            + "From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId "
                            + "Where SocId=? and FCTypeId1='1' and SeasonId Like ? and Loantype in (" + LoanLn + ") and LoanName in (" + LoanNa + ") "
                            + "Group by FCTypeId1 "
                            + " Union "
                            + "SELECT FCTypeId1 ,'41-102' as SegmentCode,Count( FarmerAccountInfo.FarmId) As TotalAc,"
                            + "Round(Sum(TotalDebit)) as Debit,"
                            + "Round(Sum(NonEligibleDebit)) as NonEligibleDebitamt,"
                            + "Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,"
                            + "Count(switch(FarmerStatus=0,FarmerAccountInfo.FarmId)) As AcafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TotalDebit))) As debitafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,"
                            + "Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,"
                            + "Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,"
                            + "Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,"
                            + "Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,"
                            + "Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,"
                            + "Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,"
                            + "Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,"
                            + "Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,"
                            + "Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate "
                            + "From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId "
                            + "Where SocId=? and FCTypeId1='2' and SeasonId Like ? and Loantype in (" + LoanLn + ") and LoanName in (" + LoanNa + ") "
                            + "Group by FCTypeId1 "
                            + " Union "
                            + "SELECT FCTypeId1 ,'64-103' as SegmentCode,Count( FarmerAccountInfo.FarmId) As TotalAc,"
                            + "Round(Sum(TotalDebit)) as Debit,"
                            + "Round(Sum(NonEligibleDebit)) as NonEligibleDebitamt,"
                            + "Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,"
                            + "Count(switch(FarmerStatus=0,FarmerAccountInfo.FarmId)) As AcafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TotalDebit))) As debitafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,"
                            + "Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,"
                            + "Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,"
                            + "Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,"
                            + "Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,"
                            + "Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,"
                            + "Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,"
                            + "Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,"
                            + "Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,"
                            + "Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate "
                            + "From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId "
                            + "Where SocId=? and FCTypeId1='3'  and SeasonId Like ? and Loantype in (" + LoanLn + ") and LoanName in (" + LoanNa + ") "
                            + "Group by FCTypeId1 "
                            + " UNION "
                            + "SELECT FCTypeId ,' ' as SegmentCode,Count( FarmerAccountInfo.FarmId) As TotalAc,"
                            + "Round(Sum(TotalDebit)) as Debit, "
                            + "Round(Sum(NonEligibleDebit)) as NonEligibleDebitamt,"
                            + "Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,"
                            + "Count(switch(FarmerStatus=0,FarmerAccountInfo.FarmId)) As AcafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TotalDebit))) As debitafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,"
                            + "Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,"
                            + "Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,"
                            + "Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,"
                            + "Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,"
                            + "Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,"
                            + "Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,"
                            + "Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,"
                            + "Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,"
                            + "Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,"
                            + "Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate "
                            + "From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId "
                            + "Where SocId=? and FCTypeId=4 and  SeasonId Like ? and Loantype in (" + LoanLn + ") and LoanName in (" + LoanNa + ") "
                             + "Group by FCTypeId ";


                command = new OleDbCommand(qry);
                command.CommandType = CommandType.Text;
                command.Connection = connection;
                // OleDb binds "?" placeholders by position and ignores their names. Each SELECT
                // has two, SocId then the season pattern, so four pairs are added in that order,
                // eight in all. Adding or removing a SELECT means changing this count.
                for (int i = 0; i < 4; i++)
                {
                    command.Parameters.AddWithValue("?", Common.intSocId);
                    command.Parameters.AddWithValue("?", season_id + "%");
                }

                // The adapter would open and close a closed connection by itself. Opening it here
                // leaves it open until the finally block closes it.
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(command);

                // Fill adds the UNION rows to the new table. If no category matches, the table has
                // the columns but zero rows, and fnPrint still binds it.
                dataAdapter.Fill(dataTable);

            }
            catch (Exception ex)
            {
                // This exception passes through fnPrint to fnZeroPercentCentral, where it is shown
                // in a message box.
                throw new Exception(ex.Message);
            }

            finally
            {
                // The connection is closed whether Fill succeeded or threw.
                if (connection != null)
                {
                    connection.Close();
                }
            }
            return dataTable;
        }
        #endregion

        #region [fnPrint]
        /// <summary>
        /// Decides the season, loan label and display name from LoanType, loads the aggregated
        /// table, and binds it to the report. The order matters: the data source is bound and
        /// ReportPath is set before SetParameters, because parameters are validated against the
        /// loaded report definition. KCC uses rptExiseReport.rdlc, and other types use
        /// FDFormatExise.rdlc.
        /// </summary>
        public void fnPrint()
        {
            if (LoanType == (int)Common.LoanType.KCC)
            {
                LoanName = "Qlyh";
                // The radio buttons are read only here. Kharif checked gives the Kharif season id,
                // and anything else gives Rabi.
                if (this.rdbKharif.Checked == true)
                {
                    seasonId = (int)Common.Season.Kharif;
                }
                else
                {
                    seasonId = (int)Common.Season.Rabi;
                }
                if (seasonId == (int)Common.Season.Kharif) this.reportViewer1.LocalReport.DisplayName = "KCC Prarup 1 (Kharif Ekjai)"; else this.reportViewer1.LocalReport.DisplayName = "KCC Prarup 2 (Rabi Ekjai)";
            }
            else if (LoanType == (int)Common.LoanType.Dairy)
            {
                // Dairy and Fishries do not touch seasonId, so prmSeason and prmSeasonDate below
                // take the Rabi strings unless seasonId already equals the Kharif value.
                LoanName = "i'kqikyu dslhlh";
                this.reportViewer1.LocalReport.DisplayName = "Dairy Prarup (Ekjai)";
            }
            else
            {
                LoanName = "eRL;ikyu ds-lh-lh-";
                this.reportViewer1.LocalReport.DisplayName = "Fishries Prarup (Ekjai)";
            }

            // reportCaste is a fixed category caption passed as prmCategory. It is identical to
            // the one in fnPrintMain.
            string reportCaste = "";
            reportCaste = "17 lkekU;] 41 vuqlwfpr tutkfr] 64 vuqlwfpr tkfr] vU; fiNM+k oxZ ";
            // If FormatExise throws, nothing below runs, so no table is added to obDsM and the
            // viewer keeps its previous content.
            DataTable obdtMainForm1 = FormatExise(seasonId.ToString ());
            // Kept for the export.
            this.obDsM.Tables.Add(obdtMainForm1);

            // The data source name "Exise4A" must match the dataset name declared in both .rdlc
            // files.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Exise4A", obdtMainForm1));
            if (LoanType == (int)Common.LoanType.KCC) this.reportViewer1.LocalReport.ReportPath = "Reports\\rptExiseReport.rdlc"; else this.reportViewer1.LocalReport.ReportPath = "Reports\\FDFormatExise.rdlc";
            // Season text and period come from Common's configured strings, unlike the fixed
            // literals in fnPrintMain. prmDueDate is passed as an empty string.
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] {
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmNameOfPACS", Common.strSocietyNameFull),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmCategory", reportCaste),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmSeason", seasonId==(int)Common.Season.Kharif ? (Common.KharifSeason) : (Common.RabiSeason)),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmSeasonDate",seasonId==(int)Common.Season.Kharif ? (Common.KharifSeasonDate) : (Common.RabiSeasonDate)),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmDueDate", ""),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("prmLoanType", LoanName)
            });
            // RefreshReport renders the report with the newly bound table and parameters.
            this.reportViewer1.RefreshReport();
        }
        #endregion

        #region [GetTotal]
        /// <summary>
        /// Runs three aggregate queries on View_MainCalculationInfo for one category, season and
        /// loan type: rows marked NoDues, rows marked OverDues, and all rows. All filter values are
        /// concatenated into the SQL text. Grouping by SocId, LoanType and SeasonId while filtering
        /// each to one value gives at most one row, and only its first row is read.
        /// </summary>
        private void fnGetTotal(string SeasonId, string FCTypeId, Int16 Loan_Type)
        {
            Common com = new Common();
            DataSet ds = new DataSet();
            try
            {
                String strQuery = "SELECT SeasonId, SUM(DebitAmount) AS DebitAmount1,SUM(ProductAmount) AS ProductAmount2,SUM(ProductGOI) AS ProductGOI1,"
                + "SUM(AdditionalDaysProduct) AS AdditionalDaysProduct1 FROM View_MainCalculationInfo";
                String strQuery1 = " WHERE MainCalculatinInfo.Remark='NoDues' AND FCTypeId=";
                String strQuery2 = FCTypeId;
                String strQuery3 = " AND [SocId]=" + Common.intSocId + "  AND SeasonId=" + SeasonId + " AND LoanType=" + Loan_Type + " GROUP BY  [SocId],[LoanType], [SeasonId]";
                strQuery = strQuery + strQuery1 + strQuery2 + strQuery3;
                ds = com.fnDataRetriveByQuery(strQuery);
                // A non-null sum with no fractional part is expected: Convert.ToInt64 on the
                // string of a DBNull or a value like "12.5" throws. The catch then shows a message
                // box, and fields not yet assigned keep their earlier values.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // From the NoDues query: ProductGOI goes to productDues, AdditionalDaysProduct
                    // to productDuesAdd, and ProductAmount to TotalCreditDues.
                    productDues = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductGOI1"].ToString());
                    productDuesAdd = Convert.ToInt64(ds.Tables[0].Rows[0]["AdditionalDaysProduct1"].ToString());
                    TotalCreditDues = Convert.ToDouble(ds.Tables[0].Rows[0]["ProductAmount2"].ToString());
                }
                else
                {
                    productDues = 0;
                    productDuesAdd = 0;
                    TotalCreditDues = 0;
                }
                strQuery = "SELECT SeasonId, SUM(DebitAmount) AS DebitAmount1,SUM(ProductAmount) AS ProductAmount2,SUM(ProductGOI) AS ProductGOI1,"
                + "SUM(AdditionalDaysProduct) AS AdditionalDaysProduct1 FROM View_MainCalculationInfo";
                strQuery1 = " WHERE MainCalculatinInfo.Remark='OverDues' AND FCTypeId=";
                strQuery2 = FCTypeId;
                strQuery3 = " AND [SocId]=" + Common.intSocId + "  AND SeasonId=" + SeasonId + " AND LoanType=" + Loan_Type + " GROUP BY  [SocId],[LoanType], [SeasonId]";
                strQuery = strQuery + strQuery1 + strQuery2 + strQuery3;
                ds = com.fnDataRetriveByQuery(strQuery);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The same mapping as the NoDues block, filled from the OverDues rows into the
                    // Ovd fields.
                    productOvd = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductGOI1"].ToString());
                    productOvdAdd = Convert.ToInt64(ds.Tables[0].Rows[0]["AdditionalDaysProduct1"].ToString());
                    TotalCreditOvd = Convert.ToDouble(ds.Tables[0].Rows[0]["ProductAmount2"].ToString());
                }
                else
                {
                    productOvd = 0;
                    productOvdAdd = 0;
                    TotalCreditOvd = 0;
                }
                strQuery = "SELECT SeasonId, SUM(DebitAmount) AS DebitAmount1,SUM(ProductAmount) AS ProductAmount2,SUM(ProductGOI) AS ProductGOI1,"
                + "SUM(AdditionalDaysProduct) AS AdditionalDaysProduct1 FROM View_MainCalculationInfo";
                strQuery1 = " WHERE FCTypeId=";
                strQuery2 = FCTypeId;
                strQuery3 = " AND [SocId]=" + Common.intSocId + "  AND SeasonId=" + SeasonId + " AND LoanType=" + Loan_Type + " GROUP BY  [SocId],[LoanType],[SeasonId]";
                strQuery = strQuery + strQuery1 + strQuery2 + strQuery3;
                ds = com.fnDataRetriveByQuery(strQuery);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // From the unfiltered query: ProductGOI goes to productTotal, DebitAmount to
                    // TotalDebit, and ProductAmount to TotalCredit.
                    productTotal = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductGOI1"].ToString());
                    TotalDebit = Convert.ToDouble(ds.Tables[0].Rows[0]["DebitAmount1"].ToString());
                    TotalCredit = Convert.ToDouble(ds.Tables[0].Rows[0]["ProductAmount2"].ToString());
                }
                else
                {
                    productTotal = 0;
                    TotalCredit = 0;
                    TotalDebit = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ds = null;
                com = null;
            }
        }
        #endregion

        #region [fnGetTotalFarmer]
        /// <summary>
        /// Counts distinct farmers rather than records. FarmId is added to the GROUP BY, so each
        /// result row is one farmer and Rows.Count is the farmer count. For example, one farmer
        /// with three records yields one row. The first query counts overdue farmers, and the
        /// second counts all farmers in the category.
        /// </summary>
        private void fnGetTotalFarmer(string SeasonId, string FCTypeId, Int16 Loan_Type)
        {
            Common com = new Common();
            DataSet ds = new DataSet();
            try
            {
                // Both counts are zeroed up front, so if a query throws, the counts not yet
                // reached stay at zero instead of holding the previous call's values.
                TotalFarmerOvd = 0;
                TotalFarmer = 0;
                String strQuery = "SELECT SeasonId,MainCalculatinInfo.FarmId, COUNT(*) AS TotalFarmer FROM View_MainCalculationInfo";
                String strQuery1 = " WHERE MainCalculatinInfo.Remark='OverDues' AND FCTypeId=";
                String strQuery2 = FCTypeId;
                String strQuery3 = " AND [SocId]=" + Common.intSocId + "  AND SeasonId=" + SeasonId + " AND LoanType=" + Loan_Type + " GROUP BY  [SocId],[LoanType],[SeasonId], MainCalculatinInfo.FarmId";
                strQuery = strQuery + strQuery1 + strQuery2 + strQuery3;
                ds = com.fnDataRetriveByQuery(strQuery);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    TotalFarmerOvd = ds.Tables[0].Rows.Count;
                }
                else
                {
                    TotalFarmerOvd = 0;
                }
                strQuery = "SELECT SeasonId,MainCalculatinInfo.FarmId, COUNT(*) AS TotalFarmer FROM View_MainCalculationInfo";
                strQuery1 = " WHERE FCTypeId=";
                strQuery2 = FCTypeId;
                strQuery3 = " AND [SocId]=" + Common.intSocId + "  AND SeasonId=" + SeasonId + " AND LoanType=" + Loan_Type + " GROUP BY  [LoanType],[SocId], [SeasonId], MainCalculatinInfo.FarmId";
                strQuery = strQuery + strQuery1 + strQuery2 + strQuery3;
                ds = com.fnDataRetriveByQuery(strQuery);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    TotalFarmer = ds.Tables[0].Rows.Count;
                }
                else
                {
                    TotalFarmer = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ds = null;
            }
            com = null;
        }
        #endregion

        #region[2-3%]
        /// <summary>
        /// Sums account counts and amounts for small-farmer rows (FTypeId "1") and female rows
        /// (Gender "F") returned by clsReportSearch.fnSearchFormat2Valid. A row that matches both
        /// adds to both totals. status "2" selects the TwoPerGoI column, and any other value
        /// selects ThreePerGoI.
        /// </summary>
        private void fnGet23Percent(string FCTypeId, string FarmerStatus, string status, Int16 Loan_Type)
        {
            DataSet ds = new DataSet();
            try
            {
                clsReportSearch obLoantakereport = new clsReportSearch();
                obLoantakereport.SocId = Common.intSocId;
                // The season sent to the search comes from the radio buttons, Kharif as 1 and
                // anything else as 2, not from the seasonId field.
                obLoantakereport.SeasonId = Convert.ToInt16(rdbKharif.Checked == true ? "1" : "2");
                obLoantakereport.FarmerStatus = Convert.ToInt16(FarmerStatus);
                obLoantakereport.FCTypeId = Convert.ToInt16(FCTypeId);
                obLoantakereport.LoanType = LoanType;
                ds = obLoantakereport.fnSearchFormat2Valid();

                // All four accumulators are reset before the loop, so an empty result or a thrown
                // query leaves them at zero.
                SFAccount = 0;
                FAccount = 0;
                SFAmount = 0;
                FAmount = 0;

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Example with status "2": a row with FTypeId 1, Gender F, TotalAccount 3
                        // and TwoPerGoI 120.5 gives SFAccount 3, SFAmount 120.5, FAccount 3 and
                        // FAmount 120.5.
                        if (ds.Tables[0].Rows[i]["FTypeId"].ToString() == "1")
                        {
                            SFAccount = SFAccount + Convert.ToInt32(ds.Tables[0].Rows[i]["TotalAccount"].ToString());
                            // The running amount is rounded to two decimals after each addition,
                            // not once at the end.
                            if (status == "2")
                                SFAmount = Math.Round(SFAmount + Convert.ToDouble(ds.Tables[0].Rows[i]["TwoPerGoI"].ToString()), 2);
                            else
                                SFAmount = Math.Round(SFAmount + Convert.ToDouble(ds.Tables[0].Rows[i]["ThreePerGoI"].ToString()), 2);

                        }
                        if (ds.Tables[0].Rows[i]["Gender"].ToString() == "F")
                        {
                            FAccount = FAccount + Convert.ToInt32(ds.Tables[0].Rows[i]["TotalAccount"].ToString());
                            if (status == "2")
                                FAmount = Math.Round(FAmount + Convert.ToDouble(ds.Tables[0].Rows[i]["TwoPerGoI"].ToString()), 2);
                            else
                                FAmount = Math.Round(FAmount + Convert.ToDouble(ds.Tables[0].Rows[i]["ThreePerGoI"].ToString()), 2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ds = null;
            }
        }
        #endregion

        #region[btnExportData_Click]
        /// <summary>
        /// Writes the last search's table, kept in obDsM, to an XML file chosen by the user. It
        /// only proceeds when the first table has at least one row.
        /// </summary>
        private void btnExportData_Click(object sender, EventArgs e)
        {
            if (this.obDsM.Tables.Count > 0 && this.obDsM.Tables[0].Rows.Count > 0)
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "All XML FILES |*.xml";
                // '/' in the society code and ':' in the time are not allowed in Windows file
                // names, so the code uses '-' and a "HH-mm" format. Example: Kharif with code
                // "AB/12" gives "Kharif_AB-12_" followed by the timestamp and ".xml".
                sfd.FileName = (seasonId == (int)Common.Season.Kharif ? "Kharif_" : "Rabi_") + Common.strSocietyCode.Replace('/', '-') + "_" + DateTime.Now.ToString("yyyy-MM-dd HH-mm") + ".xml";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // An existing file is never overwritten, even if the user confirmed replacing
                    // it in the dialog. A warning is shown instead.
                    if (File.Exists(sfd.FileName) == false)
                    {
                        // WriteSchema embeds the table schema, so reading the file back with
                        // ReadXml restores the column types as well as the values.
                        this.obDsM.WriteXml(sfd.FileName, XmlWriteMode.WriteSchema);                        
                        MessageBox.Show("Database backup taken successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("File already Exists, remove it first", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            else
            {
                // Shown when no search has produced rows yet, or when the last search returned an
                // empty table.
                MessageBox.Show("कोई सर्च रिकॉर्ड प्राप्त नहीं हुआ है", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
