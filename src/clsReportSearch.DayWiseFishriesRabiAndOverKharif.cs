/*
 * Matches one farm's loan debits against its repayments in date order and turns each matched slice
 * into a call to fnProductCalculation. When credits run out, the rest of a debit is carried to a
 * fixed seasonal due date. Both methods load two row sets from FarmerTransactionInfo over one
 * OleDb connection, filtered by the class member FarmId and by fixed season and loan-type codes.
 * They then walk the rows with a debit index, a credit index and a loop counter. Before each
 * calculation they assign the class members FarTransId, EligibleDate, DebitDate and EndDate, so
 * these carry state between calls.
 */
using System;

namespace InterestSubvention
{
    public partial class clsReportSearch
    {
        #region Calculation

        #region Day Wise Interest Calculation For Fishries Rabi

        /// <summary>
        /// Pairs the farm's debit rows with SeasonId 2 and LoanType 3 against its credit rows with
        /// SeasonId 2 and LoanType 8, and records each slice through fnProductCalculation. Nothing
        /// is calculated when there are no debit rows, and credit rows on their own are ignored.
        /// When debits exist but there are no credits, each debit row goes to the calculation in
        /// full, with a seasonal due date as its end. Any failure comes out as a new Exception with
        /// the original message, and the connection is closed either way.
        /// </summary>
        public void fnDayWiseCalculationMain_FishriesRabi()
        {
            string connectionString = Connection.ConnectionString;
            System.Data.OleDb.OleDbConnection objConnection = new System.Data.OleDb.OleDbConnection(connectionString);
            System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand();
            // Each DataSet gets exactly one table from Fill, and that table is read later as
            // Tables[0].
            System.Data.DataSet dsDebit = new System.Data.DataSet();
            System.Data.DataSet dsCredit = new System.Data.DataSet();

            try
            {

                int lSeasonId = 0;
                int lLoanType = 0;
                // SamarthanMulyMark stays 0 here and is passed unchanged to every calculation.
                int SamarthanMulyMark = 0;
                // Holds the FarTransId of the last debit row whose calculation succeeded; it is 0
                // before the first one.
                int LastFarTransId = 0;
                int DueStatus = 0;
                string lLoanName = null;
                // lDebit and lCreditAmt are the parts of the current debit and credit still to be
                // matched; after each netting, balanceAmt is the unpaid rest of the debit and
                // Excess is the unused rest of the credit.
                double lDebit = 0;
                double lCreditAmt = 0;
                // ProductAmount is the amount handed to the calculation for the current slice, and
                // DebitAmount is the debit figure reported alongside it.
                double ProductAmount = 0;
                double DebitAmount = 0;
                double balanceAmt = 0;
                double Excess = 0;

                #region Fetch Transaction Detail

                // Debit rows are sorted by voucher number and then date within season and loan
                // type, and this order decides which debit each credit is set against.
                string sql = "SELECT * FROM [FarmerTransactionInfo] WHERE [Debit]>0 and [SeasonId]=2 And [LoanType]=3 AND [FarmId]=" + FarmId;
                sql += " Order By [SeasonId],[LoanType],[VaucherNo],[TransDate]";
                objCommand.CommandType = System.Data.CommandType.Text;
                objCommand.CommandText = sql;
                objCommand.Connection = objConnection;

                // The connection is opened once here; Fill leaves an already open connection open,
                // so both queries run on it and the finally block closes it.
                if (objConnection.State == System.Data.ConnectionState.Closed)
                    objConnection.Open();

                System.Data.OleDb.OleDbDataAdapter  adapt = new System.Data.OleDb.OleDbDataAdapter(objCommand);
                adapt.Fill(dsDebit);

                //Credit
                sql = "SELECT * FROM [FarmerTransactionInfo] WHERE [LoanType]=8 and [SeasonId]=2 And [Credit]>0 AND [FarmId]=" + FarmId;

                // Credit rows are sorted only when the class member SeasonId is above 0; otherwise
                // they come in whatever order the provider returns, and the pairing follows that
                // order.
                if (SeasonId>0)
                    sql += " Order By  [SeasonId],[LoanType],[VaucherNo],[TransDate]";

                objCommand.CommandType = System.Data.CommandType.Text;
                objCommand.CommandText = sql;
                objCommand.Connection = objConnection;

                if (objConnection.State == System.Data.ConnectionState.Closed)
                    objConnection.Open();

                // A new adapter over the same command, which now holds the credit query, fills the
                // second DataSet.
                adapt = new System.Data.OleDb.OleDbDataAdapter(objCommand);
                adapt.Fill(dsCredit);

                #endregion

                int intDebitCount = dsDebit.Tables[0].Rows.Count;
                int intCreditCount = dsCredit.Tables[0].Rows.Count;

                int LoopCount = 0;
                // LoopCount is the larger of the two row counts, so 3 debits and 5 credits give 5.
                LoopCount = (intDebitCount > intCreditCount) ? intDebitCount : intCreditCount;

                // typeLastDay goes to the calculation: 5 for a slice that ends at a credit's
                // EligibleDate, and 0 for a slice that ends at a seasonal due date.
                int typeLastDay = 0;
                // Pairing branch, taken only when both row sets are non-empty.
                if (intDebitCount > 0 && intCreditCount > 0)
                {
                    int rnLoop = 0;  //For Loop Index
                    int rnDebit = 0;  //For Debit Row Index
                    int rnCredit = 0;  //For Credit Row Index

                    lDebit = 0;
                    lCreditAmt = 0;
                    ProductAmount = 0;
                    balanceAmt = 0;
                    Excess = 0;

                    // Loads the first debit row into class members and locals; a null or
                    // unparsable column makes Convert throw, and that is reported through the
                    // catch below.
                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[rnDebit]["LoanName"].ToString();

                    // rnDebit is still 0 here, so this reads the first credit row, and its
                    // EligibleDate becomes the end of the first slice.
                    EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                    lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[rnDebit]["Credit"].ToString());
                    // The first slice reports the full first debit.
                    DebitAmount = lDebit;
                    while (rnLoop < LoopCount)
                    {
                        // Each pass starts as a credit-ended slice; only the due-date paths below
                        // set typeLastDay back to 0.
                        typeLastDay = 5;
                        // A due-date entry skips the netting step, because its amounts are already
                        // set in the branch that chose it.
                        bool IsDueDateEntry = false;
                        // On the first pass rnLoop is 0, so no branch runs and the first debit and
                        // credit go straight to netting. This branch handles a debit that was
                        // fully matched with no credit left over, as after an exact match, and
                        // moves to the next debit and the next credit together.
                        if (lDebit == 0 && Excess == 0 && rnLoop > 0)
                        {

                            rnDebit = rnDebit + 1;
                            // Running out of debit rows ends the whole loop, even if credit rows
                            // remain.
                            if (rnDebit < intDebitCount)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[rnDebit]["LoanName"].ToString();
                            }
                            else
                            {
                                break;
                            }

                            // The credit index moves in step with the debit index, so each fresh
                            // debit starts against the next unused credit row.
                            rnCredit = rnCredit + 1;
                            if (rnCredit < intCreditCount)
                            {
                                EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[rnCredit]["EligibleDate"].ToString());
                                lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[rnCredit]["Credit"].ToString());
                                // rnLoop is stepped back so the increment after a successful
                                // calculation cancels it. This keeps the loop running while pairs
                                // remain. The loop then ends through a break, not through reaching
                                // LoopCount.
                                rnLoop = rnLoop - 1;
                            }
                            else
                            {
                                // No credit row remains, so the whole new debit is carried to the
                                // due date as both the product amount and the outstanding balance.
                                ProductAmount = lDebit;
                                balanceAmt = lDebit;
                                DebitAmount = lDebit;

                                // The due date is chosen by season and loan type; if no pair
                                // matches, EndDate keeps the value it held before.
                                if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                                {
                                    EndDate = Common.KCCKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.KCC)
                                {
                                    EndDate = Common.KCCRabiDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Dairy)
                                {
                                    EndDate = Common.DairyKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Dairy)
                                {
                                    EndDate = Common.DairyRabiDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Fishries)
                                {
                                    EndDate = Common.FishriesKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Fishries)
                                {
                                    EndDate = Common.FishriesRabiDueDate;
                                }

                                // After these amounts are zeroed, the next pass again sees lDebit
                                // 0 and Excess 0 and comes back to this branch. Each later debit
                                // row then gets its own due-date entry until the debit rows run
                                // out or rnLoop reaches LoopCount.
                                typeLastDay = 0;
                                lCreditAmt = 0;
                                lDebit = 0;
                                Excess = 0;
                                IsDueDateEntry = true;
                            }
                        }
                        else if (Excess > 0 && rnLoop > 0 && balanceAmt == 0)
                        {
                            // Reached when the last credit was larger than its debit. Its leftover
                            // Excess becomes the credit for the next debit row, and EndDate stays
                            // at that credit's date. For example, a debit of 500 against a credit
                            // of 700 leaves 200 to set against the next debit.
                            rnDebit = rnDebit + 1;
                            lDebit = 0;
                            lCreditAmt = Excess;

                            // With no debit row left, the leftover credit is not used and the loop
                            // ends.
                            if (rnDebit < intDebitCount)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[rnDebit]["LoanName"].ToString();
                                // Same step-back as in the first branch, so the increment after a
                                // successful calculation leaves rnLoop where it was.
                                rnLoop = rnLoop - 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else if (balanceAmt > 0 && rnLoop > 0 && rnCredit < intCreditCount - 1)
                        {
                            // The last debit was only partly paid. Its remaining balance becomes
                            // the debit side against the next credit row, whose EligibleDate
                            // becomes the new end. This branch needs at least one credit row after
                            // the current one.
                            rnCredit = rnCredit + 1;
                            lCreditAmt = 0;
                            lDebit = balanceAmt;
                            EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[rnCredit]["EligibleDate"].ToString());
                            lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[rnCredit]["Credit"].ToString());
                            rnLoop = rnLoop - 1;
                        }
                        else if (balanceAmt > 0 && rnLoop > 0)
                        {
                            // No credit row is left for an unpaid balance, so that balance runs to
                            // the seasonal due date.
                            lCreditAmt = 0;
                            // balanceAmt is kept but lDebit is cleared; since Excess is already 0
                            // on this path, the next pass can move on to the next debit through
                            // the first branch.
                            lDebit = 0;

                            if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                            {
                                EndDate = Common.KCCKharifDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.KCC)
                            {
                                EndDate = Common.KCCRabiDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Dairy)
                            {
                                EndDate = Common.DairyKharifDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Dairy)
                            {
                                EndDate = Common.DairyRabiDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Fishries)
                            {
                                EndDate = Common.FishriesKharifDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Fishries)
                            {
                                EndDate = Common.FishriesRabiDueDate;
                            }

                            typeLastDay = 0;
                            // The unpaid balance is the amount calculated for this due-date slice.
                            ProductAmount = balanceAmt;
                            rnLoop = rnLoop - 1;
                            IsDueDateEntry = true;
                        }


                        // Netting sets the current debit part against the current credit part. For
                        // example, a debit of 1000 and a credit of 400 give balanceAmt 600 and
                        // ProductAmount 400. A later credit of 700 against that 600 then gives
                        // Excess 100 and ProductAmount 600.
                        if (!IsDueDateEntry)
                        {
                            // Exact match: both sides are used up, so the next pass takes fresh
                            // rows through the first branch.
                            if (lDebit == lCreditAmt)
                            {
                                DebitAmount = lDebit;
                                balanceAmt = lDebit - lCreditAmt;
                                Excess = lDebit - lCreditAmt;
                                ProductAmount = lCreditAmt;
                                lDebit = 0;
                                lCreditAmt = 0;
                            }
                            else if (lDebit > lCreditAmt)
                            {
                                // Debit larger: lDebit is left as it is, and the difference waits
                                // in balanceAmt for the next credit.
                                DebitAmount = lDebit;
                                balanceAmt = lDebit - lCreditAmt;
                                ProductAmount = lCreditAmt;
                                Excess = 0;
                            }
                            else if (lDebit < lCreditAmt)
                            {
                                // Credit larger: the debit is used up, and the difference is kept
                                // in Excess for the next debit row.
                                DebitAmount = lDebit;
                                Excess = lCreditAmt - lDebit;
                                ProductAmount = lDebit;
                                lDebit = 0;
                                balanceAmt = 0;
                            }
                        }

                        // The status is looked up again on every pass, using the season of the
                        // current debit row.
                        DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);
                        // Only the first successful slice of a debit row carries its DebitAmount;
                        // later slices of the same FarTransId pass 0.
                        if (LastFarTransId == FarTransId)
                        {
                            DebitAmount = 0;

                        }

                        // On false, rnLoop is not advanced and LastFarTransId is kept, so the next
                        // pass chooses its branch from the amounts this pass left behind.
                        if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, DebitAmount, EndDate, ProductAmount, balanceAmt, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus))
                        {
                            LastFarTransId = FarTransId;
                            // Every debit and credit row is used and nothing is owed, so the loop
                            // stops.
                            if (rnDebit == intDebitCount - 1 && rnCredit == intCreditCount - 1 && balanceAmt == 0)
                            {
                                rnLoop = LoopCount;
                                break;
                            }
                            else if (rnDebit == intDebitCount - 1 && rnCredit == intCreditCount - 1 && balanceAmt > 0)
                            {

                                // Every row is used but the last debit is still partly unpaid, so
                                // one closing slice runs from there to the seasonal due date.
                                ProductAmount = balanceAmt;
                                if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                                {
                                    EndDate = Common.KCCKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.KCC)
                                {
                                    EndDate = Common.KCCRabiDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Dairy)
                                {
                                    EndDate = Common.DairyKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Dairy)
                                {
                                    EndDate = Common.DairyRabiDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Fishries)
                                {
                                    EndDate = Common.FishriesKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Fishries)
                                {
                                    EndDate = Common.FishriesRabiDueDate;
                                }
                                // The amounts are cleared before the closing call; ProductAmount
                                // already holds the balance it needs.
                                balanceAmt = 0;
                                Excess = 0;
                                typeLastDay = 0;
                                lCreditAmt = 0;
                                lDebit = 0;

                                // LastFarTransId was set to this FarTransId just above, so the
                                // closing slice goes out with DebitAmount 0.
                                if (LastFarTransId == FarTransId)
                                {
                                    DebitAmount = 0;
                                }
                                DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);

                                // Here ProductAmount is passed for both the credit and the carry-over
                                // amount, because the whole remaining balance is being closed at
                                // the due date.
                                if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, DebitAmount, EndDate, ProductAmount, ProductAmount, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus))
                                {
                                    // After the closing slice succeeds, the loop ends; if it
                                    // fails, the loop carries on with the cleared amounts.
                                    rnLoop = LoopCount;
                                    break;
                                }
                            }
                            else
                            {
                                // Reached after each successful slice that is not the final one;
                                // this is the only place rnLoop moves forward for good.
                                rnLoop++;
                            }
                        }
                    } //end of while
                }
                else if (intDebitCount > 0 && intCreditCount == 0)
                {
                    // Debit-only branch: each debit row is one slice ending at its seasonal due
                    // date. The full debit is passed as debit, product and balance, with
                    // typeLastDay 0 and DueStatus 0, and no status lookup is made.
                    int rnDebit = 0;  //For Debit Row Index

                    lDebit = 0;

                    // Reads the first row and chooses an EndDate up front; the loop below reads
                    // each row again and makes the same choice for it.
                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[rnDebit]["Debit"].ToString());

                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[rnDebit]["LoanName"].ToString();

                    // The same due-date table as in the pairing branch; when nothing matches,
                    // EndDate keeps its earlier value.
                    if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                    {
                        EndDate = Common.KCCKharifDueDate;
                    }
                    else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.KCC)
                    {
                        EndDate = Common.KCCRabiDueDate;
                    }
                    else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Dairy)
                    {
                        EndDate = Common.DairyKharifDueDate;
                    }
                    else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Dairy)
                    {
                        EndDate = Common.DairyRabiDueDate;
                    }
                    else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Fishries)
                    {
                        EndDate = Common.FishriesKharifDueDate;
                    }
                    else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Fishries)
                    {
                        EndDate = Common.FishriesRabiDueDate;
                    }

                    // Here LoopCount equals intDebitCount. rnDebit moves forward only when the
                    // calculation returns true, so a false result repeats the same row.
                    while (rnDebit < LoopCount)
                    {
                        // Each pass reloads the row at rnDebit, so a row that is repeated after a
                        // false result is read afresh.
                        FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                        EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                        DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                        lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                        // Convert.ToInt16 throws OverflowException for a SeasonId outside the
                        // Int16 range; the result is then widened to int.
                        lSeasonId = Convert.ToInt16(dsDebit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                        lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                        lLoanName = dsDebit.Tables[0].Rows[rnDebit]["LoanName"].ToString();

                        if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                        {
                            EndDate = Common.KCCKharifDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.KCC)
                        {
                            EndDate = Common.KCCRabiDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Dairy)
                        {
                            EndDate = Common.DairyKharifDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Dairy)
                        {
                            EndDate = Common.DairyRabiDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Fishries)
                        {
                            EndDate = Common.FishriesKharifDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Fishries)
                        {
                            EndDate = Common.FishriesRabiDueDate;
                        }

                        // LastFarTransId is not used here, so every row passes its full debit.
                        if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, lDebit, EndDate, lDebit, lDebit, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, 0, 0))
                        {
                            rnDebit++;
                        }
                    } //end of while
                }

            }
            catch (Exception excep1)
            {
                // Callers receive a plain Exception that carries only the message text; the
                // original type, inner exception and stack trace are not kept.
                throw new Exception(excep1.Message);
            }
            finally
            {
                // Runs on success and on failure; Close is called only when the connection is
                // open, and Dispose follows in both cases.
                if (objConnection.State == System.Data.ConnectionState.Open)
                    objConnection.Close();
                objConnection.Dispose();
                objCommand = null;
                dsDebit = null;
                dsCredit = null;

            }

        }

        #endregion 

        #region Day Wise Interest Calculation For Over Kharif

        /// <summary>
        /// Runs the same pairing as fnDayWiseCalculationMain_FishriesRabi, for debit rows with
        /// SeasonId 1 and LoanType 7 against credit rows with SeasonId 1 and LoanType 9. Every
        /// debit row here has LoanType 7, so the seasonal due date is chosen by season together
        /// with the row's LoanName text. Otherwise the branches, netting and closing slice behave
        /// as in that method.
        /// </summary>
        public void fnDayWiseCalculationMain_OverKharif()
        {
            string connectionString = Connection.ConnectionString;
            System.Data.OleDb.OleDbConnection objConnection = new System.Data.OleDb.OleDbConnection(connectionString);
            System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand();
            System.Data.DataSet dsDebit = new System.Data.DataSet();
            System.Data.DataSet dsCredit = new System.Data.DataSet();

            try
            {

                int lSeasonId = 0;
                int lLoanType = 0;
                // SamarthanMulyMark stays 0 and is passed unchanged to every calculation.
                int SamarthanMulyMark = 0;
                int LastFarTransId = 0;
                int DueStatus = 0;
                string lLoanName = null;
                double lDebit = 0;
                double lCreditAmt = 0;
                double ProductAmount = 0;
                double DebitAmount = 0;
                double balanceAmt = 0;
                double Excess = 0;

                #region Fetch Transaction Detail

                // Debit rows are sorted by voucher number and date, which sets the order in which
                // credits are applied to them.
                string sql = "SELECT * FROM [FarmerTransactionInfo] WHERE [Debit]>0  And [LoanType]=7 and [SeasonId]=1 AND [FarmId]=" + FarmId;
                sql += " Order By [SeasonId],[LoanType],[VaucherNo],[TransDate]";
                objCommand.CommandType = System.Data.CommandType.Text;
                objCommand.CommandText = sql;
                objCommand.Connection = objConnection;

                // The connection is opened once and shared by both Fill calls.
                if (objConnection.State == System.Data.ConnectionState.Closed)
                    objConnection.Open();

                System.Data.OleDb.OleDbDataAdapter adapt = new System.Data.OleDb.OleDbDataAdapter(objCommand);
                adapt.Fill(dsDebit);

                //Credit
                sql = "SELECT * FROM [FarmerTransactionInfo] WHERE [LoanType]=9 and [SeasonId]=1 and [Credit]>0 AND [FarmId]=" + FarmId;

                // The credit order depends on the class member SeasonId being above 0; otherwise
                // the provider's order is used.
                if (SeasonId>0)
                    sql += " Order By  [SeasonId],[LoanType],[VaucherNo],[TransDate]";

                objCommand.CommandType = System.Data.CommandType.Text;
                objCommand.CommandText = sql;
                objCommand.Connection = objConnection;

                if (objConnection.State == System.Data.ConnectionState.Closed)
                    objConnection.Open();

                adapt = new System.Data.OleDb.OleDbDataAdapter(objCommand);
                adapt.Fill(dsCredit);

                #endregion

                int intDebitCount = dsDebit.Tables[0].Rows.Count;
                int intCreditCount = dsCredit.Tables[0].Rows.Count;

                int LoopCount = 0;
                // LoopCount is the larger row count, so for example 4 debits and 2 credits give 4.
                LoopCount = (intDebitCount > intCreditCount) ? intDebitCount : intCreditCount;

                int typeLastDay = 0;
                // Pairing branch, taken only when both row sets are non-empty.
                if (intDebitCount > 0 && intCreditCount > 0)
                {
                    int rnLoop = 0;  //For Loop Index
                    int rnDebit = 0;  //For Debit Row Index
                    int rnCredit = 0;  //For Credit Row Index

                    lDebit = 0;
                    lCreditAmt = 0;
                    ProductAmount = 0;
                    balanceAmt = 0;
                    Excess = 0;

                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[rnDebit]["LoanName"].ToString();

                    // rnDebit is still 0, so this reads the first credit row, which ends the first
                    // slice.
                    EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());

                    lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[rnDebit]["Credit"].ToString());
                    DebitAmount = lDebit;
                    while (rnLoop < LoopCount)
                    {
                        // Each pass defaults to a credit-ended slice with typeLastDay 5.
                        typeLastDay =5;
                        bool IsDueDateEntry = false;

                        // Skipped on the first pass, when rnLoop is 0. Later it follows a fully
                        // matched debit with nothing left over and advances both row indexes.
                        if (lDebit == 0 && Excess == 0 && rnLoop > 0)
                        {
                            rnDebit = rnDebit + 1;
                            if (rnDebit < intDebitCount)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[rnDebit]["LoanName"].ToString();
                            }
                            else
                            {
                                // Running out of debit rows ends the loop, even if credits remain.
                                break;
                            }

                            rnCredit = rnCredit + 1;
                            if (rnCredit < intCreditCount)
                            {
                                EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[rnCredit]["EligibleDate"].ToString());
                                lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[rnCredit]["Credit"].ToString());
                                // The step-back is cancelled by the increment after a successful
                                // calculation, so loading new rows does not use up LoopCount.
                                rnLoop = rnLoop - 1;
                            }
                            else
                            {
                                // No credit row is left, so the whole new debit runs to its due
                                // date.
                                ProductAmount = lDebit;
                                balanceAmt = lDebit;
                                DebitAmount = lDebit;

                                // The due date is matched on season and the exact LoanName text.
                                // C# string equality is case-sensitive, so any other name or
                                // spelling leaves EndDate unchanged.
                                if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "KCCNonEligible")
                                {
                                    EndDate = Common.KCCKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "KCCNonEligible")
                                {
                                    EndDate = Common.KCCRabiDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "DairyNonEligible")
                                {
                                    EndDate = Common.DairyKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "DairyNonEligible")
                                {
                                    EndDate = Common.DairyRabiDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "FishriesNonEligible")
                                {
                                    EndDate = Common.FishriesKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "FishriesNonEligible")
                                {
                                    EndDate = Common.FishriesRabiDueDate;
                                }

                                // typeLastDay 0 and zeroed amounts make the next pass return here
                                // for the following debit row.
                                typeLastDay = 0;
                                lCreditAmt = 0;
                                lDebit = 0;
                                Excess = 0;
                                IsDueDateEntry = true;
                            }
                        }
                        else if (Excess > 0 && rnLoop > 0 && balanceAmt == 0)
                        {
                            // A credit larger than its debit left Excess, which becomes the credit
                            // against the next debit row while EndDate stays at that credit's
                            // date.
                            rnDebit = rnDebit + 1;
                            lDebit = 0;
                            lCreditAmt = Excess;

                            if (rnDebit < intDebitCount)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[rnDebit]["LoanName"].ToString();
                                rnLoop = rnLoop - 1;
                            }
                            else
                            {
                                // With no debit row left to take the leftover credit, the loop
                                // ends.
                                break;
                            }
                        }
                        else if (balanceAmt > 0 && rnLoop > 0 && rnCredit < intCreditCount - 1)
                        {
                            // A part-paid debit's remaining balance is matched against the next
                            // credit row, if there is one after the current row.
                            rnCredit = rnCredit + 1;
                            lCreditAmt = 0;
                            lDebit = balanceAmt;
                            EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[rnCredit]["EligibleDate"].ToString());
                            lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[rnCredit]["Credit"].ToString());
                            rnLoop = rnLoop - 1;
                        }
                        else if (balanceAmt > 0 && rnLoop > 0)
                        {
                            // An unpaid balance with no credit left runs to the due date; lDebit
                            // is cleared so a later pass can advance to the next debit.
                            lCreditAmt = 0;
                            lDebit = 0;

                            if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "KCCNonEligible")
                            {
                                EndDate = Common.KCCKharifDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "KCCNonEligible")
                            {
                                EndDate = Common.KCCRabiDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "DairyNonEligible")
                            {
                                EndDate = Common.DairyKharifDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "DairyNonEligible")
                            {
                                EndDate = Common.DairyRabiDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "FishriesNonEligible")
                            {
                                EndDate = Common.FishriesKharifDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "FishriesNonEligible")
                            {
                                EndDate = Common.FishriesRabiDueDate;
                            }

                            typeLastDay =0;
                            ProductAmount = balanceAmt;
                            rnLoop = rnLoop - 1;
                            IsDueDateEntry = true;
                        }


                        // Netting: for example, a debit of 800 and a credit of 800 leave
                        // balanceAmt and Excess at 0, so the next pass takes fresh rows.
                        if (!IsDueDateEntry)
                        {
                            if (lDebit == lCreditAmt)
                            {
                                DebitAmount = lDebit;
                                balanceAmt = lDebit - lCreditAmt;
                                Excess = lDebit - lCreditAmt;
                                ProductAmount = lCreditAmt;
                                lDebit = 0;
                                lCreditAmt = 0;
                            }
                            else if (lDebit > lCreditAmt)
                            {
                                // Debit larger: the unpaid difference waits in balanceAmt.
                                DebitAmount = lDebit;
                                balanceAmt = lDebit - lCreditAmt;
                                ProductAmount = lCreditAmt;
                                Excess = 0;
                            }
                            else if (lDebit < lCreditAmt)
                            {
                                DebitAmount = lDebit;
                                // Credit larger: the unused difference waits in Excess.
                                Excess = lCreditAmt - lDebit;
                                ProductAmount = lDebit;
                                lDebit = 0;
                                balanceAmt = 0;
                            }
                        }

                        // The status lookup uses the season of the current debit row on every
                        // pass.
                        DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);
                        // Later slices of the same debit row report a DebitAmount of 0.
                        if (LastFarTransId == FarTransId)
                        {
                            DebitAmount = 0;

                        }

                        // On false, neither rnLoop nor LastFarTransId changes before the next
                        // pass.
                        if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, DebitAmount, EndDate, ProductAmount, balanceAmt, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus))
                        {
                            LastFarTransId = FarTransId;
                            // Every row is used and nothing is owed, so the loop stops.
                            if (rnDebit == intDebitCount - 1 && rnCredit == intCreditCount - 1 && balanceAmt == 0)
                            {
                                rnLoop = LoopCount;
                                break;
                            }
                            else if (rnDebit == intDebitCount - 1 && rnCredit == intCreditCount - 1 && balanceAmt > 0)
                            {

                                // The last debit is still partly unpaid after every row is used,
                                // so a closing slice runs to the due date.
                                ProductAmount = balanceAmt;
                                if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "KCCNonEligible")
                                {
                                    EndDate = Common.KCCKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "KCCNonEligible")
                                {
                                    EndDate = Common.KCCRabiDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "DairyNonEligible")
                                {
                                    EndDate = Common.DairyKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "DairyNonEligible")
                                {
                                    EndDate = Common.DairyRabiDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "FishriesNonEligible")
                                {
                                    EndDate = Common.FishriesKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "FishriesNonEligible")
                                {
                                    EndDate = Common.FishriesRabiDueDate;
                                }
                                balanceAmt = 0;
                                Excess = 0;
                                typeLastDay = 0;
                                lCreditAmt = 0;
                                lDebit = 0;

                                // LastFarTransId already equals this FarTransId, so the closing
                                // slice reports DebitAmount 0.
                                if (LastFarTransId == FarTransId)
                                {
                                    DebitAmount = 0;
                                }
                                DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);

                                // ProductAmount is passed for both the product and the balance
                                // because the whole remainder closes at the due date.
                                if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, DebitAmount, EndDate, ProductAmount, ProductAmount, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus))
                                {
                                    rnLoop = LoopCount;
                                    break;
                                }
                            }
                            else
                            {
                                // The only lasting advance of rnLoop toward LoopCount.
                                rnLoop++;
                            }
                        }
                    } //end of while
                }
                else if (intDebitCount > 0 && intCreditCount == 0)
                {
                    // Debit-only branch: each debit row is one slice to its due date, with the
                    // full debit passed three times and typeLastDay and DueStatus both 0.
                    int rnDebit = 0;  //For Debit Row Index

                    lDebit = 0;

                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[rnDebit]["Debit"].ToString());

                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[rnDebit]["LoanName"].ToString();

                    // Chooses the first EndDate from the first row's season and LoanName; the loop
                    // repeats this choice for each row.
                    if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "KCCNonEligible")
                    {
                        EndDate = Common.KCCKharifDueDate;
                    }
                    else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "KCCNonEligible")
                    {
                        EndDate = Common.KCCRabiDueDate;
                    }
                    else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "DairyNonEligible")
                    {
                        EndDate = Common.DairyKharifDueDate;
                    }
                    else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "DairyNonEligible")
                    {
                        EndDate = Common.DairyRabiDueDate;
                    }
                    else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "FishriesNonEligible")
                    {
                        EndDate = Common.FishriesKharifDueDate;
                    }
                    else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "FishriesNonEligible")
                    {
                        EndDate = Common.FishriesRabiDueDate;
                    }


                    // Here LoopCount equals intDebitCount. rnDebit moves forward only when the
                    // calculation returns true, so a false result repeats the same row.
                    while (rnDebit < LoopCount)
                    {
                        FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                        EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                        DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                        lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                        // Convert.ToInt16 throws OverflowException for a SeasonId outside the
                        // Int16 range.
                        lSeasonId = Convert.ToInt16(dsDebit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());

                        lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                        lLoanName = dsDebit.Tables[0].Rows[rnDebit]["LoanName"].ToString();

                        if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "KCCNonEligible")
                        {
                            EndDate = Common.KCCKharifDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "KCCNonEligible")
                        {
                            EndDate = Common.KCCRabiDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "DairyNonEligible")
                        {
                            EndDate = Common.DairyKharifDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "DairyNonEligible")
                        {
                            EndDate = Common.DairyRabiDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == 7 && lLoanName == "FishriesNonEligible")
                        {
                            EndDate = Common.FishriesKharifDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == 7 && lLoanName == "FishriesNonEligible")
                        {
                            EndDate = Common.FishriesRabiDueDate;
                        }

                        // rnDebit moves forward only on a true result, so a false result processes
                        // the same row again.
                        if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, lDebit, EndDate, lDebit, lDebit, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, 0, 0))
                        {
                            rnDebit++;
                        }
                    } //end of while

                }

            }
            catch (Exception excep1)
            {
                // Only the message text reaches the caller; the original exception type and stack
                // trace are dropped.
                throw new Exception(excep1.Message);
            }
            finally
            {
                // Closes the connection if it is open and then disposes it, on both success and
                // failure.
                if (objConnection.State == System.Data.ConnectionState.Open)
                    objConnection.Close();
                objConnection.Dispose();
                objCommand = null;
                dsDebit = null;
                dsCredit = null;

            }

        }

        #endregion

        #endregion
    }
}
