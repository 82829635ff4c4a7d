/*
 * Lists a society's farmers in a read-only grid that can be filtered, and exports the full list to
 * an Excel file. Load fills the place combo, and Common.intSocId scopes every query. Four search
 * paths read the same place, code and name filters into a CMDCommand and call a different search
 * method. They bind the first returned table with one fixed positional layout and then append two
 * button columns. Clicks on those buttons pass the column-0 value, through the hidden lblFarmId,
 * to frmFarmarAccount or frmFarmerInfo. Export runs a separate society-wide query through a local
 * RDLC report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;

namespace InterestSubvention
{
    public partial class frmViewFarmerInfo : Form
    {
        /// <summary>
        /// Opens maximized so the wide grid panel and the filter group are visible without
        /// resizing.
        /// </summary>
        public frmViewFarmerInfo()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            AutoScroll=true;
        }

        /// <summary>
        /// Fills cmbPlace with the society's active places and puts a placeholder row first. The
        /// search handlers treat that row as "no place filter".
        /// </summary>
        private void frmViewFarmerInfo_Load(object sender, EventArgs e)
        {
            tbxNameOfSociety.Text = Common.strSocietyName;
            Common objCommon = new Common();
            // Only the current society's active places are returned. VILLAGE_NAME joins VILLAGE_ID
            // and PlaceNameHnd between two fixed characters, and PlaceId is the value behind each
            // item.
            string sQuery = "SELECT PlaceId,'¼'+VILLAGE_ID +'½ '+ PlaceNameHnd AS VILLAGE_NAME FROM [FarmerPlaceInfo] WHERE [IsActive]=Yes AND SocId=" + Common.intSocId;
            DataTable dt = new DataTable();
            // Tables[0] assumes the query returned at least one table. Any exception here is not
            // caught inside this handler.
            dt = objCommon.fnDataRetriveByQuery(sQuery).Tables[0];
            // The placeholder row sets only VILLAGE_NAME, so its PlaceId stays DBNull. Because it
            // is inserted at index 0, every search checks SelectedIndex > 0 before it reads
            // SelectedValue.
            DataRow dr = dt.NewRow();
            dr["VILLAGE_NAME"] = "lHkh xzke";
            dt.Rows.InsertAt(dr, 0);
            // After binding, SelectedValue returns the PlaceId of the chosen row, and that value
            // is what the searches convert to an int.
            cmbPlace.DataSource = dt;
            cmbPlace.DisplayMember = "VILLAGE_NAME";
            cmbPlace.ValueMember = "PlaceId";
        }

        /// <summary>
        /// btnSave is the form's AcceptButton, so pressing Enter in a filter box also runs this
        /// main search.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            fnGetFarmerInfo();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the main farmer search with the current filters and rebuilds the grid from the
        /// result. It is also the reload path after an edit dialog closes.
        /// </summary>
        private void fnGetFarmerInfo()
        {
            CMDCommand objCMDCommand = new CMDCommand();
            DataSet objDs = new DataSet();
            try
            {
                // SocId is always set. PlaceId, FarmerCode and FarmerName are assigned only when
                // the user supplied them; otherwise they are left unassigned on the command
                // object.
                objCMDCommand.SocId = Common.intSocId;
                // Index 0 is the placeholder and -1 means nothing is selected, so both skip the
                // place filter.
                if (cmbPlace.SelectedIndex > 0)
                    objCMDCommand.PlaceId = Convert.ToInt32(cmbPlace.SelectedValue);
                // Both comparisons test for the same empty string. Text of only spaces passes the
                // test and is sent as an empty string after Trim.
                if (tbxFarmerCode.Text != "" && tbxFarmerCode.Text != String.Empty)
                    objCMDCommand.FarmerCode = tbxFarmerCode.Text.Trim();
                if (tbxFarmerName.Text != "" && tbxFarmerName.Text != String.Empty)
                    objCMDCommand.FarmerName = tbxFarmerName.Text.Trim();

                objDs = objCMDCommand.fnFarmerInfoSearchNew();
                
                // A missing table and a table with zero rows both go to the else branch, which
                // empties the grid.
                if (objDs.Tables.Count > 0 && objDs.Tables[0].Rows.Count > 0)
                {
                    // For example, 25 returned rows show "Total : 25".
                    lblTotalRecord.Text = "Total : " + objDs.Tables[0].Rows.Count;
                    // The old columns are cleared before rebinding. Otherwise the button columns
                    // from an earlier search would remain and new ones would pile up after them,
                    // moving the indexes the click handler relies on.
                    dgridFarmerInfo.Columns.Clear();
                    dgridFarmerInfo.DataSource = objDs.Tables[0];

                    // Every column is addressed by position. The layout therefore depends on the
                    // search returning its fields in this order with at least 16 columns, and a
                    // shorter table throws. Column 0 is also the id that the click handler reads.
                    DataGridViewColumn column = dgridFarmerInfo.Columns[0];
                    column.Width = 50; column.HeaderText = "क्रमांक";

                    column = dgridFarmerInfo.Columns[1];
                    // Columns 1, 11, 12, 14 and 15 are hidden. Their values are still present in
                    // each row.
                    column.Visible = false;

                    column = dgridFarmerInfo.Columns[2]; column.Width = 130;
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);
                    column.HeaderText = "समिति कोड";

                    column = dgridFarmerInfo.Columns[3]; column.Width = 60; column.HeaderText = "कोड";

                    column = dgridFarmerInfo.Columns[4];
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    column.HeaderText = "कृषक का नाम"; column.Width = 150;
                    // The name, father's name, place, category and farmer-type columns (4, 5, 7, 8
                    // and 9) use Kruti Dev; the code, Aadhaar and DMR columns use Calibri.
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 14);

                    column = dgridFarmerInfo.Columns[5];
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    column.HeaderText = "पिता का नाम"; column.Width = 150;
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 14);
                    column = dgridFarmerInfo.Columns[6];
                    
                    column.Width = 50; column.HeaderText = "म/पु";
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);

                    column = dgridFarmerInfo.Columns[7]; column.Width = 110; column.HeaderText = "ग्राम/नगर";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[8]; column.Width = 100; column.HeaderText = "वर्ग";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[9]; column.Width = 100; column.HeaderText = "कृषक";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[10]; column.Width = 110; column.HeaderText = "आधार नंबर";
                                        column.DefaultCellStyle.Font = new Font("Calibri", 10);

                    // Column 13 is styled before 11 and 12 are hidden. Because each setting
                    // targets a fixed index, this order has no effect on the result.
                    column = dgridFarmerInfo.Columns[13]; column.Width = 110; column.HeaderText = "डीएमआर";
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);
                    column = dgridFarmerInfo.Columns[11];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[12];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[14];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[15];
                    column.Visible = false;

                    // With UseColumnTextForButtonValue, every row shows the same caption. Added
                    // after a 16-column table, this column lands at index 16 and the next at 17,
                    // the two indexes that dgridFarmerInfo_CellContentClick tests.
                    DataGridViewButtonColumn dgvButton = new DataGridViewButtonColumn();
                    dgvButton.Text = "वितरण";
                    dgvButton.UseColumnTextForButtonValue = true;
                    dgridFarmerInfo.Columns.Add(dgvButton);
                    // The name is set after Add, which does not change the index the column
                    // already received.
                    dgvButton.Name = "वितरण";
                    dgvButton.Width = 70;
                    dgvButton.DefaultCellStyle.Padding = new Padding(1, 0, 1, 0);

                    DataGridViewButtonColumn dgvButton2 = new DataGridViewButtonColumn();
                    dgvButton2.Text = "एडिट";
                    dgvButton2.UseColumnTextForButtonValue = true;                    
                    dgridFarmerInfo.Columns.Add(dgvButton2);
                    dgvButton2.Name = "एडिट";
                    dgvButton2.Width = 70;
                    dgvButton2.DefaultCellStyle.Padding = new Padding(1, 0, 1, 0);

                }
                else
                {
                    // Unbinding clears the old rows, so a search with no results leaves no earlier
                    // results on screen, and the count reads "Total : 0".
                    dgridFarmerInfo.DataSource = null;
                    dgridFarmerInfo.DataMember = null;
                    lblTotalRecord.Text = "Total : 0";
                }
            }
            catch (Exception ex)
            {
                // The message shows the full exception text, stack trace included. The grid keeps
                // whatever state it had reached before the failure.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                objDs = null;
                objCMDCommand = null;
            }
        }


        /// <summary>
        /// Same filters, layout and button columns as fnGetFarmerInfo, but the data comes from
        /// fnFarmerInfoSearchNew2. It is reached only from btn_samarthanmulyview_Click, and it
        /// relies on the same column positions 0–15 and button indexes 16 and 17.
        /// </summary>
        private void fnGetFarmerInfo2()
        {
            CMDCommand objCMDCommand = new CMDCommand();
            DataSet objDs = new DataSet();
            try
            {
                objCMDCommand.SocId = Common.intSocId;
                if (cmbPlace.SelectedIndex > 0)
                    objCMDCommand.PlaceId = Convert.ToInt32(cmbPlace.SelectedValue);
                if (tbxFarmerCode.Text != "" && tbxFarmerCode.Text != String.Empty)
                    objCMDCommand.FarmerCode = tbxFarmerCode.Text.Trim();
                if (tbxFarmerName.Text != "" && tbxFarmerName.Text != String.Empty)
                    objCMDCommand.FarmerName = tbxFarmerName.Text.Trim();

                // Only this call differs from fnGetFarmerInfo. Keep any layout change in step with
                // the other three search paths.
                objDs = objCMDCommand.fnFarmerInfoSearchNew2();

                if (objDs.Tables.Count > 0 && objDs.Tables[0].Rows.Count > 0)
                {
                    lblTotalRecord.Text = "Total : " + objDs.Tables[0].Rows.Count;
                    // Clearing before rebinding keeps the button columns at indexes 16 and 17
                    // across repeated searches.
                    dgridFarmerInfo.Columns.Clear();
                    dgridFarmerInfo.DataSource = objDs.Tables[0];

                    DataGridViewColumn column = dgridFarmerInfo.Columns[0];
                    column.Width = 50; column.HeaderText = "क्रमांक";

                    column = dgridFarmerInfo.Columns[1];
                    column.Visible = false;

                    column = dgridFarmerInfo.Columns[2]; column.Width = 130;
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);
                    column.HeaderText = "समिति कोड";

                    column = dgridFarmerInfo.Columns[3]; column.Width = 60; column.HeaderText = "कोड";

                    column = dgridFarmerInfo.Columns[4];
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    column.HeaderText = "कृषक का नाम"; column.Width = 150;
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 14);

                    column = dgridFarmerInfo.Columns[5];
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    column.HeaderText = "पिता का नाम"; column.Width = 150;
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 14);
                    column = dgridFarmerInfo.Columns[6];

                    column.Width = 50; column.HeaderText = "म/पु";
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);

                    column = dgridFarmerInfo.Columns[7]; column.Width = 110; column.HeaderText = "ग्राम/नगर";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[8]; column.Width = 100; column.HeaderText = "वर्ग";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[9]; column.Width = 100; column.HeaderText = "कृषक";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[10]; column.Width = 110; column.HeaderText = "आधार नंबर";
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);

                    column = dgridFarmerInfo.Columns[13]; column.Width = 110; column.HeaderText = "डीएमआर";
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);
                    column = dgridFarmerInfo.Columns[11];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[12];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[14];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[15];
                    column.Visible = false;

                    // Appended in the same order as in fnGetFarmerInfo so that the click handler's
                    // indexes stay valid.
                    DataGridViewButtonColumn dgvButton = new DataGridViewButtonColumn();
                    dgvButton.Text = "वितरण";
                    dgvButton.UseColumnTextForButtonValue = true;
                    dgridFarmerInfo.Columns.Add(dgvButton);
                    dgvButton.Name = "वितरण";
                    dgvButton.Width = 70;
                    dgvButton.DefaultCellStyle.Padding = new Padding(1, 0, 1, 0);

                    DataGridViewButtonColumn dgvButton2 = new DataGridViewButtonColumn();
                    dgvButton2.Text = "एडिट";
                    dgvButton2.UseColumnTextForButtonValue = true;
                    dgridFarmerInfo.Columns.Add(dgvButton2);
                    dgvButton2.Name = "एडिट";
                    dgvButton2.Width = 70;
                    dgvButton2.DefaultCellStyle.Padding = new Padding(1, 0, 1, 0);

                }
                else
                {
                    dgridFarmerInfo.DataSource = null;
                    dgridFarmerInfo.DataMember = null;
                    lblTotalRecord.Text = "Total : 0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                objDs = null;
                objCMDCommand = null;
            }
        }

        /// <summary>
        /// CellContentClick fires for clicks on a cell's content, including button cells. The index
        /// check drops header clicks, which report -1 as the row or column.
        /// </summary>
        private void dgridFarmerInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // Index 16 is the first appended button column. It opens the account dialog for
                // that row.
                if (e.ColumnIndex == 16)
                {
                    try
                    {
                        // Column 0's value is kept in the hidden lblFarmId and then parsed. A null
                        // Value throws NullReferenceException, which the catch below reports.
                        lblFarmId.Text = dgridFarmerInfo.Rows[e.RowIndex].Cells[0].Value.ToString();
                        // Columns 10 and 13 (Aadhaar and DMR) must both be non-empty.
                        // DBNull.ToString() returns an empty string, so a database null in either
                        // column blocks the dialog and shows the warning instead.
                        if (dgridFarmerInfo.Rows[e.RowIndex].Cells[10].Value.ToString() != string.Empty && dgridFarmerInfo.Rows[e.RowIndex].Cells[13].Value.ToString() != string.Empty)
                        {
                            frmFarmarAccount frmFA = new frmFarmarAccount();
                            // Convert.ToInt32 throws FormatException on text that is not a number.
                            // The error is caught and shown, and no dialog opens.
                            frmFA.FarmIdLoc = Convert.ToInt32(lblFarmId.Text);
                            // The dialog is modal. Unlike the edit path, the grid is not reloaded
                            // after it closes.
                            frmFA.ShowDialog();
                        }
                        else
                            MessageBox.Show("कृपया कृषक का आधार नंबर एवं DMR खाता नंबर जोड़े.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Index 17 is the second appended button column. Editing needs no Aadhaar or DMR
                // check, so any row can be opened.
                if (e.ColumnIndex == 17)
                {
                    try
                    {
                        lblFarmId.Text = dgridFarmerInfo.Rows[e.RowIndex].Cells[0].Value.ToString();
                        // The record is edited in frmFarmerInfo, keyed by the same column-0 value.
                        frmFarmerInfo frmFI = new frmFarmerInfo();
                        frmFI.FarmIdLoc = Convert.ToInt32(lblFarmId.Text);
                        frmFI.ShowDialog();

                        // The reload always uses fnGetFarmerInfo with the current filter fields.
                        // After an edit the grid shows the main search, even if another list was
                        // on screen. The clicked cell is let go first: its column is rebuilt.
                        dgridFarmerInfo.CurrentCell = null;
                        fnGetFarmerInfo();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }


            }
        }

        /// <summary>
        /// Lists farmers through fnFarmerInfoSearchNot, using the same filters and the same
        /// 16-column layout as fnGetFarmerInfo. Here the two button columns also get a Kruti Dev
        /// font.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CMDCommand objCMDCommand = new CMDCommand();
            DataSet objDs = new DataSet();
            try
            {

                objCMDCommand.SocId = Common.intSocId;
                if (cmbPlace.SelectedIndex > 0)
                    objCMDCommand.PlaceId = Convert.ToInt32(cmbPlace.SelectedValue);
                if (tbxFarmerCode.Text != "" && tbxFarmerCode.Text != String.Empty)
                    objCMDCommand.FarmerCode = tbxFarmerCode.Text.Trim();
                if (tbxFarmerName.Text != "" && tbxFarmerName.Text != String.Empty)
                    objCMDCommand.FarmerName = tbxFarmerName.Text.Trim();

                // Only the search call and the button fonts differ from fnGetFarmerInfo.
                objDs = objCMDCommand.fnFarmerInfoSearchNot();

                if (objDs.Tables.Count > 0 && objDs.Tables[0].Rows.Count > 0)
                {
                    lblTotalRecord.Text = "Total : " + objDs.Tables[0].Rows.Count;
                    // Clearing first keeps repeated searches from stacking button columns.
                    dgridFarmerInfo.Columns.Clear();
                    dgridFarmerInfo.DataSource = objDs.Tables[0];

                    DataGridViewColumn column = dgridFarmerInfo.Columns[0];
                    column.Width = 50; column.HeaderText = "क्रमांक";

                    column = dgridFarmerInfo.Columns[1];
                    column.Visible = false;

                    column = dgridFarmerInfo.Columns[2]; column.Width = 130;
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);
                    column.HeaderText = "समिति कोड";

                    column = dgridFarmerInfo.Columns[3]; column.Width = 60; column.HeaderText = "कोड";

                    column = dgridFarmerInfo.Columns[4];
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    column.HeaderText = "कृषक का नाम"; column.Width = 150;
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 14);

                    column = dgridFarmerInfo.Columns[5];
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    column.HeaderText = "पिता का नाम"; column.Width = 150;
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 14);
                    column = dgridFarmerInfo.Columns[6];

                    column.Width = 50; column.HeaderText = "म/पु";
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);

                    column = dgridFarmerInfo.Columns[7]; column.Width = 110; column.HeaderText = "ग्राम/नगर";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[8]; column.Width = 100; column.HeaderText = "वर्ग";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[9]; column.Width = 100; column.HeaderText = "कृषक";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[10]; column.Width = 110; column.HeaderText = "आधार नंबर";
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);

                    column = dgridFarmerInfo.Columns[13]; column.Width = 110; column.HeaderText = "डीएमआर";
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);

                    column = dgridFarmerInfo.Columns[11];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[12];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[14];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[15];
                    column.Visible = false;

                    DataGridViewButtonColumn dgvButton = new DataGridViewButtonColumn();
                    dgvButton.Text = "वितरण";
                    dgvButton.UseColumnTextForButtonValue = true;
                    dgridFarmerInfo.Columns.Add(dgvButton);
                    dgvButton.Name = "वितरण";
                    dgvButton.Width = 70;
                    dgvButton.DefaultCellStyle.Padding = new Padding(1, 0, 1, 0);
                    // The button fonts are set only in this handler and in
                    // btn_kccplusdairyview_Click. The other two search paths leave the grid's
                    // default button font.
                    dgvButton.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    DataGridViewButtonColumn dgvButton2 = new DataGridViewButtonColumn();
                    dgvButton2.Text = "एडिट";
                    dgvButton2.UseColumnTextForButtonValue = true;
                    dgridFarmerInfo.Columns.Add(dgvButton2);
                    dgvButton2.Name = "एडिट";
                    dgvButton2.Width = 70;
                    dgvButton2.DefaultCellStyle.Padding = new Padding(1, 0, 1, 0);
                    dgvButton2.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                }
                else
                {
                    dgridFarmerInfo.DataSource = null;
                    dgridFarmerInfo.DataMember = null;
                    lblTotalRecord.Text = "Total : 0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                objDs = null;
                objCMDCommand = null;
            }
        }

        /// <summary>
        /// Exports every farmer of the society. Only SocId is set, so the place, code and name
        /// filters on screen are ignored.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {

            CMDCommand objCMDCommand = new CMDCommand();
            DataSet objDs = new DataSet();
            try
            {
                objCMDCommand.SocId = Common.intSocId;
                objDs = objCMDCommand.fnFarmerSearch();

                // An empty result returns silently, with no file and no message.
                if (objDs.Tables.Count > 0 && objDs.Tables[0].Rows.Count > 0)
                {
                    this.CreateExcelPDF("Excel", objDs);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                objDs = null;
                objCMDCommand = null;
            }
        }

        /// <summary>
        /// The format argument is not read. The output is always rendered as Excel.
        /// </summary>
        private void CreateExcelPDF(string format, DataSet obDs)
        {
            // The name "FarmerInfo" must match the dataset name declared in the report definition,
            // or rendering fails when the report is processed.
            ReportDataSource datasource = new ReportDataSource("FarmerInfo",
                      obDs.Tables[0]);

            Warning[] warnings;
            string[] streamids;
            string mimeType = string.Empty;
            string encoding = string.Empty;
            string filenameExtension = string.Empty;

            // Local processing renders in this process from the RDLC file. The relative ReportPath
            // is resolved against the process's current directory.
            ReportViewer rv = new ReportViewer();
            rv.ProcessingMode = ProcessingMode.Local;
            rv.LocalReport.ReportPath = @"Reports\rptFarmerInfoList.rdlc";
            rv.LocalReport.DataSources.Add(datasource);
            // The report parameter takes the society's full name, while the file name below uses
            // the short name Common.strSocietyName.
            ReportParameter rp1 = new ReportParameter("prmNameOfPACS", Common.strSocietyNameFull);

            rv.LocalReport.SetParameters(rp1);
            // Render returns the whole file as one byte array. The extension it reports in
            // filenameExtension is not used; the file name below always ends in .xls.
            byte[] bytes = rv.LocalReport.Render(
                                                  "Excel", null, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);
            // create the file for save...
            string filename = Common.strSocietyName + "_Farmer_List" + ".xls";

            DialogResult result;
            // The time is inserted before the extension. For a society named ABC the name has the
            // form ABC_Farmer_List_yyyy-MM-dd HH-mm.xls, and the time part uses hyphens because
            // colons are not allowed in Windows file names.
            string file = Path.GetFileNameWithoutExtension(filename) +
            "_" + DateTime.Now.ToString("yyyy-MM-dd HH-mm") +
            Path.GetExtension(filename);
            String ReportPath = file;
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            result = fbd.ShowDialog();
            // If the folder dialog is cancelled, the rendered bytes are dropped and nothing is
            // written.
            if (result == DialogResult.OK)
            {
                String folderName = fbd.SelectedPath;

                ReportPath = Path.Combine(folderName, ReportPath);
                // FileMode.Create overwrites an existing file. Two exports into the same folder
                // within the same minute produce the same name, and the second replaces the first.
                FileStream stream = new FileStream(ReportPath, FileMode.Create);
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
                MessageBox.Show("Farmer lis has been exported successful", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// Lists farmers through fnFarmerInfoSearchKCCDairy, using the shared filters, layout and
        /// Kruti Dev button fonts. After an edit the grid is reloaded through fnGetFarmerInfo, not
        /// through this search.
        /// </summary>
        private void btn_kccplusdairyview_Click(object sender, EventArgs e)
        {
            CMDCommand objCMDCommand = new CMDCommand();
            DataSet objDs = new DataSet();
            try
            {

                objCMDCommand.SocId = Common.intSocId;
                if (cmbPlace.SelectedIndex > 0)
                    objCMDCommand.PlaceId = Convert.ToInt32(cmbPlace.SelectedValue);
                if (tbxFarmerCode.Text != "" && tbxFarmerCode.Text != String.Empty)
                    objCMDCommand.FarmerCode = tbxFarmerCode.Text.Trim();
                if (tbxFarmerName.Text != "" && tbxFarmerName.Text != String.Empty)
                    objCMDCommand.FarmerName = tbxFarmerName.Text.Trim();

                objDs = objCMDCommand.fnFarmerInfoSearchKCCDairy();

                if (objDs.Tables.Count > 0 && objDs.Tables[0].Rows.Count > 0)
                {
                    lblTotalRecord.Text = "Total : " + objDs.Tables[0].Rows.Count;
                    // Clearing before rebinding keeps the appended buttons at indexes 16 and 17.
                    dgridFarmerInfo.Columns.Clear();
                    dgridFarmerInfo.DataSource = objDs.Tables[0];

                    DataGridViewColumn column = dgridFarmerInfo.Columns[0];
                    column.Width = 50; column.HeaderText = "क्रमांक";

                    column = dgridFarmerInfo.Columns[1];
                    column.Visible = false;

                    column = dgridFarmerInfo.Columns[2]; column.Width = 130;
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);
                    column.HeaderText = "समिति कोड";

                    column = dgridFarmerInfo.Columns[3]; column.Width = 60; column.HeaderText = "कोड";

                    column = dgridFarmerInfo.Columns[4];
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    column.HeaderText = "कृषक का नाम"; column.Width = 150;
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 14);

                    column = dgridFarmerInfo.Columns[5];
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    column.HeaderText = "पिता का नाम"; column.Width = 150;
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 14);
                    column = dgridFarmerInfo.Columns[6];

                    column.Width = 50; column.HeaderText = "म/पु";
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);

                    column = dgridFarmerInfo.Columns[7]; column.Width = 110; column.HeaderText = "ग्राम/नगर";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[8]; column.Width = 100; column.HeaderText = "वर्ग";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[9]; column.Width = 100; column.HeaderText = "कृषक";
                    column.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    column = dgridFarmerInfo.Columns[10]; column.Width = 110; column.HeaderText = "आधार नंबर";
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);

                    column = dgridFarmerInfo.Columns[13]; column.Width = 110; column.HeaderText = "डीएमआर";
                    column.DefaultCellStyle.Font = new Font("Calibri", 10);

                    column = dgridFarmerInfo.Columns[11];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[12];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[14];
                    column.Visible = false;
                    column = dgridFarmerInfo.Columns[15];
                    column.Visible = false;

                    DataGridViewButtonColumn dgvButton = new DataGridViewButtonColumn();
                    dgvButton.Text = "वितरण";
                    dgvButton.UseColumnTextForButtonValue = true;
                    dgridFarmerInfo.Columns.Add(dgvButton);
                    dgvButton.Name = "वितरण";
                    dgvButton.Width = 70;
                    dgvButton.DefaultCellStyle.Padding = new Padding(1, 0, 1, 0);
                    dgvButton.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                    DataGridViewButtonColumn dgvButton2 = new DataGridViewButtonColumn();
                    dgvButton2.Text = "एडिट";
                    dgvButton2.UseColumnTextForButtonValue = true;
                    dgridFarmerInfo.Columns.Add(dgvButton2);
                    dgvButton2.Name = "एडिट";
                    dgvButton2.Width = 70;
                    dgvButton2.DefaultCellStyle.Padding = new Padding(1, 0, 1, 0);
                    dgvButton2.DefaultCellStyle.Font = new Font("Kruti Dev 010", 12);

                }
                else
                {
                    dgridFarmerInfo.DataSource = null;
                    dgridFarmerInfo.DataMember = null;
                    lblTotalRecord.Text = "Total : 0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                objDs = null;
                objCMDCommand = null;
            }
        }

        /// <summary>
        /// Delegates to fnGetFarmerInfo2, so this list uses fnFarmerInfoSearchNew2 with the current
        /// filters.
        /// </summary>
        private void btn_samarthanmulyview_Click(object sender, EventArgs e)
        {

            fnGetFarmerInfo2();
        }

      
    }
}
