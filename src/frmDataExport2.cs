/*
 * Runs the data backup and online upload window. Upload Online checks the typed password against
 * the DataPassword app setting, then runs four uploads in order: two-percent, three-percent,
 * incentive and society-wise summary. Only when all four return true does it run the account
 * summary upload. Each upload reads a DataSet from clsReportSearch for Common.intSocId, then, in
 * one transaction on the SubventionOnlineDB SQL Server connection, deletes that society's rows
 * from one table and inserts the DataSet rows, showing progress in progressBar1 and lblCount. Full
 * DB Backup copies the local Access database file into a folder the user picks, and
 * btnExportData_Click writes a summary DataSet to an XML file with its schema.
 */
using InterestSubvention;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace InterestSubvention
{
    public partial class frmDataExport2 : Form
    {
        public frmDataExport2()
        {
            InitializeComponent();
        }
        #region settings
        /// <summary>
        /// Replaces this society's rows in SocAccountInfoNew on the online server with the rows
        /// from fnSummaryReportUpload, then clears the password box and reports success. Unlike the
        /// bool uploads it returns nothing, and it shows the no-records message when the first
        /// table is empty. Errors are shown in a message box and not rethrown.
        /// </summary>
        public void SummaryReportUpload()
        {
            // The connection string named SubventionOnlineDB must exist in the application config;
            // this lookup runs before the try, so a missing entry throws out of the method instead
            // of reaching the catch below.
            string cs = System.Configuration.ConfigurationManager.ConnectionStrings["SubventionOnlineDB"].ConnectionString;
            SqlConnection cn = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            try
            {
                clsReportSearch objReportSearch = new clsReportSearch();
                objReportSearch.SocId = Common.intSocId;
                DataSet ds = new DataSet();
                ds = objReportSearch.fnSummaryReportUpload();
                // Only the first table is renamed; the INSERT below takes its target name from
                // each DataTable's TableName, so rows of the first table go to SocAccountInfoNew.
                ds.Tables[0].TableName = "SocAccountInfoNew";

                // With no rows nothing on the server is touched: the delete runs only inside this
                // branch, so the society's existing online rows stay as they were.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    progressBar1.Visible = true;
                    cn = new SqlConnection(cs);
                    cmd = new SqlCommand();
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;

                    // SocId is an int, so it is appended as a bare number. Removing every row of
                    // this society before inserting makes a repeated upload replace its rows
                    // rather than duplicate them.
                    string strDeleteSQL2 = "DELETE FROM [SocAccountInfoNew] WHERE [SocId]=" + Common.intSocId;
                    cmd.CommandText = strDeleteSQL2;
                    if (cn.State == ConnectionState.Closed) cn.Open();
                    // The delete and the inserts are one transaction: closing the connection before the commit rolls both back.
                    cmd.Transaction = cn.BeginTransaction();
                    cmd.ExecuteNonQuery();

                    int TotalCount = 0;
                    int GrandTotalCount = 0;
                    string sql = "";
                    // Each table of the DataSet gets its own pass: the bar restarts at zero with
                    // Maximum set to that table's row count, so for a 40-row table Value climbs
                    // from 1 to 40 and ends full.
                    foreach (System.Data.DataTable dt in ds.Tables)
                    {
                        progressBar1.Value = 0;
                        TotalCount = 0;
                        // Blocks the calling thread for 100 ms before each table, so a DataSet of
                        // three tables adds 0.3 s.
                        System.Threading.Thread.Sleep(100);
                        progressBar1.Maximum = dt.Rows.Count;
                        foreach (System.Data.DataRow row in dt.Rows)
                        {
                            // The column list is fixed while the values come from ItemArray in
                            // column order, so the DataTable must have exactly these 23 columns in
                            // this same order; a count mismatch makes SQL Server reject the
                            // statement, the catch reports it and nothing is committed.
                            sql = "INSERT INTO [" + dt.TableName + "] (SocId,[SeasonId],[FarmerStatus],[TotalFarmer],[TotalDebit],[NonEligibleDebit],[TotalCredit],[TotalKindDebit],[Product],[TwoPerGoI],[ThreePerGoI],[SixPerStateGovt],[TwoPerAdd],[ThreePerAdd],[SixPerAdd],[YearId],[EntryDate],[LoanType],[LoanName],FCTypeId,FCTypeId1,[Product365],[AccessDaysProduct] ) VALUES (";
                            foreach (object item in row.ItemArray)
                            {
                                // Every value, numbers and dates included, is sent as a Unicode
                                // string literal for the server to convert to the column type.
                                // Single quotes are doubled, so O'Neil becomes N'O''Neil'.
                                // DBNull.ToString gives an empty string, so a null field arrives
                                // as N''.
                                sql += "N'" + item.ToString().Replace("'", "''") + "',";
                            }
                            // Drops the comma after the last value, e.g. "VALUES (N'5',N'7',"
                            // becomes "VALUES (N'5',N'7'" before the closing parenthesis is added.
                            sql = sql.Remove(sql.Length - 1);
                            sql += ")";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            TotalCount++;
                            GrandTotalCount++;
                            progressBar1.Value = TotalCount;
                            // During the loop the label shows the count for the current table;
                            // after the commit it is set to the total across all tables.
                            lblCount.Text = TotalCount.ToString();
                        }
                    }
                    // Commit runs only after every table's rows are in; an exception anywhere
                    // before here skips it and goes to the catch.
                    cmd.Transaction.Commit();
                    // The password box is cleared only after a successful summary upload, which is
                    // the last step of the Upload Online chain.
                    tbxPassword.Text = "";
                    MessageBox.Show("Data records uploaded successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    progressBar1.Visible = false;
                    lblCount.Text = GrandTotalCount.ToString();
                }
                else
                {
                    MessageBox.Show("कोई सर्च रिकॉर्ड प्राप्त नहीं हुआ है", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exc)
            {
                // The full exception text, stack trace included, is shown; the method then falls
                // through to finally.
                MessageBox.Show(exc.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                cmd = null;
                // Runs after success, after the no-rows path and after an error alike; Close is
                // guarded by State because the connection may never have been opened, and Dispose
                // runs either way.
                if (cn.State == ConnectionState.Open) cn.Close();
                cn.Dispose();
            }
        }
        /// <summary>
        /// Same replace-by-society pattern for SocSocietyTwoPercentInfo, fed by
        /// fnFormat2and3percentUpload(2) with SeasonId 0. Returns false only when an exception was
        /// caught and shown, and true otherwise, including when there were no rows and nothing was
        /// deleted or inserted. The Upload Online chain relies on this value.
        /// </summary>
        public bool UploadTwoPercentOnline()
        {
            lblCount.Text = "0";
            string cs = System.Configuration.ConfigurationManager.ConnectionStrings["SubventionOnlineDB"].ConnectionString;
            SqlConnection cn = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            try
            {
                clsReportSearch objReportSearch = new clsReportSearch();
                objReportSearch.SocId = Common.intSocId;
                objReportSearch.SeasonId = 0;
                DataSet ds = new DataSet();
                // Status: 2=.2% Final; 3=.3% Final;
                ds = objReportSearch.fnFormat2and3percentUpload(2);
                ds.Tables[0].TableName = "SocSocietyTwoPercentInfo";
                // Unlike SummaryReportUpload, the no-rows case shows no message here and still
                // leads to a true result.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    progressBar1.Visible = true;
                    cn = new SqlConnection(cs);
                    cmd = new SqlCommand();
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    string strDeleteSQL1 = null;
                    strDeleteSQL1 = "DELETE FROM [SocSocietyTwoPercentInfo] WHERE [SocId]=" + Common.intSocId;
                    cmd.CommandText = strDeleteSQL1;
                    if (cn.State == ConnectionState.Closed) cn.Open();
                    cmd.Transaction = cn.BeginTransaction();
                    cmd.ExecuteNonQuery();

                    int TotalCount = 0;
                    int GrandTotalCount = 0;
                    string sql = "";
                    foreach (System.Data.DataTable dt in ds.Tables)
                    {
                        progressBar1.Value = 0;
                        TotalCount = 0;
                        System.Threading.Thread.Sleep(100);
                        progressBar1.Maximum = dt.Rows.Count;
                        foreach (System.Data.DataRow row in dt.Rows)
                        {
                            // 27 columns, which must match the DataTable's column count and order.
                            sql = "INSERT INTO [" + dt.TableName + "] (SocId,SeasonId,GENTotalAc,GENTotalTwoPer,GENSMAC,GENSMTwoPer,GENFAC,GENFTwoPer,STTotalAc,STTotalTwoPer,STSMAC,STSMTwoPer,STFAC,STFTwoPer,SCTotalAc,SCTotalTwoPer,SCSMAC,SCSMTwoPer,SCFAC,SCFTwoPer,OBCTotalAc,OBCTotalTwoPer,OBCSMAC,OBCSMTwoPer,OBCFAC,OBCFTwoPer,Loantype) VALUES (";
                            foreach (object item in row.ItemArray)
                            {
                                sql += "N'" + item.ToString().Replace("'", "''") + "',";
                            }
                            sql = sql.Remove(sql.Length - 1);
                            sql += ")";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            TotalCount++;
                            GrandTotalCount++;
                            progressBar1.Value = TotalCount;
                            lblCount.Text = TotalCount.ToString();
                        }
                    }
                    cmd.Transaction.Commit();
                    // The progress bar stays visible after this method; EkjaiDirectUpload and
                    // SummaryReportUpload are the ones that hide it.
                    lblCount.Text = GrandTotalCount.ToString();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning false stops the Upload Online chain, so the later tables are left as
                // they were on the server.
                return false;
            }
            finally
            {
                cmd = null;
                if (cn.State == ConnectionState.Open) cn.Close();
                cn.Dispose();
            }
            return true;
        }
        /// <summary>
        /// Mirror of UploadTwoPercentOnline with status 3, filling SocSocietyThreePercentInfo; its
        /// return value follows the same rules.
        /// </summary>
        public bool UploadThreePercentOnline()
        {
            lblCount.Text = "0";
            string cs = System.Configuration.ConfigurationManager.ConnectionStrings["SubventionOnlineDB"].ConnectionString;
            SqlConnection cn = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            try
            {
                clsReportSearch objReportSearch = new clsReportSearch();
                objReportSearch.SocId = Common.intSocId;
                objReportSearch.SeasonId = 0;
                DataSet ds = new DataSet();
                // Status: 2=.2% Final; 3=.3% Final;
                ds = objReportSearch.fnFormat2and3percentUpload(3);
                ds.Tables[0].TableName = "SocSocietyThreePercentInfo";
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    progressBar1.Visible = true;
                    cn = new SqlConnection(cs);
                    cmd = new SqlCommand();
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    string strDeleteSQL1 = null;
                    strDeleteSQL1 = "DELETE FROM [SocSocietyThreePercentInfo] WHERE  [SocId]=" + Common.intSocId;
                    cmd.CommandText = strDeleteSQL1;
                    if (cn.State == ConnectionState.Closed) cn.Open();
                    cmd.Transaction = cn.BeginTransaction();
                    cmd.ExecuteNonQuery();

                    int TotalCount = 0;
                    int GrandTotalCount = 0;
                    string sql = "";
                    foreach (System.Data.DataTable dt in ds.Tables)
                    {
                        progressBar1.Value = 0;
                        TotalCount = 0;
                        System.Threading.Thread.Sleep(100);
                        progressBar1.Maximum = dt.Rows.Count;
                        foreach (System.Data.DataRow row in dt.Rows)
                        {
                            // 27 columns with the ThreePer names; the DataTable must supply values
                            // in this order.
                            sql = "INSERT INTO [" + dt.TableName + "] (SocId,SeasonId,GENTotalAc,GENTotalThreePer,GENSMAC,GENSMThreePer,GENFAC,GENFThreePer,STTotalAc,STTotalThreePer,STSMAC,STSMThreePer,STFAC,STFThreePer,SCTotalAc,SCTotalThreePer,SCSMAC,SCSMThreePer,SCFAC,SCFThreePer,OBCTotalAc,OBCTotalThreePer,OBCSMAC,OBCSMThreePer,OBCFAC,OBCFThreePer,Loantype) VALUES (";
                            foreach (object item in row.ItemArray)
                            {
                                sql += "N'" + item.ToString().Replace("'", "''") + "',";
                            }
                            sql = sql.Remove(sql.Length - 1);
                            sql += ")";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            TotalCount++;
                            GrandTotalCount++;
                            progressBar1.Value = TotalCount;
                            lblCount.Text = TotalCount.ToString();
                        }
                    }
                    cmd.Transaction.Commit();
                    lblCount.Text = GrandTotalCount.ToString();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                cmd = null;
                if (cn.State == ConnectionState.Open) cn.Close();
                cn.Dispose();
            }
            return true;
        }
        /// <summary>
        /// Uploads the fnSummaryReportUpload_Format3 rows into SocSocietyIncentiveInfo with the
        /// same delete-then-insert transaction and the same true/false meaning as the percent
        /// uploads.
        /// </summary>
        public bool IncentiveDirectUpload()
        {
            lblCount.Text = "0";
            string cs = System.Configuration.ConfigurationManager.ConnectionStrings["SubventionOnlineDB"].ConnectionString;
            SqlConnection cn = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            try
            {
                clsReportSearch objReportSearch = new clsReportSearch();
                objReportSearch.SocId = Common.intSocId;
                objReportSearch.SeasonId = 0;
                DataSet ds = new DataSet();
                ds = objReportSearch.fnSummaryReportUpload_Format3();
                ds.Tables[0].TableName = "SocSocietyIncentiveInfo";
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    progressBar1.Visible = true;
                    cn = new SqlConnection(cs);
                    cmd = new SqlCommand();
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    string strDeleteSQL1 = null;
                    strDeleteSQL1 = "DELETE FROM [SocSocietyIncentiveInfo] WHERE [SocId]=" + Common.intSocId;
                    cmd.CommandText = strDeleteSQL1;
                    if (cn.State == ConnectionState.Closed) cn.Open();
                    cmd.Transaction = cn.BeginTransaction();
                    cmd.ExecuteNonQuery();

                    int TotalCount = 0;
                    int GrandTotalCount = 0;
                    string sql = "";
                    foreach (System.Data.DataTable dt in ds.Tables)
                    {
                        progressBar1.Value = 0;
                        TotalCount = 0;
                        System.Threading.Thread.Sleep(100);
                        progressBar1.Maximum = dt.Rows.Count;
                        foreach (System.Data.DataRow row in dt.Rows)
                        {
                            // 10 columns, matched by position to the row's ItemArray.
                            sql = "INSERT INTO [" + dt.TableName + "] (SocId,SeasonId,Id,Description,NoAccountTotal,AmountTotal,AccountNoDuse,AmountNoDues,ThreePer,Loantype) VALUES (";
                            foreach (object item in row.ItemArray)
                            {
                                sql += "N'" + item.ToString().Replace("'", "''") + "',";
                            }
                            sql = sql.Remove(sql.Length - 1);
                            sql += ")";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            TotalCount++;
                            GrandTotalCount++;
                            progressBar1.Value = TotalCount;
                            lblCount.Text = TotalCount.ToString();
                        }
                    }
                    cmd.Transaction.Commit();
                    lblCount.Text = GrandTotalCount.ToString();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                cmd = null;
                if (cn.State == ConnectionState.Open) cn.Close();
                cn.Dispose();
            }
            return true;
        }
        /// <summary>
        /// Uploads the fnFormatExise rows into SocSocietyWiseSummaryInfo the same way, and hides
        /// the progress bar after committing.
        /// </summary>
        public bool EkjaiDirectUpload()
        {
            lblCount.Text = "0";
            string cs = System.Configuration.ConfigurationManager.ConnectionStrings["SubventionOnlineDB"].ConnectionString;
            SqlConnection cn = new SqlConnection(cs);
            SqlCommand cmd = new SqlCommand();
            try
            {
                clsReportSearch objReportSearch = new clsReportSearch();
                objReportSearch.SocId = Common.intSocId;
                objReportSearch.SeasonId = 0;
                DataSet ds = new DataSet();
                ds = objReportSearch.fnFormatExise();
                ds.Tables[0].TableName = "SocSocietyWiseSummaryInfo";
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    progressBar1.Visible = true;
                    cn = new SqlConnection(cs);
                    cmd = new SqlCommand();
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    string strDeleteSQL1 = null;
                    strDeleteSQL1 = "DELETE FROM [SocSocietyWiseSummaryInfo] WHERE [SocId]=" + Common.intSocId;
                    cmd.CommandText = strDeleteSQL1;
                    if (cn.State == ConnectionState.Closed) cn.Open();
                    cmd.Transaction = cn.BeginTransaction();
                    cmd.ExecuteNonQuery();

                    int TotalCount = 0;
                    int GrandTotalCount = 0;
                    string sql = "";
                    foreach (System.Data.DataTable dt in ds.Tables)
                    {
                        progressBar1.Value = 0;
                        TotalCount = 0;
                        System.Threading.Thread.Sleep(100);
                        progressBar1.Maximum = dt.Rows.Count;
                        foreach (System.Data.DataRow row in dt.Rows)
                        {
                            // 28 columns, matched by position to the row's ItemArray, so a
                            // DataTable with a different column count fails the whole upload.
                            sql = "INSERT INTO [" + dt.TableName + "] (SocId,LoanType,LoanName,SeasonId,FCTypeId,TotalFarmer,DebitAmount,NonEligibleDebit,DuesFarmer,ProductAmount,ProductGOI,TwoPerAdd,SixPer,ThreePer,TwoPer,ODProduct,ODSix,ODTwo,DataColumn16Acc,DataColumn16Amt,DataColumn17Acc,DataColumn17Amt,DataColumn18Acc,DataColumn18Amt,DataColumn19Acc,DataColumn19Amt,AccessDaysProductonDuedate,AccessDaysProductafterDuedate) VALUES (";
                            foreach (object item in row.ItemArray)
                            {
                                sql += "N'" + item.ToString().Replace("'", "''") + "',";
                            }
                            sql = sql.Remove(sql.Length - 1);
                            sql += ")";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            TotalCount++;
                            GrandTotalCount++;
                            progressBar1.Value = TotalCount;
                            lblCount.Text = TotalCount.ToString();
                        }
                    }
                    cmd.Transaction.Commit();
                    progressBar1.Visible = false;
                    lblCount.Text = GrandTotalCount.ToString();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                cmd = null;
                if (cn.State == ConnectionState.Open) cn.Close();
                cn.Dispose();
            }
            return true;
        }
        /// <summary>
        /// Lets the user pick a destination folder and copies the database there; cancelling the
        /// dialog does nothing. Exceptions from the copy are not caught here, so the success
        /// message appears only after the copy finished, and btnDbBackup_Click shows any error.
        /// </summary>
        internal static void Backup()
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {

                String path;
                path = folderBrowserDialog1.SelectedPath;
                Backup(path);
                MessageBox.Show("Database successful Backup!");

            }
        }
        // Copies the database file (in |DataDirectory|, the startup folder unless set) into the folder path; returns the copy's path.
        public static string Backup(string path)
        {
            string file = "InterestSubventionBackup.accdb";
            // Path.Combine returns its second part unchanged when that part is absolute, so an
            // absolute DataDirectory or StartupPath wins over CurrentDirectory, while a relative
            // DataDirectory is resolved against the current directory.
            string sourcePath = System.IO.Path.Combine(Environment.CurrentDirectory, (AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? Application.StartupPath) + "/InterestSubventionDB.accdb");
            // The copy is named InterestSubventionBackup_ plus a stamp in yyyy-MM-dd HH-mm form
            // plus .accdb; hyphens stand in for colons because a colon is not allowed in Windows
            // file names.
            string newFileName = System.IO.Path.GetFileNameWithoutExtension(file)
                     + "_" + DateTime.Now.ToString("yyyy-MM-dd HH-mm") + System.IO.Path.GetExtension(file);
            string destinationPath = newFileName;
            destinationPath = System.IO.Path.Combine(path, destinationPath);
            // With overwrite true and a stamp precise only to the minute, a second backup to the
            // same folder in the same minute replaces the first. A missing source file or an
            // unwritable folder throws to the caller.
            System.IO.File.Copy(sourcePath, destinationPath, true);
            return destinationPath;
        }
        #endregion

        /// <summary>
        /// Progress widgets start hidden; the upload methods make the bar visible once they have
        /// rows to send.
        /// </summary>
        private void frmDataExport2_Load(object sender, EventArgs e)
        {
            lblCount.Visible = false;
            progressBar1.Visible = false;
            label1.Visible = false;
        }

        /// <summary>
        /// Exports the fnSummaryReportUpload12 rows as XML. It checks that a password was typed,
        /// asks for Yes/No confirmation and only then compares the password, whereas the two
        /// buttons compare first and confirm after.
        /// </summary>
        private void btnExportData_Click(object sender, EventArgs e)
        {
            if (tbxPassword.Text == "")
            {
                MessageBox.Show("Password is required.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxPassword.Focus();
            }
            else if (MessageBox.Show("Are you want take database backup for online upload?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                lblCount.Text = "0";
                // The typed text is lowercased before the compare, so typing ABC matches a setting
                // of abc, while a DataPassword setting containing capitals never matches. A
                // missing setting reads as null and every attempt fails.
                if (tbxPassword.Text.ToLower() == System.Configuration.ConfigurationManager.AppSettings["DataPassword"])
                {
                    try
                    {
                        clsReportSearch objReportSearch = new clsReportSearch();
                        objReportSearch.SocId = Common.intSocId;
                        DataSet ds = new DataSet();
                        ds = objReportSearch.fnSummaryReportUpload12();
                        // Only the first table is renamed; WriteXml uses each table name as the
                        // element name for its rows.
                        ds.Tables[0].TableName = "SocAccountInfoNew";
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
                            fileDialog.Filter = "All XML FILES |*.xml";
                            // '/' in the society code is replaced because it separates path parts
                            // and cannot appear in a file name; the stamp has the same minute
                            // precision as the database backup.
                            fileDialog.FileName = "OnlineDB_" + Common.strSocietyCode.Replace('/', '-') + "_" + DateTime.Now.ToString("yyyy-MM-dd HH-mm") + ".xml";
                            if (fileDialog.ShowDialog() == DialogResult.OK)
                            {
                                // An existing file is never overwritten; the user must remove it
                                // and try again. WriteSchema embeds the schema so that ReadXml can
                                // load the file back with its column types.
                                if (!File.Exists(fileDialog.FileName))
                                {
                                    ds.WriteXml(fileDialog.FileName, System.Data.XmlWriteMode.WriteSchema);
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
                            MessageBox.Show("कोई सर्च रिकॉर्ड प्राप्त नहीं हुआ है", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Cleared after any outcome that did not throw, including a cancelled save
                        // dialog or an empty result.
                        tbxPassword.Text = "";
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Incorrect password. Please enter correct password.");
                    tbxPassword.Text = "";
                }
            }
        }

        /// <summary>
        /// Compares the password before asking for confirmation; a wrong password clears the box,
        /// while a right one is kept until SummaryReportUpload succeeds.
        /// </summary>
        private void btnUploadOnline_Click(object sender, EventArgs e)
        {
            lblCount.Text = "0";
            if (tbxPassword.Text == "")
            {
                MessageBox.Show("Password is required.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxPassword.Focus();
            }
            else if (tbxPassword.Text.ToLower() == System.Configuration.ConfigurationManager.AppSettings["DataPassword"])
            {
                if (MessageBox.Show("Are you want upload database online now?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Each upload shows its own error; the next runs only when the one before went through.
                    if (UploadTwoPercentOnline() && UploadThreePercentOnline() && IncentiveDirectUpload() && EkjaiDirectUpload())
                        SummaryReportUpload();
                }
            }
            else
            {
                MessageBox.Show("Incorrect password. Please enter correct password.");
                tbxPassword.Text = "";
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same password and confirmation steps as Upload Online, followed by the folder-picking
        /// copy; the password box is not cleared after a backup.
        /// </summary>
        private void btnDbBackup_Click(object sender, EventArgs e)
        {
            if (tbxPassword.Text == "")
            {
                MessageBox.Show("Password is required.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxPassword.Focus();
            }
            else if (tbxPassword.Text.ToLower() == System.Configuration.ConfigurationManager.AppSettings["DataPassword"])
            {
                if (MessageBox.Show("Are you want take database Full backup?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        Backup();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show("Incorrect password. Please enter correct password.");
                tbxPassword.Text = "";
            }
        }
    }
}
