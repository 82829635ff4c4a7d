/*
 * Shows a local report of farmer credit transactions whose dates do not appear as production dates
 * in the calculation table. On load, the form shows the society's short name. Clicking search
 * queries the database through OleDb, binds the resulting table to the viewer under a fixed data
 * source name, passes the society's full name as a report parameter and refreshes. Nothing is
 * loaded until search is clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
namespace InterestSubvention
{
    public class frmFarmerWiseNotValidRecovery : Form
    {
        private GroupBox groupBox1;
        private Label label7;
        private TextBox tbxNameOfSociety;
        private Button btnExit;
        private Button btnSearch;
        private ReportViewer reportViewer1;
        private IContainer components = null;

        public frmFarmerWiseNotValidRecovery()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            this.AutoScroll = true;
        }

        /// <summary>
        /// Returns each joined farmer row with a positive Credit whose TransDate matches no
        /// ProdDate in MainCalculatinInfo. For example, a credit dated on a day listed there is
        /// dropped. Fill opens and closes the connection itself when it finds it closed.
        /// </summary>
        private DataTable AccessRecoveryData()
        {
            string connectionString = Connection.ConnectionString;
            OleDbConnection connection = new OleDbConnection(connectionString);
            DataTable dtbl = new DataTable();
            try
            {
                OleDbCommand command = new OleDbCommand(@"SELECT View_farmerInfo.FarmId,FarmerName,FarmerFathhusbName,PlaceNameHnd,TransDate,Credit from FarmerTransactionInfo Inner Join View_farmerInfo on View_farmerInfo.FarmId=FarmerTransactionInfo.FarmId where Credit >0 and TransDate NOT IN ( select ProdDate from MainCalculatinInfo) ", connection);
                command.CommandType = CommandType.Text;
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
                OleDbDataAdapter adapter = new OleDbDataAdapter(command);
                adapter.Fill(dtbl);
            }
            catch (Exception ex)
            {
                // Only the message is carried over, so callers lose the original exception type
                // and stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is never null here, so Close always runs, and closing an already
                // closed connection has no effect.
                if (connection != null)
                {
                    connection.Close();
                }
            }
            return dtbl;
        }

        private void frmFarmerWiseNotValidRecovery_Load(object sender, EventArgs e)
        {
            tbxNameOfSociety.Text = Common.strSocietyName;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataTable dtblReport = AccessRecoveryData();
            // Clearing first keeps repeated searches from stacking data sources on the viewer.
            reportViewer1.LocalReport.DataSources.Clear();
            // The name must match the dataset name inside the rdlc file, or the report cannot find
            // its data.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("FarmerAccessRecovery", dtblReport));
            // This relative path is resolved against the process's current directory.
            reportViewer1.LocalReport.ReportPath = @"Reports\rpt_FarmerwiseAccessRecovery.rdlc";
            ReportParameter[] parameters = new ReportParameter[1];
            parameters[0] = new ReportParameter("prmNameOfPACS", Common.strSocietyNameFull);
            // SetParameters throws if the report does not declare prmNameOfPACS.
            reportViewer1.LocalReport.SetParameters(parameters);
            reportViewer1.RefreshReport();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label7 = new Label();
            this.tbxNameOfSociety = new TextBox();
            this.btnExit = new Button();
            this.btnSearch = new Button();
            this.reportViewer1 = new ReportViewer();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.groupBox1.BackColor = Color.White;
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbxNameOfSociety);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(956, 78);
            this.groupBox1.TabIndex = 134;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "कृषक की जानकारी";

            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label7.Location = new Point(12, 30);
            this.label7.Name = "label7";
            this.label7.Size = new Size(118, 25);
            this.label7.TabIndex = 142;
            this.label7.Text = "समिति का नाम";

            this.tbxNameOfSociety.Enabled = false;
            this.tbxNameOfSociety.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.tbxNameOfSociety.Location = new Point(143, 29);
            this.tbxNameOfSociety.Multiline = true;
            this.tbxNameOfSociety.Name = "tbxNameOfSociety";
            this.tbxNameOfSociety.Size = new Size(355, 35);
            this.tbxNameOfSociety.TabIndex = 141;

            this.btnExit.BackColor = Color.FromArgb(255, 224, 192);
            this.btnExit.Font = new Font("Kruti Dev 010 ", 15F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnExit.Location = new Point(625, 30);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(101, 34);
            this.btnExit.TabIndex = 23;
            this.btnExit.Text = "बंद करें";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);

            this.btnSearch.BackColor = Color.FromArgb(128, 255, 128);
            this.btnSearch.Font = new Font("Kruti Dev 010 ", 15F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnSearch.Location = new Point(504, 30);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(103, 34);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "सर्च करें";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);

            this.reportViewer1.AutoScroll = true;
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Location = new Point(0, 78);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(956, 578);
            this.reportViewer1.TabIndex = 135;

            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(956, 656);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmFarmerWiseNotValidRecovery";
            this.Text = "frmFarmerWiseNotValidRecovery";
            this.Load += new EventHandler(this.frmFarmerWiseNotValidRecovery_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
