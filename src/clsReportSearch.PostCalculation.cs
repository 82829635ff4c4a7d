/*
 * Runs post-calculation maintenance against a Jet/Access database over OLE DB (the SQL uses # date
 * literals, Switch and DateAdd). It prunes, rewrites and flags rows in MainCalculatinInfo, copies
 * LoanType 7 rows into MainCalculatinInfoOverLimit, and rebuilds FarmerAccountInfo as per-farmer
 * aggregates that fnCheckFarmerStatus2 later reads. FarmerAccountInfo's status and percentage sums
 * come from the Remark and TwoPer/ThreePer/SixPer values that fnUpdateNotvalidEntries and
 * fnMarkDueandOverduesFarmer write, so those must run before fnInsertintoFarmerAccountinfo for the
 * aggregates to reflect them. Each method opens its own connection, runs its statements in a fixed
 * order without a transaction, and closes the connection in a finally block. Farmer and season
 * selection come from the class's FarmId and SeasonId members, and cut-off dates come from Common.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace InterestSubvention
{
	public partial class clsReportSearch
	{
		/// <summary>
		/// Removes the FarmerAccountInfo rows for the instance's FarmId and returns true. Zero
		/// matching rows still returns true, and a failure throws, so false is never returned.
		/// </summary>
		public bool fnFarmerAccountDelete()
		{
			string connString = Connection.ConnectionString;
			OleDbConnection conn = new OleDbConnection(connString);
			OleDbCommand DeleteCmd = new OleDbCommand();

			try
			{
				DeleteCmd.CommandType = CommandType.Text;
				DeleteCmd.Connection = conn;
				DeleteCmd.CommandText = "Delete from [FarmerAccountInfo] Where [FarmId]=@FarmId";
				DeleteCmd.Parameters.AddWithValue("@FarmId", FarmId);
				if (conn.State == ConnectionState.Closed) conn.Open();
				DeleteCmd.ExecuteNonQuery();
				DeleteCmd.Parameters.Clear();

				return true;
			}
			catch (Exception ex)
			{
				// Rewrapping keeps only the message, so callers get a plain Exception without the
				// original type or stack trace; every method below does the same.
				throw new Exception(ex.Message);
			}
			finally
			{
				// Runs on success and on failure, so the connection is released even when the
				// delete throws.
				if (conn.State == ConnectionState.Open) conn.Close();
				conn.Dispose();
				DeleteCmd = null;
			}
		}

		/// <summary>
		/// Empties MainCalculatinInfo and then FarmerAccountInfo through one reused command on one
		/// connection. Nothing wraps them in a transaction: if the second delete fails, the first
		/// stays applied, and if the first fails, the second never runs.
		/// </summary>
		public void fnDeleteMainCalculatinInfo()
		{
			string connString = Connection.ConnectionString;
			OleDbConnection conn = new OleDbConnection(connString);
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				cmd.CommandType = CommandType.Text;
				cmd.Connection = conn;
				cmd.CommandText = "Delete from MainCalculatinInfo";
				if (conn.State == ConnectionState.Closed) conn.Open();
				cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();

				cmd.CommandType = CommandType.Text;
				cmd.Connection = conn;
				cmd.CommandText = "Delete from [FarmerAccountInfo]";
				// The connection is still open from the first statement, so on the normal path
				// this check does nothing.
				if (conn.State == ConnectionState.Closed) conn.Open();
				cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				if (conn.State == ConnectionState.Open) conn.Close();
				conn.Dispose();
				cmd = null;
			}
		}

		/// <summary>
		/// For each loan type and season, removes one surplus zero-amount row from groups of
		/// duplicates dated after that season's due date.
		/// </summary>
		public void fnDeleteNotvalidEntries()
		{
			string connString = Connection.ConnectionString;
			OleDbConnection conn = new OleDbConnection(connString);

			try
			{
				OleDbCommand cmdDeleteKCCKharif;
				OleDbCommand cmdDeleteKCCRabi;
				OleDbCommand cmdDeleteDairyKharif;
				OleDbCommand cmdDeleteDairyRabi;
				OleDbCommand cmdDeleteFishriesKharif;
				// Must run before the deletes, because they match ProductAmount=0 and a NULL never
				// compares equal to 0.
				OleDbCommand cmdNullProductAmountTo0 = new OleDbCommand("update  MainCalculatinInfo set ProductAmount=0 Where ProductAmount IS NULL", conn);

				// The subquery takes KCC Kharif rows dated after the due date, groups them by
				// FarTransId and TotalDays, and keeps groups with more than one row. It returns
				// each group's largest NTransID, and that row is deleted only if both its amounts
				// are 0. Example: NTransID 10 and 11 share FarTransId 5 and TotalDays 30, so 11 is
				// picked and deleted only if zero. One pass removes at most one row per group. The
				// due date is spliced as text between # marks, so its string form must parse as a
				// Jet date.
				cmdDeleteKCCKharif = new OleDbCommand("delete from MainCalculatinInfo where DebitAmount=0 and ProductAmount=0 and NTransID in (select  MAX(NTransID) from MainCalculatinInfo where SeasonId=1 and LoanType=1 and ProdDate>#" + Common.KCCKharifDueDate + "# Group by FarTransId,TotalDays Having Count(*)>1)", conn);
				// The remaining commands repeat this pattern, changing only SeasonId (1 or 2),
				// LoanType (1, 2 or 3) and the matching Common due date.
				cmdDeleteKCCRabi = new OleDbCommand("delete from MainCalculatinInfo where DebitAmount=0 and ProductAmount=0 and NTransID in (select  MAX(NTransID) from MainCalculatinInfo where SeasonId=2 and LoanType=1 and ProdDate>#" + Common.KCCRabiDueDate + "# Group by FarTransId,TotalDays Having Count(*)>1)", conn);
				cmdDeleteDairyKharif = new OleDbCommand("delete from MainCalculatinInfo where DebitAmount=0 and ProductAmount=0 and NTransID in (select  MAX(NTransID) from MainCalculatinInfo where SeasonId=1 and LoanType=2 and ProdDate>#" + Common.DairyKharifDueDate + "# Group by FarTransId,TotalDays Having Count(*)>1)", conn);
				cmdDeleteDairyRabi = new OleDbCommand("delete from MainCalculatinInfo where DebitAmount=0 and ProductAmount=0 and NTransID in (select  MAX(NTransID) from MainCalculatinInfo where SeasonId=2 and LoanType=2 and ProdDate>#" + Common.DairyRabiDueDate + "# Group by FarTransId,TotalDays Having Count(*)>1)", conn);
				cmdDeleteFishriesKharif = new OleDbCommand("delete from MainCalculatinInfo where DebitAmount=0 and ProductAmount=0 and NTransID in (select  MAX(NTransID) from MainCalculatinInfo where SeasonId=1 and LoanType=3 and ProdDate>#" + Common.FishriesKharifDueDate + "# Group by FarTransId,TotalDays Having Count(*)>1)", conn);
				OleDbCommand cmdDeleteFishriesRabi = new OleDbCommand("delete from MainCalculatinInfo where DebitAmount=0 and ProductAmount=0 and NTransID in (select  MAX(NTransID) from MainCalculatinInfo where SeasonId=2 and LoanType=3 and ProdDate>#" + Common.FishriesRabiDueDate + "# Group by FarTransId,TotalDays Having Count(*)>1)", conn);

				cmdDeleteKCCKharif.CommandType = CommandType.Text;
				cmdDeleteKCCRabi.CommandType = CommandType.Text;
				cmdDeleteDairyKharif.CommandType = CommandType.Text;
				cmdDeleteDairyRabi.CommandType = CommandType.Text;
				cmdNullProductAmountTo0.CommandType = CommandType.Text;
				cmdDeleteFishriesKharif.CommandType = CommandType.Text;
				cmdDeleteFishriesRabi.CommandType = CommandType.Text;

				// All seven statements share one open connection and run in order; an error stops
				// the rest and leaves the earlier ones applied.
				if (conn.State == ConnectionState.Closed) conn.Open();
				cmdNullProductAmountTo0.ExecuteNonQuery();
				cmdDeleteKCCKharif.ExecuteNonQuery();
				cmdDeleteKCCRabi.ExecuteNonQuery();
				cmdDeleteDairyKharif.ExecuteNonQuery();
				cmdDeleteDairyRabi.ExecuteNonQuery();
				cmdDeleteFishriesKharif.ExecuteNonQuery();
				cmdDeleteFishriesRabi.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				if (conn.State == ConnectionState.Open) conn.Close();
				conn.Dispose();
			}
		}

		/// <summary>
		/// For rows dated after their season's due date, moves ProdDate back to that due date,
		/// folds the credit into the balance, recomputes the product and percentage columns, and
		/// marks the rows OverDues. Afterwards, rows with TotalDays of 365 are dated one year past
		/// DebitDate.
		/// </summary>
		public void fnUpdateNotvalidEntries()
		{
			string connString = Connection.ConnectionString;
			OleDbConnection conn = new OleDbConnection(connString);

			try
			{
				OleDbCommand cmdKCCKharif;
				OleDbCommand cmdSamarthanMuly;
				OleDbCommand cmdKCCRabi;
				OleDbCommand cmdDairyKharif;
				OleDbCommand cmdDairyRabi;
				OleDbCommand cmdFishriesKharif;
				OleDbCommand cmdFishriesRabi;
				OleDbCommand cmd365Days;
				// The Switch yields ProductAmount+BalaceAmount when AdditionalDays is NULL and
				// BalaceAmount otherwise. TotalProduct and ProductGOI become TotalDays times that
				// amount, and TwoPer and TwoPerAdd become that product times 1.50/36500. Example:
				// with AdditionalDays set, BalaceAmount 36500 and TotalDays 100, TotalProduct is
				// 3650000 and TwoPer is 150. This statement touches only rows with
				// SamarthanMulyMark=0.
				cmdKCCKharif = new OleDbCommand("update MainCalculatinInfo set ProdDate=#" + Common.KCCKharifDueDate + "#,BalaceAmount=switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),ProductAmount=0,TotalProduct=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),DaysGOI=TotalDays ,ProductGOI=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),TwoPer=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500,TwoPerAdd=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500 , Remark='OverDues' where SeasonId=1 and LoanType=1 and ProdDate> #" + Common.KCCKharifDueDate + "# and NTransID=NTransID and SamarthanMulyMark=0", conn);
				// Same rewrite for KCC Kharif rows with SamarthanMulyMark=1, using
				// KCCKharifSamarthanmulyDueDate; the two mark values keep this statement and the
				// previous one on separate rows.
				cmdSamarthanMuly = new OleDbCommand("update MainCalculatinInfo set ProdDate=#" + Common.KCCKharifSamarthanmulyDueDate + "#,BalaceAmount=switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),ProductAmount=0,TotalProduct=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),DaysGOI=TotalDays ,ProductGOI=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),TwoPer=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500,TwoPerAdd=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500 , Remark='OverDues' where SeasonId=1 and LoanType=1 and ProdDate> #" + Common.KCCKharifSamarthanmulyDueDate + "# and NTransID=NTransID and SamarthanMulyMark=1", conn);
				// The Rabi, dairy and fisheries statements have no SamarthanMulyMark filter, so
				// they rewrite rows with any mark value.
				cmdKCCRabi = new OleDbCommand("update MainCalculatinInfo set ProdDate=#" + Common.KCCRabiDueDate + "#,BalaceAmount=switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),ProductAmount=0,TotalProduct=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),DaysGOI=TotalDays ,ProductGOI=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),TwoPer=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500,TwoPerAdd=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500 , Remark='OverDues' where SeasonId=2 and LoanType=1 and ProdDate> #" + Common.KCCRabiDueDate + "# and NTransID=NTransID", conn);
				cmdDairyKharif = new OleDbCommand("update MainCalculatinInfo set ProdDate=#" + Common.DairyKharifDueDate + "#,BalaceAmount=switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),ProductAmount=0,TotalProduct=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),DaysGOI=TotalDays ,ProductGOI=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),TwoPer=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500,TwoPerAdd=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500 , Remark='OverDues' where SeasonId=1 and LoanType=2 and ProdDate> #" + Common.DairyKharifDueDate + "# and NTransID=NTransID", conn);
				cmdDairyRabi = new OleDbCommand("update MainCalculatinInfo set ProdDate=#" + Common.DairyRabiDueDate + "#,BalaceAmount=switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),ProductAmount=0,TotalProduct=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),DaysGOI=TotalDays ,ProductGOI=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),TwoPer=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500,TwoPerAdd=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500 , Remark='OverDues' where SeasonId=2 and LoanType=2 and ProdDate> #" + Common.DairyRabiDueDate + "# and NTransID=NTransID", conn);
				cmdFishriesKharif = new OleDbCommand("update MainCalculatinInfo set ProdDate=#" + Common.FishriesKharifDueDate + "#,BalaceAmount=switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),ProductAmount=0,TotalProduct=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),DaysGOI=TotalDays ,ProductGOI=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),TwoPer=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500,TwoPerAdd=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500 , Remark='OverDues' where SeasonId=1 and LoanType=3 and ProdDate> #" + Common.FishriesKharifDueDate + "# and NTransID=NTransID", conn);
				cmdFishriesRabi = new OleDbCommand("update MainCalculatinInfo set ProdDate=#" + Common.FishriesRabiDueDate + "#,BalaceAmount=switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),ProductAmount=0,TotalProduct=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),DaysGOI=TotalDays ,ProductGOI=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount),TwoPer=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500,TwoPerAdd=TotalDays*switch(AdditionalDays IS NULL,ProductAmount+BalaceAmount,AdditionalDays IS NOT NULL,BalaceAmount)*1.50/36500 , Remark='OverDues' where SeasonId=2 and LoanType=3 and ProdDate> #" + Common.FishriesRabiDueDate + "# and NTransID=NTransID", conn);
				// Runs after the season statements, so for rows with TotalDays of 365 it overrides
				// the ProdDate they set, giving the same month and day as DebitDate one year
				// later.
				cmd365Days = new OleDbCommand("update MainCalculatinInfo set ProdDate=DateAdd('yyyy', 1, DebitDate) where Totaldays=365 and NTransID=NTransID", conn);

				cmdKCCKharif.CommandType = CommandType.Text;
				cmdSamarthanMuly.CommandType = CommandType.Text;
				cmdKCCRabi.CommandType = CommandType.Text;
				cmdDairyKharif.CommandType = CommandType.Text;
				cmdDairyRabi.CommandType = CommandType.Text;
				cmdFishriesKharif.CommandType = CommandType.Text;
				cmdFishriesRabi.CommandType = CommandType.Text;
				cmd365Days.CommandType = CommandType.Text;

				if (conn.State == ConnectionState.Closed) conn.Open();
				// Each statement sets ProdDate to the date in its own filter, so a rewritten row
				// no longer matches ProdDate > due date, and a second run does not reapply these
				// six statements.
				cmdKCCKharif.ExecuteNonQuery();
				cmdSamarthanMuly.ExecuteNonQuery();
				cmdKCCRabi.ExecuteNonQuery();
				cmdDairyKharif.ExecuteNonQuery();
				cmdDairyRabi.ExecuteNonQuery();
				cmdFishriesKharif.ExecuteNonQuery();
				cmdFishriesRabi.ExecuteNonQuery();
				cmd365Days.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				if (conn.State == ConnectionState.Open) conn.Close();
				conn.Dispose();
			}
		}

		/// <summary>
		/// Replaces the contents of MainCalculatinInfoOverLimit with the LoanType 7 rows of
		/// MainCalculatinInfo, joined to View_FarmerInfo for the farmer's name, relative and place.
		/// </summary>
		public void fnInsertAccessLoan()
		{
			string connString = Connection.ConnectionString;
			OleDbConnection conn = new OleDbConnection(connString);
			OleDbCommand ddelete;

			try
			{
				OleDbCommand dinsert;
				string strdinsert = "Insert into MainCalculatinInfoOverLimit(FarmID,FarTransId,FarmerName,FarmerRelative,PlaceName,FarmerAdhar,DebitDate,DebitAmount,ProdDate,ProductAmount,SeasonId,TotalDays,TotalProduct,Interest,LoanType,LoanName)";
				// Selected columns map to the insert list by position, so FarmerFathHusbName fills
				// FarmerRelative and PlaceNameHnd fills PlaceName. The inner join drops rows whose
				// FarmId has no View_FarmerInfo match. Interest is Round(TotalProduct*10/36500);
				// for example, a TotalProduct of 365000 gives 100.
				strdinsert += "Select MainCalculatinInfo.FarmID,FarTransId,FarmerName,FarmerFathHusbName,PlaceNameHnd,FarmerAdhar,DebitDate,DebitAmount,ProdDate,ProductAmount,SeasonId,TotalDays,TotalProduct,Round((TotalProduct*10)/36500) As Interest,LoanType,LoanName from MainCalculatinInfo Inner Join View_FarmerInfo ON View_FarmerInfo.FarmId=MainCalculatinInfo.FarmId Where LoanType=7";

				ddelete = new OleDbCommand("Delete From MainCalculatinInfoOverLimit");
				dinsert = new OleDbCommand(strdinsert);

				ddelete.CommandType = CommandType.Text;
				dinsert.CommandType = CommandType.Text;
				ddelete.Connection = conn;
				dinsert.Connection = conn;
				if (conn.State == ConnectionState.Closed) conn.Open();
				// The delete runs first, so the table holds only this run's copy; if the insert
				// then fails, the table is left empty.
				ddelete.ExecuteNonQuery();
				dinsert.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				if (conn.State == ConnectionState.Open) conn.Close();
				conn.Dispose();
				ddelete = null;
			}
		}

		/// <summary>
		/// Prepares LoanType 7 rows and non-eligible amounts before aggregation. Rows named
		/// KCCNonEligible are removed, all amount columns on the remaining LoanType 7 rows are
		/// zeroed, and NonEligibleDebit is cleared on every other loan type.
		/// </summary>
		public void fnDeleteandUpdateAccessLoanCalculatinInfo_Conditional()
		{
			string connString = Connection.ConnectionString;
			OleDbConnection conn = new OleDbConnection(connString);
			OleDbCommand ddelete = new OleDbCommand();
			OleDbCommand dUpdate = new OleDbCommand();
			OleDbCommand NonEligibleDelete = new OleDbCommand();

			try
			{
				ddelete.Connection = conn;
				dUpdate.Connection = conn;
				NonEligibleDelete.Connection = conn;

				// Runs before the update, so the zeroing below reaches only LoanType 7 rows under
				// other loan names.
				ddelete.CommandText = "Delete from MainCalculatinInfo Where [LoanType]=7 and LoanName='KCCNonEligible'";
				dUpdate.CommandText = "Update MainCalculatinInfo set DebitAmount=0,ProductAmount=0,TotalProduct=0,SixPer=0,TwoPer=0,ThreePer=0,AdditionalDays=0,AdditionalDaysProduct=0,SixPerAdd=0,TwoPerAdd=0,ThreePerAdd=0,TestAmount1=0,TestAmount2=0 where LoanType=7";
				// This statement deletes nothing; it sets NonEligibleDebit to 0 on every row whose
				// LoanType is not 7.
				NonEligibleDelete.CommandText = "Update MainCalculatinInfo set NonEligibleDebit=0 where LoanType not in(7)";

				ddelete.CommandType = CommandType.Text;
				// Only ddelete sets CommandType explicitly; the other two keep the OleDbCommand
				// default, which is Text.
				if (conn.State == ConnectionState.Closed) conn.Open();
				ddelete.ExecuteNonQuery();
				dUpdate.ExecuteNonQuery();
				NonEligibleDelete.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				if (conn.State == ConnectionState.Open) conn.Close();
				conn.Dispose();
				ddelete = null;
			}
		}

		/// <summary>
		/// Clears percentages and balances that no longer apply, then marks farmers with an
		/// outstanding amount as OverDues for each loan type.
		/// </summary>
		public void fnMarkDueandOverduesFarmer()
		{
			string connString = Connection.ConnectionString;
			OleDbConnection conn = new OleDbConnection(connString);
			OleDbCommand cmdAdditionalDays, cmdupdateBalaceBackto0, cmdKCCKharifOverDues, cmdKCCRabiOverDues, cmdDairyOverDues, cmdFishriesOverDues;

			try
			{
				// Any row with a non-NULL AdditionalDays loses its TwoPer and ThreePer.
				cmdAdditionalDays = new OleDbCommand("Update MainCalculatinInfo set TwoPer=0,ThreePer=0 where AdditionalDays IS NOT NULL", conn);
				// Debits and credits are summed per FarmId across all loan types and seasons.
				// Example: 50000 debited and 50000 credited gives 0, so all of that farmer's rows
				// get BalaceAmount 0; with 30000 credited, the difference of 20000 leaves the
				// balances unchanged.
				cmdupdateBalaceBackto0 = new OleDbCommand("Update MainCalculatinInfo set BalaceAmount=0 where FarmId in (SELECT FarmId From MainCalculatinInfo Group by  FarmId Having (Sum(DebitAmount)-Sum(ProductAmount))=0)", conn);

				// KCC is judged per season, while dairy and fisheries are judged across both
				// seasons. For example, debits of 50000 and credits of 30000 in a group give 20000
				// > 0, so every row in that group gets OverDues and loses SixPer and ThreePer
				// while keeping TwoPer. Rows not matched keep whatever Remark they already had.
				cmdKCCKharifOverDues = new OleDbCommand("UPDATE MainCalculatinInfo SET REMARK ='OverDues',SixPer=0,ThreePer=0 where LoanType=1 and SeasonId=1 and FARMID in (select FARMID from MainCalculatinInfo where LoanType=1 and SeasonId=1 Group by FARMID HAving (Sum(DebitAmount)-Sum(Productamount))>0)", conn);
				cmdKCCRabiOverDues = new OleDbCommand("UPDATE MainCalculatinInfo SET REMARK ='OverDues',SixPer=0,ThreePer=0 where LoanType=1 and SeasonId=2 and FARMID in (select FARMID from MainCalculatinInfo where LoanType=1 and SeasonId=2 Group by FARMID HAving (Sum(DebitAmount)-Sum(Productamount))>0)", conn);
				cmdDairyOverDues = new OleDbCommand("UPDATE MainCalculatinInfo SET REMARK ='OverDues',SixPer=0,ThreePer=0 where LoanType=2 and FARMID in (select FARMID from MainCalculatinInfo where LoanType=2 Group by FARMID HAving (Sum(DebitAmount)-Sum(Productamount))>0)", conn);
				cmdFishriesOverDues = new OleDbCommand("UPDATE MainCalculatinInfo SET REMARK ='OverDues',SixPer=0,ThreePer=0 where LoanType=3 and FARMID in (select FARMID from MainCalculatinInfo where LoanType=3 Group by FARMID HAving (Sum(DebitAmount)-Sum(Productamount))>0)", conn);

				cmdAdditionalDays.CommandType = CommandType.Text;
				cmdupdateBalaceBackto0.CommandType = CommandType.Text;
				cmdKCCKharifOverDues.CommandType = CommandType.Text;
				cmdKCCRabiOverDues.CommandType = CommandType.Text;
				cmdDairyOverDues.CommandType = CommandType.Text;
				cmdFishriesOverDues.CommandType = CommandType.Text;

				if (conn.State == ConnectionState.Closed) conn.Open();
				cmdAdditionalDays.ExecuteNonQuery();
				cmdupdateBalaceBackto0.ExecuteNonQuery();
				cmdKCCKharifOverDues.ExecuteNonQuery();
				cmdKCCRabiOverDues.ExecuteNonQuery();
				cmdDairyOverDues.ExecuteNonQuery();
				cmdFishriesOverDues.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				if (conn.State == ConnectionState.Open) conn.Close();
				conn.Dispose();
			}
		}

		/// <summary>
		/// Rebuilds FarmerAccountInfo from MainCalculatinInfo. The table is cleared, one aggregate
		/// row is inserted per farmer and loan for dairy and fisheries, KCC rows are inserted per
		/// season and Remark, and the KCCNonEligible rows are then removed.
		/// </summary>
		public void fnInsertintoFarmerAccountinfo()
		{
			string connString = Connection.ConnectionString;
			OleDbConnection conn = new OleDbConnection(connString);
			OleDbCommand ddelete;
			OleDbCommand dInsertDairyFishries = new OleDbCommand();
			OleDbCommand dDeleteKCCNonEligible = new OleDbCommand();
			OleDbCommand dInsertKCC = new OleDbCommand();

			try
			{
				string strInsert;
				ddelete = new OleDbCommand("Delete From FarmerAccountInfo");
				// dInsertDairyFishries
				strInsert = "Insert into FarmerAccountInfo(FarmId,TotalDebit,NonEligibleDebit,TotalCredit,Product,ClaimofKind,SeasonId,FarmerStatus,TwoPerGOI,ThreePerGOI,SixPerStateGovt,TwoPerAdd,ThreePerAdd,SixPerAdd,PreClaimOfKind,LoanType,LoanName)";
				// Values map to the insert list by position: Product365 fills ClaimofKind,
				// AccessDaysProduct fills PreClaimOfKind, and Max(SeasonId) fills SeasonId, so a
				// group spanning both seasons is stored under 2. Product365 is TotalProduct minus
				// AdditionalDaysProduct when that sum is positive (1000 and 200 give 800), or
				// TotalProduct when the sum is NULL. A sum of exactly 0 matches neither case and
				// gives Null. Min maps OverDues to 0 and NoDues to 1, so one OverDues row makes
				// FarmerStatus 0.
				strInsert += " SELECT FarmId,Sum(DebitAmount) As TotalDebit,Sum(NonEligibleDebit) As NonEligibleDebitAmt,Sum(ProductAmount) As TotalCredit,Sum(TotalProduct) As Product,Switch(sum(AdditionalDaysProduct)>0,Sum(TotalProduct)-sum(AdditionalDaysProduct),sum(AdditionalDaysProduct) IS NULL ,Sum(TotalProduct)) as Product365,Max(SeasonId) As SeasonId1 ,Min(Switch(Remark='OverDues',0,Remark='NoDues',1)) as FarmerStatus,Sum(TwoPer) as TwoPercent,Sum(ThreePer) as ThreePercent,Sum(SixPer) as SixPercent,sum(TwoPerAdd) as TwoPerAddPercent,sum(ThreePerAdd) as ThreePerAddPercent,sum(SixPerAdd) as SixPerAddPercent,sum(AdditionalDaysProduct) As AccessDaysProduct,LoanType,LoanName from MainCalculatinInfo Where LoanType in (2,3) Group by FarmId,LoanType,LoanName";
				dDeleteKCCNonEligible = new OleDbCommand("Delete From FarmerAccountInfo where LoanType='7' and LoanName='KCCNonEligible'");
				dInsertDairyFishries = new OleDbCommand(strInsert);
				// dInsertKCC
				strInsert = "Insert into FarmerAccountInfo(FarmId,TotalDebit,NonEligibleDebit,TotalCredit,Product,ClaimofKind,SeasonId,FarmerStatus,TwoPerGOI,ThreePerGOI,SixPerStateGovt,TwoPerAdd,ThreePerAdd,SixPerAdd,PreClaimOfKind,LoanType,LoanName)";
				// Grouping also by SeasonId and Remark gives a farmer separate KCC rows per season
				// and per Remark. FarmerStatus comes straight from each group's Remark, so a
				// Remark other than OverDues or NoDues yields Null.
				strInsert += " SELECT FarmId,Sum(DebitAmount) As TotalDebit,Sum(NonEligibleDebit) As NonEligibleDebitAmt,Sum(ProductAmount) As TotalCredit,Sum(TotalProduct) As Product,Switch(sum(AdditionalDaysProduct)>0,Sum(TotalProduct)-sum(AdditionalDaysProduct),sum(AdditionalDaysProduct) IS NULL ,Sum(TotalProduct)) as Product365,SeasonId ,Switch(Remark='OverDues',0,Remark='NoDues',1) as FarmerStatus,Sum(TwoPer) as TwoPercent,Sum(ThreePer) as ThreePercent,Sum(SixPer) as SixPercent,sum(TwoPerAdd) as TwoPerAddPercent,sum(ThreePerAdd) as ThreePerAddPercent,sum(SixPerAdd) as SixPerAddPercent,sum(AdditionalDaysProduct) As AccessDaysProduct,LoanType,LoanName from MainCalculatinInfo Where LoanType=1 Group by FarmId,LoanType,LoanName,SeasonId,Remark";
				dInsertKCC = new OleDbCommand(strInsert);

				ddelete.CommandType = CommandType.Text;
				dInsertDairyFishries.CommandType = CommandType.Text;
				dInsertKCC.CommandType = CommandType.Text;
				dDeleteKCCNonEligible.CommandType = CommandType.Text;

				ddelete.Connection = conn;
				dInsertDairyFishries.Connection = conn;
				dInsertKCC.Connection = conn;
				dDeleteKCCNonEligible.Connection = conn;

				if (conn.State == ConnectionState.Closed) conn.Open();
				// Order matters: the clear comes first so the inserts do not add to old rows, and
				// the KCCNonEligible delete comes last so it sees the newly inserted rows.
				ddelete.ExecuteNonQuery();
				dInsertDairyFishries.ExecuteNonQuery();
				dInsertKCC.ExecuteNonQuery();
				dDeleteKCCNonEligible.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				if (conn.State == ConnectionState.Open) conn.Close();
				conn.Dispose();
				ddelete = null;
			}
		}

		/// <summary>
		/// Returns every MainCalculatinInfo row for the instance's FarmId; with no match, the
		/// DataSet's table is empty.
		/// </summary>
		public DataSet fnCheckFarmerInfo()
		{
			string connString = Connection.ConnectionString;
			OleDbConnection conn = new OleDbConnection(connString);
			OleDbCommand cmd = new OleDbCommand();
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.Text;
				cmd.Connection = conn;
				cmd.CommandText = "SELECT * FROM [MainCalculatinInfo] Where [FarmId]=@FarmId";
				cmd.Parameters.AddWithValue("@FarmId", FarmId);
				if (conn.State == ConnectionState.Closed) conn.Open();
				OleDbDataAdapter da = new OleDbDataAdapter(cmd);
				// Fill leaves an already open connection open, so the finally block is what closes
				// it.
				da.Fill(ds);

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
				cmd = null;
			}
		}

		/// <summary>
		/// Runs the saved query SelectKindTotalDebit for the instance's FarmId and SeasonId; the
		/// shape of the returned DataSet is whatever that query selects.
		/// </summary>
		public DataSet fnSelectKindTotalDebit()
		{
			string connString = Connection.ConnectionString;
			OleDbConnection conn = new OleDbConnection(connString);
			OleDbCommand cmd = new OleDbCommand();
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SelectKindTotalDebit";
				cmd.Connection = conn;
				// OLE DB binds parameters by position rather than by name, so they must be added
				// in the order the saved query declares them.
				cmd.Parameters.AddWithValue("@FarmId", FarmId);
				cmd.Parameters.AddWithValue("@SeasonId", SeasonId);
				if (conn.State == ConnectionState.Closed) conn.Open();
				OleDbDataAdapter da = new OleDbDataAdapter(cmd);
				da.Fill(ds);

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
				cmd = null;
			}
		}

		/// <summary>
		/// The FarmId and SeasonId parameters hide the class members of the same names, and the
		/// connection comes from strConn rather than Connection.ConnectionString.
		/// </summary>
		public int fnCheckFarmerStatus2(int FarmId, int SeasonId)
		{
			int result = 0;

			OleDbConnection conn = new OleDbConnection(strConn);
			if (conn.State == ConnectionState.Closed) conn.Open();
			OleDbCommand cmd = new OleDbCommand();
			cmd.Connection = conn;
			// MAX returns the highest status among matching rows: with rows of status 0 and 1 the
			// result is 1. With no rows, or only NULL statuses, it returns DBNull.
			cmd.CommandText = "Select MAX(FarmerStatus) FROM [FarmerAccountInfo] WHERE FarmId=@FarmId AND SeasonId=@SeasonId";
			cmd.Parameters.AddWithValue("@FarmId", FarmId);
			cmd.Parameters.AddWithValue("@SeasonId", SeasonId);

			// The query runs once here to test for DBNull and again below to read the value; a
			// DBNull result gives 0.
			if (cmd.ExecuteScalar() == DBNull.Value)
			{
				result = 0;
			}
			else
			{
				// Convert.ToInt32 turns whatever numeric type the FarmerStatus column has into an
				// int.
				result = Convert.ToInt32(cmd.ExecuteScalar());
			}
			conn.Close();
			return result;
		}
	}
}
