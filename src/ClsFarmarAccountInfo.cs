/*
 * Reads and writes one farmer's loan ledger in an OLE DB database. Each public method opens its
 * own connection from Connection.ConnectionString, runs SQL text or saved queries, and closes and
 * disposes the connection in finally. The public properties are both input and working storage:
 * FarmId and SeasonId select rows, the entry fields feed fnTransactionInfoCreate, and
 * fnCalculateProduct overwrites FarTransId, StartDate, EndDate and LoanType as it walks the rows.
 * fnCalculateProduct multiplies the stored Balance column, which fnUpdateBalanceAmount rewrites as
 * a running total, and its day and product columns feed the interest columns of
 * fnFarmerAccountAll. Season totals, the split of recoveries and a paid-up status land in
 * FarmerAccountInfo through fnCheckFarmerStatus and the percentage update methods, and every
 * failure is rethrown as a plain Exception carrying the original message.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace InterestSubvention
{
    /// <summary>
    /// An instance is reused across calls, and fnCalculateProduct writes into FarTransId,
    /// StartDate, EndDate and LoanType, so set any of these again before a method that reads them.
    /// </summary>
    public class ClsFarmarAccountInfo
    {
        #region Variables & Properties
        /// <summary>
        /// Key of a FarmerTransactionInfo row. In fnTransactionInfoCreate a value above zero
        /// selects an UPDATE of that row and zero or less an INSERT. After fnCalculateProduct it
        /// holds the id of the last row that method read.
        /// </summary>
        private int _FarTransId;
        public int FarTransId
        {
            get { return _FarTransId; }
            set { _FarTransId = value; }
        }

        /// <summary>
        /// Selects the farmer in every query here; some methods concatenate it into the SQL text as
        /// a number and others bind it as a parameter.
        /// </summary>
        private int _FarmId;
        public int FarmId
        {
            get { return _FarmId; }
            set { _FarmId = value; }
        }

        /// <summary>
        /// Written to the TransDate column on insert and update; fnCalculateProduct orders rows by
        /// this column and measures its intervals between these dates.
        /// </summary>
        private DateTime _TransDate;
        public DateTime TransDate
        {
            get { return _TransDate; }
            set { _TransDate = value; }
        }

        private DateTime _EligibleDate;
        public DateTime EligibleDate
        {
            get { return _EligibleDate; }
            set { _EligibleDate = value; }
        }

        private DateTime _EntryDate;
        public DateTime EntryDate
        {
            get { return _EntryDate; }
            set { _EntryDate = value; }
        }

        private double _Debit;
        public double Debit
        {
            get { return _Debit; }
            set { _Debit = value; }
        }

        private double _Credit;
        public double Credit
        {
            get { return _Credit; }
            set { _Credit = value; }
        }

        /// <summary>
        /// fnTransactionInfoCreate stores Balance exactly as supplied; fnUpdateBalanceAmount later
        /// rewrites the column as a running total of Debit minus Credit.
        /// </summary>
        private double _Balance;
        public double Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }
        
        /// <summary>
        /// Season filter. The search methods and fnSelectMaxBalanceOfFarmer treat 0 as no season
        /// filter, and fnFarmerAccountAll labels stored value 1 as Kharif and 2 as Rabi.
        /// </summary>
        private short _SeasonId;
        public short SeasonId
        {
            get { return _SeasonId; }
            set { _SeasonId = value; }
        }

        /// <summary>
        /// fnFarmerAccountAll labels 1 as Cash, 2 as Kind and 0 as Recovery; fnCheckFarmerStatus
        /// tallies value 2 as kind debit, and fnTransactionInfoSearch filters on it only when it is
        /// above zero.
        /// </summary>
        private short _CashKindType;
        public short CashKindType
        {
            get { return _CashKindType; }
            set { _CashKindType = value; }
        }

        /// <summary>
        /// Working fields for fnCalculateProduct, which assigns StartDate and EndDate before it
        /// reads them, so values set by a caller are replaced.
        /// </summary>
        private DateTime _StartDate;
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        private DateTime _EndDate;
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        private short _KharifStatus;
        public short KharifStatus
        {
            get { return _KharifStatus; }
            set { _KharifStatus = value; }
        }

        private short _RabiStatus;
        public short RabiStatus
        {
            get { return _RabiStatus; }
            set { _RabiStatus = value; }
        }

        private byte _AccountClosed;
        public byte AccountClosed
        {
            get { return _AccountClosed; }
            set { _AccountClosed = value; }
        }

        /// <summary>
        /// Written unchanged to the ClaimOfKind column by fnUpdateAccountAmount2ANd3Per, so it must
        /// be set before that call.
        /// </summary>
        private double _MaxBalance;
        public double MaxBalance
        {
            get { return _MaxBalance; }
            set { _MaxBalance = value; }
        }

        /// <summary>
        /// The INSERT stores this string in the LoanType column. fnCalculateProduct replaces it
        /// with the text label from fnFarmerAccountAll, such as KCC or Dairy, so after that call it
        /// no longer holds a column value.
        /// </summary>
        private string _LoanType;
        public string LoanType
        {
            get { return _LoanType; }
            set { _LoanType = value; }
        }

        /// <summary>
        /// LoanName, VaucherNo and SamarthanMulyId are written only on the INSERT path; an update
        /// of an existing row leaves those columns as they were.
        /// </summary>
        private string _LoanName;
        public string LoanName
        {
            get { return _LoanName; }
            set { _LoanName = value; }
        }

        private string _VaucherNo;
        public string VaucherNo
        {
            get { return _VaucherNo; }
            set { _VaucherNo = value; }
        }

        /// <summary>
        /// Stored in the SamarthanMulyMark column on insert.
        /// </summary>
        private short _SamarthanMuly;
        public short SamarthanMulyId
        {
            get { return _SamarthanMuly; }
            set { _SamarthanMuly = value; }
        }

        #endregion
        /// <summary>
        /// Saves the current field values as one FarmerTransactionInfo row and returns true. It
        /// returns false after a warning box when a new entry is dated too early. Three commands
        /// share one connection. The write binds OleDb parameters by position, not by name, so each
        /// AddWithValue call must stay in the same order as its placeholder in the SQL.
        /// </summary>
        public Boolean fnTransactionInfoCreate()
        {
            String connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            OleDbCommand ChkComm = new OleDbCommand();
            OleDbCommand LastTransDateComm = new OleDbCommand();
            try
            {
                String strQry = "";
                comm.CommandType = CommandType.Text;
                ChkComm.CommandType = CommandType.Text;
                LastTransDateComm.CommandType = CommandType.Text;
                comm.Connection = conn;
                ChkComm.Connection = conn;
                LastTransDateComm.Connection = conn;

                DateTime LastDate = new DateTime();

                // Fetches all of the farmer's rows only to count them; the count decides between
                // the latest stored date and the season start from Common as the earliest allowed
                // date.
                String SelChkQry = "SELECT * from FarmerTransactionInfo where FarmId=" + FarmId + "";
                ChkComm.CommandText = SelChkQry;
                OleDbDataAdapter adpChk = new OleDbDataAdapter(ChkComm);
                DataSet dsChk = new DataSet();
                // Fill opens the closed connection and closes it again, so conn is closed when the
                // max-date branch opens it.
                adpChk.Fill(dsChk);
                Int32 inTotalRecordsInTable = dsChk.Tables[0].Rows.Count;
                if (inTotalRecordsInTable > 0)
                {
                    // MAX over a farmer who has rows yields one non-null value, which the reader
                    // loop below assigns once.
                    LastTransDateComm = new OleDbCommand("SELECT Max(Transdate) as MaxTransDate from FarmerTransactionInfo where FarmId=" + FarmId + "", conn);
                    conn.Open();
                    LastTransDateComm.ExecuteNonQuery();
                    OleDbDataReader LastDateDr = LastTransDateComm.ExecuteReader();
                    while (LastDateDr.Read())
                    {
                        LastDate = Convert.ToDateTime(LastDateDr["MaxTransDate"].ToString());
                    }
                    // Closed here so that the write below reopens it through its state check.
                    conn.Close();
                }
                else
                {
                    LastDate = Common.KharifSeasonStart;
                }
                // New entries dated before the latest existing TransDate for this farmer are
                // refused. An entry on the same date is allowed. With no rows yet, the floor is
                // 1 April 2022. An edit of an existing row (positive FarTransId) keeps its place.
                if (FarTransId <= 0 && TransDate < LastDate)
                {
                    System.Windows.Forms.MessageBox.Show("वितरण/वसूली राशी की प्रविष्टि लेनदेन की अंतिम दिनांक के बाद ही की जा सकेगी!कृपया प्रविष्टि की जाने वाली दिनांक जांचे", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    // Nothing was written, so the callers keep the entry on screen.
                    return false;
                }
                // A positive id updates that row in place. FarmId, SocId and the loan, voucher and
                // mark columns are not in the SET list, so they keep their stored values.
                if (FarTransId > 0)
                {
                    strQry = "UPDATE [FarmerTransactionInfo] SET ";
                    strQry += " [TransDate]=@TransDate,[EligibleDate]=@EligibleDate,[Debit]=@Debit,[Credit]=@Credit,[Balance]=@Balance,";
                    strQry += " [SeasonId]=@SeasonId,[CashKindType]=@CashKindType,[EntryDate]=@EntryDate WHERE [FarTransId]=@FarTransId";
                    comm.CommandText = strQry;
                    comm.Parameters.AddWithValue("@TransDate", TransDate);
                    comm.Parameters.AddWithValue("@EligibleDate", EligibleDate);
                    comm.Parameters.AddWithValue("@Debit", Debit);
                    comm.Parameters.AddWithValue("@Credit", Credit);
                    comm.Parameters.AddWithValue("@Balance", Balance);
                    comm.Parameters.AddWithValue("@SeasonId", SeasonId);
                    comm.Parameters.AddWithValue("@CashKindType", CashKindType);
                    comm.Parameters.AddWithValue("@EntryDate", EntryDate);
                    comm.Parameters.AddWithValue("@FarTransId", FarTransId);
                }
                else
                {
                    // New rows take SocId from Common.intSocId, not from this object.
                    strQry = "INSERT INTO [FarmerTransactionInfo] ([FarmId],[SocId],[TransDate],[EligibleDate],[Debit],[Credit],[Balance],[SeasonId],[CashKindType],[EntryDate],[LoanType],[LoanName],[VaucherNo],[SamarthanMulyMark])";
                    strQry += " VALUES (@FarmId,@SocId,@TransDate,@EligibleDate,@Debit,@Credit,@Balance,@SeasonId,@CashKindType,@EntryDate,@LoanType,@LoanName,@VaucherNo,@SamarthanMulyMark)";
                    comm.CommandText = strQry;
                    comm.Parameters.AddWithValue("@FarmId", FarmId);
                    comm.Parameters.AddWithValue("@SocId", Common.intSocId);
                    comm.Parameters.AddWithValue("@TransDate", TransDate);
                    comm.Parameters.AddWithValue("@EligibleDate", EligibleDate);
                    comm.Parameters.AddWithValue("@Debit", Debit);
                    comm.Parameters.AddWithValue("@Credit", Credit);
                    comm.Parameters.AddWithValue("@Balance", Balance);
                    comm.Parameters.AddWithValue("@SeasonId", SeasonId);
                    comm.Parameters.AddWithValue("@CashKindType", CashKindType);
                    comm.Parameters.AddWithValue("@EntryDate", EntryDate);
                    comm.Parameters.AddWithValue("@LoanType", LoanType);
                    comm.Parameters.AddWithValue("@LoanName", LoanName);
                    comm.Parameters.AddWithValue("@VaucherNo", VaucherNo);
                    comm.Parameters.AddWithValue("@SamarthanMulyMark", SamarthanMulyId);
                }
                // Both branches above leave the connection closed, either through Fill or through
                // the explicit Close, so this opens it for the write.
                if (conn.State == ConnectionState.Closed) conn.Open();
                comm.ExecuteNonQuery();
                comm.Parameters.Clear();
                return true;
            }
            catch (Exception ex)
            {
                // Rethrowing as a new Exception keeps only the message text; the original
                // exception type, inner exception and stack trace are not passed on. Every method
                // in this class follows the same pattern.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after the false return and after exceptions as well, so the connection is
                // closed and disposed on every exit path.
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Returns the result of the saved query SelectFarmerAccount for FarmId and SeasonId. OleDb
        /// passes these values in the order they are added, so FarmId goes first and SeasonId
        /// second.
        /// </summary>
        public DataSet fnFarmerAccount()
        {
            String connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "SelectFarmerAccount";
                comm.Connection = conn;
                comm.Parameters.AddWithValue("@FarmId", FarmId);
                comm.Parameters.AddWithValue("@SeasonId", SeasonId);
                // Opening before Fill means Fill leaves the connection open; the finally block
                // closes it.
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataAdapter adp = new OleDbDataAdapter(comm);
                adp.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Works like fnFarmerAccount but runs SelectFarmerAccountAll with FarmId alone, so no
        /// season filter is passed. fnUpdateBalanceAmount reads the same saved query row by row.
        /// </summary>
        public DataSet BfnFarmerAccountAll()
        {
            String connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "SelectFarmerAccountAll";
                comm.Connection = conn;
                comm.Parameters.AddWithValue("@FarmId", FarmId);
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataAdapter adp = new OleDbDataAdapter(comm);
                adp.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Builds the farmer's ledger in one SELECT. It adds interest columns computed from
        /// TotalProduct and text labels for season, cash or kind type and loan type through
        /// Switch(). fnCalculateProduct depends on its row order and on its LoanType1 label.
        /// </summary>
        public DataSet fnFarmerAccountAll()
        {
            String connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                String strQry = "SELECT FarmerTransactionInfo.FarTransId, FarmerTransactionInfo.FarmId, FarmerTransactionInfo.TransDate, FarmerTransactionInfo.Debit, FarmerTransactionInfo.Credit,";
                // Each interest column is TotalProduct times a factor divided by 36600. For
                // TotalProduct 366000, the factors 10, 4, 2 and 3 give 100, 40, 20 and 30.
                // TotalProduct is whatever fnCalculateProduct last stored.
                strQry += " FarmerTransactionInfo.Balance, FarmerTransactionInfo.TotalDays, FarmerTransactionInfo.TotalProduct, ([TotalProduct]*10/36600) AS TotalInterest, ([TotalProduct]*4/36600) AS SixPercentInterest,";
                // Switch returns the value of the first true condition and Null when none holds,
                // so a SeasonId other than 1 or 2, or a CashKindType outside 0 to 2, gets a Null
                // label.
                strQry += " ([TotalProduct]*2/36600) AS TwoPercentInterest, ([TotalProduct]*3/36600) AS ThreePercentInterest, FarmerTransactionInfo.SeasonId, FarmerTransactionInfo.CashKindType,Switch(SeasonId=1,'Kharif',SeasonId=2,'Rabi') AS SeasonId1, Switch(CashKindType=1,'Cash',CashKindType=2,'Kind',CashKindType=0,'Recovery') AS CashKindType1, FarmerTransactionInfo.EntryDate,";
                // Loan codes are grouped in pairs: 1 and 5 become KCC, 2 and 6 Dairy, 3 and 8
                // Fishries, and 7 and 9 Non Eligible. Any other code, such as 4, gets a Null
                // label.
                strQry += " Switch(FarmerTransactionInfo.[LoanType] in (1,5),'KCC',FarmerTransactionInfo.[LoanType] in (2,6) ,'Dairy',FarmerTransactionInfo.[LoanType] in (3,8) ,'Fishries',FarmerTransactionInfo.[LoanType] in (7,9),'Non Eligible') AS LoanType1";
                // Ordering by TransDate and then FarTransId puts rows of the same date in id
                // order. That order decides which of them gets a zero-day interval in
                // fnCalculateProduct.
                strQry += " FROM FarmerTransactionInfo WHERE (((FarmerTransactionInfo.FarmId)=" + FarmId + ")) ORDER BY FarmerTransactionInfo.TransDate, FarmerTransactionInfo.FarTransId";
                comm.CommandType = CommandType.Text;
                comm.CommandText = strQry;
                comm.Connection = conn;
                // Fill below opens the connection, which is closed again by this point, and closes
                // it afterwards.
                conn.Open();
                comm.ExecuteNonQuery();
                conn.Close();
                OleDbDataAdapter adp = new OleDbDataAdapter(comm);
                adp.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Returns the farmer's rows ordered by TransDate. SeasonId and CashKindType narrow the
        /// rows only when each is above zero. For example, SeasonId 0 with CashKindType 2 returns
        /// kind entries of every season, and both at 0 return all rows.
        /// </summary>
        public DataSet fnTransactionInfoSearch()
        {
            String connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                String strQry = "SELECT * FROM [FarmerTransactionInfo] WHERE [FarmId]=" + FarmId;
                if (SeasonId > 0) strQry += " AND [SeasonId] = " + SeasonId;
                if (CashKindType > 0) strQry += " AND [CashKindType] = " + CashKindType;
                strQry += " Order By TransDate";
                comm.CommandType = CommandType.Text;
                comm.CommandText = strQry;
                comm.Connection = conn;
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataAdapter adp = new OleDbDataAdapter(comm);
                adp.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Works like fnTransactionInfoSearch without the CashKindType filter, so cash, kind and
        /// recovery rows all come back for the chosen season.
        /// </summary>
        public DataSet fnTransactionInfoSearchNew()
        {
            String connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                String strQry = "SELECT * FROM [FarmerTransactionInfo] WHERE [FarmId]=" + FarmId;
                if (SeasonId > 0) strQry += " AND [SeasonId] = " + SeasonId;
                strQry += " Order By TransDate";
                comm.CommandType = CommandType.Text;
                comm.CommandText = strQry;
                comm.Connection = conn;
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataAdapter adp = new OleDbDataAdapter(comm);
                adp.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Stores TotalDays and TotalProduct on each of the farmer's rows from fnFarmerAccountAll.
        /// A row's interval runs from its TransDate to the next row's TransDate, and the last row's
        /// interval runs to a due date chosen from its season and loan label. Product is the
        /// rounded stored Balance times the days, so balances should be current, as
        /// fnUpdateBalanceAmount leaves them, before this runs.
        /// </summary>
        public void fnCalculateProduct()
        {
            String connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm;
            DataSet dsAccountInfo = new DataSet();
            try
            {
                // Only FarTransId, TransDate, Balance, SeasonId and LoanType1 are read from this
                // result.
                dsAccountInfo = this.fnFarmerAccountAll();
                Int32 Product = 0;
                Int32 LastRow = 0;
                Int32 Days = 0;
                double TotalBalanceAmt = 0;
                TimeSpan ts;
                String strUpd = "";
                Int32 SeasId = 0;
                DateTime DueDate = Common.KCCKharifDueDate;
                // A single row spans straight from its TransDate to the due date. With no rows at
                // all, nothing is updated.
                if (dsAccountInfo.Tables[0].Rows.Count == 1)
                {
                    comm = new OleDbCommand();
                    comm.CommandType = CommandType.Text;
                    comm.Connection = conn;
                    FarTransId = Convert.ToInt32(dsAccountInfo.Tables[0].Rows[0]["FarTransId"].ToString());
                    StartDate = Convert.ToDateTime(dsAccountInfo.Tables[0].Rows[0]["TransDate"].ToString());
                    TotalBalanceAmt = Convert.ToDouble(dsAccountInfo.Tables[0].Rows[0]["Balance"].ToString());
                    SeasId = Convert.ToInt32(dsAccountInfo.Tables[0].Rows[0]["SeasonId"].ToString());
                    // LoanType1 is the text label, not the numeric code. A Null label matches none
                    // of the branches below, and neither does Fishries, so fishery rows keep the
                    // KCCKharifDueDate default in either season.
                    LoanType = dsAccountInfo.Tables[0].Rows[0]["LoanType1"].ToString();
                    // The default stays KCCKharifDueDate when no branch matches. "Non Eligible"
                    // takes the Dairy due date of its season.
                    if (SeasId == (int)Common.Season.Kharif && LoanType == "KCC") { DueDate = Common.KCCKharifDueDate; }
                    else if (SeasId == (int)Common.Season.Rabi && LoanType == "KCC") { DueDate = Common.KCCRabiDueDate; }
                    else if (SeasId == (int)Common.Season.Kharif && (LoanType == "Dairy" || LoanType == "Non Eligible")) { DueDate = Common.DairyKharifDueDate; }
                    else if (SeasId == (int)Common.Season.Rabi && (LoanType == "Dairy" || LoanType == "Non Eligible")) { DueDate = Common.DairyRabiDueDate; }
                    ts = DueDate.Subtract(StartDate);
                    // The +1 counts both ends: a TransDate 90 days before the due date gives 91
                    // days.
                    Days = Convert.ToInt32(ts.TotalDays) + 1;
                    // Convert.ToInt32 rounds the balance to a whole number, half to even, before
                    // multiplying. A product past Int32, such as a balance of 6,000,000 over 366
                    // days, does not fit the column and throws rather than wrap.
                    Product = checked(Convert.ToInt32(TotalBalanceAmt) * Days);
                    if (FarTransId > 0)
                    {
                        strUpd = "UPDATE [FarmerTransactionInfo] SET [TotalDays]=@TotalDays,[TotalProduct]=@TotalProduct WHERE [FarTransId]=@FarTransId";
                        comm.CommandText = strUpd;
                        comm.Parameters.AddWithValue("@TotalDays", Days);
                        comm.Parameters.AddWithValue("@TotalProduct", Product);
                        comm.Parameters.AddWithValue("@FarTransId", FarTransId);
                    }
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    comm.ExecuteNonQuery();
                    comm.Parameters.Clear();
                }
                else if (dsAccountInfo.Tables[0].Rows.Count > 1)
                {
                    // Each row except the last is paired with the row after it. With three rows,
                    // rows 0 and 1 are updated here and row 2 after the loop.
                    for (int i = 0; i < dsAccountInfo.Tables[0].Rows.Count - 1; i++)
                    {
                        comm = new OleDbCommand();
                        comm.CommandType = CommandType.Text;
                        comm.Connection = conn;
                        FarTransId = Convert.ToInt32(dsAccountInfo.Tables[0].Rows[i]["FarTransId"].ToString());
                        StartDate = Convert.ToDateTime(dsAccountInfo.Tables[0].Rows[i]["TransDate"].ToString());
                        TotalBalanceAmt = Convert.ToDouble(dsAccountInfo.Tables[0].Rows[i]["Balance"].ToString());
                        // The next row's date ends this interval. After the final pass EndDate
                        // holds the last row's TransDate, and the code after the loop uses it as
                        // its start.
                        EndDate = Convert.ToDateTime(dsAccountInfo.Tables[0].Rows[i + 1]["TransDate"].ToString());
                        ts = EndDate.Subtract(StartDate);
                        // There is no +1 here because the end date is the next row's own start.
                        // Rows a day apart get 1 day, and two rows on the same date give the
                        // earlier one 0 days and a product of 0.
                        Days = Convert.ToInt32(ts.TotalDays);
                        Product = checked(Convert.ToInt32(TotalBalanceAmt) * Days);
                        if (FarTransId > 0)
                        {
                            strUpd = "UPDATE [FarmerTransactionInfo] SET [TotalDays]=@TotalDays,[TotalProduct]=@TotalProduct WHERE [FarTransId]=@FarTransId";
                            comm.CommandText = strUpd;
                            comm.Parameters.AddWithValue("@TotalDays", Days);
                            comm.Parameters.AddWithValue("@TotalProduct", Product);
                            comm.Parameters.AddWithValue("@FarTransId", FarTransId);
                        }
                        if (conn.State == ConnectionState.Closed) conn.Open();
                        comm.ExecuteNonQuery();
                        comm.Parameters.Clear();
                    }
                    // Count is above 1 here, so LastRow is at least 1 and the loop above has set
                    // EndDate.
                    LastRow = dsAccountInfo.Tables[0].Rows.Count - 1;
                    FarTransId = Convert.ToInt32(dsAccountInfo.Tables[0].Rows[LastRow]["FarTransId"].ToString());
                    TotalBalanceAmt = Convert.ToDouble(dsAccountInfo.Tables[0].Rows[LastRow]["Balance"].ToString());
                    SeasId = Convert.ToInt32(dsAccountInfo.Tables[0].Rows[LastRow]["SeasonId"].ToString());
                    LoanType = dsAccountInfo.Tables[0].Rows[LastRow]["LoanType1"].ToString();
                    // The last row's interval is stored only when its Balance is above zero. With
                    // a zero or negative balance, its TotalDays and TotalProduct keep whatever was
                    // stored before.
                    if (FarTransId > 0 && TotalBalanceAmt > 0)
                    {
                        comm = new OleDbCommand();
                        comm.CommandType = CommandType.Text;
                        comm.Connection = conn;
                        // Uses the same due-date choice as the single-row branch, now from the
                        // last row's season and label. DueDate still holds its initial default
                        // when no branch matches.
                        if (SeasId == (int)Common.Season.Kharif && LoanType == "KCC") { DueDate = Common.KCCKharifDueDate; }
                        else if (SeasId == (int)Common.Season.Rabi && LoanType == "KCC") { DueDate = Common.KCCRabiDueDate; }
                        else if (SeasId == (int)Common.Season.Kharif && (LoanType == "Dairy" || LoanType == "Non Eligible")) { DueDate = Common.DairyKharifDueDate; }
                        else if (SeasId == (int)Common.Season.Rabi && (LoanType == "Dairy" || LoanType == "Non Eligible")) { DueDate = Common.DairyRabiDueDate; }
                        // Starts at the last row's TransDate, carried in EndDate from the loop's
                        // final pass, and counts inclusively to the due date.
                        StartDate = EndDate;
                        EndDate = DueDate;
                        ts = EndDate.Subtract(StartDate);
                        // If the due date is earlier than the last TransDate, Days and the product
                        // come out negative and are stored as such.
                        Days = Convert.ToInt32(ts.TotalDays) +1;
                        Product = checked(Convert.ToInt32(TotalBalanceAmt) * Days);
                        strUpd = "UPDATE [FarmerTransactionInfo] SET [TotalDays]=@TotalDays,[TotalProduct]=@TotalProduct WHERE [FarTransId]=@FarTransId";
                        comm.CommandText = strUpd;
                        comm.Parameters.AddWithValue("@TotalDays", Days);
                        comm.Parameters.AddWithValue("@TotalProduct", Product);
                        comm.Parameters.AddWithValue("@FarTransId", FarTransId);
                        if (conn.State == ConnectionState.Closed) conn.Open();
                        comm.ExecuteNonQuery();
                        comm.Parameters.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
                dsAccountInfo = null;
            }
        }
        /// <summary>
        /// Recomputes Balance on each of the farmer's rows as a running total, in the order that
        /// SelectFarmerAccountAll returns them. Each row's UPDATE runs on a new command over the
        /// same connection while the reader is still open on it.
        /// </summary>
        public void fnUpdateBalanceAmount()
        {
            string connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            try
            {
                Double Debit = 0;
                Double Credit = 0;
                Double TotalBalance = 0;
                Int32 TransId = 0;
                Int32 SeasId = 0;
                String strUpd = "";

                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "SelectFarmerAccountAll";
                comm.Connection = conn;
                comm.Parameters.AddWithValue("@FarmId", FarmId);
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataReader odrData = comm.ExecuteReader();
                while (odrData.Read())
                {
                    TransId = Convert.ToInt32(odrData["FarTransId"]);
                    Debit = Convert.ToDouble(odrData["Debit"]);
                    Credit = Convert.ToDouble(odrData["Credit"]);
                    SeasId = Convert.ToInt32(odrData["SeasonId"]);
                    // For example, a debit of 5000, then a credit of 2000, then a debit of 1000
                    // store balances of 5000, 3000 and 4000. The total starts at zero for each
                    // call, so the stored balances depend on the saved query's row order.
                    TotalBalance = TotalBalance + Debit - Credit;
                    strUpd = "UPDATE [FarmerTransactionInfo] SET [Balance]=@Balance WHERE FarTransId=@FarTransId";
                    // A new command is needed because comm was the stored-procedure command behind
                    // the reader; the new one defaults to CommandType.Text, which the UPDATE text
                    // requires.
                    comm = new OleDbCommand();
                    comm.CommandText = strUpd;
                    comm.Connection = conn;
                    comm.Parameters.AddWithValue("@Balance", TotalBalance);
                    comm.Parameters.AddWithValue("@FarTransId", TransId);
                    comm.ExecuteNonQuery();
                    comm.Parameters.Clear();
                }
                odrData.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Writes one CalculationInfo row for an interval of one transaction. Days runs from
        /// StartDate to EndDate and is split into at most 365 GOI days, with the rest as additional
        /// days. Each count is multiplied by the rounded balance. When typeLastDay is 0 and EndDate
        /// falls on the fixed date parsed below, one extra day is added.
        /// </summary>
        private Boolean fnProductCalculation(Int32 TransId, DateTime StartDate, DateTime EndDate, double balanceAmt, Int32 SeasId, Int32 typeLastDay)
        {
            String connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            try
            {
                String strRec = "";
                comm.CommandType = CommandType.Text;
                comm.Connection = conn;
                Int32 Days = 0;
                Int32 DaysGOI = 0;
                Int32 DaysAdditional = 0;
                Int32 Product = 0;
                Int32 ProductGOI = 0;
                Int32 ProductAdditional = 0;

                Days = Convert.ToInt32(EndDate.Subtract(StartDate).TotalDays);
                DateTime FinancialYear = Convert.ToDateTime("2019.06.30");
                // Only the date part of EndDate is compared, so a time of day on it still matches;
                // any non-zero typeLastDay skips the extra day.
                if (EndDate.Date == FinancialYear.Date && typeLastDay == 0) Days += 1;

                // For example, 400 days on a balance of 1000 give DaysGOI 365, AdditionalDays 35,
                // TotalProduct 400000, ProductGOI 365000 and AdditionalDaysProduct 35000. Exactly
                // 365 days stay entirely in DaysGOI.
                if (Days > 365)
                {
                    DaysGOI = 365;
                    DaysAdditional = Days - 365;
                }
                else
                {
                    DaysGOI = Days;
                    DaysAdditional = 0;
                }
                // Because of checked, a product beyond Int32 throws OverflowException, and the
                // catch rethrows it as a plain Exception.
                Product = checked(Convert.ToInt32(balanceAmt) * Days);
                ProductGOI = checked(Convert.ToInt32(balanceAmt) * DaysGOI);
                ProductAdditional = checked(Convert.ToInt32(balanceAmt) * DaysAdditional);

                strRec = "INSERT INTO [CalculationInfo] ([FarTransId],[ProdDate],[ProductAmount],[TotalDays],[TotalProduct],[DaysGOI],[ProductGOI],[AdditionalDays],[AdditionalDaysProduct],[SeasonId])";
                strRec += " VALUES (@FarTransId,@ProdDate,@ProductAmount, @TotalDays,@TotalProduct,@DaysGOI,@ProductGOI,@AdditionalDays,@AdditionalDaysProduct,@SeasonId)";
                comm.CommandText = strRec;
                comm.Parameters.AddWithValue("@FarTransId", TransId);
                // ProdDate is the end of the interval, and ProductAmount stores the unrounded
                // balance while the products above used the rounded one.
                comm.Parameters.AddWithValue("@ProdDate", EndDate);
                comm.Parameters.AddWithValue("@ProductAmount", balanceAmt);
                comm.Parameters.AddWithValue("@TotalDays", Days);
                comm.Parameters.AddWithValue("@TotalProduct", Product);
                comm.Parameters.AddWithValue("@DaysGOI", DaysGOI);
                comm.Parameters.AddWithValue("@ProductGOI", ProductGOI);
                comm.Parameters.AddWithValue("@AdditionalDays", DaysAdditional);
                comm.Parameters.AddWithValue("@AdditionalDaysProduct", ProductAdditional);
                comm.Parameters.AddWithValue("@SeasonId", SeasId);
                if (conn.State == ConnectionState.Closed) conn.Open();
                comm.ExecuteNonQuery();
                comm.Parameters.Clear();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Returns SelectTransactionCalculationAll for FarmId with no season parameter; the method
        /// below adds SeasonId.
        /// </summary>
        public DataSet fnFarmerAccountDayWiseCalculation()
        {
            String connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "SelectTransactionCalculationAll";
                comm.Connection = conn;
                comm.Parameters.AddWithValue("@FarmId", FarmId);
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataAdapter adp = new OleDbDataAdapter(comm);
                adp.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Season-limited variant. FarmId is passed before SeasonId, and OleDb hands them to
        /// SelectTransactionCalculation in that order.
        /// </summary>
        public DataSet fnFarmerAccountDayWiseCalculationSeason()
        {
            String connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "SelectTransactionCalculation";
                comm.Connection = conn;
                comm.Parameters.AddWithValue("@FarmId", FarmId);
                comm.Parameters.AddWithValue("@SeasonId", SeasonId);
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataAdapter adp = new OleDbDataAdapter(comm);
                adp.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Runs the saved query DeleteCalculationByFarmerId for FarmId and returns true; any
        /// failure comes out as an exception, never as false.
        /// </summary>
        public Boolean fnDeleteCalculationByFarmId()
        {
            string connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "DeleteCalculationByFarmerId";
                comm.Connection = conn;
                comm.Parameters.AddWithValue("@FarmId", FarmId);
                if (conn.State == ConnectionState.Closed) conn.Open();
                comm.ExecuteNonQuery();
                comm.Parameters.Clear();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Lists only NTransId, FarmId and SeasonId of the farmer's MainCalculatinInfo rows; an
        /// empty table in the DataSet means the farmer has none.
        /// </summary>
        public DataSet fnAccountSelect()
        {
            string connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            DataSet ds = new DataSet();

            try
            {
                comm.CommandType = CommandType.Text;
                comm.CommandText = "SELECT [NTransId],[FarmId], [SeasonId] FROM [MainCalculatinInfo] WHERE [FarmId]=@FarmId";
                comm.Connection = conn;
                comm.Parameters.AddWithValue("@FarmId", FarmId);
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataAdapter adp = new OleDbDataAdapter(comm);
                adp.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Totals the farmer's seasonal debits and recoveries from FarmerTransactionInfo and splits
        /// the recoveries between the two seasons. It makes sure a FarmerAccountInfo row exists for
        /// each season with debits, then writes each season's totals and a status of 0 or 1. The
        /// read, the inserts and the updates all share one connection.
        /// </summary>
        public void fnCheckFarmerStatus()
        {

            string connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            try
            {
                double Debit = 0;
                double Credit = 0;
                double TotalCredit = 0;
                double KharifDebit = 0;
                double RabiCredit = 0;
                double RabiDebit = 0;
                double RabiKindDebit = 0;
                double KharifKindDebit = 0;
                double KharifCredit = 0;
                // These locals hide the SeasonId, CashKindType and LoanType properties for the
                // whole method. Below, those names mean the current row's values, and LoanType is
                // the numeric code, not the text property.
                Int32 SeasonId = 0;
                Int32 CashKindType = 0;
                Int32 LoanType = 0;
                String strUpdate = "";
                Common cmn = new Common();
                Int16 iStatus = 0;

                comm.CommandType = CommandType.Text;
                comm.CommandText = "SELECT * FROM [FarmerTransactionInfo] WHERE FarmId=@FarmId ORDER BY TransDate, FarTransId";
                comm.Connection = conn;
                comm.Parameters.AddWithValue("@FarmId", FarmId);
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataReader odr = comm.ExecuteReader();
                while (odr.Read())
                {
                    // Debit and Credit are reset from each row. The other totals below
                    // accumulate over all of the farmer's rows.
                    Debit = Convert.ToDouble(odr["Debit"]);
                    Credit = Convert.ToDouble(odr["Credit"]);
                    SeasonId = Convert.ToInt32(odr["SeasonId"]);
                    CashKindType = Convert.ToInt32(odr["CashKindType"]);
                    // A row whose season or loan type matches none of the checks below adds
                    // nothing to any debit total.
                    LoanType = Convert.ToInt32(odr["LoanType"]);
                    // Loan types 1, 2 and 3 (KCC, dairy and fishery) count toward seasonal debits.
                    // Season 1 debits go to KharifDebit and season 2 debits go to RabiDebit. Kind
                    // disbursements (CashKindType 2) are also tallied separately for each season.
                    if ((SeasonId == (int)Common.Season.Kharif) && (LoanType == (int)Common.LoanType.KCC) && (Debit > 0))
                    {
                        KharifDebit = KharifDebit + Debit;
                        if (CashKindType == 2) KharifKindDebit = KharifKindDebit + Debit;
                    }
                    else if ((SeasonId == (int)Common.Season.Rabi) && (LoanType == (int)Common.LoanType.KCC) && (Debit > 0))
                    {
                        RabiDebit = RabiDebit + Debit;
                        if (CashKindType == 2) RabiKindDebit = RabiKindDebit + Debit;
                    }

                    // Dairy and fishery debits feed the same seasonal totals as KCC debits, so
                    // FarmerAccountInfo ends up with one debit figure per season across these loan
                    // types.
                    if ((SeasonId == (int)Common.Season.Kharif) && (LoanType == (int)Common.LoanType.Dairy || LoanType == (int)Common.LoanType.Fishries) && (Debit > 0))
                    {
                        KharifDebit = KharifDebit + Debit;
                        if (CashKindType == 2) KharifKindDebit = KharifKindDebit + Debit;
                    }
                    else if ((SeasonId == (int)Common.Season.Rabi) && (LoanType == (int)Common.LoanType.Dairy || LoanType == (int)Common.LoanType.Fishries) && (Debit > 0))
                    {
                        RabiDebit = RabiDebit + Debit;
                        if (CashKindType == 2) RabiKindDebit = RabiKindDebit + Debit;
                    }
                    // Credits of every loan type and season are pooled into TotalCredit, the
                    // total recovered.
                    if (Credit > 0)
                    {
                        TotalCredit = TotalCredit + Credit;
                    }
                }
                // After the loop the locals hold the last row read. The LoanType that the inserts
                // below store is therefore the code of the farmer's latest entry, with the highest
                // FarTransId on a tie.
                odr.Close();
                // Recoveries settle season 1 debits first, and any surplus goes to season 2. For
                // example, season 1 debits of 10000, season 2 debits of 8000 and credits of 12000
                // give KharifCredit 10000 and RabiCredit 2000.
                if (TotalCredit - KharifDebit >= 0)
                {
                    // With KharifDebit at zero, any TotalCredit takes this branch, because
                    // TotalCredit never goes below zero, so all recoveries go to season 2.
                    RabiCredit = TotalCredit - KharifDebit;
                    KharifCredit = KharifDebit;
                }
                else if ((TotalCredit - KharifDebit) < 0 && TotalCredit > 0)
                {
                    RabiCredit = 0;
                    KharifCredit = TotalCredit;
                }
                else if (TotalCredit == 0)
                {
                    RabiCredit = 0;
                    KharifCredit = 0;
                }
                cmn = new Common();
                // When Common.fnCheckFarmerAccountInfo returns 0, a zero-total row with status 0
                // is inserted for each season that has debits. The UPDATE statements below then
                // have a row to change.
                if (cmn.fnCheckFarmerAccountInfo(FarmId.ToString()) == 0)
                {
                    if (KharifDebit > 0)
                    {
                        strUpdate = "INSERT INTO [FarmerAccountInfo] ([FarmId],[TotalDebit],[TotalCredit],[SeasonId],[FarmerStatus],[LoanType])";
                        strUpdate += " VALUES (@FarmId,@TotalDebit,@TotalCredit,@SeasonId,@FarmerStatus,@LoanType)";
                        comm = new OleDbCommand();
                        comm.CommandText = strUpdate;
                        comm.Connection = conn;
                        comm.Parameters.AddWithValue("@FarmId", FarmId);
                        comm.Parameters.AddWithValue("@TotalDebit", "0");
                        comm.Parameters.AddWithValue("@TotalCredit", "0");
                        comm.Parameters.AddWithValue("@SeasonId", "1");
                        comm.Parameters.AddWithValue("@FarmerStatus", "0");
                        comm.Parameters.AddWithValue("@LoanType", LoanType);
                        if (conn.State == ConnectionState.Closed) conn.Open();
                        comm.ExecuteNonQuery();
                        comm.Parameters.Clear();
                    }
                    if (RabiDebit > 0)
                    {
                        strUpdate = "INSERT INTO [FarmerAccountInfo] ([FarmId],[TotalDebit],[TotalCredit],[SeasonId],[FarmerStatus],[LoanType])";
                        strUpdate += " VALUES (@FarmId,@TotalDebit,@TotalCredit,@SeasonId,@FarmerStatus,@LoanType)";
                        comm = new OleDbCommand();
                        comm.CommandText = strUpdate;
                        comm.Connection = conn;
                        comm.Parameters.AddWithValue("@FarmId", FarmId);
                        comm.Parameters.AddWithValue("@TotalDebit", "0");
                        comm.Parameters.AddWithValue("@TotalCredit", "0");
                        comm.Parameters.AddWithValue("@SeasonId", "2");
                        comm.Parameters.AddWithValue("@FarmerStatus", "0");
                        comm.Parameters.AddWithValue("@LoanType", LoanType);
                        if (conn.State == ConnectionState.Closed) conn.Open();
                        comm.ExecuteNonQuery();
                        comm.Parameters.Clear();
                    }
                }
                TotalCredit = 0;
                iStatus = 0;
                // Season 1 is marked status 1 (no dues) when recoveries cover its debits. Because
                // KharifCredit is capped at KharifDebit, this means fully recovered.
                if (KharifDebit > 0)
                {
                    if (KharifDebit <= KharifCredit) iStatus = 1;
                    // The parameters must be added in placeholder order: TotalDebit, TotalCredit,
                    // TotalKindDebit, FarmerStatus, FarmId and then SeasonId.
                    strUpdate = "UPDATE [FarmerAccountInfo] SET [TotalDebit]=@TotalDebit,TotalCredit=@TotalCredit,TotalKindDebit=@TotalKindDebit,FarmerStatus=@FarmerStatus";
                    strUpdate += " WHERE FarmId=@FarmId AND SeasonId=@SeasonId";
                    comm = new OleDbCommand();
                    comm.CommandText = strUpdate;
                    comm.Connection = conn;
                    comm.Parameters.AddWithValue("@TotalDebit", KharifDebit);
                    comm.Parameters.AddWithValue("@TotalCredit", KharifCredit);
                    comm.Parameters.AddWithValue("@TotalKindDebit", KharifKindDebit);
                    comm.Parameters.AddWithValue("@FarmerStatus", iStatus);
                    comm.Parameters.AddWithValue("@FarmId", FarmId);
                    comm.Parameters.AddWithValue("@SeasonId", "1");
                    comm.Parameters.AddWithValue("@LoanType", LoanType);
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    comm.ExecuteNonQuery();
                    comm.Parameters.Clear();
                }
                if (RabiDebit > 0)
                {
                    // iStatus is reset so that season 1's result does not carry over. With season
                    // 2 debits of 8000 against RabiCredit of 2000, the status stays 0.
                    iStatus = 0;
                    if (RabiDebit <= RabiCredit) iStatus = 1;
                    strUpdate = "UPDATE [FarmerAccountInfo] SET [TotalDebit]=@TotalDebit,TotalCredit=@TotalCredit,TotalKindDebit=@TotalKindDebit,FarmerStatus=@FarmerStatus";
                    strUpdate += " WHERE FarmId=@FarmId AND SeasonId=@SeasonId";
                    comm = new OleDbCommand();
                    comm.CommandText = strUpdate;
                    comm.Connection = conn;
                    comm.Parameters.AddWithValue("@TotalDebit", RabiDebit);
                    comm.Parameters.AddWithValue("@TotalCredit", RabiCredit);
                    comm.Parameters.AddWithValue("@TotalKindDebit", RabiKindDebit);
                    comm.Parameters.AddWithValue("@FarmerStatus", iStatus);
                    comm.Parameters.AddWithValue("@FarmId", FarmId);
                    comm.Parameters.AddWithValue("@SeasonId", "2");
                    comm.Parameters.AddWithValue("@LoanType", LoanType);
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    comm.ExecuteNonQuery();
                    comm.Parameters.Clear();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Runs SelectMaxBalanceOfFarmer for FarmId and adds SeasonId first only when it is above
        /// zero. Since OleDb binds by position, the query receives either SeasonId then FarmId, or
        /// FarmId alone.
        /// </summary>
        public DataSet fnSelectMaxBalanceOfFarmer()
        {
            string connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "SelectMaxBalanceOfFarmer";
                comm.Connection = conn;
                if(SeasonId>0) comm.Parameters.AddWithValue("@SeasonId", SeasonId);
                comm.Parameters.AddWithValue("@FarmId", FarmId);
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataAdapter adp = new OleDbDataAdapter(comm);
                adp.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Sums the farmer's MainCalculatinInfo amounts for SeasonId and writes them, with the
        /// ProductGOI total and MaxBalance, to the matching FarmerAccountInfo row. FarmId, SeasonId
        /// and MaxBalance must be set first. The SELECT is read through a reader, and each UPDATE
        /// runs on a new command over the same connection.
        /// </summary>
        public void fnUpdateAccountAmount2ANd3Per()
        {
            string connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            try
            {
                double dTwoPerAmt = 0;
                double dThreePerAmt = 0;
                double dSixPer = 0;
                double dTwoPerStateAmt = 0;
                double dThreePerStateAmt = 0;
                double dSixPerStateAmt = 0;
                Int32 Prod4GOI = 0;
                String strQry = "SELECT [FarmId],[Remark], [SeasonId], SUM(TwoPer) AS TwoPer2, SUM(ThreePer) AS ThreePer3,SUM(ProductGOI) AS ProductGOI1,";
                strQry += " SUM(SixPer) AS SixPer2, SUM(SixPerAdd) AS SixPerAdd1, SUM(TwoPerAdd) AS TwoPerAdd1, SUM(ThreePerAdd) AS ThreePerAdd1";
                // Grouping includes Remark, so a season can yield several groups. Each one adds to
                // the season's totals and rewrites the same FarmerAccountInfo row, so the last
                // write holds the sums of all groups.
                strQry += " FROM [MainCalculatinInfo] WHERE [SeasonId]=" + SeasonId + " AND FarmId=" + FarmId + " GROUP BY [FarmId],[SeasonId],[Remark]";
                comm.CommandType = CommandType.Text;
                comm.CommandText = strQry;
                comm.Connection = conn;
                comm.Parameters.AddWithValue("@SeasonId", SeasonId);
                comm.Parameters.AddWithValue("@FarmId", FarmId);
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataReader odr = comm.ExecuteReader();
                while (odr.Read())
                {
                    // These are running totals across the groups. With a group A and a NoDues
                    // group, TwoPerGoI receives A's two-percent sum plus NoDues's, while
                    // ThreePerGoI gets only the NoDues figure.
                    Prod4GOI += Convert.ToInt32(odr["ProductGOI1"]);
                    dTwoPerAmt += Convert.ToDouble(odr["TwoPer2"]);
                    dSixPer += Convert.ToDouble(odr["SixPer2"]);
                    dTwoPerStateAmt += Convert.ToDouble(odr["TwoPerAdd1"]);
                    dSixPerStateAmt += Convert.ToDouble(odr["SixPerAdd1"]);
                    // The three-percent amounts come only from the group marked "NoDues". Without
                    // one they stay zero.
                    if (odr["Remark"].ToString() == "NoDues")
                    {
                        dThreePerAmt = Convert.ToDouble(odr["ThreePer3"]);
                        dThreePerStateAmt = Convert.ToDouble(odr["ThreePerAdd1"]);  
                    }
                    // If the farmer has no rows for the season, the loop never runs and
                    // FarmerAccountInfo is left as it was; if the target row does not exist, the
                    // UPDATE changes nothing.
                    strQry = "UPDATE [FarmerAccountInfo] SET [Product]=@Product,[TwoPerGoI]=@TwoPerGoI,ThreePerGoI=@ThreePerGoI";
                    strQry += ",[SixPerStateGovt]=@SixPerStateGovt,[TwoPerAdd]=@TwoPerAdd,[ThreePerAdd]=@ThreePerAdd,[SixPerAdd]=@SixPerAdd,[ClaimOfKind]=@MaxBalance";
                    strQry += " WHERE [FarmId]=@FarmId AND [SeasonId]=@SeasonId";
                    comm = new OleDbCommand();
                    comm.CommandText = strQry;
                    comm.Connection = conn;
                    comm.Parameters.AddWithValue("@Product", Prod4GOI);
                    comm.Parameters.AddWithValue("@TwoPerGoI", dTwoPerAmt);
                    comm.Parameters.AddWithValue("@ThreePerGoI", dThreePerAmt);
                    comm.Parameters.AddWithValue("@SixPerStateGovt", dSixPer);
                    comm.Parameters.AddWithValue("@TwoPerAdd", dTwoPerStateAmt);
                    comm.Parameters.AddWithValue("@ThreePerAdd", dThreePerStateAmt);
                    comm.Parameters.AddWithValue("@SixPerAdd", dSixPerStateAmt);
                    comm.Parameters.AddWithValue("@MaxBalance", MaxBalance);
                    comm.Parameters.AddWithValue("@FarmId", FarmId);
                    comm.Parameters.AddWithValue("@SeasonId", SeasonId);
                    comm.ExecuteNonQuery();
                    comm.Parameters.Clear();
                }
                odr.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Follows the same read-and-update loop as fnUpdateAccountAmount2ANd3Per but writes only
        /// the two additional shares. FarmId and SeasonId select both the source groups and the
        /// target row.
        /// </summary>
        public void fnUpdateAccountAmount2ANd3PerState()
        {
            string connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            try
            {
                double dTwoPerStateAmt = 0;
                double dSixPerStateAmt = 0;
                String strQry = "SELECT [FarmId],[Remark], [SeasonId], SUM(SixPerAdd) AS SixPerAdd1, SUM(TwoPerAdd) AS TwoPerAdd1";
                strQry += " FROM [MainCalculatinInfo] WHERE [SeasonId]=" + SeasonId + " AND FarmId=" + FarmId + " GROUP BY [FarmId],[SeasonId],[Remark]";
                comm.CommandType = CommandType.Text;
                comm.CommandText = strQry;
                comm.Connection = conn;
                comm.Parameters.AddWithValue("@SeasonId", SeasonId);
                comm.Parameters.AddWithValue("@FarmId", FarmId);
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbDataReader odr = comm.ExecuteReader();
                while (odr.Read())
                {
                    // Only the two additional shares are rewritten, summed over the season's groups.
                    // Other columns in FarmerAccountInfo keep their values.
                    dTwoPerStateAmt += Convert.ToDouble(odr["TwoPerAdd1"]);
                    dSixPerStateAmt += Convert.ToDouble(odr["SixPerAdd1"]);
                    strQry = "UPDATE [FarmerAccountInfo] SET [TwoPerAdd]=@TwoPerAdd,[SixPerAdd]=@SixPerAdd";
                    strQry += " WHERE [FarmId]=@FarmId AND [SeasonId]=@SeasonId";
                    comm = new OleDbCommand();
                    comm.CommandText = strQry;
                    comm.Connection = conn;
                    comm.Parameters.AddWithValue("@TwoPerAdd", dTwoPerStateAmt);
                    comm.Parameters.AddWithValue("@SixPerAdd", dSixPerStateAmt);
                    comm.Parameters.AddWithValue("@FarmId", FarmId);
                    comm.Parameters.AddWithValue("@SeasonId", SeasonId);
                    comm.ExecuteNonQuery();
                    comm.Parameters.Clear();
                }
                odr.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
            }
        }
        /// <summary>
        /// Rebuilds FarmerAccountInfo for every farmer, not only FarmId. It deletes all rows of the
        /// table, then inserts one row for each farmer, loan type and season from
        /// MainCalculatinInfo sums.
        /// </summary>
        public void fnInsertAllFormat2and3()
        {
            String connecton = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(connecton);
            OleDbCommand comm = new OleDbCommand();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                String strQry = "Delete from FarmerAccountInfo";
                // TotalCredit is filled from Sum(ProductAmount). FarmerStatus is 1 only when that
                // sum equals the debit sum exactly, so debits of 5000 against 4000 give 0.
                // ClaimOfKind and TotalKindDebit are not in the column list.
                String ins = "Insert into FarmerAccountInfo(FarmID,TotalDebit,TotalCredit,FarmerStatus,Product,SeasonId,TwoPerGOI,ThreePerGOI,SixPerStateGovt,TwoPerAdd,ThreePerAdd,SixPerAdd,LoanType) SELECT farmID,Sum(DebitAmount) As Debit,Sum(ProductAmount) As Credit,IIF(Sum(DebitAmount)-Sum(ProductAmount)=0,1,0) As Status,Sum(TotalProduct)as Product,SeasonID,Sum(TwoPer) as Two,Sum(ThreePer) as Three,Sum(SixPer) as Six,Sum(TwoPerAdd) as TwoPerAd,Sum(ThreePerAdd) as ThreePerAd,Sum(SixPerAdd) as SixPerAd,LoanType from MainCalculatinInfo Group by FarmID,LoanType,SeasonID";
                cmd.CommandType = CommandType.Text;
                comm.CommandType = CommandType.Text;
                cmd.CommandText = strQry;
                comm.CommandText = ins;
                cmd.Connection = conn;
                comm.Connection = conn;
                if (conn.State == ConnectionState.Closed) conn.Open();
                // The delete and the insert run as separate statements outside a transaction, so
                // if the insert fails the table is left empty.
                cmd.ExecuteNonQuery();
                comm.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
                conn.Dispose();
                comm = null;
                cmd = null;
            }
        }
    }
}
