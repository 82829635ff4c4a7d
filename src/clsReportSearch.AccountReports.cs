/*
 * Runs the report queries behind farmer account and transaction reports against an OLE DB database
 * and returns the rows as a DataSet, or as a DataTable in one case. fnCheckFarmerStatus takes its
 * keys as arguments. The other methods read their filters from the instance's SocId, SeasonId,
 * PlaceId, FTypeId, FCTypeId, Gender, FarmId, LoanType, FarmerStatus, MinAmount and MaxAmount
 * members, so callers set those first. Each query is built by appending one clause per filter that
 * is positive or non-empty, and then a parameter is added for the same filters in the same order.
 * Those methods open their own connection, close and dispose it in a finally block, and rethrow
 * any failure as a plain Exception carrying only the message.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace InterestSubvention
{
    public partial class clsReportSearch
    {
        //Check Farmer Status
        public int fnCheckFarmerStatus(int FarmId, int SeasonId)
        {
            // Returns the FarmerStatus stored for one farm and season, or 0 when no
            // FarmerAccountInfo row matches. Only the first column of the first row is read, so if
            // the pair has several rows, the ones after the first are ignored.
            int FarmerStatus = 0;
            // Uses the class's strConn, while the other methods here read
            // Connection.ConnectionString.
            OleDbConnection _conn = new OleDbConnection(strConn);
            DataSet ds = new DataSet();
            OleDbCommand sqlcmd = new OleDbCommand();
            sqlcmd.CommandText = "Select FarmerStatus FROM [FarmerAccountInfo] WHERE FarmId=@FarmId AND SeasonId=@SeasonId";
            sqlcmd.CommandType = CommandType.Text;
            sqlcmd.Connection = _conn;
            // OLE DB binds these parameters by position, not by name, so the calls must stay in
            // the order FarmId then SeasonId to match the placeholders in the WHERE clause.
            sqlcmd.Parameters.AddWithValue("@FarmId", FarmId);
            sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);
            // The connection is opened before Fill. A DataAdapter leaves an already open
            // connection open, which is why the finally block below closes it explicitly.
            if (_conn.State == ConnectionState.Closed)
                _conn.Open();
            OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
            try { sda.Fill(ds); } finally { _conn.Close(); }
            // If Fill produced no table, FarmerStatus keeps its starting value of 0, the same
            // result as an empty table.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count>0)
                {
                    // A NULL FarmerStatus becomes an empty string through ToString, which
                    // Convert.ToInt32 rejects with a FormatException instead of returning 0.
                    FarmerStatus = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                }
                else
                {
                    FarmerStatus = 0;
                }                
            }
            ds = null;           
            sqlcmd = null;
            return FarmerStatus;
        }


        //Search Farmer All According A.D.Kind Debit
        public DataSet fnSearchKindReport()
        {
            // Lists each farmer account joined with its View_FarmerInfo details, narrowed by the
            // instance's filter members and ordered by SocId, PlaceId and FarmId. The rows come
            // back in ds.Tables[0].
            string ConnString = Connection.ConnectionString;
            OleDbConnection _conn = new OleDbConnection(ConnString);          
            OleDbCommand sqlcmd = new OleDbCommand();
            DataSet ds = new DataSet();

            try
            {
                string query =  "SELECT FarmerAccountInfo.*, View_FarmerInfo.SocId, View_FarmerInfo.FarmerCode, View_FarmerInfo.FarmerName, View_FarmerInfo.FarmerFathHusbName, View_FarmerInfo.Gender,";
                query = query + " View_FarmerInfo.PlaceId, View_FarmerInfo.FCTypeId, View_FarmerInfo.FTypeId, View_FarmerInfo.FCTypeHnd,View_FarmerInfo.PlaceNameHnd, View_FarmerInfo.NameOfSocietyHnd";
                query = query + " FROM FarmerAccountInfo INNER JOIN View_FarmerInfo ON FarmerAccountInfo.FarmId = View_FarmerInfo.FarmId";
                // The SocId clause is the one that opens WHERE, and it also fixes FarmerStatus=1
                // and TotalKindDebit>0. Every clause below attaches to it with AND.
                if (SocId > 0)
                    query = query + " WHERE [SocId]=@SocId AND FarmerStatus=1 AND TotalKindDebit>0";
                if (PlaceId > 0)
                    query = query + "  AND [PlaceId]=@PlaceId";
                if (SeasonId > 0)
                    query = query + "  AND [SeasonId]=@SeasonId";
                if (FTypeId > 0)
                    query = query + " AND [FTypeId]=@FTypeId";
                if (FCTypeId > 0)
                    query = query + " AND [FCTypeId]=@FCTypeId";
                // Gender is filtered only when it is neither null nor empty; the first and last
                // comparisons test the same condition.
                if (Gender != string.Empty && Gender != null && Gender != "")
                    query = query + " AND [Gender]=@Gender";

                // FarmId is qualified with FarmerAccountInfo because both joined sources carry a
                // FarmId column, as the ON clause shows, and a bare name would be ambiguous.
                if (FarmId > 0)
                    query = query + " AND FarmerAccountInfo.[FarmId]=@FarmId";

                query = query + " Order BY [SocId], PlaceId, FarmerAccountInfo.FarmId";
 
                

                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = query;
                sqlcmd.Connection = _conn;
                // Parameters are added under the same conditions and in the same order as the
                // clauses above, because OLE DB matches them to the placeholders by position.
                // Adding or reordering a filter means changing both blocks together.
                if (SocId > 0)
                    sqlcmd.Parameters.AddWithValue("@SocId", SocId);
                if (PlaceId > 0)
                    sqlcmd.Parameters.AddWithValue("@PlaceId", PlaceId);
                if (SeasonId > 0)
                    sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                if (FTypeId > 0)
                    sqlcmd.Parameters.AddWithValue("@FTypeId", FTypeId);
                if (FCTypeId > 0)
                    sqlcmd.Parameters.AddWithValue("@FCTypeId", FCTypeId);
                if (Gender != string.Empty && Gender != null && Gender != "")
                    sqlcmd.Parameters.AddWithValue("@Gender", Gender);
                if (FarmId > 0)
                    sqlcmd.Parameters.AddWithValue("@FarmId", FarmId);

                // The connection is opened only after every parameter is in place, and it stays
                // open through Fill until the finally block closes it.
                if (_conn.State == ConnectionState.Closed)
                    _conn.Open();
                OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
                sda.Fill(ds);
                // Returning from inside try still runs the finally block, so the connection is
                // closed and disposed before the caller gets the DataSet.
                return ds;
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception holding only the message. The original
                // exception type and stack trace are not attached as an inner exception.
                throw new Exception(ex.Message);
            }
            finally
            {

                if (_conn.State == ConnectionState.Open) { _conn.Close(); }
                _conn.Dispose();               
                sqlcmd = null;
            }
        }

        //Get Farmer Format
        public DataSet fnGetFormat2And3ReportNew()
        {
            // Runs the stored procedure Select50kAnd3LakhsFarmers with the SocId, SeasonId and
            // amount filters, and returns its result sets in a DataSet.
            string ConnString = Connection.ConnectionString;
            OleDbConnection _conn = new OleDbConnection(ConnString);           
            OleDbCommand sqlcmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandText = "Select50kAnd3LakhsFarmers";
                sqlcmd.Connection = _conn;
                // SocId, SeasonId and MaxAmount are sent only when positive, while MinAmount is
                // always sent. The number of arguments therefore varies with the filters set, and
                // OLE DB passes them by position in this order.
                if (SocId > 0)
                    sqlcmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                sqlcmd.Parameters.AddWithValue("@MinBalanceAmt", MinAmount);
                if (MaxAmount > 0)
                    sqlcmd.Parameters.AddWithValue("@MaxBalanceAmt]", MaxAmount);
                if (_conn.State == ConnectionState.Closed)
                    _conn.Open();
                OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
                sda.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                
                if (_conn.State == ConnectionState.Open) { _conn.Close(); }
                _conn.Dispose();                
                sqlcmd = null;
            }
        }

          //Search Farmer Format
        public DataSet fnSearchFormat2ANd3Report()
        {
            // Counts accounts and totals TotalDebit per SocId, LoanType and SeasonId, for accounts
            // whose TotalDebit falls between MinAmount and MaxAmount.
            string ConnString = Connection.ConnectionString;
            OleDbConnection _conn = new OleDbConnection(ConnString);           
            OleDbCommand sqlcmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {

                string query =
                        "SELECT View_FarmerInfo.SocId, COUNT(*) AS TotalAccount, SUM(TotalDebit) AS TotalDebit";
                query = query + " FROM FarmerAccountInfo INNER JOIN View_FarmerInfo ON FarmerAccountInfo.FarmId = View_FarmerInfo.FarmId";
                // As elsewhere, the SocId clause opens WHERE, and the season, loan type and amount
                // clauses attach to it with AND.
                if (SocId > 0)
                    query = query + " WHERE [SocId]=@SocId";
                if (SeasonId > 0)
                    query = query + " AND [SeasonId]=@SeasonId";
                if (LoanType > 0)
                    query = query + "  AND [LoanType]=@LoanType";
                // The lower bound is strict and always applied; the upper bound is inclusive and
                // applied only when MaxAmount is positive. With MinAmount 100 and MaxAmount 500, a
                // debit of 100 is left out and one of 500 is kept. With MaxAmount 0 there is no
                // upper limit.
                query = query + " AND [TotalDebit]>@MinAmount";
                if (MaxAmount > 0)
                    query = query + " AND [TotalDebit]<=@MaxAmount";
                // LoanType and SeasonId are grouped on but not selected, so one SocId can yield
                // several rows that look alike, one for each loan type and season.
                query = query + " GROUP BY [SocId],[LoanType],[SeasonId]";

                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = query;
                sqlcmd.Connection = _conn;
                if (SocId > 0)
                    sqlcmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                if (LoanType > 0)
                    sqlcmd.Parameters.AddWithValue("@LoanType", LoanType);
                // MinAmount is added unconditionally, matching the unconditional clause above.
                // This keeps it between LoanType and MaxAmount in the positional order.
                sqlcmd.Parameters.AddWithValue("@MinAmount", MinAmount);
                if (MaxAmount > 0)
                    sqlcmd.Parameters.AddWithValue("@MaxAmount", MaxAmount);
                if (_conn.State == ConnectionState.Closed)
                    _conn.Open();
                OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
                sda.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {

                if (_conn.State == ConnectionState.Open) { _conn.Close(); }
                _conn.Dispose();                
                sqlcmd = null;
            }
        }


        /// <summary>
        /// Uses the same amount band and grouping as fnSearchFormat2ANd3Report, but sums
        /// TotalCredit instead of TotalDebit and derives ThreePerGoI from SUM(Product).
        /// </summary>
        public DataSet fnSearchFormat2ANd3ReportValid()
        {
            string ConnString = Connection.ConnectionString;
            OleDbConnection _conn = new OleDbConnection(ConnString);            
            OleDbCommand sqlcmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {

                // ThreePerGoI is SUM(Product)*3/36500 for each group. For example, a group whose
                // Product adds up to 730000 gives 730000*3/36500 = 60.
                string query =
                        "SELECT View_FarmerInfo.SocId, COUNT(*) AS TotalAccount, SUM(TotalCredit) AS TotalCredit, ((SUM(Product)*3)/36500) AS ThreePerGoI";
                query = query + " FROM FarmerAccountInfo INNER JOIN View_FarmerInfo ON FarmerAccountInfo.FarmId = View_FarmerInfo.FarmId";
                // Here the SocId clause also restricts rows to FarmerStatus=1, so accounts with
                // any other status drop out of every group.
                if (SocId > 0)
                    query = query + " WHERE [SocId]=@SocId AND FarmerStatus=1";
                if (SeasonId > 0)
                    query = query + " AND [SeasonId]=@SeasonId";
                if (LoanType > 0)
                    query = query + "  AND [LoanType]=@LoanType";                
                query = query + " AND [TotalDebit]>@MinAmount";
                if (MaxAmount > 0)
                    query = query + " AND [TotalDebit]<=@MaxAmount";
                query = query + " GROUP BY [SocId],[LoanType],[SeasonId]";

                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = query;
                sqlcmd.Connection = _conn;
                if (SocId > 0)
                    sqlcmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                if (LoanType > 0)
                    sqlcmd.Parameters.AddWithValue("@LoanType", LoanType);
                sqlcmd.Parameters.AddWithValue("@MinAmount", MinAmount);
                if (MaxAmount > 0)
                    sqlcmd.Parameters.AddWithValue("@MaxAmount", MaxAmount);
                if (_conn.State == ConnectionState.Closed)
                    _conn.Open();
                OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
                sda.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {

                if (_conn.State == ConnectionState.Open) { _conn.Close(); }
                _conn.Dispose();               
                sqlcmd = null;
            }
        }

        /// <summary>
        /// Counts accounts and sums the stored TwoPerGoI, ThreePerGoI and Product values per SocId,
        /// SeasonId, FCTypeId, FTypeId and Gender, with LoanType also splitting the groups.
        /// </summary>
        public DataSet fnSearchFormat2Valid()
        {
            string ConnString = Connection.ConnectionString;
            OleDbConnection _conn = new OleDbConnection(ConnString);            
            OleDbCommand sqlcmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {

                string query =
                        "SELECT [SocId],[SeasonId],[FCTypeId],[FTypeId],[Gender], COUNT(*) AS TotalAccount, SUM(TwoPerGoI) AS TwoPerGoI, SUM(ThreePerGoI) AS ThreePerGoI, SUM(Product) AS [Product]";
                query = query + " FROM FarmerAccountInfo INNER JOIN View_FarmerInfo ON FarmerAccountInfo.FarmId = View_FarmerInfo.FarmId";
                if (SocId > 0)
                    query = query + " WHERE [SocId]=@SocId";
                if (SeasonId > 0)
                    query = query + " AND [SeasonId]=@SeasonId";
                if (LoanType > 0)
                    query = query + "  AND [LoanType]=@LoanType";
                // FarmerStatus is filtered only when it is positive, so a value of 0 on the
                // instance includes all statuses.
                if (FarmerStatus > 0)
                    query = query + " AND [FarmerStatus]=@FarmerStatus";
                if (FTypeId > 0)
                    query = query + " AND [FTypeId]=@FTypeId";
                if (FCTypeId > 0)
                    query = query + " AND [FCTypeId]=@FCTypeId";
                if (Gender != string.Empty && Gender != null && Gender != "")
                    query = query + " AND [Gender]=@Gender";

                // LoanType is grouped on but not in the select list, so rows with the same visible
                // keys can repeat, one for each loan type. The ORDER BY keeps them next to each
                // other by SocId, SeasonId and FCTypeId.
                query = query + " GROUP BY [LoanType],[SocId],[SeasonId],[FCTypeId],[FTypeId],[Gender]";
                query = query + " ORDER BY [SocId],[SeasonId],[FCTypeId]";

                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = query;
                sqlcmd.Connection = _conn;
                if (SocId > 0)
                    sqlcmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                if (LoanType > 0)
                    sqlcmd.Parameters.AddWithValue("@LoanType", LoanType);
                if (FarmerStatus > 0)
                    sqlcmd.Parameters.AddWithValue("@FarmerStatus", FarmerStatus);
                if (FTypeId > 0)
                    sqlcmd.Parameters.AddWithValue("@FTypeId", FTypeId);
                if (FCTypeId > 0)
                    sqlcmd.Parameters.AddWithValue("@FCTypeId", FCTypeId);
                if (Gender != string.Empty && Gender != null && Gender != "")
                    sqlcmd.Parameters.AddWithValue("@Gender", Gender);

                if (_conn.State == ConnectionState.Closed)
                    _conn.Open();
                OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
                sda.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {

                if (_conn.State == ConnectionState.Open) { _conn.Close(); }
                _conn.Dispose();               
                sqlcmd = null;
            }
        }

        //Search Farmer Transaction
        public DataSet fnSearchFarmerTransactions()
        {
            // Returns every column of View_FarmerTransaction plus two text label columns, filtered
            // by SocId, SeasonId, FTypeId, FCTypeId and Gender.
            string ConnString = Connection.ConnectionString;
            OleDbConnection _conn = new OleDbConnection(ConnString);          
            OleDbCommand sqlcmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {

                // Switch returns the value paired with the first true condition and Null when none
                // holds. So a SeasonId other than 1 or 2, or a CashKindType other than 0, 1 or 2,
                // gives a Null label. SeasonId1 and CashKindType1 are added alongside the numeric
                // columns rather than replacing them.
                string query =
                        "SELECT *,Switch(SeasonId=1,'Kharif',SeasonId=2,'Rabi') AS SeasonId1, Switch(CashKindType=1,'Cash',CashKindType=2,'Kind',CashKindType=0,'Recovery') AS CashKindType1 FROM [View_FarmerTransaction]";
 
                if (SocId > 0)
                    query = query + " WHERE [SocId]=@SocId";              
                if (SeasonId > 0)
                    query = query + " AND [SeasonId]=@SeasonId";                
                if (FTypeId > 0)
                    query = query + " AND [FTypeId]=@FTypeId";
                if (FCTypeId > 0)
                    query = query + " AND [FCTypeId]=@FCTypeId";
                if (Gender != string.Empty && Gender != null && Gender != "")
                    query = query + " AND [Gender]=@Gender";

                // Ordering by FarmerCode and then TransDate lists each farmer's transactions in
                // date order within each SocId.
                query = query + " Order BY [SocId],[FarmerCode],[TransDate],[LoanType]";                

                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = query;
                sqlcmd.Connection = _conn;
                if (SocId > 0)
                    sqlcmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);                
                if (FTypeId > 0)
                    sqlcmd.Parameters.AddWithValue("@FTypeId", FTypeId);
                if (FCTypeId > 0)
                    sqlcmd.Parameters.AddWithValue("@FCTypeId", FCTypeId);
                if (Gender != string.Empty && Gender != null && Gender != "")
                    sqlcmd.Parameters.AddWithValue("@Gender", Gender);

                if (_conn.State == ConnectionState.Closed)
                    _conn.Open();
                OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
                sda.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {

                if (_conn.State == ConnectionState.Open) { _conn.Close(); }
                _conn.Dispose();               
                sqlcmd = null;
            }
        }

        /// <summary>
        /// Lists farmer details with selected amount columns from each of the farmer's account
        /// rows, giving one row per account and season. SeasonText holds the season as a text label
        /// built the same way as in fnSearchFarmerTransactions.
        /// </summary>
        public DataSet fnSearchFarmerWiseAccount()
        {
            string ConnString = Connection.ConnectionString;
            OleDbConnection _conn = new OleDbConnection(ConnString);          
            OleDbCommand sqlcmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                string query = "SELECT View_FarmerInfo.*, FarmerAccountInfo.TotalDebit, FarmerAccountInfo.TotalCredit, FarmerAccountInfo.SeasonId,Switch(FarmerAccountInfo.SeasonId=1,'Kharif',FarmerAccountInfo.SeasonId=2,'Rabi') AS SeasonText,FarmerAccountInfo.Product, FarmerAccountInfo.FarmerStatus, FarmerAccountInfo.TwoPerGoI,";
                query = query + " FarmerAccountInfo.ThreePerGoI, FarmerAccountInfo.SixPerStateGovt, FarmerAccountInfo.TotalKindDebit, FarmerAccountInfo.PreClaimOfKind, FarmerAccountInfo.ActualClaimAmount FROM View_FarmerInfo INNER JOIN FarmerAccountInfo ON View_FarmerInfo.FarmId = FarmerAccountInfo.FarmId";

                // This SocId comparison names View_FarmerInfo explicitly, while the AND clauses
                // below use bare column names.
                if (SocId > 0)
                    query = query + " WHERE [View_FarmerInfo].[SocId]=@SocId";
                if (SeasonId > 0)
                    query = query + " AND [SeasonId]=@SeasonId";
                if (FTypeId > 0)
                    query = query + " AND [FTypeId]=@FTypeId";
                if (FCTypeId > 0)
                    query = query + " AND [FCTypeId]=@FCTypeId";
                if (Gender != string.Empty && Gender != null && Gender != "")
                    query = query + " AND [Gender]=@Gender";

                query = query + " Order BY [SocId],[FarmerCode],[SeasonId]";

                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = query;
                sqlcmd.Connection = _conn;
                if (SocId > 0)
                    sqlcmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                if (FTypeId > 0)
                    sqlcmd.Parameters.AddWithValue("@FTypeId", FTypeId);
                if (FCTypeId > 0)
                    sqlcmd.Parameters.AddWithValue("@FCTypeId", FCTypeId);
                if (Gender != string.Empty && Gender != null && Gender != "")
                    sqlcmd.Parameters.AddWithValue("@Gender", Gender);

                if (_conn.State == ConnectionState.Closed)
                    _conn.Open();
                OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
                sda.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {

                if (_conn.State == ConnectionState.Open) { _conn.Close(); }
                _conn.Dispose();                
                sqlcmd = null;
            }
        }

        /// <summary>
        /// Totals debits, credits and the stored TwoPerGoI, ThreePerGoI, SixPerStateGovt and add
        /// columns per SocId, LoanType, SeasonId and FarmerStatus. The rows can be narrowed to one
        /// SocId and one season.
        /// </summary>
        public DataSet fnSummaryReport()
        {
            string ConnString = Connection.ConnectionString;
            OleDbConnection _conn = new OleDbConnection(ConnString);
            OleDbCommand sqlcmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {

                // TotalAdditional adds the three sums of TwoPerAdd, ThreePerAdd and SixPerAdd;
                // ThreePerAdd appears only inside that total, not as its own column. If any of the
                // three sums is Null for a group, the whole total is Null.
                string query = "SELECT [SocId],[LoanType],[SeasonId],FarmerStatus, COUNT(*) AS TotalFarmer, SUM([TotalDebit])  AS [TotalDebit], SUM([TotalCredit]) AS [TotalCredit],SUM([TwoPerGoI]) AS [TwoPerGoI],SUM([ThreePerGoI]) AS [ThreePerGoI],";
                query = query + " SUM([SixPerStateGovt]) AS [SixPerStateGovt], SUM(TotalKindDebit) AS [TotalKindAmount],SUM(TwoPerAdd) AS [TwoPerAdd],SUM(SixPerAdd) AS [SixPerStateAdd], (SUM(TwoPerAdd)+SUM(ThreePerAdd)+SUM(SixPerAdd)) AS [TotalAdditional] FROM FarmerAccountInfo INNER JOIN View_FarmerInfo ON FarmerAccountInfo.FarmId=View_FarmerInfo.FarmId";

                if (SocId > 0)
                    query = query + " WHERE [View_FarmerInfo].[SocId]=@SocId";
                if (SeasonId > 0)
                    query = query + " AND [SeasonId]=@SeasonId";

                // Grouping by FarmerStatus splits the totals for one SocId, loan type and season
                // into a separate row for each status value.
                query = query + " GROUP BY [SocId],[LoanType],[SeasonId],[FarmerStatus]";

                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = query;
                sqlcmd.Connection = _conn;
                if (SocId > 0)
                    sqlcmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                if (_conn.State == ConnectionState.Closed)
                    _conn.Open();
                OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
                sda.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                
                if (_conn.State == ConnectionState.Open) { _conn.Close(); }
                _conn.Dispose();                
                sqlcmd = null;
            }
        }

        /// <summary>
        /// Works like fnSummaryReport, but most amount columns are recomputed from ClaimOfKind,
        /// Product and PreClaimOfKind instead of summing stored values. The rows come back as a
        /// DataTable rather than a DataSet.
        /// </summary>
        public DataTable fnSummaryReport2()
        {
            string ConnString = Connection.ConnectionString;
            OleDbConnection _conn = new OleDbConnection(ConnString);
            OleDbCommand sqlcmd = new OleDbCommand();
            DataTable ds = new DataTable();
            try
            {                

                // Each sum(switch(cond, value)) adds value only over rows where cond holds,
                // because Switch yields Null otherwise and SUM skips Nulls; the sum is then
                // multiplied by a rate and divided by 36500. For example, if ClaimOfKind sums to
                // 365000 over rows where TwoPerGOI>0, TwoPerGoI is 365000*1.50/36500 = 15. A group
                // with no qualifying rows gets Null.
                string query =  "SELECT [SocId],[LoanType],[SeasonId],FarmerStatus, COUNT(*) AS TotalFarmer, SUM([TotalDebit])  AS [TotalDebit], SUM([TotalCredit]) AS [TotalCredit],(((sum(switch(TwoPerGOI>0,ClaimOfKind)))*1.50)/36500) AS [TwoPerGoI],(((sum(switch(ThreePerGoI>0,ClaimOfKind)))*3)/36500) AS [ThreePerGoI],";
                // SixPerStateGovt applies rate 4 to Product, TwoPerAdd is recomputed from Product,
                // and SixPerStateAdd is still a plain sum. AccessIntThreepercent (rate 3) counts
                // only rows with FarmerStatus=1, while AccessIntTwopercent (rate 1.50) counts
                // every row with PreClaimOfKind above zero.
                query = query + " (((sum(switch(SixPerStateGovt>0,Product)))*4)/36500) AS [SixPerStateGovt], SUM(TotalKindDebit) AS [TotalKindAmount],(((sum(switch(TwoPerAdd>0,Product)))*1.50)/36500) AS [TwoPerAdd],SUM(SixPerAdd) AS [SixPerStateAdd], (SUM(TwoPerAdd)+SUM(ThreePerAdd)+SUM(SixPerAdd)) AS [TotalAdditional],(((sum(switch(PreClaimOfKind>0 And FarmerStatus=1,PreClaimOfKind)))*3)/36500) AS [AccessIntThreepercent],(((sum(switch(PreClaimOfKind>0,PreClaimOfKind)))*1.50)/36500) AS [AccessIntTwopercent] FROM FarmerAccountInfo INNER JOIN View_FarmerInfo ON FarmerAccountInfo.FarmId=View_FarmerInfo.FarmId";

                // The SocId clause also limits LoanType to the text values '1', '2' and '3'.
                if (SocId > 0)
                    query = query + " WHERE  LoanType in ('1','2','3') and [View_FarmerInfo].[SocId]=@SocId";
                if (SeasonId > 0)
                    query = query + " AND [SeasonId]=@SeasonId";

                query = query + " GROUP BY [SocId],[LoanType],[SeasonId],[FarmerStatus]";

                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = query;
                sqlcmd.Connection = _conn;
                if (SocId > 0)
                    sqlcmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                if (_conn.State == ConnectionState.Closed)
                    _conn.Open();
                OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
                // Fill is given the DataTable directly, so the result is that single table. It is
                // returned only after the finally block has closed and disposed the connection.
                sda.Fill(ds);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                
                if (_conn.State == ConnectionState.Open) { _conn.Close(); }
                _conn.Dispose();                
                sqlcmd = null;
            }
            return ds;
        }

        //12 FORMAT
         public DataSet fnSummaryReportUpload12()
        {
            // Builds per-group totals like fnSummaryReport, split further by FCTypeId and
            // FCTypeId1. Every row is stamped with Common.YearId and the current time as extra
            // columns.
            string ConnString = Connection.ConnectionString;
            OleDbConnection _conn = new OleDbConnection(ConnString);
            OleDbCommand sqlcmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {

                // Product365 and AccessDaysProduct are plain sums of ClaimOfKind and
                // PreClaimofKind, without the rate scaling that fnSummaryReport2 applies.
                string query = "SELECT [SocId],[SeasonId],[FarmerStatus],[FCTypeId] as FCTypeId,[FCTypeId1] As FCTypeId1, COUNT(*) AS [TotalFarmer], SUM([TotalDebit]) AS [TotalDebit], SUM([TotalCredit]) AS [TotalCredit], SUM(TotalKindDebit) AS [TotalKindDebit]";
                // YearId and the timestamp are written into the SQL text as literals rather than
                // parameters, so they do not shift the positional SocId and SeasonId parameters.
                // The # delimiters make the timestamp a date literal, formatted with a 12-hour
                // clock and an AM/PM marker.
                query = query + ",SUM([Product]) AS [Product],SUM([TwoPerGoI]) AS [TwoPerGoI],SUM([ThreePerGoI]) AS [ThreePerGoI],SUM([SixPerStateGovt]) AS [SixPerStateGovt],SUM(TwoPerAdd) AS [TwoPerAdd],SUM(ThreePerAdd) AS [ThreePerAdd],SUM(SixPerAdd) AS [SixPerAdd],Sum(ClaimOfKind) As Product365,Sum(PreClaimofKind) As AccessDaysProduct" 
                    + "," + Common.YearId + " As YearId,#" + System.DateTime.Now.ToString("yyyy-MM-dd hh:mm tt") + "# AS [EntryDate],[LoanType] FROM FarmerAccountInfo INNER JOIN View_FarmerInfo ON FarmerAccountInfo.FarmId=View_FarmerInfo.FarmId";
                if (SocId > 0)
                    query = query + " WHERE [View_FarmerInfo].[SocId]=@SocId";
                if (SeasonId > 0)
                    query = query + " AND [SeasonId]=@SeasonId";

                // The grouping includes LoanType, which is selected last, so each row covers one
                // combination of SocId, loan type, season, status, FCTypeId and FCTypeId1.
                query = query + " GROUP BY [SocId],[LoanType],[SeasonId],[FarmerStatus],[FCTypeId],[FCTypeId1]";

                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = query;
                sqlcmd.Connection = _conn;
                if (SocId > 0)
                    sqlcmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                if (_conn.State == ConnectionState.Closed)
                    _conn.Open();
                OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
                sda.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                
                if (_conn.State == ConnectionState.Open) { _conn.Close(); }
                _conn.Dispose();                
                sqlcmd = null;
            }
        }


         /// <summary>
         /// Uses the same grouping as fnSummaryReportUpload12 with LoanName added to the keys, plus
         /// a NonEligibleDebit total. The column order differs: LoanType, LoanName and the FCType
         /// columns come after YearId.
         /// </summary>
         public DataSet fnSummaryReportUpload()
        {
            string ConnString = Connection.ConnectionString;
            OleDbConnection _conn = new OleDbConnection(ConnString);
            OleDbCommand sqlcmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {

                string query = "SELECT SocId,[SeasonId],[FarmerStatus],COUNT(*) AS [TotalFarmer],SUM([TotalDebit]) AS [TotalDebit],Sum(NonEligibleDebit) As NonEligibleDebit, SUM([TotalCredit]) AS [TotalCredit], SUM(TotalKindDebit) AS [TotalKindDebit]";
                query = query + ",SUM([Product]) AS [Product],SUM([TwoPerGoI]) AS [TwoPerGoI],SUM([ThreePerGoI]) AS [ThreePerGoI],SUM([SixPerStateGovt]) AS [SixPerStateGovt],SUM(TwoPerAdd) AS [TwoPerAdd],SUM(ThreePerAdd) AS [ThreePerAdd],SUM(SixPerAdd) AS [SixPerAdd]";
                // Here the timestamp goes in as a quoted text literal with no alias, so it arrives
                // as a string column whose name the provider chooses. In fnSummaryReportUpload12
                // it is instead an aliased EntryDate date column.
                query = query + "," + Common.YearId + " As YearId,'" + System.DateTime.Now.ToString("yyyy-MM-dd hh:mm tt") + "',[LoanType],[LoanName],[FCTypeId] as FCTypeId,[FCTypeId1] As FCTypeId1,Sum(ClaimOfKind) As Product365,Sum(PreClaimofKind) As AccessDaysProduct FROM FarmerAccountInfo INNER JOIN View_FarmerInfo ON FarmerAccountInfo.FarmId=View_FarmerInfo.FarmId";
                if (SocId > 0)
                    query = query + " WHERE [View_FarmerInfo].[SocId]=@SocId";
                if (SeasonId > 0)
                    query = query + " AND [SeasonId]=@SeasonId";

                query = query + " GROUP BY [SocId],[LoanType],[LoanName],[SeasonId],[FarmerStatus],[FCTypeId],[FCTypeId1]";

                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = query;
                sqlcmd.Connection = _conn;
                if (SocId > 0)
                    sqlcmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    sqlcmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                if (_conn.State == ConnectionState.Closed)
                    _conn.Open();
                OleDbDataAdapter sda = new OleDbDataAdapter(sqlcmd);
                sda.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                
                if (_conn.State == ConnectionState.Open) { _conn.Close(); }
                _conn.Dispose();                
                sqlcmd = null;
            }
        }
    }
}
