/*
 * Keeps application-wide session values, loan due dates and season bounds as static fields, and
 * offers instance helpers that run SQL text against the Access database and fill WinForms
 * controls. fnGetTotalRepords reads intSocId directly, so that field must be set before it is
 * called. Each database helper builds its own connection from Connection.ConnectionString.
 * fnDataRetriveByDataReader leaves closing that connection to the caller through the returned
 * reader. The instance fields obConn and obDa are reassigned by every call that uses them, so one
 * Common instance serves one call at a time. Helpers with a catch block rethrow a plain Exception
 * carrying the original message, except ComboFill, which shows a message box instead.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace InterestSubvention
{
    public class Common
    {
        /// <summary>
        /// Static session state shared by every form in the process; changing it affects all later
        /// queries that read it.
        /// </summary>
        public static short intUserId;
        public static short intDistrictId;
        public static short intDistTempId;
        public static short intBranchId;
        public static short intSocId;
        public static string strSocietyName;
        public static string strDistrict;
        public static string strBranch;
        public static string strSocietyCode;

        public static string strSocTypeEng;
        public static string strSocTypeHnd;
        public static string strSocietyNameFull;
        /// <summary>
        /// Due dates for each loan type and season, parsed once when the type is first used.
        /// </summary>
        public static DateTime KCCKharifDueDate = Convert.ToDateTime("2023-04-30");
        public static DateTime KCCKharifSamarthanmulyDueDate = Convert.ToDateTime("2023-05-31");
        public static DateTime KCCRabiDueDate = Convert.ToDateTime("2023-06-15");
        public static DateTime DairyKharifDueDate = Convert.ToDateTime("2023-03-31");
        public static DateTime DairyRabiDueDate = Convert.ToDateTime("2023-03-31");
        public static DateTime FishriesKharifDueDate = Convert.ToDateTime("2023-03-31");
        public static DateTime FishriesRabiDueDate = Convert.ToDateTime("2023-03-31");
        public static string KharifSeason = "[kjhQ 2022";
        public static string KharifSeasonDate = "¼01-04-2022 ls 30-09-2022½";
        public static string RabiSeason = "jch 2022&23";
        public static string RabiSeasonDate = "¼01-10-2022 ls 31-03-2023½";
        public static short YearId = 9;
        
        /// <summary>
        /// Season bounds: Rabi starts the day after Kharif ends, so the two windows are contiguous.
        /// </summary>
        public static DateTime KharifSeasonStart = Convert.ToDateTime("2022-04-01");
        public static DateTime KharifSeasonEnd = Convert.ToDateTime("2022-09-30");
        public static DateTime RabiSeasonStart = Convert.ToDateTime("2022-10-01");
        public static DateTime RabiSeasonEnd = Convert.ToDateTime("2023-03-31");
        /// <summary>
        /// Both enums set explicit values, so their integer values do not depend on member order.
        /// </summary>
        public enum Season { Kharif = 1, Rabi = 2 }
        public enum LoanType { KCC = 1, Dairy = 2, Fishries = 3 }

        /// <summary>
        /// Captured once at type initialization from the Connection property.
        /// </summary>
        static string strConn = Connection.ConnectionString;
        /// <summary>
        /// Shared instance state, overwritten by each helper call rather than kept per call.
        /// </summary>
        OleDbDataAdapter obDa;
        OleDbConnection obConn;
        /// <summary>
        /// Fills a new DataSet from raw SQL text; the adapter creates one default-named table for a
        /// single select.
        /// </summary>
        public DataSet fnDataRetriveByQuery(String strSql)
        {
            DataSet DSet = new DataSet();
            obConn = new OleDbConnection(strConn);
            try
            {
                if (obConn.State == System.Data.ConnectionState.Closed)
                {
                    obConn.Open();
                }
                obDa = new OleDbDataAdapter(strSql, obConn);
                obDa.Fill(DSet);
                return DSet;

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
                
            }
            finally
            {
                if (obConn.State == System.Data.ConnectionState.Open) obConn.Close();
                obConn.Dispose();

                // Clearing the locals does not affect the caller, because the return value is
                // taken before the finally block runs.
                obDa = null;
                DSet = null;
            }
        }

        /// <summary>
        /// Same as the overload above, but names the filled table so callers can read
        /// dset.Tables[strTableName].
        /// </summary>
        public DataSet fnDataRetriveByQuery(String strSql, string strTableName)
        {
            DataSet DSet = new DataSet();
            obConn = new OleDbConnection(strConn);
            try
            {
                if (obConn.State == System.Data.ConnectionState.Closed)
                {
                    obConn.Open();
                }
                obDa = new OleDbDataAdapter(strSql, obConn);
                obDa.Fill(DSet, strTableName);
                return DSet;

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);

            }
            finally
            {
                if (obConn.State == System.Data.ConnectionState.Open) obConn.Close();
                obConn.Dispose();

                obDa = null;
                DSet = null;
            }
        }
        public OleDbDataReader fnDataRetriveByDataReader(string strSql)
        {
            obConn = new OleDbConnection(strConn);
            OleDbCommand command =
          new OleDbCommand(strSql, obConn);
            OleDbDataReader reader = null;
            try
            {
                if (obConn.State == System.Data.ConnectionState.Closed)
                {
                    obConn.Open();
                }

                // The connection stays open for the caller's reads; closing the reader closes it.
                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                return reader;
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);

            }
            finally
            {
                // The reader is null only if opening or executing failed, so the connection is
                // disposed here only then. On success, the returned reader owns the connection.
                if (reader == null)
                {
                    if (obConn.State == System.Data.ConnectionState.Open) obConn.Close();
                    obConn.Dispose();
                }
            }
        }
        /// <summary>
        /// Runs any statement that returns no rows and discards the affected-row count; it returns
        /// true or throws.
        /// </summary>
        public bool fnExecuteNonQueryByQuery(String strSql)
        {

            //execuete the query

            obConn = new OleDbConnection(strConn);
            try
            {
                if (obConn.State == System.Data.ConnectionState.Closed)
                {
                    obConn.Open();
                }

                OleDbCommand Command = new OleDbCommand(strSql, obConn);
                Command.ExecuteNonQuery();

                return true;

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);

            }
            finally
            {
                if (obConn.State == System.Data.ConnectionState.Open) obConn.Close();
                obConn.Dispose();
            }
        }

        /// <summary>
        /// Static helper that returns the first column of the first row, or null when that value is
        /// DBNull or when no row comes back. A non-DBNull result comes from a second execution of
        /// the same statement.
        /// </summary>
        public static object fnCallSqlFunction(string strSql)
        {
            object result;


            OleDbConnection obConn = new OleDbConnection(strConn);

            if (obConn.State == System.Data.ConnectionState.Closed) obConn.Open();

            OleDbCommand my_oledb_command = new OleDbCommand();
            my_oledb_command.Connection = obConn;
            my_oledb_command.CommandText = strSql;
            if (my_oledb_command.ExecuteScalar() == System.DBNull.Value)
            {
                result = null;
            }
            else
            {
                result = my_oledb_command.ExecuteScalar();
            }
            obConn.Close();
            return result;
        }
        /// <summary>
        /// Left-pads short strings to three characters: "7" gives "007", "42" gives "042", and
        /// "123", longer strings and "" come back unchanged.
        /// </summary>
        public string fnGetAutoNo(string str)
        {
            if (str.Length == 1) str = "00" + str;
            else if (str.Length == 2) str = "0" + str;
            return str;
        }
        /// <summary>
        /// Returns the largest FarAccId in FarmerSeasonalyAccount for the farmer, or 0 when the
        /// farmer has none, because MAX over no rows yields DBNull.
        /// </summary>
        public int fnCheckDuplicateId(string FarmId)
        {
            int maxFarAccId;
            obConn = new OleDbConnection(strConn);
            if (obConn.State == System.Data.ConnectionState.Closed) obConn.Open();
            OleDbCommand command = new OleDbCommand();
            command.Connection = obConn;
            command.CommandText = "select MAX(FarAccId) FROM [FarmerSeasonalyAccount] WHERE FarmId=@FarmId";
            // A null FarmId converts to 0, and a non-numeric one throws FormatException.
            command.Parameters.AddWithValue("@FarmId", Convert.ToInt32(FarmId));
            if (command.ExecuteScalar() == System.DBNull.Value)
            {
                maxFarAccId = 0;
            }
            else
            {
                maxFarAccId = Convert.ToInt32(command.ExecuteScalar());
            }
            obConn.Close();
            return maxFarAccId;
        }
        /// <summary>
        /// Same lookup as fnCheckDuplicateId, but against FarmerAccountInfo.
        /// </summary>
        public int fnCheckFarmerAccountInfo(string FarmId)
        {
            int maxFarAccId;
            obConn = new OleDbConnection(strConn);
            if (obConn.State == System.Data.ConnectionState.Closed) obConn.Open();
            OleDbCommand command = new OleDbCommand();
            command.Connection = obConn;
            command.CommandText = "select MAX(FarAccId) FROM [FarmerAccountInfo] WHERE FarmId=@FarmId";
            command.Parameters.AddWithValue("@FarmId", Convert.ToInt32(FarmId));
            if (command.ExecuteScalar() == System.DBNull.Value)
            {
                maxFarAccId = 0;
            }
            else
            {
                maxFarAccId = Convert.ToInt32(command.ExecuteScalar());
            }
            obConn.Close();
            return maxFarAccId;
        }


        // to fill combo list with user defined value
        public void ComboFill(ComboBox cmb, string strSQL, string dTable, string dDisplay, string dValue)
        {
            try
            {
                // DropDownList limits the user to the bound items. Any error here is shown in a
                // message box and not thrown, so the caller keeps running with the combo
                // unchanged.
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                DataSet dset = new DataSet();
                // Given a connection string, the adapter opens and closes its own connection
                // during Fill.
                OleDbDataAdapter dadap = new OleDbDataAdapter(strSQL, Connection.ConnectionString);
                dadap.Fill(dset, dTable);

                // dDisplay and dValue must name columns of the query result, or binding them fails
                // inside the try.
                cmb.DataSource = dset.Tables[dTable].DefaultView;
                cmb.DisplayMember = dDisplay;
                cmb.ValueMember = dValue;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Replaces the ListView's rows with the query result, showing the first column as the item
        /// text and the rest as subitems.
        /// </summary>
        public void list_DataView(string strSQL, ListView myList)
        {
            myList.View = View.Details;
            myList.Items.Clear();

            obConn = new OleDbConnection(strConn);
            OleDbCommand reportCommand = new OleDbCommand(strSQL, obConn);
            try
            {
                if (obConn.State == System.Data.ConnectionState.Closed)
                {
                    obConn.Open();
                }
                OleDbDataReader myReader = reportCommand.ExecuteReader();

                while (myReader.Read())
                {
                    ListViewItem lst = new ListViewItem(myReader[0].ToString());
                    // Subitems show only under columns the ListView already has; this method
                    // creates no columns.
                    for (int i = 1; i <= myReader.FieldCount - 1; i++)
                    {
                        lst.SubItems.Add(myReader[i].ToString());
                    }
                    myList.Items.Add(lst);
                    // The count is taken after the add, so rows 1, 3, 5 and so on get the green
                    // tint and even rows stay white.
                    int n = myList.Items.Count;
                    if ((n % 2) == 1)
                    {
                        lst.BackColor = Color.FromArgb(208, 234, 189);

                    }
                    else
                    {
                        lst.BackColor = Color.White;
                    }
                }
                myReader.Close();
               

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);

            }
            finally
            {
                if (obConn.State == System.Data.ConnectionState.Open) obConn.Close();
                obConn.Dispose();
                reportCommand.Dispose();
            }
        }

        /// <summary>
        /// Clears only TextBoxes placed directly on the form; TextBoxes inside panels or group
        /// boxes are left as they are.
        /// </summary>
        public void textClear(Form frm)
        {
            foreach (Control c in frm.Controls)
            {
                if (c is TextBox) c.Text = "";
            }

        }

        /// <summary>
        /// Returns how many rows of the named table belong to the current society in
        /// Common.intSocId.
        /// </summary>
        public int fnGetTotalRepords(string tablaeName)
        {
            int noOfTotalRecord = 0;
            string connectionString = Connection.ConnectionString;
            // The table name is wrapped in brackets, and the table must have a SocId column.
            string query = "Select count(*) FROM [" + tablaeName + "] WHERE [SocId]=" + Common.intSocId;
            using (OleDbConnection connection = new OleDbConnection(connectionString))
                using (OleDbCommand command = new OleDbCommand(query, connection))
                    try
                    {
                        connection.Open();

                        noOfTotalRecord = command.ExecuteScalar() is DBNull ? 0 : Convert.ToInt32(command.ExecuteScalar());
                        
                        
                    }
                    catch (Exception ex)
                    {
                        throw new System.Exception(ex.Message);
                    }
            return noOfTotalRecord;
        }

    }
}
