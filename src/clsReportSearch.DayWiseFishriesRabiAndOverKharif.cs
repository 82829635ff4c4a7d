using System;

namespace InterestSubvention
{
    public partial class clsReportSearch
    {
        #region Calculation

        #region Day Wise Interest Calculation For Fishries Rabi

        /// <summary>
        /// This works through the season 2, loan type 3 drawings for FarmId in order. Each drawing
        /// is settled against loan type 8 repayments, and every resulting period is sent to
        /// fnProductCalculation. The fields FarTransId, EligibleDate, DebitDate and EndDate are
        /// overwritten as it goes.
        /// </summary>
        public void fnDayWiseCalculationMain_FishriesRabi()
        {
            string connection = Connection.ConnectionString;
            System.Data.OleDb.OleDbConnection objConnection = new System.Data.OleDb.OleDbConnection(connection);
            System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand();
            System.Data.DataSet ds_Debit = new System.Data.DataSet();
            System.Data.DataSet ds_Credit = new System.Data.DataSet();

            try
            {

                int lnSeasonId = 0;
                int lnLoanType = 0;
                int lnVaucherNo = 0;
                int lnTransDebitId = 0;
                int lnFarmerStatus = 0;
                string lnLoanName = null;
                double lnDebit = 0;
                double lnCredit = 0;
                double lnbjCredit = 0;
                double lnbjDebit = 0;
                double lnCarryOverBalance = 0;
                double lnRemainedBalance = 0;

                #region Fetch Transaction Detail

                // Drawings are fixed to season 2 and loan type 3, while repayments come from loan
                // type 8. Sorting by voucher number and then date gives the pairing order the loop
                // depends on.
                string sql = "SELECT * FROM [FarmerTransactionInfo] WHERE [Debit]>0 and [SeasonId]=2 And [LoanType]=3 AND [FarmId]=" + FarmId;
                sql += " Order By [SeasonId],[LoanType],[VaucherNo],[TransDate]";
                objCommand.CommandType = System.Data.CommandType.Text;
                objCommand.CommandText = sql;
                objCommand.Connection = objConnection;

                if (objConnection.State == System.Data.ConnectionState.Closed)
                    objConnection.Open();

                System.Data.OleDb.OleDbDataAdapter  adapt = new System.Data.OleDb.OleDbDataAdapter(objCommand);
                adapt.Fill(ds_Debit);

                //Credit
                sql = "SELECT * FROM [FarmerTransactionInfo] WHERE [LoanType]=8 and [SeasonId]=2 And [Credit]>0 AND [FarmId]=" + FarmId;

                // The repayment rows are sorted only when SeasonId is above 0. Otherwise they come
                // back in the order the provider returns them.
                if (SeasonId>0)
                    sql += " Order By  [SeasonId],[LoanType],[VaucherNo],[TransDate]";

                objCommand.CommandType = System.Data.CommandType.Text;
                objCommand.CommandText = sql;
                objCommand.Connection = objConnection;

                if (objConnection.State == System.Data.ConnectionState.Closed)
                    objConnection.Open();

                adapt = new System.Data.OleDb.OleDbDataAdapter(objCommand);
                adapt.Fill(ds_Credit);

                #endregion

                int intDebitCount = ds_Debit.Tables[0].Rows.Count;
                int intCreditCount = ds_Credit.Tables[0].Rows.Count;

                int row = 0;
                // The main loop runs at most as many passes as the larger of the two row counts,
                // plus the passes undone by the rnLoop step-backs.
                row = (intDebitCount > intCreditCount) ? intDebitCount : intCreditCount;

                int Days = 0;
                // Nothing is calculated when there are no drawings, even if repayments exist.
                if (intDebitCount > 0 && intCreditCount > 0)
                {
                    int rnLoop = 0;  //For Loop Index
                    int rnDebit = 0;  //For Debit Row Index
                    int rnCredit = 0;  //For Credit Row Index

                    lnDebit = 0;
                    lnCredit = 0;
                    lnbjCredit = 0;
                    lnCarryOverBalance = 0;
                    lnRemainedBalance = 0;

                    FarTransId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                    lnDebit = Convert.ToDouble(ds_Debit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                    lnSeasonId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                    lnLoanType = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                    lnLoanName = Convert.ToString(ds_Debit.Tables[0].Rows[rnDebit]["LoanName"].ToString());

                    // The first repayment row is read here. rnDebit is still 0 at this point, so
                    // this is row 0 of the repayment set, matched with the first drawing.
                    EndDate = Convert.ToDateTime(ds_Credit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                    lnCredit = Convert.ToDouble(ds_Credit.Tables[0].Rows[rnDebit]["Credit"].ToString());
                    lnbjDebit = lnDebit;
                    while (rnLoop < row)
                    {
                        // Periods that end at a repayment pass 5, and periods that end at a due
                        // date pass 0.
                        Days = 5;
                        bool blnSkipBalance = false;
                        // Both sides of the last pair were used up, so the next drawing and the
                        // next repayment are loaded together. This branch is never taken on the
                        // first pass, because rnLoop is 0 then and the first pair was already
                        // loaded before the loop.
                        if (lnDebit == 0 && lnRemainedBalance == 0 && rnLoop > 0)
                        {

                            rnDebit = rnDebit + 1;
                            if (rnDebit < intDebitCount)
                            {
                                FarTransId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                                lnDebit = Convert.ToDouble(ds_Debit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                                lnSeasonId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                                lnLoanType = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                                lnLoanName = Convert.ToString(ds_Debit.Tables[0].Rows[rnDebit]["LoanName"].ToString());
                            }
                            else
                            {
                                break;
                            }

                            rnCredit = rnCredit + 1;
                            if (rnCredit < intCreditCount)
                            {
                                EndDate = Convert.ToDateTime(ds_Credit.Tables[0].Rows[rnCredit]["EligibleDate"].ToString());
                                lnCredit = Convert.ToDouble(ds_Credit.Tables[0].Rows[rnCredit]["Credit"].ToString());
                                // rnLoop is stepped back so the increment after a successful
                                // calculation cancels it. This keeps the loop running while pairs
                                // remain. The loop then ends through a break, not through reaching
                                // row.
                                rnLoop = rnLoop - 1;
                            }
                            else
                            {
                                lnbjCredit = lnDebit;
                                lnCarryOverBalance = lnDebit;
                                lnbjDebit = lnDebit;

                                // The due date depends on season id (1 or 2) and loan type (1 to
                                // 3). For any other pair, EndDate keeps its earlier value.
                                if (lnSeasonId == 1 && lnLoanType == 1)
                                {
                                    EndDate = Common.KCCKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 1)
                                {
                                    EndDate = Common.KCCRabiDueDate;
                                }
                                else if (lnSeasonId == 1 && lnLoanType == 2)
                                {
                                    EndDate = Common.DairyKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 2)
                                {
                                    EndDate = Common.DairyRabiDueDate;
                                }
                                else if (lnSeasonId == 1 && lnLoanType == 3)
                                {
                                    EndDate = Common.FishriesKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 3)
                                {
                                    EndDate = Common.FishriesRabiDueDate;
                                }

                                Days = 0;
                                lnCredit = 0;
                                lnDebit = 0;
                                lnRemainedBalance = 0;
                                blnSkipBalance = true;
                            }
                        }
                        else if (lnRemainedBalance > 0 && rnLoop > 0 && lnCarryOverBalance == 0)
                        {
                            rnDebit = rnDebit + 1;
                            lnDebit = 0;
                            lnCredit = lnRemainedBalance;

                            if (rnDebit < intDebitCount)
                            {
                                FarTransId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                                lnDebit = Convert.ToDouble(ds_Debit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                                lnSeasonId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                                lnLoanType = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                                lnLoanName = Convert.ToString(ds_Debit.Tables[0].Rows[rnDebit]["LoanName"].ToString());
                                rnLoop = rnLoop - 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else if (lnCarryOverBalance > 0 && rnLoop > 0 && rnCredit < intCreditCount - 1)
                        {
                            rnCredit = rnCredit + 1;
                            lnCredit = 0;
                            lnDebit = lnCarryOverBalance;
                            EndDate = Convert.ToDateTime(ds_Credit.Tables[0].Rows[rnCredit]["EligibleDate"].ToString());
                            lnCredit = Convert.ToDouble(ds_Credit.Tables[0].Rows[rnCredit]["Credit"].ToString());
                            rnLoop = rnLoop - 1;
                        }
                        else if (lnCarryOverBalance > 0 && rnLoop > 0)
                        {
                            lnCredit = 0;
                            lnDebit = 0;

                            if (lnSeasonId == 1 && lnLoanType == 1)
                            {
                                EndDate = Common.KCCKharifDueDate;
                            }
                            else if (lnSeasonId == 2 && lnLoanType == 1)
                            {
                                EndDate = Common.KCCRabiDueDate;
                            }
                            else if (lnSeasonId == 1 && lnLoanType == 2)
                            {
                                EndDate = Common.DairyKharifDueDate;
                            }
                            else if (lnSeasonId == 2 && lnLoanType == 2)
                            {
                                EndDate = Common.DairyRabiDueDate;
                            }
                            else if (lnSeasonId == 1 && lnLoanType == 3)
                            {
                                EndDate = Common.FishriesKharifDueDate;
                            }
                            else if (lnSeasonId == 2 && lnLoanType == 3)
                            {
                                EndDate = Common.FishriesRabiDueDate;
                            }

                            Days = 0;
                            lnbjCredit = lnCarryOverBalance;
                            rnLoop = rnLoop - 1;
                            blnSkipBalance = true;
                        }


                        if (!blnSkipBalance)
                        {
                            // This settles the current drawing against the current repayment.
                            // Equal amounts, for example 5000 against 5000, close both sides. Both
                            // balances become 0, so the next pass loads a new drawing and a new
                            // repayment.
                            if (lnDebit == lnCredit)
                            {
                                lnbjDebit = lnDebit;
                                lnCarryOverBalance = lnDebit - lnCredit;
                                lnRemainedBalance = lnDebit - lnCredit;
                                lnbjCredit = lnCredit;
                                lnDebit = 0;
                                lnCredit = 0;
                            }
                            else if (lnDebit > lnCredit)
                            {
                                lnbjDebit = lnDebit;
                                lnCarryOverBalance = lnDebit - lnCredit;
                                lnbjCredit = lnCredit;
                                lnRemainedBalance = 0;
                            }
                            else if (lnDebit < lnCredit)
                            {
                                lnbjDebit = lnDebit;
                                lnRemainedBalance = lnCredit - lnDebit;
                                lnbjCredit = lnDebit;
                                lnDebit = 0;
                                lnCarryOverBalance = 0;
                            }
                        }

                        // The farmer status is looked up again for every period, using the season
                        // of the current drawing.
                        lnFarmerStatus = fnCheckFarmerStatus(FarmId, lnSeasonId);
                        // The same drawing can span several periods when it is repaid in parts.
                        // Its amount is sent only with the first period; later periods for the
                        // same FarTransId send a debit of 0.
                        if (lnTransDebitId == FarTransId)
                        {
                            lnbjDebit = 0;

                        }

                        if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, lnbjDebit, EndDate, lnbjCredit, lnCarryOverBalance, lnSeasonId, lnLoanType, lnLoanName, lnVaucherNo, Days, lnFarmerStatus))
                        {
                            // This id is recorded only after a successful calculation, so a later
                            // period for the same drawing sends its debit as 0.
                            lnTransDebitId = FarTransId;
                            // The last drawing and the last repayment are both settled, so the
                            // loop ends.
                            if (rnDebit == intDebitCount - 1 && rnCredit == intCreditCount - 1 && lnCarryOverBalance == 0)
                            {
                                rnLoop = row;
                                break;
                            }
                            else if (rnDebit == intDebitCount - 1 && rnCredit == intCreditCount - 1 && lnCarryOverBalance > 0)
                            {

                                lnbjCredit = lnCarryOverBalance;
                                if (lnSeasonId == 1 && lnLoanType == 1)
                                {
                                    EndDate = Common.KCCKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 1)
                                {
                                    EndDate = Common.KCCRabiDueDate;
                                }
                                else if (lnSeasonId == 1 && lnLoanType == 2)
                                {
                                    EndDate = Common.DairyKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 2)
                                {
                                    EndDate = Common.DairyRabiDueDate;
                                }
                                else if (lnSeasonId == 1 && lnLoanType == 3)
                                {
                                    EndDate = Common.FishriesKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 3)
                                {
                                    EndDate = Common.FishriesRabiDueDate;
                                }
                                lnCarryOverBalance = 0;
                                lnRemainedBalance = 0;
                                Days = 0;
                                lnCredit = 0;
                                lnDebit = 0;

                                if (lnTransDebitId == FarTransId)
                                {
                                    lnbjDebit = 0;
                                }
                                lnFarmerStatus = fnCheckFarmerStatus(FarmId, lnSeasonId);

                                // Here lnbjCredit is passed for both the credit and the carry-over
                                // amount, because the whole remaining balance is being closed at
                                // the due date.
                                if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, lnbjDebit, EndDate, lnbjCredit, lnbjCredit, lnSeasonId, lnLoanType, lnLoanName, lnVaucherNo, Days, lnFarmerStatus))
                                {
                                    rnLoop = row;
                                    break;
                                }
                            }
                            else
                            {
                                rnLoop++;
                            }
                        }
                    } //end of while
                }
                else if (intDebitCount > 0 && intCreditCount == 0)
                {
                    int rnDebit = 0;  //For Debit Row Index

                    lnDebit = 0;

                    FarTransId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                    lnDebit = Convert.ToDouble(ds_Debit.Tables[0].Rows[rnDebit]["Debit"].ToString());

                    lnSeasonId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                    lnLoanType = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                    lnLoanName = Convert.ToString(ds_Debit.Tables[0].Rows[rnDebit]["LoanName"].ToString());

                    if (lnSeasonId == 1 && lnLoanType == 1)
                    {
                        EndDate = Common.KCCKharifDueDate;
                    }
                    else if (lnSeasonId == 2 && lnLoanType == 1)
                    {
                        EndDate = Common.KCCRabiDueDate;
                    }
                    else if (lnSeasonId == 1 && lnLoanType == 2)
                    {
                        EndDate = Common.DairyKharifDueDate;
                    }
                    else if (lnSeasonId == 2 && lnLoanType == 2)
                    {
                        EndDate = Common.DairyRabiDueDate;
                    }
                    else if (lnSeasonId == 1 && lnLoanType == 3)
                    {
                        EndDate = Common.FishriesKharifDueDate;
                    }
                    else if (lnSeasonId == 2 && lnLoanType == 3)
                    {
                        EndDate = Common.FishriesRabiDueDate;
                    }

                    // Here row equals intDebitCount. rnDebit moves forward only when the
                    // calculation returns true, so a false result repeats the same row.
                    while (rnDebit < row)
                    {
                        FarTransId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                        EligibleDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                        DebitDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                        lnDebit = Convert.ToDouble(ds_Debit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                        // SeasonId is parsed as a 16-bit value and then widened to int. A value
                        // outside that range throws an exception.
                        lnSeasonId = Convert.ToInt16(ds_Debit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                        lnLoanType = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                        lnLoanName = Convert.ToString(ds_Debit.Tables[0].Rows[rnDebit]["LoanName"].ToString());

                        if (lnSeasonId == 1 && lnLoanType == 1)
                        {
                            EndDate = Common.KCCKharifDueDate;
                        }
                        else if (lnSeasonId == 2 && lnLoanType == 1)
                        {
                            EndDate = Common.KCCRabiDueDate;
                        }
                        else if (lnSeasonId == 1 && lnLoanType == 2)
                        {
                            EndDate = Common.DairyKharifDueDate;
                        }
                        else if (lnSeasonId == 2 && lnLoanType == 2)
                        {
                            EndDate = Common.DairyRabiDueDate;
                        }
                        else if (lnSeasonId == 1 && lnLoanType == 3)
                        {
                            EndDate = Common.FishriesKharifDueDate;
                        }
                        else if (lnSeasonId == 2 && lnLoanType == 3)
                        {
                            EndDate = Common.FishriesRabiDueDate;
                        }

                        if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, lnDebit, EndDate, lnDebit, lnDebit, lnSeasonId, lnLoanType, lnLoanName, lnVaucherNo, 0, 0))
                        {
                            rnDebit++;
                        }
                    } //end of while
                }

            }
            catch (Exception excep1)
            {
                // Callers receive a plain Exception that carries only the message of the original
                // error.
                throw new Exception(excep1.Message);
            }
            finally
            {
                // The connection is closed and disposed on every path, including when an error is
                // thrown.
                if (objConnection.State == System.Data.ConnectionState.Open)
                    objConnection.Close();
                objConnection.Dispose();
                objCommand = null;
                ds_Debit = null;
                ds_Credit = null;

            }

        }

        #endregion 

        #region Day Wise Interest Calculation For Over Kharif

        /// <summary>
        /// This works through the season 1, loan type 7 drawings for FarmId in order. Each drawing
        /// is settled against loan type 9 repayments, and every resulting period is sent to
        /// fnProductCalculation. The fields FarTransId, EligibleDate, DebitDate and EndDate are
        /// overwritten as it goes.
        /// </summary>
        public void fnDayWiseCalculationMain_OverKharif()
        {
            string connection = Connection.ConnectionString;
            System.Data.OleDb.OleDbConnection objConnection = new System.Data.OleDb.OleDbConnection(connection);
            System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand();
            System.Data.DataSet ds_Debit = new System.Data.DataSet();
            System.Data.DataSet ds_Credit = new System.Data.DataSet();

            try
            {

                int lnSeasonId = 0;
                int lnLoanType = 0;
                int lnVaucherNo = 0;
                int lnTransDebitId = 0;
                int lnFarmerStatus = 0;
                string lnLoanName = null;
                double lnDebit = 0;
                double lnCredit = 0;
                double lnbjCredit = 0;
                double lnbjDebit = 0;
                double lnCarryOverBalance = 0;
                double lnRemainedBalance = 0;

                #region Fetch Transaction Detail

                // Drawings are fixed to season 1 and loan type 7, while repayments come from loan
                // type 9. Sorting by voucher number and then date gives the pairing order the loop
                // depends on.
                string sql = "SELECT * FROM [FarmerTransactionInfo] WHERE [Debit]>0  And [LoanType]=7 and [SeasonId]=1 AND [FarmId]=" + FarmId;
                sql += " Order By [SeasonId],[LoanType],[VaucherNo],[TransDate]";
                objCommand.CommandType = System.Data.CommandType.Text;
                objCommand.CommandText = sql;
                objCommand.Connection = objConnection;

                if (objConnection.State == System.Data.ConnectionState.Closed)
                    objConnection.Open();

                System.Data.OleDb.OleDbDataAdapter adapt = new System.Data.OleDb.OleDbDataAdapter(objCommand);
                adapt.Fill(ds_Debit);

                //Credit
                sql = "SELECT * FROM [FarmerTransactionInfo] WHERE [LoanType]=9 and [SeasonId]=1 and [Credit]>0 AND [FarmId]=" + FarmId;

                // The repayment rows are sorted only when SeasonId is above 0. Otherwise they come
                // back in the order the provider returns them.
                if (SeasonId>0)
                    sql += " Order By  [SeasonId],[LoanType],[VaucherNo],[TransDate]";

                objCommand.CommandType = System.Data.CommandType.Text;
                objCommand.CommandText = sql;
                objCommand.Connection = objConnection;

                if (objConnection.State == System.Data.ConnectionState.Closed)
                    objConnection.Open();

                adapt = new System.Data.OleDb.OleDbDataAdapter(objCommand);
                adapt.Fill(ds_Credit);

                #endregion

                int intDebitCount = ds_Debit.Tables[0].Rows.Count;
                int intCreditCount = ds_Credit.Tables[0].Rows.Count;

                int row = 0;
                row = (intDebitCount > intCreditCount) ? intDebitCount : intCreditCount;

                int Days = 0;
                // Nothing is calculated when there are no drawings, even if repayments exist.
                if (intDebitCount > 0 && intCreditCount > 0)
                {
                    int rnLoop = 0;  //For Loop Index
                    int rnDebit = 0;  //For Debit Row Index
                    int rnCredit = 0;  //For Credit Row Index

                    lnDebit = 0;
                    lnCredit = 0;
                    lnbjCredit = 0;
                    lnCarryOverBalance = 0;
                    lnRemainedBalance = 0;

                    FarTransId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                    lnDebit = Convert.ToDouble(ds_Debit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                    lnSeasonId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                    lnLoanType = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                    lnLoanName = Convert.ToString(ds_Debit.Tables[0].Rows[rnDebit]["LoanName"].ToString());

                    // The first repayment row is read here. rnDebit is still 0 at this point, so
                    // this is row 0 of the repayment set, matched with the first drawing.
                    EndDate = Convert.ToDateTime(ds_Credit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());

                    lnCredit = Convert.ToDouble(ds_Credit.Tables[0].Rows[rnDebit]["Credit"].ToString());
                    lnbjDebit = lnDebit;
                    while (rnLoop < row)
                    {
                        // Periods that end at a repayment pass 5, and periods that end at a due
                        // date pass 0.
                        Days =5;
                        bool blnSkipBalance = false;

                        if (lnDebit == 0 && lnRemainedBalance == 0 && rnLoop > 0)
                        {
                            rnDebit = rnDebit + 1;
                            if (rnDebit < intDebitCount)
                            {
                                FarTransId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                                lnDebit = Convert.ToDouble(ds_Debit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                                lnSeasonId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                                lnLoanType = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                                lnLoanName = Convert.ToString(ds_Debit.Tables[0].Rows[rnDebit]["LoanName"].ToString());
                            }
                            else
                            {
                                break;
                            }

                            rnCredit = rnCredit + 1;
                            if (rnCredit < intCreditCount)
                            {
                                EndDate = Convert.ToDateTime(ds_Credit.Tables[0].Rows[rnCredit]["EligibleDate"].ToString());
                                lnCredit = Convert.ToDouble(ds_Credit.Tables[0].Rows[rnCredit]["Credit"].ToString());
                                rnLoop = rnLoop - 1;
                            }
                            else
                            {
                                lnbjCredit = lnDebit;
                                lnCarryOverBalance = lnDebit;
                                lnbjDebit = lnDebit;

                                // Loan type 7 rows pick their due date by LoanName as well as
                                // season. A name outside the six pairs tested leaves EndDate at
                                // its earlier value.
                                if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "KCCNonEligible")
                                {
                                    EndDate = Common.KCCKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "KCCNonEligible")
                                {
                                    EndDate = Common.KCCRabiDueDate;
                                }
                                else if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "DairyNonEligible")
                                {
                                    EndDate = Common.DairyKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "DairyNonEligible")
                                {
                                    EndDate = Common.DairyRabiDueDate;
                                }
                                else if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "FishriesNonEligible")
                                {
                                    EndDate = Common.FishriesKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "FishriesNonEligible")
                                {
                                    EndDate = Common.FishriesRabiDueDate;
                                }

                                Days = 0;
                                lnCredit = 0;
                                lnDebit = 0;
                                lnRemainedBalance = 0;
                                blnSkipBalance = true;
                            }
                        }
                        else if (lnRemainedBalance > 0 && rnLoop > 0 && lnCarryOverBalance == 0)
                        {
                            rnDebit = rnDebit + 1;
                            lnDebit = 0;
                            lnCredit = lnRemainedBalance;

                            if (rnDebit < intDebitCount)
                            {
                                FarTransId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                                lnDebit = Convert.ToDouble(ds_Debit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                                lnSeasonId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                                lnLoanType = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                                lnLoanName = Convert.ToString(ds_Debit.Tables[0].Rows[rnDebit]["LoanName"].ToString());
                                rnLoop = rnLoop - 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else if (lnCarryOverBalance > 0 && rnLoop > 0 && rnCredit < intCreditCount - 1)
                        {
                            rnCredit = rnCredit + 1;
                            lnCredit = 0;
                            lnDebit = lnCarryOverBalance;
                            EndDate = Convert.ToDateTime(ds_Credit.Tables[0].Rows[rnCredit]["EligibleDate"].ToString());
                            lnCredit = Convert.ToDouble(ds_Credit.Tables[0].Rows[rnCredit]["Credit"].ToString());
                            rnLoop = rnLoop - 1;
                        }
                        else if (lnCarryOverBalance > 0 && rnLoop > 0)
                        {
                            lnCredit = 0;
                            lnDebit = 0;

                            if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "KCCNonEligible")
                            {
                                EndDate = Common.KCCKharifDueDate;
                            }
                            else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "KCCNonEligible")
                            {
                                EndDate = Common.KCCRabiDueDate;
                            }
                            else if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "DairyNonEligible")
                            {
                                EndDate = Common.DairyKharifDueDate;
                            }
                            else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "DairyNonEligible")
                            {
                                EndDate = Common.DairyRabiDueDate;
                            }
                            else if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "FishriesNonEligible")
                            {
                                EndDate = Common.FishriesKharifDueDate;
                            }
                            else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "FishriesNonEligible")
                            {
                                EndDate = Common.FishriesRabiDueDate;
                            }

                            Days =0;
                            lnbjCredit = lnCarryOverBalance;
                            rnLoop = rnLoop - 1;
                            blnSkipBalance = true;
                        }


                        if (!blnSkipBalance)
                        {
                            if (lnDebit == lnCredit)
                            {
                                lnbjDebit = lnDebit;
                                lnCarryOverBalance = lnDebit - lnCredit;
                                lnRemainedBalance = lnDebit - lnCredit;
                                lnbjCredit = lnCredit;
                                lnDebit = 0;
                                lnCredit = 0;
                            }
                            else if (lnDebit > lnCredit)
                            {
                                lnbjDebit = lnDebit;
                                lnCarryOverBalance = lnDebit - lnCredit;
                                lnbjCredit = lnCredit;
                                lnRemainedBalance = 0;
                            }
                            else if (lnDebit < lnCredit)
                            {
                                lnbjDebit = lnDebit;
                                lnRemainedBalance = lnCredit - lnDebit;
                                lnbjCredit = lnDebit;
                                lnDebit = 0;
                                lnCarryOverBalance = 0;
                            }
                        }

                        // The farmer status is looked up again for every period, using the season
                        // of the current drawing.
                        lnFarmerStatus = fnCheckFarmerStatus(FarmId, lnSeasonId);
                        if (lnTransDebitId == FarTransId)
                        {
                            lnbjDebit = 0;

                        }

                        if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, lnbjDebit, EndDate, lnbjCredit, lnCarryOverBalance, lnSeasonId, lnLoanType, lnLoanName, lnVaucherNo, Days, lnFarmerStatus))
                        {
                            lnTransDebitId = FarTransId;
                            if (rnDebit == intDebitCount - 1 && rnCredit == intCreditCount - 1 && lnCarryOverBalance == 0)
                            {
                                rnLoop = row;
                                break;
                            }
                            else if (rnDebit == intDebitCount - 1 && rnCredit == intCreditCount - 1 && lnCarryOverBalance > 0)
                            {

                                lnbjCredit = lnCarryOverBalance;
                                if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "KCCNonEligible")
                                {
                                    EndDate = Common.KCCKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "KCCNonEligible")
                                {
                                    EndDate = Common.KCCRabiDueDate;
                                }
                                else if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "DairyNonEligible")
                                {
                                    EndDate = Common.DairyKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "DairyNonEligible")
                                {
                                    EndDate = Common.DairyRabiDueDate;
                                }
                                else if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "FishriesNonEligible")
                                {
                                    EndDate = Common.FishriesKharifDueDate;
                                }
                                else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "FishriesNonEligible")
                                {
                                    EndDate = Common.FishriesRabiDueDate;
                                }
                                lnCarryOverBalance = 0;
                                lnRemainedBalance = 0;
                                Days = 0;
                                lnCredit = 0;
                                lnDebit = 0;

                                if (lnTransDebitId == FarTransId)
                                {
                                    lnbjDebit = 0;
                                }
                                lnFarmerStatus = fnCheckFarmerStatus(FarmId, lnSeasonId);

                                if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, lnbjDebit, EndDate, lnbjCredit, lnbjCredit, lnSeasonId, lnLoanType, lnLoanName, lnVaucherNo, Days, lnFarmerStatus))
                                {
                                    rnLoop = row;
                                    break;
                                }
                            }
                            else
                            {
                                rnLoop++;
                            }
                        }
                    } //end of while
                }
                else if (intDebitCount > 0 && intCreditCount == 0)
                {
                    int rnDebit = 0;  //For Debit Row Index

                    lnDebit = 0;

                    FarTransId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                    lnDebit = Convert.ToDouble(ds_Debit.Tables[0].Rows[rnDebit]["Debit"].ToString());

                    lnSeasonId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());
                    lnLoanType = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                    lnLoanName = Convert.ToString(ds_Debit.Tables[0].Rows[rnDebit]["LoanName"].ToString());

                    if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "KCCNonEligible")
                    {
                        EndDate = Common.KCCKharifDueDate;
                    }
                    else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "KCCNonEligible")
                    {
                        EndDate = Common.KCCRabiDueDate;
                    }
                    else if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "DairyNonEligible")
                    {
                        EndDate = Common.DairyKharifDueDate;
                    }
                    else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "DairyNonEligible")
                    {
                        EndDate = Common.DairyRabiDueDate;
                    }
                    else if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "FishriesNonEligible")
                    {
                        EndDate = Common.FishriesKharifDueDate;
                    }
                    else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "FishriesNonEligible")
                    {
                        EndDate = Common.FishriesRabiDueDate;
                    }


                    // Here row equals intDebitCount. rnDebit moves forward only when the
                    // calculation returns true, so a false result repeats the same row.
                    while (rnDebit < row)
                    {
                        FarTransId = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["FarTransId"].ToString());
                        EligibleDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["EligibleDate"].ToString());
                        DebitDate = Convert.ToDateTime(ds_Debit.Tables[0].Rows[rnDebit]["TransDate"].ToString());
                        lnDebit = Convert.ToDouble(ds_Debit.Tables[0].Rows[rnDebit]["Debit"].ToString());
                        // SeasonId is parsed as a 16-bit value and then widened to int. A value
                        // outside that range throws an exception.
                        lnSeasonId = Convert.ToInt16(ds_Debit.Tables[0].Rows[rnDebit]["SeasonId"].ToString());

                        lnLoanType = Convert.ToInt32(ds_Debit.Tables[0].Rows[rnDebit]["LoanType"].ToString());
                        lnLoanName = Convert.ToString(ds_Debit.Tables[0].Rows[rnDebit]["LoanName"].ToString());

                        if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "KCCNonEligible")
                        {
                            EndDate = Common.KCCKharifDueDate;
                        }
                        else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "KCCNonEligible")
                        {
                            EndDate = Common.KCCRabiDueDate;
                        }
                        else if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "DairyNonEligible")
                        {
                            EndDate = Common.DairyKharifDueDate;
                        }
                        else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "DairyNonEligible")
                        {
                            EndDate = Common.DairyRabiDueDate;
                        }
                        else if (lnSeasonId == 1 && lnLoanType == 7 && lnLoanName == "FishriesNonEligible")
                        {
                            EndDate = Common.FishriesKharifDueDate;
                        }
                        else if (lnSeasonId == 2 && lnLoanType == 7 && lnLoanName == "FishriesNonEligible")
                        {
                            EndDate = Common.FishriesRabiDueDate;
                        }

                        if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, lnDebit, EndDate, lnDebit, lnDebit, lnSeasonId, lnLoanType, lnLoanName, lnVaucherNo, 0, 0))
                        {
                            rnDebit++;
                        }
                    } //end of while

                }

            }
            catch (Exception excep1)
            {
                // Callers receive a plain Exception that carries only the message of the original
                // error.
                throw new Exception(excep1.Message);
            }
            finally
            {
                // The connection is closed and disposed on every path, including when an error is
                // thrown.
                if (objConnection.State == System.Data.ConnectionState.Open)
                    objConnection.Close();
                objConnection.Dispose();
                objCommand = null;
                ds_Debit = null;
                ds_Credit = null;

            }

        }

        #endregion

        #endregion
    }
}
