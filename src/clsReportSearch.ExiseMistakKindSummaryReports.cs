/*
 * Runs four report queries against the OLE DB database named by Connection.ConnectionString and
 * returns each result as a filled DataSet. Each method creates its own connection, builds SQL
 * text, fills a DataSet through an OleDbDataAdapter and closes the connection in a finally block,
 * so no connection is kept between calls. fnMistakReport, fnKindReport and fnSearchReportSummary
 * read the instance's SeasonId and, apart from fnMistakReport, SocId as well; whatever values
 * those members hold at call time decide which filters are added. fnFormatExise takes no filters
 * and totals every society in one pass. Any failure reaches the caller as a new Exception that
 * carries only the original message.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace InterestSubvention
{
    /// <summary>
    /// Class clsReportSearch
    /// </summary>
    public partial class clsReportSearch
    {
        /// <summary>
        /// fns the format exise.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public DataSet fnFormatExise()
        {
            // Produces one table of per-group totals from eight SELECTs joined by UNION over
            // account rows matched to farmer details on FarmId. The first four SELECTs cover
            // LoanType '1' grouped by season, and the last four cover LoanType '2', '3' or '7'
            // with season collapsed to 0.
            string CONNECTION_STRING = Connection.ConnectionString;
            OleDbConnection con = new OleDbConnection(CONNECTION_STRING);
            OleDbCommand cmd = new OleDbCommand();
            DataSet ds = new DataSet();

            try
            {
                // Each switch(condition, value) yields the value when the condition holds and Null
                // otherwise, and Count and Sum skip Nulls, so these act as conditional counts and
                // sums. For example, three accounts with FarmerStatus 1, 1, 0 and TotalDebit 100,
                // 200, 50 give TotalAc 3, Debit 350, AconDuedate 2 and debitonDuedate 300. The
                // FTypeId=1 and Gender='F' columns count and sum subsets in the same way, with the
                // ThreePercent variants also requiring FarmerStatus 1.
                String strQuery = "SELECT SocId,LoanType,LoanName,SeasonId,FCTypeId1 ,Count( FarmerAccountInfo.FarmId) As TotalAc,Round(Sum(TotalDebit)) as Debit,Round(Sum(NonEligibleDebit)) as NonEligibleDebitDebit,Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId Where FCTypeId1='1' and LoanType='1' Group by SocId,LoanType,LoanName,SeasonId,FCTypeId1";
                // UNION matches columns by position and takes their names from the first SELECT,
                // so every branch must keep the same column count and order. This branch and the
                // next differ from the first only in the FCTypeId1 value they filter on.
                strQuery += " Union SELECT SocId,LoanType,LoanName,SeasonId,FCTypeId1,Count( FarmerAccountInfo.FarmId) As TotalAc,Round(Sum(TotalDebit)) as Debit,Round(Sum(NonEligibleDebit)) as NonEligibleDebitDebit,Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId Where FCTypeId1='2' and LoanType='1' Group by SocId,LoanType,LoanName,SeasonId,FCTypeId1";
                strQuery += " Union SELECT SocId,LoanType,LoanName,SeasonId,FCTypeId1,Count( FarmerAccountInfo.FarmId) As TotalAc,Round(Sum(TotalDebit)) as Debit,Round(Sum(NonEligibleDebit)) as NonEligibleDebitDebit,Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId Where FCTypeId1='3' and LoanType='1' Group by SocId,LoanType,LoanName,SeasonId,FCTypeId1";
                // The fourth branch filters and groups on FCTypeId compared with the number 4, not
                // on the quoted FCTypeId1. Its values still come out under the FCTypeId1 column
                // name because UNION takes the names from the first branch.
                strQuery += " UNION SELECT SocId,LoanType,LoanName,SeasonId,FCTypeId,Count( FarmerAccountInfo.FarmId) As TotalAc,Round(Sum(TotalDebit)) as Debit,Round(Sum(NonEligibleDebit)) as NonEligibleDebitDebit,Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId Where FCTypeId=4    and LoanType='1' Group by SocId,LoanType,LoanName,SeasonId,FCTypeId";

                // Loan types '2', '3' and '7' are not split by season. A literal 0 sits in the
                // season position and SeasonId is left out of the GROUP BY, so one row covers all
                // seasons for each society, loan and FC type. Because UNION takes its names from
                // the first branch, consumers read these rows with SeasonId 0.
                strQuery += " UNION SELECT SocId,LoanType,LoanName,0 As Season,FCTypeId1 ,Count( FarmerAccountInfo.FarmId) As TotalAc,Round(Sum(TotalDebit)) as Debit,Round(Sum(NonEligibleDebit)) as NonEligibleDebitDebit,Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId Where FCTypeId1='1' and LoanType in ('2','3','7') Group by SocId,LoanType,LoanName,FCTypeId1";
                // This branch and the next repeat the season-less grouping for FCTypeId1 '2' and
                // '3'.
                strQuery += " Union SELECT SocId,LoanType,LoanName,0 As Season,FCTypeId1,Count( FarmerAccountInfo.FarmId) As TotalAc,Round(Sum(TotalDebit)) as Debit,Round(Sum(NonEligibleDebit)) as NonEligibleDebitDebit,Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId Where FCTypeId1='2' and LoanType in ('2','3','7') Group by SocId,LoanType,LoanName,FCTypeId1";
                strQuery += " Union SELECT SocId,LoanType,LoanName,0 As Season,FCTypeId1,Count( FarmerAccountInfo.FarmId) As TotalAc,Round(Sum(TotalDebit)) as Debit,Round(Sum(NonEligibleDebit)) as NonEligibleDebitDebit,Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId Where FCTypeId1='3' and LoanType in ('2','3','7') Group by SocId,LoanType,LoanName,FCTypeId1";
                // Like the fourth branch, this one filters on the numeric FCTypeId = 4, restricted
                // here to the season-less loan types.
                strQuery += " UNION SELECT SocId,LoanType,LoanName,0 As Season,FCTypeId,Count( FarmerAccountInfo.FarmId) As TotalAc,Round(Sum(TotalDebit)) as Debit,Round(Sum(NonEligibleDebit)) as NonEligibleDebitDebit,Count(switch(FarmerStatus=1,FarmerAccountInfo.FarmId)) As AconDuedate,Round(Sum(switch(FarmerStatus=1,TotalDebit))) As debitonDuedate,Round(Sum(switch(FarmerStatus=1,Product))) As ProductonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerAdd))) As OnePercentonDuedate,Round(Sum(switch(FarmerStatus=1,SixPerStateGovt))) As FourPercentonDuedate,Round(Sum(switch(FarmerStatus=1,ThreePerGoI))) As ThreePercentonDuedate,Round(Sum(switch(FarmerStatus=1,TwoPerGoI))) As TwoPercentonDuedate,Round(Sum(switch(FarmerStatus=0,Product))) As ProductafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerAdd))) As OnePercentafterDuedate,Round(Sum(switch(FarmerStatus=0,TwoPerGoI))) As TwoPercentafterDuedate,Count(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As ThreePercentProtsahan,Count(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,FarmerAccountInfo.FarmId)) As ThreePercentProtsahanFAc,Round(Sum(switch(FarmerStatus=1 And View_FarmerInfo.Gender='F' ,ClaimOfKind))) As ThreePercentProtsahanF,Count(switch(View_FarmerInfo.FTypeId=1,FarmerAccountInfo.FarmId)) As TwoPercentProtsahanAc,Round(Sum(switch( View_FarmerInfo.FTypeId=1 ,ClaimofKind))) As TwoPercentProtsahan,Count(switch(View_FarmerInfo.Gender='F',FarmerAccountInfo.FarmId)) As TwoPercentProtsahanFAc,Round(Sum(switch( View_FarmerInfo.Gender='F',ClaimofKind))) As TwoPercentProtsahanF,Round(Sum(switch(FarmerStatus=1,PreClaimOfKind))) As AccessDaysProductonDuedate,Round(Sum(switch(FarmerStatus=0,PreClaimOfKind))) As AccessDaysProductafterDuedate From FarmerAccountInfo Inner Join View_FarmerInfo on View_FarmerInfo.FarmId=FarmerAccountInfo.FarmId Where FCTypeId=4     and LoanType in ('2','3','7') Group by SocId,LoanType,LoanName,FCTypeId";

                // The command carries no parameters, so each call returns totals for the whole
                // database.
                cmd = new OleDbCommand(strQuery);
                cmd.CommandType = CommandType.Text;
                cmd.Connection = con;
                // A newly constructed connection starts closed, so the check passes here and the
                // connection is opened.
                if (con.State == ConnectionState.Closed)
                    con.Open();
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                // Fill(DataSet) adds the whole union result as a single table, which the adapter
                // names "Table" by default.
                da.Fill(ds);
            }
            catch (Exception Err)
            {
                // Only the message is passed on, so callers see neither the original exception
                // type nor its stack trace.
                throw new Exception(Err.Message);
            }
            finally
            {
                if (con != null)
                {
                    // This runs on both success and failure, so the connection is closed before ds
                    // is returned or the exception leaves the method.
                    con.Close();
                }
            }
            return ds;
        }

        /// <summary>
        /// fns the mistak report.
        /// </summary>
        /// <returns></returns>
        public DataSet fnMistakReport()
        {
            // Returns View_FarmerTransaction rows tagged with a season whose transaction date
            // falls outside a boundary date held in Common. The choice of boundary depends on
            // SeasonId, and a positive SocId narrows the rows to one society.
            string CONNECTION_STRING = Connection.ConnectionString;
            OleDbConnection oledbConn = new OleDbConnection(CONNECTION_STRING);
            OleDbCommand cmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                string query = "";
                // Only the exact Rabi value takes this branch. Every other SeasonId, including 0,
                // takes the else branch and is checked against the Kharif end date.
                if (SeasonId == (int)Common.Season.Rabi)
                {
                    // The boundary date is inserted as text between # delimiters, which is the
                    // Access date-literal form, so the string form of Common.RabiSeasonStart must
                    // be something the database parses as a date. The strict < leaves out
                    // transactions dated on the start date itself.
                    query = "SELECT * FROM [View_FarmerTransaction] WHERE [TransDate]<#" + Common.RabiSeasonStart + "# AND [SeasonId]=2";
                    if (SocId > 0)
                        query += " AND [SocId]=@SocId";
                }
                else
                {
                    // The strict > leaves out transactions dated on Common.KharifSeasonEnd itself,
                    // and only rows with SeasonId 1 are considered.
                    query = "SELECT * FROM [View_FarmerTransaction] WHERE [TransDate]>#" + Common.KharifSeasonEnd + "# AND [SeasonId]=1";
                    if (SocId > 0)
                        query += " AND [SocId]=@SocId";
                }
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = query;
                cmd.Connection = oledbConn;
                // The parameter is added under the same SocId > 0 test that appended the
                // placeholder. OLE DB binds parameters by position, not by name, so the
                // placeholder and its value must be added together or not at all.
                if (SocId > 0)
                    cmd.Parameters.AddWithValue("@SocId", SocId);
                if (oledbConn.State == ConnectionState.Closed)
                    oledbConn.Open();
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(ds);
                // Returning inside try still runs the finally block first, so the connection is
                // closed and disposed before the caller receives the filled DataSet.
                return ds;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
            finally
            {
                // The state check covers the case where Open threw and the connection never
                // opened. Dispose then releases the connection on both paths.
                if (oledbConn.State == ConnectionState.Open)
                    oledbConn.Close();
                oledbConn.Dispose();
                cmd = null;
            }
        }

        /// <summary>
        /// fns the kind report.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public DataSet fnKindReport()
        {
            // Returns transactions whose CashKindType is "2", optionally narrowed to one society
            // and one season when SocId and SeasonId are positive.
            string CONNECTION_STRING = Connection.ConnectionString;
            OleDbConnection oledbConn = new OleDbConnection(CONNECTION_STRING);
            OleDbCommand cmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                // The constant 1=1 condition lets each optional filter be appended with a leading
                // AND, whether or not an earlier filter was added.
                string query = "SELECT * FROM [View_FarmerTransaction] WHERE 1=1";
                if (SocId > 0)
                    query += " AND [SocId]=@SocId";
                if (SeasonId > 0)
                    query += "  AND [SeasonId]=@SeasonId";
                // Unlike the society and season filters, the CashKindType condition is added on
                // every call, so its placeholder always comes last.
                query += " AND [CashKindType]=@CashKindType";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = query;
                cmd.Connection = oledbConn;
                // Parameters are appended in the same order as their placeholders (SocId,
                // SeasonId, then CashKindType), because OLE DB matches them by position. For
                // example, with SocId 0 and SeasonId 1 the text holds two placeholders, which bind
                // to 1 and "2" in that order; reordering these blocks would bind the wrong values.
                if (SocId > 0)
                    cmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    cmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                // The value is passed as the string "2", so the column is compared with a text
                // value rather than a number.
                cmd.Parameters.AddWithValue("@CashKindType", "2");
                if (oledbConn.State == ConnectionState.Closed)
                    oledbConn.Open();
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(ds);
                return ds;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
            finally
            {
                if (oledbConn.State == ConnectionState.Open)
                    oledbConn.Close();
                oledbConn.Dispose();
                cmd = null;
            }
        }


        #region <For Society Search Report_____________________________________>
        /// <summary>
        /// fns the search report summary.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public DataSet fnSearchReportSummary()
        {
            // Summarises View_MainCalculationInfo for one society into one row per season, FC
            // type, FCTypeHnd and remark, with farmer counts and summed amount columns.
            string CONNECTION_STRING = Connection.ConnectionString;
            OleDbConnection oledbConn = new OleDbConnection(CONNECTION_STRING);
            OleDbCommand cmd = new OleDbCommand();
            DataSet ds = new DataSet();
            try
            {
                // TotalFarmer and DuesFarmer are both computed with Count(*), so within any group
                // the two columns hold the same number.
                string query = "SELECT [SocId], [SeasonId], FCTypeId, FCTypeHnd,MainCalculatinInfo.Remark AS Remark, Count(*) AS TotalFarmer, SUM(DebitAmount) AS DebitAmount, SUM(ProductAmount) AS ProductAmount,SUM(TotalProduct) AS TotalProduct,  Count(*) AS DuesFarmer, SUM(ProductGOI) AS ProductGOI";
                // The society condition is always written into the text, so every result is
                // limited to a single society.
                query += ",SUM(SixPer) AS SixPer,SUM(TwoPer) AS TwoPer,SUM(ThreePer) AS ThreePer, SUM(AdditionalDaysProduct) AS AdditionalProduct, (SUM(SixPerAdd)) AS [SixPerAdd],SUM(TwoPerAdd) AS [TwoPerAdd] FROM [View_MainCalculationInfo] WHERE [SocId]=@SocId";
                // When SeasonId is 0 no season filter is added. SeasonId stays in the GROUP BY, so
                // each season of the society still gets its own rows.
                if (SeasonId > 0)
                    query += " AND [SeasonId]=@SeasonId";
                // Each non-aggregated column in the select list has to appear here. A column added
                // to the select list without being added to this clause makes the query fail.
                query += "  GROUP BY [SocId], [SeasonId], FCTypeId, FCTypeHnd, MainCalculatinInfo.Remark";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = query;
                cmd.Connection = oledbConn;
                // Parameters are added in placeholder order, SocId and then SeasonId, to match OLE
                // DB's positional binding.
                if (SocId > 0)
                    cmd.Parameters.AddWithValue("@SocId", SocId);
                if (SeasonId > 0)
                    cmd.Parameters.AddWithValue("@SeasonId", SeasonId);
                if (oledbConn.State == ConnectionState.Closed)
                    oledbConn.Open();
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(ds);
                return ds;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
            finally
            {
                // This is the same cleanup as in the other methods: close the connection only if
                // it opened, then dispose it on every path.
                if (oledbConn.State == ConnectionState.Open)
                    oledbConn.Close();
                oledbConn.Dispose();
                cmd = null;
            }
        }

        #endregion <For Society Search Report_____________________________________>


    }
}
