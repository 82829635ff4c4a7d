/*
 * Reads and writes cooperative-society and farmer records in an OLE DB database. The caller sets
 * this object's properties and then calls one of the fn methods, which turns those properties into
 * SQL text or command parameters. Each method opens its own connection from
 * Connection.ConnectionString, runs one statement, and closes and disposes that connection in
 * finally, so no connection or command is shared between calls. Write methods return true or
 * throw, and search methods fill and return a new DataSet. Because OLE DB binds parameters by
 * position rather than by name, the AddWithValue calls must follow the order of the placeholders
 * in the SQL text.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
namespace InterestSubvention
{
    /// <summary>
    /// Holds one society's fields and one farmer's fields side by side. In the search methods, a
    /// zero number or an empty string generally means "no filter on this column". In
    /// fnDccbSocietyInfoCreate, a SocId of zero or less means "insert a new row".
    /// </summary>
    public class CMDCommand
    {
        /// <summary>
        /// SocId is the society key. When it is positive, the society methods run an UPDATE instead
        /// of an INSERT, and most searches add a society filter.
        /// </summary>
        private int _SocId;
        private int _DistrictId;
        private string _BranchName;
        private string _NameOfSocietyEng;
        private string _NameOfSocietyHnd;
        private string _MFMSCode;

        /// <summary>
        /// FarmId is the FarmerInfo row key. fnFarmerInfoUpdate and fnFarmerSearch read it, but
        /// neither insert method writes it.
        /// </summary>
        private int _FarmId;
        private string _FarmerCode;
        private string _FarmerName;
        private string _FarmerFathHusbName;
        private string _Gender;
        /// <summary>
        /// Besides being written to FarmerInfo, PlaceId and FCTypeId act as optional search filters
        /// when they are greater than zero.
        /// </summary>
        private int _PlaceId;
        private short _FCTypeId;
        private short _FCTypeId1;
        private short _FTypeId;
        private string _AdharNumber;
        private string _SAccNumber;
        private string _OtherDetails;
        private string _Remark;
        private string _MobileNo;
        private DateTime _EntryDate;


        /// <summary>
        /// Only fnFarmerInfoCreateTemp reads IsActive. The other insert methods write true
        /// directly.
        /// </summary>
        private bool _IsActive;

        public int DistrictId
        {
            get { return _DistrictId; }
            set { _DistrictId = value; }
        }
        public string SAccNumber
        {
            get { return _SAccNumber; }
            set { _SAccNumber = value; }
        }
        public string MobileNo
        {
            get { return _MobileNo; }
            set { _MobileNo = value; }
        }
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        public string OtherDetails
        {
            get { return _OtherDetails; }
            set { _OtherDetails = value; }
        }
        public string AdharNumber
        {
            get { return _AdharNumber; }
            set { _AdharNumber = value; }
        }
        public int SocId
        {
            get { return _SocId; }
            set { _SocId = value; }
        }

        public DateTime EntryDate
        {
            get { return _EntryDate; }
            set { _EntryDate = value; }
        }
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }
        public string NameOfSocietyEng
        {
            get { return _NameOfSocietyEng; }
            set { _NameOfSocietyEng = value; }
        }
        public string NameOfSocietyHnd
        {
            get { return _NameOfSocietyHnd; }
            set { _NameOfSocietyHnd = value; }
        }
        public string MFMSCode
        {
            get { return _MFMSCode; }
            set { _MFMSCode = value; }
        }


        public int FarmId
        {
            get { return _FarmId; }
            set { _FarmId = value; }
        }

        public string FarmerCode
        {
            get { return _FarmerCode; }
            set { _FarmerCode = value; }
        }
        public string FarmerName
        {
            get { return _FarmerName; }
            set { _FarmerName = value; }
        }
        public string FarmerFathHusbName
        {
            get { return _FarmerFathHusbName; }
            set { _FarmerFathHusbName = value; }
        }
        public string Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        public int PlaceId
        {
            get { return _PlaceId; }
            set { _PlaceId = value; }
        }
        public short FCTypeId
        {
            get { return _FCTypeId; }
            set { _FCTypeId = value; }
        }
        public short FCTypeId1
        {
            get { return _FCTypeId1; }
            set { _FCTypeId1 = value; }
        }
        public short FTypeId
        {
            get { return _FTypeId; }
            set { _FTypeId = value; }
        }




        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// Sets IsActiveStatus to Yes for the society whose SocId matches.
        /// </summary>
        public bool fnDccbSocietyUpdate()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                string strSQL = "";

                // A statement, connection and parameter are set up only for a positive SocId.
                // Otherwise ExecuteNonQuery runs on a command with no text or connection, and the
                // resulting error reaches the caller through the catch block.
                if (this.SocId > 0)
                {
                    strSQL = "UPDATE [DccbSocietyInfo] SET [IsActiveStatus]=Yes";
                    strSQL += " WHERE [SocId]=@SocId";

                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = strSQL;
                    cmd.Connection = cnn;

                    cmd.Parameters.AddWithValue("@SocId", this.SocId);

                }

                // The connection is created in this method, so it is always closed at this point.
                // The check simply opens it before execution.
                if (cnn.State == ConnectionState.Closed) cnn.Open();
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();


                // Whenever the method returns, the result is true; failures reach the caller only
                // as exceptions.
                return true;
            }
            catch (Exception ex)
            {
                // The new Exception carries only the original message. The original exception
                // type, inner details and stack trace do not reach the caller.
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs on success and on failure, so the connection is closed and disposed
                // even when the statement throws.
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }

        }
        /// <summary>
        /// Saves a society: a positive SocId updates that row, and any other SocId inserts a new
        /// row.
        /// </summary>
        public bool fnDccbSocietyInfoCreate()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                string strSQL = "";

                if (this.SocId > 0)
                {
                    // The update changes only BranchName, NameOfSocietyHnd and DistrictId;
                    // IsActive and EntryDate keep their stored values.
                    strSQL = "UPDATE [DccbSocietyInfo] SET [BranchName]=@BranchName,[NameOfSocietyHnd]=@NameOfSocietyHnd,[DistrictId]=@DistrictId";
                    strSQL += " WHERE [SocId]=@SocId";

                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = strSQL;
                    cmd.Connection = cnn;

                    cmd.Parameters.AddWithValue("@BranchName", this.BranchName);
                    cmd.Parameters.AddWithValue("@NameOfSocietyHnd", this.NameOfSocietyHnd);
                    cmd.Parameters.AddWithValue("@DistrictId", this.DistrictId);

                    // SocId is added last because its placeholder is the last one in the
                    // statement, and OLE DB matches parameters by position.
                    cmd.Parameters.AddWithValue("@SocId", this.SocId);

                }
                else
                {
                    // The insert writes no SocId, so the key column is left to the database.
                    strSQL = "INSERT INTO [DccbSocietyInfo] ([BranchName],[NameOfSocietyHnd],[DistrictId],[IsActive],[EntryDate])";
                    strSQL += " VALUES (@BranchName,@NameOfSocietyHnd,@DistrictId,@IsActive,@EntryDate)";

                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = strSQL;
                    cmd.Connection = cnn;

                    cmd.Parameters.AddWithValue("@BranchName", this.BranchName);
                    cmd.Parameters.AddWithValue("@NameOfSocietyHnd", this.NameOfSocietyHnd);
                    cmd.Parameters.AddWithValue("@DistrictId", this.DistrictId);

                    // New societies are always stored as active, whatever the IsActive property
                    // holds.
                    cmd.Parameters.AddWithValue("@IsActive", true);
                    // If EntryDate was never set, the default DateTime value is written.
                    cmd.Parameters.AddWithValue("@EntryDate", this.EntryDate);

                }


                if (cnn.State == ConnectionState.Closed) cnn.Open();
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();


                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }

        }
        /// <summary>
        /// Returns active societies, optionally narrowed to one SocId and to a partial match on the
        /// Hindi name.
        /// </summary>
        public DataSet fnDccbSocietySearch()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet objDS = new DataSet();
            try
            {
                string strSQL = "SELECT * FROM [DccbSocietyInfo] WHERE IsActive=Yes";

                // SocId is an int, so it is appended as digits. For example, SocId 7 adds " AND
                // [SocId] = 7".
                if (this.SocId > 0) strSQL += " AND [SocId] = " + this.SocId;

                // A null or empty name adds no filter and no parameter, leaving the command with
                // no parameters at all.
                if (this.NameOfSocietyHnd != "" && this.NameOfSocietyHnd != string.Empty && this.NameOfSocietyHnd != null)
                {
                    // The pattern is built inside SQL, so the match is a substring match. For
                    // example, a value of "Sah" matches any name that contains "Sah" anywhere.
                    strSQL += " AND [NameOfSocietyHnd] LIKE '%'+ @NameOfSocietyHnd +'%'";
                    cmd.Parameters.AddWithValue("@NameOfSocietyHnd", this.NameOfSocietyHnd);
                }


                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                if (cnn.State == ConnectionState.Closed) cnn.Open();
                // Fill places the result rows in the first table of objDS. Callers read that
                // table.
                OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                ad.Fill(objDS);

                return objDS;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }
        }


        /// <summary>
        /// Inserts one active farmer row into FarmerInfo, taking every column from this object's
        /// properties.
        /// </summary>
        public bool fnFarmerInfoCreate()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                string strSQL = "INSERT INTO [FarmerInfo] ([SocId],[FarmerCode],[FarmerName],[FarmerFathHusbName],[Gender],[PlaceId],[FCTypeId],[FCTypeId1],[FTypeId],[FarmerAdhar],[SAccNumber],[MobileNo],[OtherDetails],[EntryDate],[IsActive])";
                strSQL += " VALUES (@SocId,@FarmerCode,@FarmerName,@FarmerFathHusbName,@Gender,@PlaceId,@FCTypeId,@FCTypeId1,@FTypeId,@FarmerAdhar, @SAccNumber,@MobileNo,@OtherDetails,@EntryDate,@IsActive)";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                // The AddWithValue calls run in the same order as the column and VALUES lists,
                // because binding is positional.
                cmd.Parameters.AddWithValue("@SocId", this.SocId);
                cmd.Parameters.AddWithValue("@FarmerCode", this.FarmerCode);
                cmd.Parameters.AddWithValue("@FarmerName", this.FarmerName);
                cmd.Parameters.AddWithValue("@FarmerFathHusbName", this.FarmerFathHusbName);
                cmd.Parameters.AddWithValue("@Gender", this.Gender);
                cmd.Parameters.AddWithValue("@PlaceId", this.PlaceId);
                cmd.Parameters.AddWithValue("@FCTypeId", this.FCTypeId);
                cmd.Parameters.AddWithValue("@FCTypeId1", this.FCTypeId);
                cmd.Parameters.AddWithValue("@FTypeId", this.FTypeId);
                cmd.Parameters.AddWithValue("@FarmerAdhar", this.AdharNumber);
                cmd.Parameters.AddWithValue("@SAccNumber", this.SAccNumber); cmd.Parameters.AddWithValue("@MobileNo", this.MobileNo);
                cmd.Parameters.AddWithValue("@OtherDetails", this.OtherDetails);
                cmd.Parameters.AddWithValue("@EntryDate", this.EntryDate);
                // New farmers created here are always active.
                cmd.Parameters.AddWithValue("@IsActive", true);

                if (cnn.State == ConnectionState.Closed) cnn.Open();
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();


                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }

        }
        /// <summary>
        /// Inserts a farmer row with the same column list as fnFarmerInfoCreate. It differs in that
        /// the IsActive and FCTypeId1 values come from their own properties.
        /// </summary>
        public bool fnFarmerInfoCreateTemp()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                string strSQL = "INSERT INTO [FarmerInfo] ([SocId],[FarmerCode],[FarmerName],[FarmerFathHusbName],[Gender],[PlaceId],[FCTypeId],[FCTypeId1],[FTypeId],[FarmerAdhar],[SAccNumber],[MobileNo],[OtherDetails],[EntryDate],[IsActive])";
                strSQL += " VALUES (@SocId,@FarmerCode,@FarmerName,@FarmerFathHusbName,@Gender,@PlaceId,@FCTypeId,@FCTypeId1,@FTypeId,@FarmerAdhar, @SAccNumber,@MobileNo,@OtherDetails,@EntryDate,@IsActive)";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                cmd.Parameters.AddWithValue("@SocId", this.SocId);
                cmd.Parameters.AddWithValue("@FarmerCode", this.FarmerCode);
                cmd.Parameters.AddWithValue("@FarmerName", this.FarmerName);
                cmd.Parameters.AddWithValue("@FarmerFathHusbName", this.FarmerFathHusbName);
                cmd.Parameters.AddWithValue("@Gender", this.Gender);
                cmd.Parameters.AddWithValue("@PlaceId", this.PlaceId);
                cmd.Parameters.AddWithValue("@FCTypeId", this.FCTypeId);
                cmd.Parameters.AddWithValue("@FCTypeId1", this.FCTypeId1);
                cmd.Parameters.AddWithValue("@FTypeId", this.FTypeId);
                cmd.Parameters.AddWithValue("@FarmerAdhar", this.AdharNumber);
                cmd.Parameters.AddWithValue("@SAccNumber", this.SAccNumber); cmd.Parameters.AddWithValue("@MobileNo", this.MobileNo);
                cmd.Parameters.AddWithValue("@OtherDetails", this.OtherDetails);
                cmd.Parameters.AddWithValue("@EntryDate", this.EntryDate);
                // If IsActive is false, the row is stored as inactive. The FarmerInfo searches
                // that filter on IsActive=Yes will then not return it.
                cmd.Parameters.AddWithValue("@IsActive", this.IsActive);

                if (cnn.State == ConnectionState.Closed) cnn.Open();
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();


                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }

        }

        /// <summary>
        /// Overwrites the editable farmer columns of the FarmerInfo row identified by FarmId. SocId
        /// and IsActive are left unchanged.
        /// </summary>
        public bool fnFarmerInfoUpdate()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                string strSQL = "UPDATE [FarmerInfo] SET [FarmerCode]=@FarmerCode,[FarmerName]=@FarmerName,[FarmerFathHusbName]=@FarmerFathHusbName,[Gender]=@Gender,";
                strSQL += " [PlaceId]=@PlaceId,[FCTypeId]=@FCTypeId,[FCTypeId1]=@FCTypeId1,[FTypeId]=@FTypeId,[FarmerAdhar]=@FarmerAdhar,";
                // EntryDate is rewritten on every update with the current property value.
                strSQL += " [SAccNumber]=@SAccNumber,[MobileNo]=@MobileNo,[OtherDetails]=@OtherDetails,[EntryDate]=@EntryDate WHERE [FarmId]=@FarmId";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                cmd.Parameters.AddWithValue("@FarmerCode", this.FarmerCode);
                cmd.Parameters.AddWithValue("@FarmerName", this.FarmerName);
                cmd.Parameters.AddWithValue("@FarmerFathHusbName", this.FarmerFathHusbName);
                cmd.Parameters.AddWithValue("@Gender", this.Gender);
                cmd.Parameters.AddWithValue("@PlaceId", this.PlaceId);
                cmd.Parameters.AddWithValue("@FCTypeId", this.FCTypeId);
                cmd.Parameters.AddWithValue("@FCTypeId1", this.FCTypeId1);
                cmd.Parameters.AddWithValue("@FTypeId", this.FTypeId);
                cmd.Parameters.AddWithValue("@FarmerAdhar", this.AdharNumber);
                cmd.Parameters.AddWithValue("@SAccNumber", this.SAccNumber); cmd.Parameters.AddWithValue("@MobileNo", this.MobileNo);
                cmd.Parameters.AddWithValue("@OtherDetails", this.OtherDetails);
                cmd.Parameters.AddWithValue("@EntryDate", this.EntryDate);

                // FarmId is bound last to match the placeholder in the WHERE clause, which comes
                // after all the SET placeholders.
                cmd.Parameters.AddWithValue("@FarmId", this.FarmId);

                if (cnn.State == ConnectionState.Closed) cnn.Open();
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();


                // If no row has this FarmId, nothing changes and the method still returns true,
                // because the affected-row count is not checked.
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }

        }

        /// <summary>
        /// Returns active FarmerInfo rows, optionally filtered by society and place, ordered by
        /// FarmId.
        /// </summary>
        public DataSet fnFarmerInfoSearch()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet objDS = new DataSet();
            try
            {
                string strSQL = "SELECT * FROM [FarmerInfo] WHERE IsActive=Yes";

                // Each filter is added only when its value is positive, so a zero SocId and a zero
                // PlaceId return every active farmer.
                if (this.SocId > 0) strSQL += " AND [SocId] = " + this.SocId;
                if (this.PlaceId > 0) strSQL += " AND [PlaceId] = " + this.PlaceId;

                strSQL += " Order BY FarmId";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                ad.Fill(objDS);

                return objDS;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }
        }


        public DataSet fnFarmerInfoSearch2()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet objDS = new DataSet();
            try
            {
                // The inner subquery picks farms with a LoanType '1' account whose FarmerStatus is
                // 1. The outer subquery keeps only those farms that also have a LoanType '2'
                // account. For example, a farm with only a type '1' account is excluded, while a
                // farm with both account types is kept.
                string strSQL = "SELECT * FROM [FarmerInfo] WHERE IsActive=Yes And FarmId In (select  Distinct FarmId from FarmerAccountInfo where Loantype='2' and FarmId IN ( SELECT DISTINCT FarmId from FarmerAccountInfo where  LoanType='1' And FarmerStatus=1))";

                // These filters are joined with AND after the IN clause, so they narrow the same
                // active, two-loan set.
                if (this.SocId > 0) strSQL += " AND [SocId] = " + this.SocId;
                if (this.PlaceId > 0) strSQL += " AND [PlaceId] = " + this.PlaceId;

                strSQL += " Order BY FarmId";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                ad.Fill(objDS);

                return objDS;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }
        }



        /// <summary>
        /// Searches the View_FarmerInfo view with optional society, place, FC type, farmer code and
        /// farmer name filters.
        /// </summary>
        public DataSet fnFarmerInfoSearchNew()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet objDS = new DataSet();
            try
            {
                string strSQL = "SELECT FarmId,SocId, SocCode, FarmerCode, FarmerName, FarmerFathHusbName, Gender, PlaceNameHnd, FCTypeHnd, FTypeHnd, FarmerAdhar,SAccNumber,MobileNo,OtherDetails, Remark, NameOfSocietyHnd FROM [View_FarmerInfo]";

                // Only this clause opens WHERE. The AND clauses that follow form a valid query
                // only when SocId is positive.
                if (this.SocId > 0) strSQL += "  WHERE SocId=@SocId";

                if (this.PlaceId > 0) strSQL += " AND [PlaceId]=@PlaceId";
                if (this.FCTypeId > 0) strSQL += " AND [FCTypeId]=@FCTypeId";

                // A code is checked against both FarmerCode and Remark, so a farmer can be found
                // by either value.
                if (this.FarmerCode != "" && this.FarmerCode != string.Empty && this.FarmerCode != null)
                    strSQL += " AND ([FarmerCode]=@FarmerCode OR [Remark]=@FarmerCode)";

                // The farmer name is matched as a substring, in the same way as the society-name
                // search.
                if (this.FarmerName != "" && this.FarmerName != string.Empty && this.FarmerName != null)
                    strSQL += " AND [FarmerName] LIKE '%'+ @FarmerName +'%'";

                strSQL += " Order BY [View_FarmerInfo].FarmId";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                // Parameters are added under the same conditions and in the same order as their
                // clauses, so the positional binding lines up with the SQL text.
                if (this.SocId > 0) cmd.Parameters.AddWithValue("@SocId", this.SocId);

                if (this.PlaceId > 0) cmd.Parameters.AddWithValue("@PlaceId", this.PlaceId);
                if (this.FCTypeId > 0) cmd.Parameters.AddWithValue("@FCTypeId", this.FCTypeId);

                if (this.FarmerCode != "" && this.FarmerCode != string.Empty && this.FarmerCode != null)
                    cmd.Parameters.AddWithValue("@FarmerCode", this.FarmerCode);

                if (this.FarmerName != "" && this.FarmerName != string.Empty && this.FarmerName != null)
                    cmd.Parameters.AddWithValue("@FarmerName", this.FarmerName);


                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                ad.Fill(objDS);

                return objDS;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }
        }




        /// <summary>
        /// Works like fnFarmerInfoSearchNew, but returns only farmers that have transaction rows
        /// with SamarthanMulyMark equal to 1.
        /// </summary>
        public DataSet fnFarmerInfoSearchNew2()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet objDS = new DataSet();
            try
            {
                // Because of the inner join, a farmer with no FarmerTransactionInfo row cannot
                // appear in the result.
                string strSQL = "SELECT [View_FarmerInfo].FarmId,  [View_FarmerInfo].SocId, SocCode, FarmerCode, FarmerName, FarmerFathHusbName, Gender, PlaceNameHnd, FCTypeHnd, FTypeHnd, FarmerAdhar,SAccNumber,MobileNo,OtherDetails, Remark, NameOfSocietyHnd FROM [View_FarmerInfo] Inner Join [FarmerTransactionInfo] on [FarmerTransactionInfo].FarmId=[View_FarmerInfo].FarmId";

                if (this.SocId > 0) strSQL += "  WHERE [View_FarmerInfo].SocId=@SocId";

                if (this.PlaceId > 0) strSQL += " AND [PlaceId]=@PlaceId";
                if (this.FCTypeId > 0) strSQL += " AND [FCTypeId]=@FCTypeId";
                // This filter is appended whatever the property values are, and it relies on the
                // WHERE clause opened by a positive SocId.
                strSQL += " AND [SamarthanMulyMark]=1";
                if (this.FarmerCode != "" && this.FarmerCode != string.Empty && this.FarmerCode != null)
                    strSQL += " AND ([FarmerCode]=@FarmerCode OR [Remark]=@FarmerCode)";

                if (this.FarmerName != "" && this.FarmerName != string.Empty && this.FarmerName != null)
                    strSQL += " AND [FarmerName] LIKE '%'+ @FarmerName +'%'";

                // The join gives one row per transaction. Grouping on every selected column
                // collapses them, so a farmer with three matching transactions appears once.
                strSQL += " Group BY [View_FarmerInfo].FarmId,  [View_FarmerInfo].SocId, SocCode, FarmerCode, FarmerName, FarmerFathHusbName, Gender, PlaceNameHnd, FCTypeHnd, FTypeHnd, FarmerAdhar,SAccNumber,MobileNo,OtherDetails, Remark, NameOfSocietyHnd";
                strSQL += " Order BY [View_FarmerInfo].FarmId";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                if (this.SocId > 0) cmd.Parameters.AddWithValue("@SocId", this.SocId);

                if (this.PlaceId > 0) cmd.Parameters.AddWithValue("@PlaceId", this.PlaceId);
                if (this.FCTypeId > 0) cmd.Parameters.AddWithValue("@FCTypeId", this.FCTypeId);

                if (this.FarmerCode != "" && this.FarmerCode != string.Empty && this.FarmerCode != null)
                    cmd.Parameters.AddWithValue("@FarmerCode", this.FarmerCode);

                if (this.FarmerName != "" && this.FarmerName != string.Empty && this.FarmerName != null)
                    cmd.Parameters.AddWithValue("@FarmerName", this.FarmerName);


                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                ad.Fill(objDS);

                return objDS;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }
        }


        /// <summary>
        /// Lists farmers whose transaction rows have no SamarthanMulyMark or a mark of 0,
        /// optionally limited to one place.
        /// </summary>
        public DataSet fnFarmerInfoSearchSamarthanmuly()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet objDS = new DataSet();
            try
            {
                // Both NULL and 0 count as unmarked, so rows that were never given a mark are
                // included.
                string strSQL = "Select [View_FarmerInfo].FarmId, [View_FarmerInfo].SocId, SocCode, FarmerCode, FarmerName, FarmerFathHusbName, Gender, PlaceNameHnd, FCTypeHnd, FTypeHnd, FarmerAdhar,SAccNumber,MobileNo,OtherDetails  from  [View_FarmerInfo] Inner Join FarmerTransactionInfo on FarmerTransactionInfo.FarmId=[View_FarmerInfo].FarmId where (SamarthanMulyMark IS NULL OR SamarthanMulyMark=0)";
                if (this.PlaceId > 0) strSQL += " AND [PlaceId]=@PlaceId";
                // The parameter is added right after its clause, under the same condition, so
                // there is always exactly one parameter per placeholder.
                if (this.PlaceId > 0) cmd.Parameters.AddWithValue("@PlaceId", this.PlaceId);
                // Grouping on all the selected columns returns each farmer once, however many
                // unmarked transaction rows the farmer has.
                strSQL += " Group by [View_FarmerInfo].FarmId, [View_FarmerInfo].SocId, SocCode, FarmerCode, FarmerName, FarmerFathHusbName, Gender, PlaceNameHnd, FCTypeHnd, FTypeHnd, FarmerAdhar,SAccNumber,MobileNo,OtherDetails";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;


                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                ad.Fill(objDS);

                return objDS;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }
        }


        /// <summary>
        /// Returns a short key listing of active farmers (society, farm, code, name and place),
        /// optionally filtered by society, farm and farmer code.
        /// </summary>
        public DataSet fnFarmerSearch()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet objDS = new DataSet();
            try
            {
                string strSQL = "SELECT [SocId],[FarmId],[FarmerCode],[FarmerName],[PlaceId]";
                strSQL += " FROM [View_FarmerInfo] WHERE [IsActive]=Yes";

                if (this.SocId > 0) strSQL += " AND [SocId] = " + this.SocId;

                // FarmId is appended as a number only when it is positive. For example, 42 adds "
                // AND [FarmId] = 42".
                if (this.FarmId > 0) strSQL += " AND [FarmId] = " + this.FarmId;

                // Unlike the name searches, the farmer code here must match exactly.
                if (this.FarmerCode != null && this.FarmerCode != "")
                {
                    strSQL += " AND [FarmerCode] = @FarmerCode";
                    cmd.Parameters.AddWithValue("@FarmerCode", this.FarmerCode);
                }

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                ad.Fill(objDS);

                return objDS;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }
        }


        /// <summary>
        /// Returns the SamarthanMulyMark of at most one FarmerTransactionInfo row, selected by
        /// society and farm.
        /// </summary>
        public DataSet fnGetSamarthanMulyStatus()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet objDS = new DataSet();
            try
            {
                string strSQL = "SELECT Top 1 SamarthanMulyMark FROM [FarmerTransactionInfo]";

                // WHERE is opened only for a positive SocId. The FarmId clause that follows forms
                // a valid query only when SocId is also positive.
                if (this.SocId > 0) strSQL += " Where [SocId] = " + this.SocId;
                if (this.FarmId > 0) strSQL += " AND [FarmId] = " + this.FarmId;


                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                ad.Fill(objDS);

                return objDS;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }
        }

        /// <summary>
        /// Returns a society's farmers that have at least one transaction with LoanType 2 or 3.
        /// </summary>
        public DataSet fnFarmerInfoSearchKCCDairy()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet objDS = new DataSet();
            try
            {
                string strSQL = "SELECT FarmId, SocId, SocCode, FarmerCode, FarmerName, FarmerFathHusbName, Gender, PlaceNameHnd, FCTypeHnd, FTypeHnd, FarmerAdhar,SAccNumber,MobileNo,OtherDetails, Remark, NameOfSocietyHnd FROM [View_FarmerInfo]";

                // When SocId is zero or less, neither the society filter nor the loan-type filter
                // is added, so every row of View_FarmerInfo is returned.
                if (this.SocId > 0) strSQL += "  WHERE [SocId]=@SocId AND [FarmId] IN (SELECT [FarmId] FROM FarmerTransactionInfo WHERE [LoanType] in (2,3))";

                strSQL += " Order BY FarmId";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                if (this.SocId > 0) cmd.Parameters.AddWithValue("@SocId", this.SocId);


                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                ad.Fill(objDS);

                return objDS;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }
        }

        /// <summary>
        /// Returns a society's farmers that have no transaction row recorded under that same
        /// society.
        /// </summary>
        public DataSet fnFarmerInfoSearchNot()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet objDS = new DataSet();
            try
            {
                string strSQL = "SELECT FarmId, SocId, SocCode, FarmerCode, FarmerName, FarmerFathHusbName, Gender, PlaceNameHnd, FCTypeHnd, FTypeHnd, FarmerAdhar,SAccNumber,MobileNo,OtherDetails, Remark, NameOfSocietyHnd FROM [View_FarmerInfo]";
                if (this.SocId > 0) strSQL += "  WHERE [SocId]=@SocId";
                // The subquery needs its own placeholder because SocId appears twice in the SQL.
                if (this.SocId > 0) strSQL += " AND [FarmId] NOT IN (SELECT [FarmId] FROM FarmerTransactionInfo WHERE [SocId]=@SocId2)";
                strSQL += " Order BY FarmId";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                if (this.SocId > 0) cmd.Parameters.AddWithValue("@SocId", this.SocId);
                // The same SocId is bound a second time, in second position, to fill the subquery
                // placeholder.
                if (this.SocId > 0) cmd.Parameters.AddWithValue("@SocId2", this.SocId);


                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                ad.Fill(objDS);

                return objDS;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }
        }

        /// <summary>
        /// Lists each farm, with its society, that has a calculation row marked 'OverDues',
        /// optionally filtered by one society.
        /// </summary>
        public DataSet fnSearchOverDueFarmer()
        {
            string strConnectionString = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(strConnectionString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet objDS = new DataSet();
            try
            {
                // DISTINCT reduces several overdue calculation rows for the same farm and society
                // to a single result row.
                string strSQL = "SELECT DISTINCT MainCalculatinInfo.FarmId,[SocId] FROM [View_MainCalculationInfo] WHERE MainCalculatinInfo.[Remark]='OverDues'";
                if (this.SocId > 0) strSQL += " AND [SocId] = " + this.SocId;

                // The sort uses the same qualified FarmId column that the SELECT list uses.
                strSQL += " Order BY MainCalculatinInfo.FarmId";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.Connection = cnn;

                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                ad.Fill(objDS);

                return objDS;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cnn.Dispose();
                cmd = null;
            }
        }
    }
}
