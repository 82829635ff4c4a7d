/*
 * Builds and runs read-only report queries in Access SQL (Switch, Val, positional ?) through OLE
 * DB and returns each result as a DataSet. Each method opens its own connection from
 * Connection.ConnectionString and fills a new DataSet through an OleDbDataAdapter. Its finally
 * block closes and disposes that connection whether or not the query succeeded. The per-category
 * query takes the society id from the shared Common.intSocId rather than from an argument, so that
 * value must be set before the call. The summary query has no society filter and covers every
 * society. Failures reach callers as a plain Exception carrying only the original message.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace InterestSubvention
{
    public partial class clsReportSearch
    {
        /// <summary>
        /// Returns one row per SocId, LoanType and SeasonId for the society in Common.intSocId,
        /// with account counts and ClaimofKind totals per category. percent 2 keeps rows with
        /// TwoPerGOI&gt;0 and names the sum columns ...TwoPer. percent 3 keeps rows with
        /// ThreePerGoI&gt;0 and names them ...ThreePer. The count columns keep the same names in
        /// both.
        /// </summary>
        public DataSet fnFormat2and3percentUpload(Int32 percent)
        {
            String strConnection = Connection.ConnectionString;
            OleDbConnection objConn = new OleDbConnection(strConnection);
            OleDbCommand objCmd = new OleDbCommand();
            String strSqlParams;
            String strSqlParams1;
            DataSet objDataSet = new DataSet();

            try
            {
                 // Switch yields Null when its condition fails, and Count and Sum skip Nulls, so
                 // each pair counts and totals only the matching rows. Example: rows with
                 // FCTypeId1 '1','1','2' and ClaimofKind 100, 200, 50 give GENTotalAc 2,
                 // GENTotalTwoPer 300 and STTotalAc 1. A group with no matching row gets a count
                 // of 0 and a sum of Null.
                 strSqlParams = "SELECT SocId,SeasonId,Count(Switch( View_FarmerInfo.[FCTypeId1]='1',View_FarmerInfo.FarmId)) AS GENTotalAc,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='1',ClaimofKind)) AS GENTotalTwoPer,";
                // Each category repeats three pairs: all of its accounts, those with FTypeId=1,
                // and those with Gender='F'. The subsets can overlap, so a female account with
                // FTypeId=1 is counted in both.
                strSqlParams += " Count(Switch(  View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS GENSMAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[FTypeId]=1 ,ClaimofKind)) AS GENSMTwoPer,";
                strSqlParams += " Count(Switch( View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS GENFAC, "
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[Gender]='F' ,ClaimofKind)) AS GENFTwoPer,";
                strSqlParams += " Count(Switch( View_FarmerInfo.[FCTypeId1]='2',View_FarmerInfo.FarmId)) AS STTotalAc, "
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='2' ,ClaimofKind)) AS STTotalTwoPer,";
                strSqlParams += " Count(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS STSMAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[FTypeId]=1 ,ClaimofKind)) AS STSMTwoPer,";
                strSqlParams += " Count(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS STFAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[Gender]='F' ,ClaimofKind))AS STFTwoPer,";
                strSqlParams += " Count(Switch( View_FarmerInfo.[FCTypeId1]='3',View_FarmerInfo.FarmId)) AS SCTotalAc,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='3',ClaimofKind)) AS SCTotalTwoPer,";
                strSqlParams += " Count(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS SCSMAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[FTypeId]=1 ,ClaimofKind))AS SCSMTwoPer,";
                strSqlParams += " Count(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS SCFAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[Gender]='F' ,ClaimofKind)) AS SCFTwoPer,";
                // The fourth category tests FCTypeId against the number 4, while the first three
                // compare FCTypeId1 with text literals. When editing, keep each literal in the
                // form its own column uses.
                strSqlParams += " Count(Switch( View_FarmerInfo.[FCTypeId]=4,View_FarmerInfo.FarmId)) AS OBCTotalAc,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId]=4 ,ClaimofKind)) AS OBCTotalTwoPer,";
                strSqlParams += " Count(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS OBCSMAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[FTypeId]=1 ,ClaimofKind)) AS OBCSMTwoPer,";
                // Val converts LoanType to a number in this query only. The three-percent query
                // returns LoanType as stored, so the column's type differs between the two
                // results.
                strSqlParams += " Count(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS OBCFAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[Gender]='F' ,ClaimofKind)) AS OBCFTwoPer,"
                    + " Val(LoanType) As LoanType  FROM View_FarmerInfo INNER JOIN FarmerAccountInfo ON FarmerAccountInfo.FarmId=View_FarmerInfo.FarmId " +
                      " WHERE SocId=? and TwoPerGOI>0 Group by SocId,LoanType,SeasonId";

                // Has the same layout as the two-percent query, with the sums renamed ...ThreePer
                // and the filter ThreePerGoI>0. Both queries contain exactly one ? placeholder,
                // which the single parameter added below fills.
                strSqlParams1 = "SELECT SocId,SeasonId,Count(Switch( View_FarmerInfo.[FCTypeId1]='1',View_FarmerInfo.FarmId)) AS GENTotalAc,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='1' ,ClaimofKind)) AS GENTotalThreePer,";
                strSqlParams1 += " Count(Switch( View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS GENSMAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='1'  AND View_FarmerInfo.[FTypeId]=1,ClaimofKind)) AS GENSMThreePer,"
                    + " Count(Switch( View_FarmerInfo.[FCTypeId1]='1' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS GENFAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='1'  AND View_FarmerInfo.[Gender]='F',ClaimofKind)) AS GENFThreePer,";
                strSqlParams1 += " Count(Switch( View_FarmerInfo.[FCTypeId1]='2',View_FarmerInfo.FarmId)) AS STTotalAc, Sum(Switch( View_FarmerInfo.[FCTypeId1]='2' ,ClaimofKind)) AS STTotalThreePer,"
                    + "Count(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS STSMAC, "
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='2'  AND View_FarmerInfo.[FTypeId]=1,ClaimofKind)) AS STSMThreePer,";
                strSqlParams1 += " Count(Switch( View_FarmerInfo.[FCTypeId1]='2' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS STFAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='2'  AND View_FarmerInfo.[Gender]='F',ClaimofKind)) AS STFThreePer,"
                    + "Count(Switch( View_FarmerInfo.[FCTypeId1]='3',View_FarmerInfo.FarmId)) AS SCTotalAc,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='3' ,ClaimofKind)) AS SCTotalThreePer,";
                strSqlParams1 += " Count(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS SCSMAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='3'  AND View_FarmerInfo.[FTypeId]=1,ClaimofKind)) AS SCSMThreePer,"
                    + "Count(Switch( View_FarmerInfo.[FCTypeId1]='3' AND View_FarmerInfo.[Gender]='F',View_FarmerInfo.FarmId)) AS SCFAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId1]='3'  AND View_FarmerInfo.[Gender]='F',ClaimofKind)) AS SCFThreePer,";
                strSqlParams1 += " Count(Switch( View_FarmerInfo.[FCTypeId]=4,View_FarmerInfo.FarmId)) AS OBCTotalAc,Sum(Switch( View_FarmerInfo.[FCTypeId]=4,ClaimofKind)) AS OBCTotalThreePer,"
                    + " Count(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[FTypeId]=1,View_FarmerInfo.FarmId)) AS OBCSMAC,"
                    + "Sum(Switch( View_FarmerInfo.[FCTypeId]=4  AND View_FarmerInfo.[FTypeId]=1,ClaimofKind)) AS OBCSMThreePer,";
                strSqlParams1 += " Count(Switch( View_FarmerInfo.[FCTypeId]=4 AND View_FarmerInfo.[Gender]='F',"
                    + "View_FarmerInfo.FarmId)) AS OBCFAC,Sum(Switch( View_FarmerInfo.[FCTypeId]=4  AND View_FarmerInfo.[Gender]='F',ClaimofKind)) AS OBCFThreePer,LoanType "
                    + "FROM View_FarmerInfo INNER JOIN FarmerAccountInfo ON FarmerAccountInfo.FarmId=View_FarmerInfo.FarmId WHERE SocId="
                    + "? And  ThreePerGoI>0 Group by SocId,LoanType,SeasonId";

                // Only the query text differs between the branches. The parameter, connection and
                // fill steps that follow are shared by both.
                if (percent == 2)
                {
                    objCmd = new OleDbCommand(strSqlParams);
                }
                else if (percent == 3)
                {
                    objCmd = new OleDbCommand(strSqlParams1);   
                }
                // OLE DB binds ? placeholders by position, not by name, so the "?" name here has
                // no effect. The value fills the one placeholder in the WHERE clause.
                objCmd.Parameters.AddWithValue("?", Common.intSocId);

                objCmd.CommandType = CommandType.Text;
                objCmd.Connection = objConn;
                // The connection is opened before Fill. An adapter leaves an already open
                // connection open, so the finally block is what closes it.
                if (objConn.State == ConnectionState.Closed) objConn.Open();
                OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(objCmd);
                objDataAdapter.Fill(objDataSet);
                return objDataSet;
            }
            catch (Exception ex)
            {
                // Wrapping the error in a new Exception keeps only the message. The original
                // exception type and stack trace are not passed to the caller.
                throw new Exception(ex.Message);
            }
            finally
            {
                if (objConn.State == ConnectionState.Open) objConn.Close();
                objConn.Dispose();
                objCmd = null;
            }
        }
        /// <summary>
        /// Returns a loan-size summary for every society. Rows with LoanType '1' are split by
        /// season, while LoanType '2' and '3' rows are pooled across seasons. R marks the band: 1
        /// for TotalDebit up to 50000 inclusive, 2 for anything above 50000. Each band row also
        /// carries a fixed Description label.
        /// </summary>
        public DataSet fnSummaryReportUpload_Format3()
        {
            String strConnection = Connection.ConnectionString;
            OleDbConnection objConn = new OleDbConnection(strConnection);
            OleDbCommand objCmd = new OleDbCommand();
            DataSet objDataSet = new DataSet();
            try
            {
                String strSqlParams;

                // TotalAc and TotalDebit1 cover every account in the band. Ac, Amount and Interest
                // use the Switch-to-Null pattern, so they cover only accounts with FarmerStatus=1.
                // Interest multiplies the summed ClaimOfKind by 3 and divides by 36500, which is 3
                // percent over 365. For example, a sum of 3650000 gives 3650000*3/36500 = 300.
                strSqlParams = "SELECT SocId,SeasonId,1 As R,'रु.50000 तक ऋण' As Description,Count(FarmerAccountInfo.FarmId) As TotalAc,"
                    + "sum(TotalDebit) As TotalDebit1,Count(Switch(FarmerStatus=1,FarmerAccountInfo.FarmID) )As Ac,"
                    + "Sum(Switch(FarmerStatus=1,TotalDebit) )As Amount,((sum(Switch(FarmerStatus=1,ClaimOfKind))*3)/36500)As Interest,"
                    + "LoanType from FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId " +
                         "where TotalDebit<=50000 and LoanType='1' Group by SocId,SeasonId,LoanType";
                // UNION without ALL removes rows that are identical across the parts. Every part
                // must list the same number of columns in the same order for the union to run.
                strSqlParams += " Union";
                strSqlParams += " SELECT SocId,SeasonId,2 As R,'रु.50000 से अधिक और रु . 3 लाख तक ऋण' As Description,Count(FarmerAccountInfo.FarmId) As TotalAc,"
                    + "sum(TotalDebit) As TotalDebit1,Count(Switch(FarmerStatus=1,FarmerAccountInfo.FarmID) )As Ac,Sum(Switch(FarmerStatus=1,TotalDebit) )As Amount, "
                    + "((sum(Switch(FarmerStatus=1,ClaimOfKind))*3)/36500)As Interest,"
                    + "LoanType from FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId where TotalDebit>50000 and LoanType='1' Group by SocId,SeasonId,LoanType";
                strSqlParams += " Union";
                // The constant 0 replaces SeasonId and SeasonId is left out of GROUP BY. This
                // merges all seasons for LoanType '2' and '3' into one row per society and loan
                // type. The union takes its column names from the first SELECT, so these rows
                // appear with SeasonId 0.
                strSqlParams += " SELECT SocId,0 As season,1 As R,'रु.50000 तक ऋण' As Description,Count(FarmerAccountInfo.FarmId) As TotalAc,"
                                    + "sum(TotalDebit) As TotalDebit1,Count(Switch(FarmerStatus=1,FarmerAccountInfo.FarmID) )As Ac,Sum(Switch(FarmerStatus=1,TotalDebit) )As Amount,"
                                    + "((sum(Switch(FarmerStatus=1,ClaimOfKind))*3)/36500)As Interest,"
                                    + "LoanType from FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId where TotalDebit<=50000 and LoanType in ('2','3') Group by SocId,LoanType";
                strSqlParams += " Union";
                // The two WHERE conditions of each pair split only at 50000. An account with
                // TotalDebit exactly 50000 falls in the R=1 part above.
                strSqlParams += " SELECT SocId,0 As season,2 As R,'रु.50000 से अधिक और रु . 2 लाख तक ऋण' As Description,Count(FarmerAccountInfo.FarmId) As TotalAc,"
                                    + "sum(TotalDebit) As TotalDebit1,Count(Switch(FarmerStatus=1,FarmerAccountInfo.FarmID) )As Ac,Sum(Switch(FarmerStatus=1,TotalDebit) )As Amount, "
                                    + "((sum(Switch(FarmerStatus=1,ClaimOfKind))*3)/36500)As Interest,"
                                    + "LoanType  from FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId where TotalDebit>50000 and LoanType in ('2','3') Group by SocId,LoanType";
                // No parameters are added, so the query runs over every row the join produces.
                objCmd.CommandType = CommandType.Text;
                objCmd.CommandText = strSqlParams;
                objCmd.Connection = objConn;
                if (objConn.State == ConnectionState.Closed) objConn.Open();
                OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(objCmd);
                objDataAdapter.Fill(objDataSet);
                return objDataSet;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs after return or throw, so the connection is released on both the
                // success and the failure path.
                if (objConn.State == ConnectionState.Open) objConn.Close();
                objConn.Dispose();
                objCmd = null;
            }
        }
    }
}
