/*
 * Builds the subvention claim summary report ("Prarup 2") for the current society and shows it in
 * the embedded ReportViewer. The Search click runs fnPrintFormatTwoThree, which reads the loan
 * type, season and percent radio buttons and picks a header text and display name from them. It
 * then calls Format2percent, which runs one of two Access aggregate queries over View_FarmerInfo
 * joined to FarmerAccountInfo. Finally it picks an RDLC layout and report parameters and refreshes
 * the viewer. LoanType must be set by the caller before the form loads, because both the Load
 * handler and the query branch on it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;

namespace InterestSubvention
{
    public partial class frmFarmat2 : Form
    {
        /// <summary>
        /// Public field; no code in this class reads or writes it, and the season used for the
        /// query comes from the radio buttons instead.
        /// </summary>
        public short SeasonId = 0;
        /// <summary>
        /// Set by the opening code before Show; compared against Common.LoanType values to choose
        /// KCC versus Dairy/Fishries behaviour throughout the form.
        /// </summary>
        public short LoanType = 0;
        /// <summary>
        /// Filled by fnPrintFormatTwoThree just before it becomes the prmLoanType report parameter;
        /// null until the first search.
        /// </summary>
        public String LoanName = null;

        public frmFarmat2()
        {
            InitializeComponent();
            // Maximized with AutoScroll so the fixed-size 1086-pixel header group and the report
            // stay reachable on smaller screens.
            this.WindowState = FormWindowState.Maximized;
            this.AutoScroll = true;
        }

        /// <summary>
        /// Shows the society name read-only and hides the season chooser for non-KCC loans, whose
        /// query ignores the season anyway.
        /// </summary>
        private void frmFarmat2_Load(object sender, EventArgs e)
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
        /// Returns a single aggregate row for the society, LoanType and season; percent selects the
        /// 2% query (rows with TwoPerGOI&gt;0) or the 3% query (rows with ThreePerGoI&gt;0). Any
        /// failure is rethrown as a plain Exception carrying only the message, and the connection
        /// is closed in every case.
        /// </summary>
        private DataTable Format2percent(string Season, int percent)
        {
            string conString = Connection.ConnectionString;
            OleDbConnection cn = new OleDbConnection(conString);
            OleDbCommand cmd = new OleDbCommand();
            DataTable dtbReport = new DataTable();

            try
            {
                // Dairy and Fishries claims are not split by season: an empty Season makes the
                // LIKE pattern just "%", which matches any SeasonId.
                if (LoanType == (int)Common.LoanType.Dairy || LoanType == (int)Common.LoanType.Fishries)
                {
                    Season = "";
                }

                string Str;
                string Str1;
                // Each Switch yields FarmId or ClaimofKind only when its condition holds and Null
                // otherwise, and Count and Sum skip Nulls, so every column is a conditional tally.
                // For example, rows with FCTypeId1 '1', '1', '2' give GENTotalAc 2 and STTotalAc
                // 1. Groups 1–3 compare FCTypeId1 as text; within each group, FTypeId=1 and
                // Gender='F' form two further sub-counts.
                Str = "SELECT Count(Switch( View_FarmerInfo.[FCTypeId1]='1',View_FarmerInfo.FarmId)) AS GENTotalAc,Sum(Switch( View_FarmerInfo.[FCTypeId1]='1',ClaimofKind)) AS GENTotalTwoPer,";
                Str += " Count(Switch(  View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS GENSMAC,Sum(Switch( View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[FTypeId]=1 ,ClaimofKind)) AS GENSMTwoPer,";
                Str += " Count(Switch( View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS GENFAC, Sum(Switch( View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[Gender]='F' ,ClaimofKind)) AS GENFTwoPer,";

                Str += " Count(Switch( View_FarmerInfo.[FCTypeId1]='2',View_FarmerInfo.FarmId)) AS STTotalAc, Sum(Switch( View_FarmerInfo.[FCTypeId1]='2' ,ClaimofKind)) AS STTotalTwoPer,";
                Str += " Count(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS STSMAC,Sum(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[FTypeId]=1 ,ClaimofKind)) AS STSMTwoPer,";
                Str += " Count(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS STFAC,Sum(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[Gender]='F' ,ClaimofKind))AS STFTwoPer,";

                Str += " Count(Switch( View_FarmerInfo.[FCTypeId1]='3',View_FarmerInfo.FarmId)) AS SCTotalAc,Sum(Switch( View_FarmerInfo.[FCTypeId1]='3',ClaimofKind)) AS SCTotalTwoPer,";
                Str += " Count(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS SCSMAC,Sum(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[FTypeId]=1 ,ClaimofKind))AS SCSMTwoPer,";
                Str += " Count(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS SCFAC,Sum(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[Gender]='F' ,ClaimofKind)) AS SCFTwoPer,";

                // The fourth group is tested on a different column, numeric FCTypeId=4, not on
                // FCTypeId1.
                Str += " Count(Switch( View_FarmerInfo.[FCTypeId]=4,View_FarmerInfo.FarmId)) AS OBCTotalAc,Sum(Switch( View_FarmerInfo.[FCTypeId]=4 ,ClaimofKind)) AS OBCTotalTwoPer,";
                Str += " Count(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS OBCSMAC,Sum(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[FTypeId]=1 ,ClaimofKind)) AS OBCSMTwoPer,";
                Str += " Count(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS OBCFAC,Sum(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[Gender]='F' ,ClaimofKind)) AS OBCFTwoPer";

                // The three ? placeholders are positional in OleDb, so the parameters added below
                // must stay in the order SocId, LoanType, Season.
                Str += " FROM View_FarmerInfo INNER JOIN FarmerAccountInfo ON FarmerAccountInfo.FarmId=View_FarmerInfo.FarmId " +
                       " WHERE SocId=? and LoanType=? And SeasonId Like ? and TwoPerGOI>0";


                // Same column layout as Str, with ThreePer in the sum aliases and filtered on
                // ThreePerGoI>0; the aliases must match the fields that the 3% RDLC layouts
                // expect.
                Str1 = "SELECT Count(Switch( View_FarmerInfo.[FCTypeId1]='1',View_FarmerInfo.FarmId)) AS GENTotalAc,Sum(Switch( View_FarmerInfo.[FCTypeId1]='1' ,ClaimofKind)) AS GENTotalThreePer," +
                       " Count(Switch( View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS GENSMAC,Sum(Switch( View_FarmerInfo.[FCTypeId1]='1'  AND View_FarmerInfo.[FTypeId]=1,ClaimofKind)) AS GENSMThreePer, " +
                       " Count(Switch( View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS GENFAC,Sum(Switch( View_FarmerInfo.[FCTypeId1]='1'  AND View_FarmerInfo.[Gender]='F',ClaimofKind)) AS GENFThreePer," +

                       " Count(Switch( View_FarmerInfo.[FCTypeId1]='2',View_FarmerInfo.FarmId)) AS STTotalAc, Sum(Switch( View_FarmerInfo.[FCTypeId1]='2' ,ClaimofKind)) AS STTotalThreePer," +
                       " Count(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS STSMAC, Sum(Switch( View_FarmerInfo.[FCTypeId1]='2'  AND View_FarmerInfo.[FTypeId]=1,ClaimofKind)) AS STSMThreePer," +
                       " Count(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS STFAC,Sum(Switch( View_FarmerInfo.[FCTypeId1]='2'  AND View_FarmerInfo.[Gender]='F',ClaimofKind)) AS STFThreePer," +

                       " Count(Switch( View_FarmerInfo.[FCTypeId1]='3',View_FarmerInfo.FarmId)) AS SCTotalAc,Sum(Switch( View_FarmerInfo.[FCTypeId1]='3' ,ClaimofKind)) AS SCTotalThreePer," +
                       " Count(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS SCSMAC,Sum(Switch( View_FarmerInfo.[FCTypeId1]='3'  AND View_FarmerInfo.[FTypeId]=1,ClaimofKind)) AS SCSMThreePer," +
                       " Count(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS SCFAC,Sum(Switch( View_FarmerInfo.[FCTypeId1]='3'  AND View_FarmerInfo.[Gender]='F',ClaimofKind)) AS SCFThreePer," +

                       " Count(Switch( View_FarmerInfo.[FCTypeId]=4,View_FarmerInfo.FarmId)) AS OBCTotalAc,Sum(Switch( View_FarmerInfo.[FCTypeId]=4,ClaimofKind)) AS OBCTotalThreePer," +
                       " Count(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS OBCSMAC,Sum(Switch( View_FarmerInfo.[FCTypeId]=4  AND View_FarmerInfo.[FTypeId]=1,ClaimofKind)) AS OBCSMThreePer," +
                       " Count(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS OBCFAC,Sum(Switch( View_FarmerInfo.[FCTypeId]=4  AND View_FarmerInfo.[Gender]='F',ClaimofKind)) AS OBCFThreePer" +

                       " FROM View_FarmerInfo INNER JOIN FarmerAccountInfo ON FarmerAccountInfo.FarmId=View_FarmerInfo.FarmId WHERE SocId=? and LoanType=? And SeasonId Like ? And  ThreePerGoI>0";

                // Callers pass only 2 or 3 here.
                if (percent == 2)
                {
                    cmd = new OleDbCommand(Str);
                }
                else if (percent == 3)
                {
                    cmd = new OleDbCommand(Str1);
                }

                // OleDb ignores these names and binds by order of addition. LoanType is sent as a
                // string, and Season gets a trailing "%" wildcard, so "1" becomes the pattern
                // "1%".
                cmd.Parameters.AddWithValue("@SocId", Common.intSocId);
                cmd.Parameters.AddWithValue("@LoanType", LoanType.ToString());
                cmd.Parameters.AddWithValue("@Season", Season + "%");

                cmd.CommandType = CommandType.Text;
                cmd.Connection = cn;
                // cn is always freshly created and closed here, so this opens it every time.
                if (cn.State == ConnectionState.Closed)
                    cn.Open();

                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                // With aggregates and no GROUP BY, Access returns exactly one row even when
                // nothing matches; counts are then 0 and sums are Null.
                da.Fill(dtbReport);
            }
            catch (Exception ex)
            {
                // Wrapping discards the original exception type and stack trace; btnSearch_Click
                // shows only this message.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection is never left open.
                if (cn != null)
                {
                    cn.Close();
                }
            }

            return dtbReport;
        }

        /// <summary>
        /// Errors from the query or from report processing are shown in a message box instead of
        /// ending the application.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                fnPrintFormatTwoThree();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds dtb under reportTableName to an embedded RDLC resource and sets six parameters,
        /// including a due date. Nothing is bound or refreshed when dtb has no rows, so the viewer
        /// keeps whatever it showed before.
        /// </summary>
        public void fnPrint(DataTable dtb, string reportName, string reportTableName)
        {
            // Set the processing mode for the ReportViewer to Local  
            reportViewer1.Visible = true;
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportEmbeddedResource = reportName;


            if (dtb.Rows.Count > 0)
            {
                dtb.TableName = reportTableName;
                ReportDataSource datasource = new ReportDataSource(reportTableName, dtb);

                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(datasource);

                string strHederName = "";

                // The 3% option only overrides the header set for the chosen season, so the season
                // picks the base header and the percent picks the variant.
                if (rdbKharif.Checked)
                {
                    strHederName = "2&v";
                    reportViewer1.LocalReport.DisplayName = "Prarup 2A (2 per Kharif)";
                    if (rdbThreePer.Checked)
                    {
                        strHederName = "2&c";
                        reportViewer1.LocalReport.DisplayName = "Prarup 2B (3 per Kharif)";
                    }
                }
                else if (rdbRabi.Checked)
                {
                    strHederName = "2&c ¼A½";
                    reportViewer1.LocalReport.DisplayName = "Prarup 2B I (2 per Rabi)";
                    if (rdbThreePer.Checked)
                    {
                        strHederName = "2&c ¼AA½";
                        reportViewer1.LocalReport.DisplayName = "Prarup 2B II (3 per Rabi)";
                    }
                }

                // The RDLC named by reportName must declare all six of these parameters, or
                // SetParameters throws.
                ReportParameter[] prms = new ReportParameter[6];
                prms[0] = new ReportParameter("prmNameOfPACS", Common.strSocietyName);
                prms[1] = new ReportParameter("prmPercent", rdbThreePer.Checked ? "3" : "2");
                prms[2] = new ReportParameter("prmSeason", (rdbKharif.Checked ? "[kjhQ 2021" : "jch 2021&22"));
                prms[3] = new ReportParameter("prmHederName", strHederName);
                prms[4] = new ReportParameter("prmDueDate", (rdbKharif.Checked ? "15-अप्रैल-2022" : "15-जून-2022"));
                prms[5] = new ReportParameter("prmLoanType", (LoanType == (int)Common.LoanType.KCC ? "Qlyh" : LoanType == (int)Common.LoanType.Dairy ? "i'kqikyu dslhlh" : "eRL;ikyu ds-lh-lh-"));
                reportViewer1.LocalReport.SetParameters(prms);

                reportViewer1.RefreshReport();
            }
        }
        /// <summary>
        /// Main Search path: it picks Season, Percent, header and display name from the controls,
        /// queries through Format2percent, binds the result as data source "FormatTwoPercent",
        /// picks the RDLC file, then sets five parameters and refreshes.
        /// </summary>
        public void fnPrintFormatTwoThree()
        {
            string strHederName = "";
            int Season = 0;
            int Percent = 0;

            // Only for KCC do the Kharif/Rabi buttons matter; Season then holds the Common.Season
            // value that Format2percent turns into the LIKE prefix.
            if (LoanType == (int)Common.LoanType.KCC)
            {
                if (rdbKharif.Checked)
                {
                    strHederName = "2&v";
                    Season = (int)Common.Season.Kharif;
                    Percent = 2;
                    reportViewer1.LocalReport.DisplayName = "KCC Prarup 2A (2 per Kharif)";
                    if (rdbThreePer.Checked)
                    {
                        strHederName = "2&c";
                        Percent = 3;
                        reportViewer1.LocalReport.DisplayName = "KCC Prarup 2B (3 per Kharif)";
                    }
                }
                else if (rdbRabi.Checked)
                {
                    strHederName = "2&c ¼A½";
                    Season = (int)Common.Season.Rabi;
                    Percent = 2;
                    reportViewer1.LocalReport.DisplayName = "KCC Prarup 2B I (2 per Rabi)";
                    if (rdbThreePer.Checked)
                    {
                        strHederName = "2&c ¼AA½";
                        Percent = 3;
                        reportViewer1.LocalReport.DisplayName = "KCC Prarup 2B II (3 per Rabi)";
                    }
                }
            }
            else
            {
                // For Dairy and Fishries, Season stays 0 but Format2percent blanks it. Any loan
                // type other than Dairy takes the Fishries display names here.
                if (rdbTwoPer.Checked)
                {
                    Percent = 2;
                    strHederName = "2&v";
                    if (LoanType == (int)Common.LoanType.Dairy)
                    {
                        reportViewer1.LocalReport.DisplayName = "Dairy Prarup 2A";
                    }
                    else
                    {
                        reportViewer1.LocalReport.DisplayName = "Fishries Prarup 2A";
                    }
                }
                else if (rdbThreePer.Checked)
                {
                    Percent = 3;
                    strHederName = "2&c";
                    if (LoanType == (int)Common.LoanType.Dairy)
                    {
                        reportViewer1.LocalReport.DisplayName = "Dairy Prarup 2B";
                    }
                    else
                    {
                        reportViewer1.LocalReport.DisplayName = "Fishries Prarup 2B";
                    }
                }

            }


            // The query runs before any report layout is chosen, so a database error stops the
            // method before the viewer is changed.
            DataTable dtb = Format2percent(Season.ToString(), Percent);
            // Clearing first ensures the report sees only the new table under the name
            // "FormatTwoPercent" that the RDLC files bind to.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("FormatTwoPercent", dtb));


            // The 2% and 3% radio buttons share a panel, so exactly one of these two blocks sets
            // ReportPath; the path is relative to the working directory.
            if (rdbTwoPer.Checked)
            {
                if (LoanType == (int)Common.LoanType.KCC)
                    reportViewer1.LocalReport.ReportPath = "Reports\\rptFormat2Report.rdlc";
                else
                    reportViewer1.LocalReport.ReportPath = "Reports\\FDFormat2.rdlc";
            }
            if (rdbThreePer.Checked)
            {
                if (LoanType == (int)Common.LoanType.KCC)
                    reportViewer1.LocalReport.ReportPath = "Reports\\rptFormat3Report.rdlc";
                else
                    reportViewer1.LocalReport.ReportPath = "Reports\\FDFormat3.rdlc";
            }
            // A loan type outside these three leaves LoanName at its previous value, or null
            // before the first search.
            if (LoanType == (int)Common.LoanType.KCC)
            {
                LoanName = "Qlyh";
            }
            else if (LoanType == (int)Common.LoanType.Dairy)
            {
                LoanName = "i'kqikyu dslhlh";
            }
            else if (LoanType == (int)Common.LoanType.Fishries)
            {
                LoanName = "eRL;ikyu ds-lh-lh-";
            }
            // Unlike fnPrint, no due-date parameter is sent, so the chosen RDLC files must not
            // require prmDueDate.
            ReportParameter[] prms = new ReportParameter[5];
            prms[0] = new ReportParameter("prmNameOfPACS", Common.strSocietyName);
            prms[1] = new ReportParameter("prmPercent", rdbThreePer.Checked ? "3" : "2");
            // The season label comes from Common even for Dairy/Fishries, where the hidden Kharif
            // button is still checked by default.
            prms[2] = new ReportParameter("prmSeason", (rdbKharif.Checked ? Common.KharifSeason : Common.RabiSeason));
            prms[3] = new ReportParameter("prmHederName", strHederName);
            prms[4] = new ReportParameter("prmLoanType", LoanName);
            reportViewer1.LocalReport.SetParameters(prms);

            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Close on a shown non-modal form already disposes it; the explicit Dispose also releases
        /// the form when it was shown with ShowDialog.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close(); this.Dispose();
        }
    }
}
