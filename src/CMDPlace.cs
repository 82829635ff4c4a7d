/*
 * Holds one place record and moves it to and from the FarmerPlaceInfo table of the Access
 * database. It also covers a temp copy table, a duplicate-location count, two saved queries and a
 * pass that renumbers farmer codes. Callers set the properties first and then call a method; each
 * method reads only the properties it needs and opens its own connection from
 * Connection.ConnectionString. In both create methods, PlaceId decides between update and insert,
 * and a positive SocId narrows searches and renumbering. Write methods return true or throw, and
 * database errors surface as a plain Exception carrying only the original message.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace InterestSubvention
{
    public class CMDPlace
    {
        int _SocId;
        int _PlaceId;
        int _DistrictId;
        string _PlaceNameEng;
        string _PlaceNameHnd;
        string _PlaceType;

        /// <summary>
        /// Tehsil and village ids are kept as strings and bound as text parameters, unlike SocId,
        /// PlaceId and DistrictId.
        /// </summary>
        string _TEHSIL_ID;
        string _VILLAGE_ID;

        /// <summary>
        /// Within this class only fnPlaceInfoCreateTemp writes this value; the other inserts always
        /// store true, and the search filters on the column directly.
        /// </summary>
        bool _IsActive;
        public int SocId { get { return _SocId; } set { _SocId = value; } }
        public int PlaceId { get { return _PlaceId; } set { _PlaceId = value; } }
        public int DistrictId { get { return _DistrictId; } set { _DistrictId = value; } }
        public string PlaceNameEng { get { return _PlaceNameEng; } set { _PlaceNameEng = value; } }

        public string PlaceNameHnd { get { return _PlaceNameHnd; } set { _PlaceNameHnd = value; } }

        public string PlaceType { get { return _PlaceType; } set { _PlaceType = value; } }
        public string TEHSIL_ID { get { return _TEHSIL_ID; } set { _TEHSIL_ID = value; } }
        public string VILLAGE_ID { get { return _VILLAGE_ID; } set { _VILLAGE_ID = value; } }

        public bool IsActive { get { return _IsActive; } set { _IsActive = value; } }
        /// <summary>
        /// Saves the place by updating it when PlaceId is positive and inserting it otherwise,
        /// using one command on a fresh connection. It returns true once the statement runs, and
        /// throws on any database error.
        /// </summary>
        public bool fnPlaceInfoCreate()
        {
            string strConn = Connection.ConnectionString;
            OleDbConnection obConn = new OleDbConnection(strConn);
            OleDbCommand obCmd = new OleDbCommand();

            try
            {
                string strSQL = "";
                obCmd.CommandType = System.Data.CommandType.Text;
                obCmd.Connection = obConn;
                // A positive PlaceId updates only the two name columns, so SocId, PlaceType and
                // the active flag of an existing row never change here. Zero or a negative PlaceId
                // takes the insert branch, which has no PlaceId column.
                if (PlaceId > 0)
                {
                    strSQL = "UPDATE [FarmerPlaceInfo] SET [PlaceNameEng]=@PlaceNameEng,[PlaceNameHnd]=@PlaceNameHnd";
                    strSQL += " WHERE [PlaceId]=@PlaceId";
                    

                    obCmd.CommandText = strSQL;
                    // OleDb binds parameters by position, not by name, so these AddWithValue calls
                    // must stay in the same order as the placeholders in the SQL text.
                    obCmd.Parameters.AddWithValue("@PlaceNameEng", PlaceNameEng);
                    obCmd.Parameters.AddWithValue("@PlaceNameHnd", PlaceNameHnd);
                    obCmd.Parameters.AddWithValue("@PlaceId", PlaceId);
                }
                else
                {
                    strSQL = "INSERT INTO [FarmerPlaceInfo] ([SocId],[PlaceNameEng],[PlaceNameHnd],[PlaceType],[IsActive])";
                    strSQL += " VALUES (@SocId,@PlaceNameEng,@PlaceNameHnd,@PlaceType,@IsActive)";

                    obCmd.CommandText = strSQL;
                    obCmd.Parameters.AddWithValue("@SocId", SocId);
                    obCmd.Parameters.AddWithValue("@PlaceNameEng", PlaceNameEng);
                    obCmd.Parameters.AddWithValue("@PlaceNameHnd", PlaceNameHnd);

                    obCmd.Parameters.AddWithValue("@PlaceType", PlaceType);

                    // New rows are always active here; the IsActive property is not read.
                    obCmd.Parameters.AddWithValue("@IsActive", true);
                }

                if (obConn.State == System.Data.ConnectionState.Closed) obConn.Open();
                obCmd.ExecuteNonQuery();
                obCmd.Parameters.Clear();

                return true;
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the connection is closed even when
                // ExecuteNonQuery throws.
                if (obConn.State == System.Data.ConnectionState.Open) obConn.Close();
                obConn.Dispose();
                obCmd = null;
            }
        }
        /// <summary>
        /// Works the same way as fnPlaceInfoCreate, except that the insert also writes District_ID,
        /// TEHSIL_ID and VILLAGE_ID. The update branch is identical, so these location columns are
        /// set only when the row is first created.
        /// </summary>
        public bool fnPlaceInfoCreateNew()
        {
            string strConn = Connection.ConnectionString;
            OleDbConnection obConn = new OleDbConnection(strConn);
            OleDbCommand obCmd = new OleDbCommand();
            try
            {
                string strSQL = "";
                obCmd.CommandType = System.Data.CommandType.Text;
                obCmd.Connection = obConn;
                if (PlaceId > 0)
                {
                    strSQL = "UPDATE [FarmerPlaceInfo] SET [PlaceNameEng]=@PlaceNameEng,[PlaceNameHnd]=@PlaceNameHnd";
                    strSQL += " WHERE [PlaceId]=@PlaceId";
                    obCmd.CommandText = strSQL;
                    obCmd.Parameters.AddWithValue("@PlaceNameEng", PlaceNameEng);
                    obCmd.Parameters.AddWithValue("@PlaceNameHnd", PlaceNameHnd);

                    obCmd.Parameters.AddWithValue("@PlaceId", PlaceId);
                }
                else
                {
                    strSQL = "INSERT INTO [FarmerPlaceInfo] ([SocId],[PlaceNameEng],[PlaceNameHnd],[PlaceType],[District_ID],[TEHSIL_ID],[VILLAGE_ID],[IsActive])";
                    strSQL += " VALUES (@SocId,@PlaceNameEng,@PlaceNameHnd,@PlaceType, @District_ID,@TEHSIL_ID,@VILLAGE_ID,@IsActive)";
                    obCmd.CommandText = strSQL;
                    obCmd.Parameters.AddWithValue("@SocId", SocId);
                    obCmd.Parameters.AddWithValue("@PlaceNameEng", PlaceNameEng);
                    obCmd.Parameters.AddWithValue("@PlaceNameHnd", PlaceNameHnd);

                    obCmd.Parameters.AddWithValue("@PlaceType", PlaceType);

                    // The DistrictId property maps to the District_ID column; the placeholder
                    // order must still match the column list above.
                    obCmd.Parameters.AddWithValue("@District_ID", DistrictId);

                    obCmd.Parameters.AddWithValue("@TEHSIL_ID", TEHSIL_ID);
                    obCmd.Parameters.AddWithValue("@VILLAGE_ID", VILLAGE_ID);
                    obCmd.Parameters.AddWithValue("@IsActive", true);
                }

                if (obConn.State == System.Data.ConnectionState.Closed) obConn.Open();
                obCmd.ExecuteNonQuery();
                obCmd.Parameters.Clear();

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
                obCmd = null;
            }
        }

        /// <summary>
        /// Returns active places as a DataSet holding one table filled by the adapter, narrowed by
        /// whichever of SocId, PlaceId and PlaceNameHnd are set. If no row matches, the table has
        /// no rows.
        /// </summary>
        public DataSet fnPlaceInfoSearch()
        {
            string strConn = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(strConn);
            OleDbCommand cmd = new OleDbCommand();

            DataSet DSet = new DataSet();
            try
            {
                // IsActive=Yes is the Access boolean literal, so inactive places never appear in
                // search results.
                string strSQL = "SELECT * FROM [FarmerPlaceInfo] WHERE IsActive=Yes";

                // Numeric filters are appended as literal text and only when positive, so 0 means
                // no filter. For example, SocId 5 with PlaceId 0 gives "... WHERE IsActive=Yes AND
                // [SocId] = 5".
                if (SocId > 0)
                    strSQL = strSQL + " AND [SocId] = " + SocId;
                if (PlaceId > 0)
                    strSQL = strSQL + " AND [PlaceId] = " + PlaceId;
                // Null or empty names skip the filter. Any other value is wrapped in percent signs
                // for a substring match, so "ab" becomes the parameter "%ab%".
                if (PlaceNameHnd != "" && PlaceNameHnd != string.Empty && PlaceNameHnd != null)
                {
                    strSQL = strSQL + " AND [PlaceNameHnd] LIKE @PlaceNameHnd";
                    cmd.Parameters.AddWithValue("@PlaceNameHnd", "%" + PlaceNameHnd + "%");
                }

                cmd.CommandType = CommandType.Text;

                cmd.CommandText = strSQL;

                cmd.Connection = conn;
                if (conn.State == System.Data.ConnectionState.Closed) conn.Open();

                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(DSet);

                return DSet;
            }

            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open) conn.Close();
                conn.Dispose();
                cmd = null;
            }
        }

        /// <summary>
        /// Inserts the same row, with its explicit PlaceId and the IsActive property, first into
        /// FarmerPlaceTemp and then into FarmerPlaceInfo. It has no update branch. The two inserts
        /// are not in a transaction, so if the second one throws, the temp row stays.
        /// </summary>
        public bool fnPlaceInfoCreateTemp()
        {
            string strConn = Connection.ConnectionString;
            OleDbConnection obConn = new OleDbConnection(strConn);
            OleDbCommand obCmd = new OleDbCommand();
            try
            {
                string strSQL = "";
                obCmd.CommandType = System.Data.CommandType.Text;
                obCmd.Connection = obConn;

                strSQL = "INSERT INTO [FarmerPlaceTemp] ([PlaceId],[SocId],[PlaceNameEng],[PlaceNameHnd],[PlaceType],[District_ID],[TEHSIL_ID],[VILLAGE_ID],[IsActive])";
                strSQL += " VALUES (@PlaceId,@SocId,@PlaceNameEng,@PlaceNameHnd,@PlaceType, @District_ID,@TEHSIL_ID,@VILLAGE_ID,@IsActive)";
                obCmd.CommandText = strSQL;
                obCmd.Parameters.AddWithValue("@PlaceId", PlaceId);
                obCmd.Parameters.AddWithValue("@SocId", SocId);
                obCmd.Parameters.AddWithValue("@PlaceNameEng", PlaceNameEng);
                obCmd.Parameters.AddWithValue("@PlaceNameHnd", PlaceNameHnd);

                obCmd.Parameters.AddWithValue("@PlaceType", PlaceType);

                obCmd.Parameters.AddWithValue("@District_ID", DistrictId);

                obCmd.Parameters.AddWithValue("@TEHSIL_ID", TEHSIL_ID);
                obCmd.Parameters.AddWithValue("@VILLAGE_ID", VILLAGE_ID);
                obCmd.Parameters.AddWithValue("@IsActive", IsActive);

                if (obConn.State == System.Data.ConnectionState.Closed) obConn.Open();
                obCmd.ExecuteNonQuery();
                obCmd.Parameters.Clear();
                // The second insert gets a fresh command on the same connection. The open check
                // before it finds the connection already open and leaves it as it is.
                obCmd = new OleDbCommand();
                obCmd.CommandType = System.Data.CommandType.Text;
                obCmd.Connection = obConn;

                strSQL = "INSERT INTO [FarmerPlaceInfo] ([PlaceId],[SocId],[PlaceNameEng],[PlaceNameHnd],[PlaceType],[District_ID],[TEHSIL_ID],[VILLAGE_ID],[IsActive])";
                strSQL += " VALUES (@PlaceId,@SocId,@PlaceNameEng,@PlaceNameHnd,@PlaceType, @District_ID,@TEHSIL_ID,@VILLAGE_ID,@IsActive)";
                obCmd.CommandText = strSQL;
                obCmd.Parameters.AddWithValue("@PlaceId", PlaceId);
                obCmd.Parameters.AddWithValue("@SocId", SocId);
                obCmd.Parameters.AddWithValue("@PlaceNameEng", PlaceNameEng);
                obCmd.Parameters.AddWithValue("@PlaceNameHnd", PlaceNameHnd);

                obCmd.Parameters.AddWithValue("@PlaceType", PlaceType);

                obCmd.Parameters.AddWithValue("@District_ID", DistrictId);

                obCmd.Parameters.AddWithValue("@TEHSIL_ID", TEHSIL_ID);
                obCmd.Parameters.AddWithValue("@VILLAGE_ID", VILLAGE_ID);
                obCmd.Parameters.AddWithValue("@IsActive", IsActive);

                if (obConn.State == System.Data.ConnectionState.Closed) obConn.Open();
                obCmd.ExecuteNonQuery();
                obCmd.Parameters.Clear();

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
                obCmd = null;
            }
        }
        /// <summary>
        /// Counts FarmerPlaceInfo rows with the same SocId, district, tehsil and village. It
        /// returns true when at least one exists and otherwise returns the hasRecords argument
        /// unchanged. Called with false, 3 matches give true and 0 matches give false; called with
        /// true, it always returns true.
        /// </summary>
        public bool ReadAccessDb( bool hasRecords)
        {
            string connectionString = Connection.ConnectionString;
            string query = "Select count(*) FROM [FarmerPlaceInfo] WHERE [SocId]=@SocId AND [District_ID]=@District_ID AND [TEHSIL_ID]=@TEHSIL_ID AND [VILLAGE_ID]=@VILLAGE_ID";
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand command = new OleDbCommand(query, connection))
                try
                {
                    command.Parameters.AddWithValue("@SocId", SocId);
                    command.Parameters.AddWithValue("@District_ID", DistrictId);
                    // Null tehsil or village ids are sent as empty strings. Rows that store NULL
                    // in these columns never match, because SQL equality is never true for NULL.
                    command.Parameters.AddWithValue("@TEHSIL_ID", TEHSIL_ID ?? "");
                    command.Parameters.AddWithValue("@VILLAGE_ID", VILLAGE_ID ?? "");
                    connection.Open();
                    int resutl = command.ExecuteScalar() is DBNull ? 0 : Convert.ToInt32(command.ExecuteScalar());
                    if (resutl > 0)
                    {
                        hasRecords = true;
                    }
                }
                catch (Exception ex)
                {
                    throw new System.Exception(ex.Message);
                }
            return hasRecords;
        }

        /// <summary>
        /// Runs the saved Access query SelectVillageSummaryTemp for the current SocId and returns
        /// its rows as one table in a DataSet. What the rows contain is defined by that query in
        /// the database.
        /// </summary>
        public DataSet fnSelectVillageSummaryTemp()
        {
            string strConn = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(strConn);
            OleDbCommand cmd = new OleDbCommand();

            DataSet DSet = new DataSet();
            try
            {
                

                // StoredProcedure runs a saved Access query by name, and its single parameter is
                // bound by position.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SelectVillageSummaryTemp";
                cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@SocId", SocId);

                if (conn.State == System.Data.ConnectionState.Closed) conn.Open();

                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(DSet);

                return DSet;
            }

            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open) conn.Close();
                conn.Dispose();
                cmd = null;
            }
        }


        /// <summary>
        /// Runs the saved action query ImportFarmerMainTable with SocId and then PlaceId, bound in
        /// that order. It returns true when the query completes and does not report how many rows
        /// changed.
        /// </summary>
        public bool fnImportFarmer()
        {
            string strConn = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(strConn);
            OleDbCommand cmd = new OleDbCommand();

            DataSet DSet = new DataSet();
            try
            {


                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "ImportFarmerMainTable";
                cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@SocId", SocId);
                cmd.Parameters.AddWithValue("@PlaceId", PlaceId);


                if (conn.State == System.Data.ConnectionState.Closed) conn.Open();

                cmd.ExecuteNonQuery();

                return true;
            }

            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open) conn.Close();
                conn.Dispose();
                cmd = null;
            }
        }

        /// <summary>
        /// Renumbers FarmerCode for every active farmer, one update per row while the reader is
        /// still open on the same connection.
        /// </summary>
        public void fnUpdateFarmerCode()
        {
            string strConn = Connection.ConnectionString;
            OleDbConnection obConn = new OleDbConnection(strConn);
            OleDbCommand obCmd = new OleDbCommand();
            try
            {
                int Farmerid = 0;
                string FarmerCode = "0001";
                int count = 0;

                string strSql = "";
                strSql = "SELECT * FROM [FarmerInfo] WHERE [IsActive]=Yes";
                // With SocId zero or less, farmers of all societies are numbered in a single
                // sequence.
                if (SocId > 0)
                    strSql = strSql + " AND [SocId] = " + SocId;
                // Ordering by FarmId makes the numbering repeatable: the lowest FarmId always gets
                // "0001".
                strSql = strSql + " Order BY FarmId";

                obCmd.CommandType = System.Data.CommandType.Text;
                obCmd.CommandText = strSql;
                obCmd.Connection = obConn;

                if (obConn.State == System.Data.ConnectionState.Closed) obConn.Open();

                OleDbDataReader dReader;

                dReader = obCmd.ExecuteReader();
                while (dReader.Read())
                {
                    count = count + 1;
                    // D4 pads to at least four digits, so count 7 gives "0007" and count 12345
                    // stays "12345".
                    FarmerCode = string.Format("{0:D4}", count);
                    Farmerid = Convert.ToInt32(dReader["FarmId"]);
                    strSql = "UPDATE [FarmerInfo] SET [FarmerCode]=@FarmerCode WHERE [FarmId]=@FarmId";
                    // Each update gets a new command on the same connection. The loop keeps
                    // reading from dReader, which stays tied to the original select command.
                    obCmd = new OleDbCommand();
                    obCmd.CommandText = strSql;
                    obCmd.Connection = obConn;
                    obCmd.Parameters.AddWithValue("@FarmerCode", FarmerCode);
                    obCmd.Parameters.AddWithValue("@FarmId", Farmerid);
                    obCmd.ExecuteNonQuery();
                    obCmd.Parameters.Clear();
                }
                // The reader is closed only on success; on error, the finally block closes the
                // connection.
                dReader.Close();

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                if (obConn.State == System.Data.ConnectionState.Open) obConn.Close();
                obConn.Dispose();
                obCmd = null;
            }
        }
    }
}
