/*
 * Splits each disbursement on one farm's loan into periods, where each period ends on a repayment
 * date or on the season's due date, and writes one record per period. The first method handles
 * Dairy loans in the Rabi season and the second handles Fisheries loans in the Kharif season. Each
 * method reads disbursement rows (Debit above zero) and repayment rows (Credit above zero) from
 * FarmerTransactionInfo, then walks the two lists in step. Each matched slice goes to
 * fnProductCalculation with a due status from fnCheckFarmerStatus. Both methods read the FarmId
 * and SeasonId members, so these must be set before a call, and both overwrite the FarTransId,
 * EligibleDate, DebitDate and EndDate members as they run.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;

namespace InterestSubvention
{
    public partial class clsReportSearch
    {
        /// <summary>
        /// Matches Dairy Rabi disbursements for the farm in FarmId against repayments, in the row
        /// order of the two queries. If there are no disbursement rows, nothing is written, even
        /// when repayments exist. If there are disbursements but no repayments, each disbursement
        /// is written once and runs in full to the Dairy Rabi due date.
        /// </summary>
        public void fnDayWiseCalculationMain_DairyRabi()
        {
            string connectionString = Connection.ConnectionString;
            OleDbConnection connection = new OleDbConnection(connectionString);
            OleDbCommand command = new OleDbCommand();
            DataSet dsDebit = new DataSet();
            DataSet dsCredit = new DataSet();
            string strSql;
            // lSeasonId, lLoanType and lLoanName describe the disbursement row being matched.
            // Season and type pick the due date and are passed to every record.
            int lSeasonId = 0, lLoanType = 0;
            // Stays 0 for the whole method and is passed unchanged to every fnProductCalculation
            // call.
            int SamarthanMulyMark = 0;
            // 5 marks a period that ends at a repayment's EligibleDate. 0 marks a period that runs
            // to the season due date.
            int typeLastDay = 0;
            string lLoanName = null;

            // lDebit is the unmatched part of the current disbursement and lCreditAmt is the
            // unused part of the current repayment. A side is set to 0 once it is fully matched,
            // and the branches at the top of each pass read those zeros to decide what to load
            // next.
            double lDebit = 0;
            double lCreditAmt = 0;
            // DebitAmount is the disbursed amount reported with a record. Excess is repayment left
            // after a disbursement is covered. ProductAmount is the amount the current record
            // covers. balanceAmt is disbursement still unpaid. Together they carry the matching
            // state from one pass to the next.
            double DebitAmount = 0, Excess = 0, ProductAmount = 0, balanceAmt = 0;
            // j only guards the loop. Rows are indexed by k (disbursements) and l (repayments),
            // which only move forward.
            int j = 0;

            try
            {
                // Disbursement rows for this farm, loan type and season, ordered by voucher number
                // and then transaction date, so k visits them in that order. FarmId is joined into
                // the SQL text as a number.
                strSql = "SELECT * FROM [FarmerTransactionInfo] WHERE [Debit]>0 AND [Loantype]=" + (int)Common.LoanType.Dairy + " and [SeasonId]=" + (int)Common.Season.Rabi + " And [FarmId]=" + FarmId;
                strSql = strSql + " Order By [SeasonId],[LoanType],[VaucherNo],[TransDate]";
                command.CommandType = CommandType.Text;
                command.CommandText = strSql;
                command.Connection = connection;
                // Opens the connection only if it is closed, so the second query reuses the same
                // open connection.
                if (connection.State == System.Data.ConnectionState.Closed) connection.Open();
                OleDbDataAdapter da = new OleDbDataAdapter(command);
                // Fill puts the result in Tables[0], which is the only table read below.
                da.Fill(dsDebit);

                // Repayment rows for this farm with Credit above zero, filtered by the literal
                // loan type and season values written in the text.
                strSql = "SELECT * FROM [FarmerTransactionInfo] WHERE Loantype=6 And [Credit]>0 and [SeasonId]=2 AND [FarmId]=" + FarmId;
                // The ORDER BY is added only when the SeasonId member is above zero. Otherwise l
                // walks the rows in whatever order the provider returns.
                if (SeasonId > 0) strSql = strSql + " Order By  [SeasonId],[LoanType],[VaucherNo],[TransDate]";
                command.CommandType = CommandType.Text;
                command.CommandText = strSql;
                command.Connection = connection;
                if (connection.State == System.Data.ConnectionState.Closed) connection.Open();
                // A new adapter over the same command, which now holds the repayment query.
                da = new OleDbDataAdapter(command);
                da.Fill(dsCredit);

                int nDebit = dsDebit.Tables[0].Rows.Count;
                int nCredit = dsCredit.Tables[0].Rows.Count;

                int maxRows = 0;
                // maxRows is the larger of the two row counts and bounds j only. For example, 3
                // disbursements and 1 repayment give maxRows 3.
                maxRows = (nDebit > nCredit) ? nDebit : nCredit;
                // The FarTransId of the last record written. It starts at 0, so the first record
                // carries its full DebitAmount unless its FarTransId is 0.
                int LastFarTransId = 0;

                // Matching runs only when both lists have rows. With no disbursement rows, neither
                // branch runs and the method writes nothing.
                if (nDebit > 0 && nCredit > 0)
                {

                    // Example: one disbursement of 10000 and repayments of 4000 then 3000. Pass 1
                    // writes DebitAmount 10000 with ProductAmount 4000 up to the first repayment's
                    // date, leaving balanceAmt 6000. Pass 2 matches 6000 against 3000 and writes
                    // DebitAmount 0 with ProductAmount 3000 up to the second repayment's date. The
                    // closing block then writes the last 3000 to the Dairy Rabi due date and
                    // stops.
                    j = 0;
                    int k = 0;
                    int l = 0;
                    lDebit = 0;
                    lCreditAmt = 0;
                    DebitAmount = 0;
                    Excess = 0;
                    // Preloads disbursement row 0, which k points at. FarTransId, EligibleDate,
                    // DebitDate and EndDate are class members, not locals, so the values from the
                    // last row processed stay set after the method returns.
                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[j]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[j]["LoanName"].ToString();

                    // Repayment row 0 supplies EndDate, the end of the first period, and the first
                    // lCreditAmt. j is 0 here, so this reads the first row.
                    EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[j]["EligibleDate"].ToString());
                    lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[j]["Credit"].ToString());
                    DebitAmount = lDebit;
                    // Each branch at the top of the loop needs j > 0, so the first pass goes
                    // straight to the comparison with row 0 of each list. Branches that load a new
                    // row also decrement j, which cancels the increment after their insert. The
                    // loop therefore ends mainly through the break statements when k or l run out.
                    while (j < maxRows)
                    {
                        // Reset on every pass, so only the due-date branches below can lower it to
                        // 0 for the record they write.
                        typeLastDay = 5;
                        // Both sides cleared last pass because the amounts were equal. The next
                        // disbursement and the next repayment are loaded together.
                        if (lDebit == 0 && Excess == 0 && j > 0)
                        {
                            k = k + 1;
                            // No disbursement is left, so the loop ends and no further record is
                            // written.
                            if (k < nDebit)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[k]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[k]["LoanName"].ToString();
                            }
                            else
                                break;

                            l = l + 1;
                            // Another repayment exists: its date becomes the period end and its
                            // amount is compared below. j is decremented so this pass does not
                            // count toward maxRows.
                            if (l < nCredit)
                            {
                                EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[l]["EligibleDate"].ToString());
                                lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[l]["Credit"].ToString());
                                j = j - 1;
                            }
                            else
                            {
                                // No repayment is left, so the whole new disbursement becomes one
                                // record, with ProductAmount and balanceAmt both equal to the
                                // debit.
                                ProductAmount = lDebit;
                                balanceAmt = lDebit;
                                DebitAmount = lDebit;
                                // Picks the due date from Common by season and loan type. For rows
                                // from this method's disbursement query, the Dairy Rabi pair is
                                // the one that matches. If no pair matches, EndDate keeps its
                                // previous value.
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
                                // A record that runs to the due date uses typeLastDay 0 instead of the
                                // 5 set at the top of the pass. It is then sent without the
                                // debit/credit comparison below, because both sides are already
                                // settled for this pass.
                                typeLastDay = 0;
                                lCreditAmt = 0;
                                lDebit = 0;
                                Excess = 0;
                                goto SkipCalcAmounts;
                            }
                        }
                        else if (Excess > 0 && j > 0 && balanceAmt == 0)
                        {
                            // The last disbursement was covered with repayment left over. The
                            // leftover Excess becomes lCreditAmt for the next disbursement. l is
                            // unchanged, so EndDate stays at the same repayment's date. Example:
                            // debit 5000 against credit 6000 leaves Excess 1000, which is then
                            // matched against the next debit.
                            k = k + 1;
                            lDebit = 0;
                            lCreditAmt = Excess;
                            // If no disbursement is left, the loop ends and the leftover repayment
                            // is not written.
                            if (k < nDebit)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[k]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[k]["LoanName"].ToString();
                                j = j - 1;
                            }
                            else
                                break;
                        }
                        else if (balanceAmt > 0 && j > 0 && l < nCredit - 1)
                        {
                            // The last disbursement still has balanceAmt unpaid and a later
                            // repayment exists. The balance is matched against that repayment, and
                            // the repayment's date becomes the new period end. Example: balance
                            // 6000 against the next credit of 3000.
                            l = l + 1;
                            lCreditAmt = 0;
                            lDebit = balanceAmt;
                            EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[l]["EligibleDate"].ToString());
                            lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[l]["Credit"].ToString());
                            j = j - 1;
                        }
                        else if (balanceAmt > 0 && j > 0)
                        {
                            // A balance is still unpaid and l is on the last repayment, so the
                            // balance is written as one record to the due date. Clearing lDebit
                            // while Excess is 0 makes the next pass load the next disbursement
                            // through the first branch.
                            lCreditAmt = 0;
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
                            ProductAmount = balanceAmt;
                            // Cancels the increment after the insert, so this extra due-date
                            // record does not use up a pass.
                            j = j - 1;
                            goto SkipCalcAmounts;
                        }
                        // Settles the current debit against the current credit. ProductAmount is
                        // the amount repaid in this period, so interest on it runs up to EndDate.
                        // balanceAmt is the part of the debit still unpaid. Excess is the part of
                        // the credit left over.
                        if (lDebit == lCreditAmt)
                        {
                            // Equal amounts: balanceAmt and Excess both become 0 and both sides
                            // are cleared, so the next pass takes the first branch.
                            DebitAmount = lDebit;
                            balanceAmt = lDebit - lCreditAmt;
                            Excess = lDebit - lCreditAmt;
                            ProductAmount = lCreditAmt;
                            lDebit = 0;
                            lCreditAmt = 0;
                        }
                        else if (lDebit > lCreditAmt)
                        {
                            // lDebit keeps its full value here. The next pass replaces it with
                            // balanceAmt before comparing against a later repayment, or writes the
                            // balance to the due date.
                            DebitAmount = lDebit;
                            balanceAmt = lDebit - lCreditAmt;
                            ProductAmount = lCreditAmt;
                            Excess = 0;
                        }
                        else if (lDebit < lCreditAmt)
                        {
                            // balanceAmt 0 with Excess above 0 sends the next pass to the branch
                            // that carries Excess forward.
                            DebitAmount = lDebit;
                            Excess = lCreditAmt - lDebit;
                            ProductAmount = lDebit;
                            lDebit = 0;
                            balanceAmt = 0;
                        }

                    // Every path ends here. The due status is looked up by farm and season for
                    // each record and passed through unchanged.
                    SkipCalcAmounts:
                        int DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);
                        // LastFarTransId holds the last disbursement that was written. Any further
                        // period for the same FarTransId is sent with DebitAmount 0, so the
                        // disbursed amount is recorded only once.
                        if (LastFarTransId == FarTransId)
                        {
                            // Records after the first one for the same FarTransId carry
                            // DebitAmount 0, so only the first record for that FarTransId shows
                            // the disbursed amount.
                            DebitAmount = 0;
                        }
                        // Writes at most one record per pass. The loop state moves on only when
                        // this returns true.
                        bool isTranInserted = fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, DebitAmount, EndDate, ProductAmount, balanceAmt, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus);
                        if (isTranInserted == true)
                        {
                            LastFarTransId = FarTransId;
                            // Both lists are on their last rows and nothing is unpaid, so matching
                            // is finished. When neither closing case applies, j moves on by one,
                            // and it does so only after a successful insert.
                            if (k == nDebit - 1 && l == nCredit - 1 && balanceAmt == 0)
                            {
                                j = maxRows;
                                break;
                            }
                            else if (k == nDebit - 1 && l == nCredit - 1 && balanceAmt > 0)
                            {
                                // Both lists are on their last rows but part of the disbursement
                                // is unpaid. A closing record writes that balance to the due date.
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
                                balanceAmt = 0;
                                Excess = 0;
                                typeLastDay = 0;
                                lCreditAmt = 0;
                                lDebit = 0;
                                // LastFarTransId was just set to this FarTransId, so the final
                                // record always has DebitAmount 0.
                                if (LastFarTransId == FarTransId)
                                {
                                    DebitAmount = 0;
                                }
                                DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);
                                // ProductAmount is passed in both the amount and the balance
                                // positions, because balanceAmt was cleared just above.
                                bool isTranInserted1 = fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, DebitAmount, EndDate, ProductAmount, ProductAmount, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus);
                                if (isTranInserted1 == true)
                                {
                                    j = maxRows;
                                    break;
                                }
                            }
                            else
                                j = j + 1;
                        }
                    }
                }
                else if (nDebit > 0 && nCredit == 0)
                {
                    // No repayments exist, so each disbursement row becomes one record that runs
                    // in full to the due date.
                    j = 0;
                    lDebit = 0;
                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[j]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[j]["LoanName"].ToString();
                    // Sets EndDate for row 0 before the loop. The loop sets it again for each row,
                    // so the two blocks give the same result for row 0.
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
                    // Here j indexes disbursement rows directly. maxRows equals nDebit because
                    // nCredit is 0.
                    while (j < maxRows)
                    {
                        FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["FarTransId"].ToString());
                        EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["EligibleDate"].ToString());
                        DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["TransDate"].ToString());
                        lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[j]["Debit"].ToString());
                        // The season value is parsed as a 16-bit integer and widened to int.
                        lSeasonId = Convert.ToInt16(dsDebit.Tables[0].Rows[j]["SeasonId"].ToString());
                        lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["LoanType"].ToString());
                        lLoanName = dsDebit.Tables[0].Rows[j]["LoanName"].ToString();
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
                        // typeLastDay and DueStatus are both passed as 0, and fnCheckFarmerStatus
                        // is not called. lDebit fills the debit, amount and balance positions. j
                        // advances only when the insert returns true.
                        if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, lDebit, EndDate, lDebit, lDebit, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, 0, 0))
                        {
                            j = j + 1;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the message. The original
                // exception type, stack trace and inner exception are not kept.
                throw new System.Exception(ex.Message);
            }
            finally
            {
                // Runs after success and after an error, so the connection is closed and disposed
                // either way.
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Dispose();
                command = null;
                dsDebit = null;
                dsCredit = null;
            }
        }
        /// <summary>
        /// Applies the same matching as fnDayWiseCalculationMain_DairyRabi to Fisheries
        /// disbursements in the Kharif season, so unpaid amounts run to
        /// Common.FishriesKharifDueDate. It writes the same kinds of records in the same order.
        /// </summary>
        public void fnDayWiseCalculationMain_FishriesKharif()
        {
            string connectionString = Connection.ConnectionString;
            OleDbConnection connection = new OleDbConnection(connectionString);
            OleDbCommand command = new OleDbCommand();
            DataSet dsDebit = new DataSet();
            DataSet dsCredit = new DataSet();
            string strSql;
            int lSeasonId = 0, lLoanType = 0;
            int SamarthanMulyMark = 0;
            int typeLastDay = 0;
            string lLoanName = null;

            double lDebit = 0;
            double lCreditAmt = 0;
            double DebitAmount = 0, Excess = 0, ProductAmount = 0, balanceAmt = 0;
            int j = 0;

            try
            {
                // Disbursement rows for this farm, Fisheries type and Kharif season, ordered by
                // voucher number and then date, which is the order k follows.
                strSql = "SELECT * FROM [FarmerTransactionInfo] WHERE [Debit]>0 And [LoanType]=" + (int)Common.LoanType.Fishries + " And [SeasonId]=" + (int)Common.Season.Kharif + " AND [FarmId]=" + FarmId;
                strSql = strSql + " Order By [SeasonId],[LoanType],[VaucherNo],[TransDate]";
                command.CommandType = CommandType.Text;
                command.CommandText = strSql;
                command.Connection = connection;
                if (connection.State == System.Data.ConnectionState.Closed) connection.Open();
                OleDbDataAdapter da = new OleDbDataAdapter(command);
                da.Fill(dsDebit);

                // Repayment rows use the literal loan type value shown, with the Kharif season
                // cast. Their ordering is again added only when the SeasonId member is above zero.
                strSql = "SELECT * FROM [FarmerTransactionInfo] WHERE [LoanType]=8 And [SeasonId]=" + (int)Common.Season.Kharif + " And [Credit]>0 AND [FarmId]=" + FarmId;
                if (SeasonId > 0) strSql = strSql + " Order By  [SeasonId],[LoanType],[VaucherNo],[TransDate]";
                command.CommandType = CommandType.Text;
                command.CommandText = strSql;
                command.Connection = connection;
                if (connection.State == System.Data.ConnectionState.Closed) connection.Open();
                da = new OleDbDataAdapter(command);
                da.Fill(dsCredit);

                int nDebit = dsDebit.Tables[0].Rows.Count;
                int nCredit = dsCredit.Tables[0].Rows.Count;

                int maxRows = 0;
                // The larger row count bounds the pass counter j. k and l are what actually walk
                // the rows.
                maxRows = (nDebit > nCredit) ? nDebit : nCredit;
                int LastFarTransId = 0;

                // With no disbursement rows, neither branch runs and nothing is written.
                if (nDebit > 0 && nCredit > 0)
                {

                    j = 0;
                    int k = 0;
                    int l = 0;
                    lDebit = 0;
                    lCreditAmt = 0;
                    DebitAmount = 0;
                    Excess = 0;
                    // Loads disbursement row 0 into the class members that later records read.
                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[j]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[j]["LoanName"].ToString();

                    // Repayment row 0 gives the first period end and repayment amount.
                    EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[j]["EligibleDate"].ToString());
                    lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[j]["Credit"].ToString());
                    DebitAmount = lDebit;
                    // As in the Dairy method, the first pass compares row 0 of each list directly.
                    // The branches below apply only from the second pass on.
                    while (j < maxRows)
                    {
                        typeLastDay = 5;
                        // Both sides cleared last pass: move k and l forward together, or stop if
                        // no disbursement remains.
                        if (lDebit == 0 && Excess == 0 && j > 0)
                        {
                            k = k + 1;
                            if (k < nDebit)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[k]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[k]["LoanName"].ToString();
                            }
                            else
                                break;

                            l = l + 1;
                            // When no repayment is left, the new disbursement runs in full to the
                            // season due date with typeLastDay 0.
                            if (l < nCredit)
                            {
                                EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[l]["EligibleDate"].ToString());
                                lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[l]["Credit"].ToString());
                                j = j - 1;
                            }
                            else
                            {
                                // The new disbursement is unpaid in full, so ProductAmount,
                                // balanceAmt and DebitAmount all equal the debit.
                                ProductAmount = lDebit;
                                balanceAmt = lDebit;
                                DebitAmount = lDebit;
                                // For these Fisheries Kharif rows, the matching pair gives
                                // Common.FishriesKharifDueDate.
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
                                lCreditAmt = 0;
                                lDebit = 0;
                                Excess = 0;
                                goto SkipCalcAmounts;
                            }
                        }
                        else if (Excess > 0 && j > 0 && balanceAmt == 0)
                        {
                            // Leftover repayment is carried to the next disbursement, keeping the
                            // same period end date.
                            k = k + 1;
                            lDebit = 0;
                            lCreditAmt = Excess;
                            // If there is no next disbursement, the loop ends and the leftover is
                            // dropped from further records.
                            if (k < nDebit)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[k]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[k]["LoanName"].ToString();
                                j = j - 1;
                            }
                            else
                                break;
                        }
                        else if (balanceAmt > 0 && j > 0 && l < nCredit - 1)
                        {
                            // The unpaid balance moves on to the next repayment row and its date.
                            l = l + 1;
                            lCreditAmt = 0;
                            lDebit = balanceAmt;
                            EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[l]["EligibleDate"].ToString());
                            lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[l]["Credit"].ToString());
                            j = j - 1;
                        }
                        else if (balanceAmt > 0 && j > 0)
                        {
                            // With l on the last repayment, the balance runs to the due date in a
                            // record with typeLastDay 0.
                            lCreditAmt = 0;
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
                            ProductAmount = balanceAmt;
                            j = j - 1;
                            // After j is decremented, the jump skips the comparison, because the
                            // record is already fully set.
                            goto SkipCalcAmounts;
                        }
                        // Example: debit 10000 against credit 4000 gives ProductAmount 4000 and
                        // balanceAmt 6000. Debit 4000 against credit 10000 gives ProductAmount 4000
                        // and Excess 6000. Equal amounts clear both sides.
                        if (lDebit == lCreditAmt)
                        {
                            // Both become 0, so the next pass loads fresh rows on both sides.
                            DebitAmount = lDebit;
                            balanceAmt = lDebit - lCreditAmt;
                            Excess = lDebit - lCreditAmt;
                            ProductAmount = lCreditAmt;
                            lDebit = 0;
                            lCreditAmt = 0;
                        }
                        else if (lDebit > lCreditAmt)
                        {
                            // The repayment covers part of the debit. The remainder waits in
                            // balanceAmt for the next pass.
                            DebitAmount = lDebit;
                            balanceAmt = lDebit - lCreditAmt;
                            ProductAmount = lCreditAmt;
                            Excess = 0;
                        }
                        else if (lDebit < lCreditAmt)
                        {
                            // The debit is fully covered. The rest of the repayment waits in
                            // Excess.
                            DebitAmount = lDebit;
                            Excess = lCreditAmt - lDebit;
                            ProductAmount = lDebit;
                            lDebit = 0;
                            balanceAmt = 0;
                        }

                    // Shared end of every path. The due status is looked up for each record by
                    // farm and season.
                    SkipCalcAmounts:
                        int DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);
                        // Only the first record written for a FarTransId carries the disbursed
                        // amount.
                        if (LastFarTransId == FarTransId)
                        {
                            DebitAmount = 0;
                        }
                        bool isTranInserted = fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, DebitAmount, EndDate, ProductAmount, balanceAmt, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus);
                        if (isTranInserted == true)
                        {
                            // Recorded only after a successful insert, so a failed insert does not
                            // suppress DebitAmount on the next try.
                            LastFarTransId = FarTransId;
                            // Last rows on both sides and no balance: matching ends here.
                            if (k == nDebit - 1 && l == nCredit - 1 && balanceAmt == 0)
                            {
                                j = maxRows;
                                break;
                            }
                            else if (k == nDebit - 1 && l == nCredit - 1 && balanceAmt > 0)
                            {
                                // Last rows with a balance left: that balance becomes a closing
                                // record at the Fisheries Kharif due date.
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
                                balanceAmt = 0;
                                Excess = 0;
                                typeLastDay = 0;
                                lCreditAmt = 0;
                                lDebit = 0;
                                if (LastFarTransId == FarTransId)
                                {
                                    DebitAmount = 0;
                                }
                                DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);
                                // The same value goes in both the amount and the balance
                                // positions, because balanceAmt was cleared above.
                                bool isTranInserted1 = fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, DebitAmount, EndDate, ProductAmount, ProductAmount, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus);
                                if (isTranInserted1 == true)
                                {
                                    j = maxRows;
                                    break;
                                }
                            }
                            else
                                j = j + 1;
                        }
                    }
                }
                else if (nDebit > 0 && nCredit == 0)
                {
                    // No repayment rows exist: each disbursement is written once in full to its
                    // due date.
                    j = 0;
                    lDebit = 0;
                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[j]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[j]["LoanName"].ToString();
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
                    // Walks disbursement rows by j until every insert has succeeded.
                    while (j < maxRows)
                    {
                        FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["FarTransId"].ToString());
                        EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["EligibleDate"].ToString());
                        DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["TransDate"].ToString());
                        lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[j]["Debit"].ToString());
                        lSeasonId = Convert.ToInt16(dsDebit.Tables[0].Rows[j]["SeasonId"].ToString());
                        lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["LoanType"].ToString());
                        lLoanName = dsDebit.Tables[0].Rows[j]["LoanName"].ToString();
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
                        // Passes 0 for typeLastDay and DueStatus. The debit doubles as amount and
                        // balance.
                        if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, lDebit, EndDate, lDebit, lDebit, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, 0, 0))
                        {
                            j = j + 1;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Only the message survives. The original exception type and stack trace are lost
                // to callers.
                throw new System.Exception(ex.Message);
            }
            finally
            {
                // Closes an open connection and disposes it whether or not an error occurred.
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Dispose();
                command = null;
                dsDebit = null;
                dsCredit = null;
            }
        }
    }
}
