/*
 * Matches a farm's loan amounts against its repayments, pass by pass, and hands each matched
 * segment to fnProductCalculation. Each method works on its own fixed selection of
 * FarmerTransactionInfo rows. Each reads debit rows and credit rows for the class's FarmId, then
 * walks them with one index over loans and one over repayments. Any unpaid balance carries forward
 * to the next repayment, and any surplus repayment carries forward to the next loan. A segment
 * ends either at a repayment's eligible date or, once repayments run out, at the season and
 * loan-type due date from Common. FarTransId, EligibleDate, DebitDate and EndDate are written as
 * class members, and FarmId and SeasonId are read from the class, so these must be set before a
 * call.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


namespace InterestSubvention
{
    public partial class clsReportSearch
    {

        #region ' for Loan and Installment Amount Calculation for KCC R '
        /// <summary>
        /// Reports this farm's loans, matched against its repayments, through fnProductCalculation.
        /// Debits are rows with Loantype 1 and SeasonId 2, and credits are rows with Loantype 5 and
        /// SeasonId 2. Each pass pairs the current loan amount with the repayment on hand and
        /// reports the part covered up to the repayment's date. It then carries either the unpaid
        /// balance to the next repayment or the surplus to the next loan. A balance left after the
        /// last repayment is reported up to the season due date. With loans but no repayments, each
        /// loan is reported whole.
        /// </summary>
        public void fnDayWiseCalculationMain_KCCRabi()
        {
            string conString = Connection.ConnectionString;
            // One connection serves both queries and is closed and disposed in the finally block
            // whatever happens.
            OleDbConnection cn = new OleDbConnection(conString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet dsDebit = new DataSet();
            DataSet dsCredit = new DataSet();

            try
            {

                // Stays 0 and is passed as 0 on every fnProductCalculation call in this method.
                Int32 SamarthanMulyMark = 0;
                int lSeasonId = 0;
                int lLoanType = 0;

                // Reset to 5 at the start of each matching pass, and set to 0 on passes whose
                // EndDate is a season due date; forwarded to fnProductCalculation unchanged.
                int typeLastDay = 0;
                int DueStatus = 0;
                string lLoanName = null;
                // lDebit is the loan amount still to match in this pass, and lCreditAmt is the
                // repayment amount available against it. DebitAmount is the loan amount reported
                // for the segment.
                double lDebit = 0;
                double lCreditAmt = 0;
                double DebitAmount = 0;

                // balanceAmt carries the unpaid part of a loan into the next pass. ProductAmount
                // is the amount reported as covered up to EndDate in the current pass.
                double balanceAmt = 0;
                double ProductAmount = 0;

                // Carries the unused part of a repayment into the next pass, where it is set
                // against the next loan.
                double Excess = 0;
                // Loans: this farm's rows with a positive Debit, ordered so they are consumed in
                // voucher and date order.
                string vsql = "SELECT * FROM [FarmerTransactionInfo] WHERE [Loantype] =1 and [SeasonId]=2" + " AND [Debit]>0 AND [FarmId]=" + FarmId;
                vsql = vsql + " Order By [SeasonId],[LoanType],[VaucherNo],[TransDate]";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = vsql;
                cmd.Connection = cn;

                if (cn.State == ConnectionState.Closed) cn.Open();

                // Fill leaves an already open connection open, so the second query below reuses
                // it.
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(dsDebit);

                // Repayments are selected with a different Loantype code from the loans but the
                // same SeasonId, and only rows with a positive Credit are taken.
                vsql = "SELECT * FROM [FarmerTransactionInfo] WHERE  [Loantype]=5 and [SeasonId]=2" + " AND [Credit]>0 AND [FarmId]=" + FarmId;
                // The ORDER BY is added only when the class-level SeasonId is positive. Without
                // it, the provider returns repayments in no guaranteed order, and the matching
                // below consumes them in whatever order they arrive.
                if (SeasonId > 0) vsql = vsql + " Order By  [SeasonId],[LoanType],[VaucherNo],TransDate";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = vsql;
                cmd.Connection = cn;

                if (cn.State == ConnectionState.Closed) cn.Open();

                da = new OleDbDataAdapter(cmd);
                da.Fill(dsCredit);

                int iLoanCount = dsDebit.Tables[0].Rows.Count;
                int iInstallmentCount = dsCredit.Tables[0].Rows.Count;
                int LoopCount = 0;

                // LoopCount is the larger of the two counts; for example, 3 loans and 5 repayments
                // give 5.
                LoopCount = (iLoanCount > iInstallmentCount) ? iLoanCount : iInstallmentCount;
                // Remembers the loan most recently reported with success, so a loan's full amount
                // is passed as DebitAmount only on its first reported segment.
                int LastFarTransId = 0;

                // Matching runs only when both sets have rows. With no loans, neither branch runs
                // and nothing is reported.
                if (iLoanCount > 0 && iInstallmentCount > 0)
                {
                    // i counts passes, j indexes the current loan row and k the current repayment
                    // row. Branches that move j or k decrement i, so the increment after a
                    // successful report leaves i unchanged. i grows on the first pass and when
                    // loans remain after repayments run out.
                    int i = 0;
                    int j = 0;
                    int k = 0;

                    lDebit = 0;
                    lCreditAmt = 0;
                    balanceAmt = 0;
                    Excess = 0;

                    // Loads loan row 0 and repayment row 0 before the loop; both rows exist
                    // because both counts are positive here.
                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[i]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[i]["LoanName"].ToString();
                    // i is 0 here, so this reads the first repayment's date and amount.
                    EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[i]["EligibleDate"].ToString());
                    lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[i]["Credit"].ToString());

                    DebitAmount = lDebit;

                    while (i < LoopCount)
                    {


                        // Default marker for a segment that ends at a repayment's date; branches
                        // that switch EndDate to a season due date set it to 0.
                        typeLastDay = 5;
                        bool lSkipSplit = false;
                        // The previous pass settled a loan exactly (lDebit and Excess both 0), so
                        // move to the next loan and the next repayment. The single & evaluates
                        // both sides but gives the same result as &&. On the first pass i is 0, so
                        // none of these branches apply and row 0 goes straight to the split.
                        if (lDebit == 0 && Excess == 0 & i > 0)
                        {
                            j = j + 1;

                            // Running out of loans ends the loop.
                            if (j < iLoanCount)
                            {

                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[j]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[j]["LoanName"].ToString();



                            }
                            else
                            {
                                break;
                            }

                            k = k + 1;
                            // When another repayment exists, the new loan meets it in the split
                            // below.
                            if (k < iInstallmentCount)
                            {
                                EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[k]["EligibleDate"].ToString());
                                lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[k]["Credit"].ToString());
                                i = i - 1;

                            }
                            else
                            {


                                // No repayments remain, so the new loan is reported whole. The
                                // covered amount, the balance and the loan amount all equal its
                                // debit, ending at the season due date.
                                ProductAmount = lDebit;

                                balanceAmt = lDebit;

                                DebitAmount = lDebit;
                                // Picks the due date for the season and loan-type pair. If the
                                // pair matches none of the six cases, EndDate keeps the value it
                                // already held.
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
                                    EndDate =Common.DairyRabiDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Fishries)
                                {
                                    EndDate = Common.FishriesKharifDueDate;
                                }
                                else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Fishries)
                                {
                                    EndDate = Common.FishriesRabiDueDate;
                                }
                                // Zeroing lDebit and Excess sends the next pass into this branch
                                // again. Each remaining loan then gets one whole-amount segment
                                // until the loans run out or i reaches LoopCount.
                                typeLastDay = 0;
                                lCreditAmt = 0;
                                lDebit = 0;
                                Excess = 0;
                                lSkipSplit = true;
                            }


                        }

                        else if (Excess > 0 && i > 0 && balanceAmt == 0)
                        {
                            // The previous repayment exceeded its loan, so move to the next loan
                            // and offer it only the leftover. Example: loan 600 against repayment
                            // 700 leaves Excess 100. The next loan of 500 meets 100 in the split,
                            // giving ProductAmount 100 and balanceAmt 400. EndDate is not touched
                            // here, so that segment still ends at the 700 repayment's date.
                            j = j + 1;

                            lDebit = 0;
                            lCreditAmt = Excess;

                            if (j < iLoanCount)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[j]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[j]["LoanName"].ToString();
                                i = i - 1;
                            }
                            else
                            {

                                // A leftover repayment with no further loan ends the loop; that
                                // Excess is not reported.
                                break;

                            }
                        }
                        else if (balanceAmt > 0 && i > 0 && k < iInstallmentCount - 1)
                        {
                            // The loan is partly repaid and a later repayment exists, so the
                            // unpaid balance becomes lDebit and meets the next repayment. Example:
                            // loan 1000 against 400 leaves balanceAmt 600. If the next repayment
                            // is 600, the split's equal case gives ProductAmount 600 and clears
                            // lDebit, so the following pass moves to the next loan.
                            k = k + 1;
                            lCreditAmt = 0;
                            lDebit = balanceAmt;

                            EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[k]["EligibleDate"].ToString());
                            lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[k]["Credit"].ToString());
                            i = i - 1;



                        }
                        else if (balanceAmt > 0 && i > 0)
                        {
                            // The loan still has a balance and the last repayment has been used,
                            // so the balance is reported up to the season due date. balanceAmt is
                            // left as is, so fnProductCalculation receives the same amount as both
                            // covered amount and balance.
                            lCreditAmt = 0;
                            lDebit = 0;

                            if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                            {
                                EndDate = Common.KCCKharifDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.KCC)
                            {
                                EndDate =Common.KCCRabiDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Dairy)
                            {
                                EndDate = Common.DairyKharifDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Dairy)
                            {
                                EndDate =Common.DairyRabiDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Fishries)
                            {
                                EndDate =Common.FishriesKharifDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Fishries)
                            {
                                EndDate =Common.FishriesRabiDueDate;
                            }
                            typeLastDay = 0;

                            ProductAmount = balanceAmt;
                            // Offsets the increment that follows a successful report.
                            i = i - 1;

                            lSkipSplit = true;
                        }


                        // Branches that already set the segment amounts for a due date skip the
                        // split.
                        if (!lSkipSplit)
                        {
                            // The split below settles the current loan against the current
                            // repayment. ProductAmount is the portion repaid at EndDate.
                            // balanceAmt is the part of the loan still open. Excess is the
                            // part of the repayment left over for the next loan.
                            if (lDebit == lCreditAmt)
                            {
                                // DebitAmount is set to the remaining amount here. When this loan
                                // was reported on an earlier pass, the LastFarTransId check below
                                // zeroes it. Example: loan 1000 paid by 400 then 600 reports 1000
                                // on the first segment and 0 on the second.
                                DebitAmount = lDebit;
                                balanceAmt = lDebit - lCreditAmt;
                                Excess = lDebit - lCreditAmt;
                                ProductAmount = lCreditAmt;
                                lDebit = 0;
                                lCreditAmt = 0;


                            }
                            else if (lDebit > lCreditAmt)
                            {
                                // lDebit is left unchanged; the next pass replaces it with
                                // balanceAmt before meeting the next repayment. Example: loan 1000
                                // against repayment 400 gives ProductAmount 400 and balanceAmt
                                // 600.
                                DebitAmount = lDebit;
                                balanceAmt = lDebit - lCreditAmt;
                                ProductAmount = lCreditAmt;
                                Excess = 0;


                            }
                            else if (lDebit < lCreditAmt)
                            {

                                // Example: a loan of 600 against a repayment of 700 records 600 as
                                // repaid and carries 100 as Excess. That 100 is applied to the
                                // next loan on the next pass.
                                DebitAmount = lDebit;
                                Excess = lCreditAmt - lDebit;
                                ProductAmount = lDebit;

                                // With lDebit and balanceAmt cleared and Excess positive, the next
                                // pass takes the leftover branch.
                                lDebit = 0;
                                balanceAmt = 0;

                            }
                        }
                        // Looked up for the current loan's season on every pass and forwarded to
                        // fnProductCalculation.
                        DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);
                        // Later segments of a loan already reported pass 0 as the loan amount, so
                        // the loan's amount appears once.
                        if (LastFarTransId == FarTransId)
                        {
                            DebitAmount = 0;
                        }
                        // Reports one segment: the loan's identity and dates, its amount (or 0),
                        // the segment end date, the covered amount and the remaining balance. Only
                        // a true result moves the loop on.
                        if (fnProductCalculation(FarmId, FarTransId, DebitDate,
                                                         EligibleDate, DebitAmount, EndDate, ProductAmount,
                                                         balanceAmt, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay,
                                                         DueStatus))
                        {


                            // LastFarTransId is updated only after a call succeeds. i advances
                            // only on success, so a call that returns false repeats the same step.
                            LastFarTransId = FarTransId;
                            // The last loan and the last repayment are used and nothing is left,
                            // so stop.
                            if (j == iLoanCount - 1 && k == iInstallmentCount - 1 && balanceAmt == 0)
                            {

                                i = LoopCount;
                                break;
                            }

                            else if (j == iLoanCount - 1 && k == iInstallmentCount - 1 && balanceAmt > 0)
                            {


                                // The last loan and the last repayment are used but the loan still
                                // has a balance. That balance is reported once more, up to the
                                // season due date, before stopping. Example: loan 1000 with a
                                // single repayment of 400 gives 400 up to the repayment date, then
                                // 600 up to the due date.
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
                                // The call below passes ProductAmount in both amount positions, so
                                // clearing balanceAmt here does not change what is reported.
                                balanceAmt = 0;
                                Excess = 0;
                                typeLastDay = 0;
                                lCreditAmt = 0;
                                lDebit = 0;
                                // LastFarTransId was just set to this FarTransId, so this always
                                // zeroes the interest amount and keeps the loan's interest counted
                                // once.
                                if (LastFarTransId == FarTransId)
                                {
                                    DebitAmount = 0;
                                }
                                DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);
                                if (fnProductCalculation(FarmId, FarTransId, DebitDate,
                                                                 EligibleDate, DebitAmount,
                                                                 EndDate, ProductAmount,
                                                ProductAmount, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus))
                                {
                                    // Only a successful second report ends the loop from this
                                    // branch.
                                    i = LoopCount;
                                    break;
                                }

                            }
                            else
                                i = i + 1;

                        }
                    }

                }


                else if (iLoanCount > 0 && iInstallmentCount == 0)
                {
                    // No repayments: each loan is reported whole, from its own dates up to its
                    // season due date.
                    int i = 0;
                    lDebit = 0;
                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[i]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[i]["LoanName"].ToString();
                    // This lookup before the loop is repeated for each row inside it, and the
                    // calls use the value set there.
                    if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                    {

                        EndDate = Common.KCCKharifDueDate;
                    }
                    else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.KCC)
                    {
                        EndDate =Common.KCCRabiDueDate;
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

                    // LoopCount equals iLoanCount here, because the repayment count is 0.
                    while (i < LoopCount)
                    {


                        // Each pass reads row i afresh, so a repeated pass sees the same row.
                        FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["FarTransId"].ToString());
                        EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["EligibleDate"].ToString());
                        DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["TransDate"].ToString());
                        lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[i]["Debit"].ToString());
                        // Read through Int16 and widened to int; a SeasonId outside the Int16
                        // range throws.
                        lSeasonId = Convert.ToInt16(dsDebit.Tables[0].Rows[i]["SeasonId"].ToString());
                        lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["LoanType"].ToString());
                        lLoanName = dsDebit.Tables[0].Rows[i]["LoanName"].ToString();

                        if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                        {

                            EndDate = Common.KCCKharifDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.KCC)
                        {
                            EndDate =Common.KCCRabiDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Dairy)
                        {
                            EndDate =Common.DairyKharifDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Dairy)
                        {
                            EndDate = Common.DairyRabiDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.Fishries)
                        {
                            EndDate =Common.FishriesKharifDueDate;
                        }
                        else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.Fishries)
                        {
                            EndDate = Common.FishriesRabiDueDate;
                        }
                        // The debit is passed as loan amount, covered amount and balance alike,
                        // with typeLastDay and DueStatus both 0. i advances only when the call
                        // returns true, so a false result repeats the same row.
                        if (fnProductCalculation(FarmId, FarTransId, DebitDate,
                                                        EligibleDate, lDebit, EndDate, lDebit,
                                                        lDebit, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, 0, 0))
                        {

                            i = i + 1;
                        }

                    }


                }

            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the message; the original
                // exception's type, inner exception and stack trace are not carried along.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after success or failure, so the connection is closed and disposed in both
                // cases.
                if (cn.State == ConnectionState.Open) cn.Close();
                cn.Dispose();
                cmd = null;
                dsDebit = null;
                dsCredit = null;
            }


        }
        #endregion

        #region ' for Loan and Installment Amount Calculation for Dairy Kharif '
        /// <summary>
        /// Does the same loan-against-repayment matching as fnDayWiseCalculationMain_KCCRabi on a
        /// different selection. Debits are rows with Loantype 2 and SeasonId 1, and credits are
        /// rows with Loantype 6 and SeasonId 1. Balances move forward to later repayments and
        /// surpluses to later loans. What remains after the last repayment is reported to the
        /// season due date, and loans with no repayments at all are reported whole.
        /// </summary>
        public void fnDayWiseCalculationMain_DairyKharif()
        {
            string conString = Connection.ConnectionString;
            // Both queries share this connection; the finally block closes and disposes it.
            OleDbConnection cn = new OleDbConnection(conString);
            OleDbCommand cmd = new OleDbCommand();
            DataSet dsDebit = new DataSet();
            DataSet dsCredit = new DataSet();

            try
            {

                // Passed as 0 on every fnProductCalculation call below.
                Int32 SamarthanMulyMark = 0;
                int lSeasonId = 0;
                int lLoanType = 0;

                // 5 for segments ending at a repayment date, 0 for segments ending at a season due
                // date.
                int typeLastDay = 0;
                int DueStatus = 0;
                string lLoanName = null;
                // lDebit and lCreditAmt are the loan and repayment amounts met in the current
                // pass. DebitAmount is the loan amount reported, zeroed after the loan's first
                // segment.
                double lDebit = 0;
                double lCreditAmt = 0;
                double DebitAmount = 0;

                // balanceAmt is the loan part still unpaid after this pass, and ProductAmount is
                // the part reported as covered.
                double balanceAmt = 0;
                double ProductAmount = 0;

                // The repayment part left after covering a loan, offered to the next loan.
                double Excess = 0;
                // Loans for this farm with a positive Debit, ordered by voucher and date so they
                // are consumed in that order.
                string vsql = "SELECT * FROM [FarmerTransactionInfo] WHERE [Debit]>0 AND [Loantype]=2" + " And [SeasonId]=1 And [FarmId]=" + FarmId;
                vsql = vsql + " Order By [SeasonId],[LoanType],[VaucherNo],[TransDate]";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = vsql;
                cmd.Connection = cn;

                if (cn.State == ConnectionState.Closed) cn.Open();

                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(dsDebit);

                // Repayments share the SeasonId filter but use their own Loantype code.
                vsql = "SELECT * FROM [FarmerTransactionInfo] WHERE Loantype=6" + " And [SeasonId]=1 And [Credit]>0  AND [FarmId]=" + FarmId;
                // Without this ORDER BY, which needs a positive class-level SeasonId, repayments
                // arrive in no guaranteed order and are matched in that order.
                if (SeasonId > 0) vsql = vsql + " Order By  [SeasonId],[LoanType],[VaucherNo],[TransDate]";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = vsql;
                cmd.Connection = cn;

                if (cn.State == ConnectionState.Closed) cn.Open();

                da = new OleDbDataAdapter(cmd);
                da.Fill(dsCredit);

                int iLoanCount = dsDebit.Tables[0].Rows.Count;
                int iInstallmentCount = dsCredit.Tables[0].Rows.Count;
                int LoopCount = 0;

                // Example: 2 loans and 4 repayments give LoopCount 4.
                LoopCount = (iLoanCount > iInstallmentCount) ? iLoanCount : iInstallmentCount;
                // Set after each successful report, so later segments of the same loan pass 0 as
                // DebitAmount.
                int LastFarTransId = 0;

                // Both sets must have rows to match; with no loans nothing is reported.
                if (iLoanCount > 0 && iInstallmentCount > 0)
                {
                    // j walks loans, k walks repayments, and i counts passes. Branches that
                    // advance j or k step i back so the next successful report leaves it
                    // unchanged.
                    int i = 0;
                    int j = 0;
                    int k = 0;

                    lDebit = 0;
                    lCreditAmt = 0;
                    balanceAmt = 0;
                    Excess = 0;

                    // Both index 0 rows exist because both counts are positive.
                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[i]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[i]["LoanName"].ToString();
                    // Uses i while it is still 0, so this is the first repayment.
                    EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[i]["EligibleDate"].ToString());
                    lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[i]["Credit"].ToString());

                    DebitAmount = lDebit;

                    while (i < LoopCount)
                    {


                        // Reset each pass; due-date branches change it to 0.
                        typeLastDay = 5;
                        bool lSkipSplit = false;
                        // An exactly settled loan leaves lDebit and Excess at 0, so both the loan
                        // and the repayment advance. Skipped on the first pass because i is 0.
                        if (lDebit == 0 && Excess == 0 & i > 0)
                        {
                            j = j + 1;

                            // No further loan ends the loop.
                            if (j < iLoanCount)
                            {

                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[j]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[j]["LoanName"].ToString();



                            }
                            else
                            {
                                break;
                            }

                            k = k + 1;
                            // Another repayment exists, so the new loan is split against it below.
                            if (k < iInstallmentCount)
                            {
                                EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[k]["EligibleDate"].ToString());
                                lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[k]["Credit"].ToString());
                                i = i - 1;

                            }
                            else
                            {


                                // Repayments are exhausted, so the whole new loan is reported up
                                // to its due date as covered amount, balance and loan amount.
                                ProductAmount = lDebit;

                                balanceAmt = lDebit;

                                DebitAmount = lDebit;
                                // If no season and loan-type pair matches, EndDate keeps its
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
                                // Clearing the amounts makes the next pass advance to the next
                                // loan, giving each remaining loan one whole segment.
                                typeLastDay = 0;
                                lCreditAmt = 0;
                                lDebit = 0;
                                Excess = 0;
                                lSkipSplit = true;
                            }


                        }

                        else if (Excess > 0 && i > 0 && balanceAmt == 0)
                        {
                            // Leftover repayment: the next loan meets only Excess. Example: 300
                            // left from a repayment meets a loan of 200, giving ProductAmount 200
                            // and a new Excess of 100. EndDate stays at the repayment's date.
                            j = j + 1;

                            lDebit = 0;
                            lCreditAmt = Excess;

                            if (j < iLoanCount)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[j]["TransDate"].ToString());
                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[j]["Debit"].ToString());
                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[j]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[j]["LoanName"].ToString();
                                i = i - 1;
                            }
                            else
                            {

                                // No loan remains for the leftover, so the loop ends without
                                // reporting it.
                                break;

                            }
                        }
                        else if (balanceAmt > 0 && i > 0 && k < iInstallmentCount - 1)
                        {
                            // Unpaid balance meets the next repayment. Example: balance 500
                            // against repayment 200 gives ProductAmount 200 and balanceAmt 300.
                            k = k + 1;
                            lCreditAmt = 0;
                            lDebit = balanceAmt;

                            EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[k]["EligibleDate"].ToString());
                            lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[k]["Credit"].ToString());
                            i = i - 1;



                        }
                        else if (balanceAmt > 0 && i > 0)
                        {
                            // The last repayment is spent with a balance still open, so the
                            // balance is reported to the season due date with the same value as
                            // covered amount and balance.
                            lCreditAmt = 0;
                            lDebit = 0;

                            if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                            {
                                EndDate = Common.KCCKharifDueDate;
                            }
                            else if (lSeasonId == (int)Common.Season.Rabi && lLoanType == (int)Common.LoanType.KCC)
                            {
                                EndDate =Common.KCCRabiDueDate;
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
                            // Cancels the increment after a successful report.
                            i = i - 1;

                            lSkipSplit = true;
                        }


                        // The split is skipped when a branch above has already set the segment for
                        // a due date.
                        if (!lSkipSplit)
                        {
                            // Equal amounts settle the loan and the repayment together, leaving
                            // balanceAmt and Excess at 0.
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
                                // The repayment covers part of the loan; the remainder becomes
                                // balanceAmt for the next repayment.
                                DebitAmount = lDebit;
                                balanceAmt = lDebit - lCreditAmt;
                                ProductAmount = lCreditAmt;
                                Excess = 0;


                            }
                            else if (lDebit < lCreditAmt)
                            {

                                DebitAmount = lDebit;
                                // The loan is covered with repayment left over. Example: loan 300
                                // against repayment 450 reports 300 and carries Excess 150.
                                Excess = lCreditAmt - lDebit;
                                ProductAmount = lDebit;

                                // Clearing both amounts with Excess positive routes the next pass
                                // to the leftover branch.
                                lDebit = 0;
                                balanceAmt = 0;

                            }
                        }
                        // Fetched for the current loan's season before each report.
                        DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);
                        // A loan already reported on an earlier pass passes 0 as its amount.
                        if (LastFarTransId == FarTransId)
                        {
                            DebitAmount = 0;
                        }
                        // A true result advances the loop or ends it; a false result leaves i as
                        // it was.
                        if (fnProductCalculation(FarmId, FarTransId, DebitDate,
                                                         EligibleDate, DebitAmount, EndDate, ProductAmount,
                                                         balanceAmt, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay,
                                                         DueStatus))
                        {


                            LastFarTransId = FarTransId;
                            // Both sets are used up with no balance, so the loop ends.
                            if (j == iLoanCount - 1 && k == iInstallmentCount - 1 && balanceAmt == 0)
                            {

                                i = LoopCount;
                                break;
                            }

                            else if (j == iLoanCount - 1 && k == iInstallmentCount - 1 && balanceAmt > 0)
                            {


                                // Both sets are used up but a balance remains, so it is reported
                                // once more to the due date. Example: loan 800 with one repayment
                                // of 300 gives 300 to the repayment date, then 500 to the due
                                // date.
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
                                // The second call uses ProductAmount for both amount arguments, so
                                // clearing balanceAmt does not affect it.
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
                                // DebitAmount is 0 here because LastFarTransId was just set to
                                // this loan.
                                if (fnProductCalculation(FarmId, FarTransId, DebitDate,
                                                                 EligibleDate, DebitAmount,
                                                                 EndDate, ProductAmount,
                                                ProductAmount, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus))
                                {
                                    i = LoopCount;
                                    break;
                                }

                            }
                            else
                                i = i + 1;

                        }
                    }

                }


                else if (iLoanCount > 0 && iInstallmentCount == 0)
                {
                    // With no repayments, every loan is reported whole up to its season due date.
                    int i = 0;
                    lDebit = 0;
                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["TransDate"].ToString());
                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[i]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[i]["LoanName"].ToString();
                    // Recomputed for each row inside the loop; the calls use the value set there.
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

                    // LoopCount equals iLoanCount here.
                    while (i < LoopCount)
                    {


                        FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["FarTransId"].ToString());
                        EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["EligibleDate"].ToString());
                        DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["TransDate"].ToString());
                        lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[i]["Debit"].ToString());
                        // Read through Int16 before widening to int; values outside that range
                        // throw.
                        lSeasonId = Convert.ToInt16(dsDebit.Tables[0].Rows[i]["SeasonId"].ToString());
                        lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["LoanType"].ToString());
                        lLoanName = dsDebit.Tables[0].Rows[i]["LoanName"].ToString();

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
                        // Passes the debit as loan amount, covered amount and balance, with 0 for
                        // typeLastDay and DueStatus. i advances only on a true result, so a false
                        // result repeats the row.
                        if (fnProductCalculation(FarmId, FarTransId, DebitDate,
                                                        EligibleDate, lDebit, EndDate, lDebit,
                                                        lDebit, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, 0, 0))
                        {

                            i = i + 1;
                        }

                    }


                }

            }
            catch (Exception ex)
            {
                // Only the message reaches the caller, wrapped in a plain Exception.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes and disposes the connection on success or failure.
                if (cn.State == ConnectionState.Open) cn.Close();
                cn.Dispose();
                cmd = null;
                dsDebit = null;
                dsCredit = null;
            }


        }
        #endregion


    }
}
