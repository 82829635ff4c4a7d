/*
 * Shows, in a report viewer, the society's farmers' over-limit loans with the interest on them.
 * Pressing search runs fnPrint, which reads the rows through AccessIntData and binds them to the
 * report as data source FarmerAccessInt. It also passes the society's full name and refreshes the
 * report. Loading the form only shows the society name, so nothing is reported until search is
 * pressed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace InterestSubvention
{
    public partial class frmFarmerWiseAccessInt : Form
    {
        public frmFarmerWiseAccessInt()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            this.AutoScroll = true;
        }

        /// <summary>
        /// The over-limit (LoanType 7) loans of the society's farmers with the interest on the
        /// excess, as the calculation left them in MainCalculatinInfoOverLimit. The table has no
        /// SocId, so the society comes from View_FarmerInfo.
        /// </summary>
        private DataTable AccessIntData()
        {
            string connectionString = Connection.ConnectionString;
            OleDbConnection connection = new OleDbConnection(connectionString);
            DataTable dtbl = new DataTable();
            try
            {
                // Ordering by farmer and then product date keeps each farmer's rows together in
                // date order; OleDb binds parameters by position, and this query has only one.
                OleDbCommand command = new OleDbCommand(@"SELECT O.FarmID,O.FarmerName,O.FarmerRelative,O.PlaceName,O.FarmerAdhar,O.DebitDate,O.DebitAmount,O.ProdDate,O.ProductAmount,O.SeasonId,O.TotalDays,O.TotalProduct,O.Interest,O.LoanName FROM MainCalculatinInfoOverLimit AS O INNER JOIN View_FarmerInfo AS V ON V.FarmId=O.FarmID WHERE V.SocId=@SocId ORDER BY O.FarmID,O.ProdDate", connection);
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@SocId", Common.intSocId);
                OleDbDataAdapter adapter = new OleDbDataAdapter(command);
                // Fill opens the closed connection for the query and closes it again itself.
                adapter.Fill(dtbl);
            }
            catch (Exception ex)
            {
                // Only the message is passed on, so the caller sees the text but not the original
                // exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
            return dtbl;
        }

        private void frmFarmerWiseAccessInt_Load(object sender, EventArgs e)
        {
            tbxNameOfSociety.Text = Common.strSocietyName;
        }

        public void fnPrint()
        {
            DataTable dtblReport = AccessIntData();
            // Clearing first stops repeated searches from adding a second "FarmerAccessInt"
            // source.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("FarmerAccessInt", dtblReport));
            // The relative path is resolved against the process's current directory.
            reportViewer1.LocalReport.ReportPath = @"Reports\rptFarmerWiseAccessInt.rdlc";
            ReportParameter[] parameters = new ReportParameter[1];
            // The report must declare a parameter named prmNameOfPACS, or SetParameters throws.
            parameters[0] = new ReportParameter("prmNameOfPACS", Common.strSocietyNameFull);
            reportViewer1.LocalReport.SetParameters(parameters);
            reportViewer1.RefreshReport();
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
            Close();
        }
    }
}
