/*
 * Holds filter values and working state for loan reports, and runs the queries and the
 * interest-slice routine that use them against an OLE DB database reached through
 * Connection.ConnectionString. fnSearchReport and fnSearchReport2 turn the filters that are set
 * into one parameterized SELECT over View_MainCalculationInfo and return the filled DataSet.
 * fnDayWiseCalculationMain_KCCKharif reads FarmId and loads that farm's debit and repayment rows.
 * It pairs them in order and hands each resulting slice to fnProductCalculation, keeping the
 * current debit and end date in the object's own properties as it goes. Callers set the filter
 * properties, or FarmId, before calling a method. Each method opens its own connection, closes it
 * in finally, and rethrows any failure as a plain Exception that carries only the message.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;


namespace InterestSubvention
{
    public partial class clsReportSearch
    {
        #region Variables
        /// <summary>
        /// Filter values for the report searches. In fnSearchReport and fnSearchReport2, a numeric
        /// filter of 0 or less, or a null or empty Gender, leaves that condition out of the query.
        /// </summary>
        private Int32 _SocId;
        private Int32 _FarmId;
        private string _FarmerCode;
        private string _FarmerName;
        private string _Gender;
        private Int32 _PlaceId;
        private Int16 _FCTypeId;
        private Int16 _FTypeId;
        private Int16 _SeasonId;
        private Int16 _CashKindType;
        private Int16 _KharifStatus;
        private Int16 _RabiStatus;
        private byte _AccountClosed;
        private double _MaxAmount;
        private double _MinAmount;
        /// <summary>
        /// LoanType filters only fnSearchReport. fnSearchReport2 writes loan type 1 into its SQL,
        /// and the day-wise routine reads loan types from the rows it loads.
        /// </summary>
        private Int16 _FarmerStatus, _LoanType;  
        #endregion

        #region Methods
        public Int16 LoanType
        {
            get { return _LoanType; }
            set { _LoanType = value; }
        }
        public Int16 FarmerStatus
        {
            get { return _FarmerStatus; }
            set { _FarmerStatus = value; }
        }
        public double MaxAmount
        {
            get { return _MaxAmount; }
            set { _MaxAmount = value; }
        }
        public double MinAmount
        {
            get { return _MinAmount; }
            set { _MinAmount = value; }
        }

        /// <summary>
        /// Both report queries always place SocId in their WHERE clause, unlike every other filter,
        /// which is added only when set.
        /// </summary>
        public Int32 SocId
        {
            get { return _SocId; }
            set { _SocId = value; }
        }

        /// <summary>
        /// Filters the report queries when positive. It is also the one farm whose transactions
        /// fnDayWiseCalculationMain_KCCKharif loads, so it must be set before that call.
        /// </summary>
        public Int32 FarmId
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

        public string Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }

        public Int32 PlaceId
        {
            get { return _PlaceId; }
            set { _PlaceId = value; }
        }

        /// <summary>
        /// fnSearchReport compares this with column FCTypeId1, while fnSearchReport2 compares it
        /// with column FCTypeId.
        /// </summary>
        public Int16 FCTypeId
        {
            get { return _FCTypeId; }
            set { _FCTypeId = value; }
        }

        public Int16 FTypeId
        {
            get { return _FTypeId; }
            set { _FTypeId = value; }
        }

        /// <summary>
        /// Filters the report queries when positive. In the day-wise routine it only decides
        /// whether the repayment query gets an ORDER BY, because season 1 is written into that SQL.
        /// </summary>
        public Int16 SeasonId
        {
            get { return _SeasonId; }
            set { _SeasonId = value; }
        }

        public Int16 CashKindType
        {
            get { return _CashKindType; }
            set { _CashKindType = value; }
        }

        public Int16 KharifStatus
        {
            get { return _KharifStatus; }
            set { _KharifStatus = value; }
        }

        public Int16 RabiStatus
        {
            get { return _RabiStatus; }
            set { _RabiStatus = value; }
        }

        public byte AccountClosed
        {
            get { return _AccountClosed; }
            set { _AccountClosed = value; }
        }
        #endregion

        /// <summary>
        /// Builds a SELECT over View_MainCalculationInfo with a computed TestAmount2 column (TwoPer
        /// plus ThreePer), appends one AND condition per set filter, orders by SocId, PlaceId and
        /// FarmId, and returns the filled DataSet. For SocId 3, SeasonId 1 and every other filter
        /// at 0, the query gets two conditions and two parameters, SocId then SeasonId.
        /// </summary>
        public DataSet fnSearchReport()
        {
            string SqlConnectionSting = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(SqlConnectionSting);
            OleDbCommand cmd = new OleDbCommand();
            DataSet Ds = new DataSet();
            
            try
            {
                string strSql = "SELECT *, ((TwoPer)+(ThreePer)) AS [TestAmount2] FROM [View_MainCalculationInfo] WHERE [SocId]=@SocId";

                if (this.PlaceId > 0) strSql += "  AND [PlaceId]=@PlaceId";

                if (this.SeasonId > 0) strSql += "  AND [SeasonId]=@SeasonId";

                if (this.LoanType > 0) strSql += "  AND [LoanType]=@LoanType";

                if (this.FTypeId > 0) strSql += " AND [FTypeId]=@FTypeId";

                if (this.FCTypeId > 0) strSql += " AND [FCTypeId1]=@FCTypeId";

                // A null Gender and an empty Gender both leave the condition out; any other text,
                // including spaces, is matched exactly.
                if ((this.Gender != string.Empty && this.Gender != null) && this.Gender != "")
                    strSql += " AND [Gender]=@Gender";

                if (this.FarmId > 0 && this.FarmId != 0) strSql += " AND View_FarmerInfo.[FarmId]=@FarmId";

                strSql += " Order BY [SocId], PlaceId, View_FarmerInfo.FarmId";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSql;
                cmd.Connection = cnn;

                // OleDbCommand binds parameters by position rather than by name. Each AddWithValue
                // below therefore follows the same tests and the same order as the conditions
                // appended above, and adding or moving a filter means changing both lists
                // together.
                if (this.SocId > 0) cmd.Parameters.AddWithValue("@SocId", this.SocId);

                if (this.PlaceId > 0) cmd.Parameters.AddWithValue("@PlaceId", this.PlaceId);

                if (this.SeasonId > 0) cmd.Parameters.AddWithValue("@SeasonId", this.SeasonId);

                if (this.LoanType > 0) cmd.Parameters.AddWithValue("@LoanType", this.LoanType);

                if (this.FTypeId > 0) cmd.Parameters.AddWithValue("@FTypeId", this.FTypeId);

                if (this.FCTypeId > 0) cmd.Parameters.AddWithValue("@FCTypeId", this.FCTypeId);

                if ((this.Gender != string.Empty && this.Gender != null) && this.Gender != "")
                    cmd.Parameters.AddWithValue("@Gender", this.Gender);

                if (this.FarmId > 0) cmd.Parameters.AddWithValue("@FarmId", this.FarmId);

                // The connection was created just above, so this opens it. DataAdapter.Fill would
                // otherwise open and close a closed connection by itself.
                if (cnn.State == ConnectionState.Closed)
                    cnn.Open();

                OleDbDataAdapter _Da = new OleDbDataAdapter(cmd);
                _Da.Fill(Ds);

                return Ds;
            }
            catch (Exception ex)
            {

                // Callers get a new Exception with only the original message, so neither the
                // original exception type nor its stack trace reaches them.
                throw new Exception(ex.Message);

            }
            finally
            {
                // Runs on success and on failure, so the connection is closed and disposed after
                // Fill or after any exception. The returned DataSet holds its rows in memory and
                // stays usable after this.
                if (cnn.State == ConnectionState.Open)
                    cnn.Close();
                cnn.Dispose();
                cmd = null;
            }

        }

        #region InterestCalculation
        /// <summary>
        /// Same shape as fnSearchReport, with these differences: loan type 1 is fixed in the SQL
        /// and no LoanType filter applies, the computed column is TestAmount1 (TwoPerAdd plus
        /// SixPerAdd), and FCTypeId is compared with column FCTypeId instead of FCTypeId1.
        /// </summary>
        public DataSet fnSearchReport2()
        {
            string SqlConnectionSting = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(SqlConnectionSting);
            OleDbCommand cmd = new OleDbCommand();
            DataSet Ds = new DataSet();

            try
            {
                string strSql = "SELECT *,((TwoPerAdd)+(SixPerAdd)) AS [TestAmount1] FROM [View_MainCalculationInfo] WHERE  [LoanType]=1 AND [SocId]=@SocId";

                if (this.PlaceId > 0) strSql += "  AND [PlaceId]=@PlaceId";

                if (this.SeasonId > 0) strSql += "  AND [SeasonId]=@SeasonId";

                if (this.FTypeId > 0) strSql += " AND [FTypeId]=@FTypeId";

                if (this.FCTypeId > 0) strSql += " AND [FCTypeId]=@FCTypeId";

                if ((this.Gender != string.Empty && this.Gender != null) && this.Gender != "")
                    strSql += " AND [Gender]=@Gender";

                if (this.FarmId > 0 && this.FarmId != 0) strSql += " AND View_FarmerInfo.[FarmId]=@FarmId";

                strSql += " Order BY [SocId], PlaceId, View_FarmerInfo.FarmId";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSql;
                cmd.Connection = cnn;

                // Parameter order must match the condition order above, because OleDb binds by
                // position. LoanType gets no parameter here because its value is written into the
                // SQL text.
                if (this.SocId > 0) cmd.Parameters.AddWithValue("@SocId", this.SocId);

                if (this.PlaceId > 0) cmd.Parameters.AddWithValue("@PlaceId", this.PlaceId);

                if (this.SeasonId > 0) cmd.Parameters.AddWithValue("@SeasonId", this.SeasonId);

                if (this.FTypeId > 0) cmd.Parameters.AddWithValue("@FTypeId", this.FTypeId);

                if (this.FCTypeId > 0) cmd.Parameters.AddWithValue("@FCTypeId", this.FCTypeId);

                if ((this.Gender != string.Empty && this.Gender != null) && this.Gender != "")
                    cmd.Parameters.AddWithValue("@Gender", this.Gender);

                if (this.FarmId > 0) cmd.Parameters.AddWithValue("@FarmId", this.FarmId);

                if (cnn.State == ConnectionState.Closed)
                    cnn.Open();

                OleDbDataAdapter _Da = new OleDbDataAdapter(cmd);
                _Da.Fill(Ds);

                return Ds;
            }
            catch (Exception ex)
            {

                // Error handling and cleanup here work the same as in fnSearchReport.
                throw new Exception(ex.Message);

            }
            finally
            {
                if (cnn.State == ConnectionState.Open)
                    cnn.Close();
                cnn.Dispose();
                cmd = null;
            }

        }
        #endregion

        #region Daywise_Logic.Calculation
        #region Daywise_Logic.Calculation_Kharif_1_1
        /// <summary>
        /// Working state of the day-wise routine, covering the debit row being matched and the
        /// slice being written. fnDayWiseCalculationMain_KCCKharif overwrites these each time it
        /// loads a row, so after a call they describe the last slice it handled.
        /// </summary>
        private Int32 _FarTransId;
        public int FarTransId
        {
            set { _FarTransId = value; }
            get { return _FarTransId; }
        }

        private DateTime _TransDate;
        public DateTime TransDate
        {
            set { _TransDate = value; }
            get { return _TransDate; }
        }

        private DateTime _EntryDate;
        public DateTime EntryDate
        {
            set { _EntryDate = value; }
            get { return _EntryDate; }
        }

        private double _Debit;
        public double Debit
        {
            set { _Debit = value; }
            get { return _Debit; }
        }

        private double _Credit;
        public double Credit
        {
            set { _Credit = value; }
            get { return _Credit; }
        }

        private double _Balance;
        public double Balance
        {
            set { _Balance = value; }
            get { return _Balance; }
        }

        /// <summary>
        /// Copied from the debit row's EligibleDate column. It is passed with DebitDate to
        /// fnProductCalculation as the start dates of a slice.
        /// </summary>
        private DateTime _EligibleDate;
        public DateTime EligibleDate
        {
            set { _EligibleDate = value; }
            get { return _EligibleDate; }
        }

        /// <summary>
        /// Copied from the current debit row's TransDate column.
        /// </summary>
        private DateTime _DebitDate;
        public DateTime DebitDate
        {
            set { _DebitDate = value; }
            get { return _DebitDate; }
        }


        /// <summary>
        /// End of the current slice. It is either the EligibleDate of the current repayment row or,
        /// once no repayment is left for a balance, a due date taken from Common.
        /// </summary>
        private DateTime _EndDate;
        public DateTime EndDate
        {
            set { _EndDate = value; }
            get { return _EndDate; }
        }
        /// <summary>
        /// Matches one farm's season-1, loan-type-1 debit rows against its loan-type-5 repayment
        /// rows, in query order, and writes each matched part through fnProductCalculation. Two
        /// cursors walk the lists: k over debits and j over repayments. Each pass either splits the
        /// current debit against the current repayment or, when repayments run out, runs what is
        /// still owed up to a due date chosen by season and loan type. With no repayments, each
        /// debit is written once up to its due date. With no debits, nothing is written.
        /// </summary>
        public void fnDayWiseCalculationMain_KCCKharif()
        {
            string SqlConnectionSting = Connection.ConnectionString;
            OleDbConnection cnn = new OleDbConnection(SqlConnectionSting);
            OleDbCommand cmd = new OleDbCommand();
            DataSet dsDebit = new DataSet();
            DataSet dsCredit = new DataSet();
            try
            {
                // LastFarTransId holds the last debit row that was written, so its principal is
                // counted only once.
                int LastFarTransId = 0, lSeasonId = 0, lLoanType = 0, SamarthanMulyMark = 0, DueStatus = 0;
                string lLoanName = null;
                // lDebit and lCreditAmt hold what is left of the current debit and the current
                // repayment. balanceAmt is the unpaid part of the debit after a split, and Excess
                // is the unused part of the repayment.
                double lDebit = 0.00;
                double lCreditAmt = 0.00;
                double DebitAmount = 0.00;
                double balanceAmt = 0.00;
                double Excess = 0.00;
                double ProductAmount = 0.00;

                // Loan type and season are fixed in this SQL. Only FarmId comes from the object.
                string strSql = "SELECT * FROM [FarmerTransactionInfo] WHERE [Loantype] =1 and [SeasonId]=1 and [Debit]>0 AND [FarmId]=@FarmId";

                strSql += " Order By [SeasonId],[LoanType],[VaucherNo],[TransDate]";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSql;
                cmd.Connection = cnn;
                cmd.Parameters.AddWithValue("@FarmId", this.FarmId);

                if (cnn.State == ConnectionState.Closed)
                    cnn.Open();

                OleDbDataAdapter _Da = new OleDbDataAdapter(cmd);
                _Da.Fill(dsDebit);

                // The command is reused without clearing Parameters, so the @FarmId value added
                // for the debit query also binds to this query's single placeholder.
                strSql = "SELECT * FROM [FarmerTransactionInfo] WHERE  [Loantype]=5 and [SeasonId]=1 and  [Credit]>0 AND [FarmId]=@FarmId";

                // When SeasonId is 0 or less, no ORDER BY is added, and the repayment rows come
                // back in whatever order the provider returns them.
                if (this.SeasonId > 0) strSql += " Order By  [SeasonId],[LoanType],[VaucherNo],TransDate";

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSql;
                cmd.Connection = cnn;

                if (cnn.State == ConnectionState.Closed)
                    cnn.Open();

                _Da = new OleDbDataAdapter(cmd);
                _Da.Fill(dsCredit);

                int intDebitCount = dsDebit.Tables[0].Rows.Count;
                int intCreditCount = dsCredit.Tables[0].Rows.Count;
                int LoopCount=0;
                // LoopCount is the larger of the two row counts and is the upper bound for i.
                LoopCount = intDebitCount > intCreditCount ? intDebitCount : intCreditCount;
                int typeLastDay = 0;
                int i;
                // Both lists are non-empty. The first debit and the first repayment are loaded
                // before the loop. The first pass (i = 0) skips every branch below, because each
                // branch requires i greater than 0, and goes straight to the split.
                if (intDebitCount > 0 && intCreditCount > 0)
                {
                    i = 0;
                    int k = 0, j = 0;
                    lDebit = 0; lCreditAmt = 0; balanceAmt = 0; Excess = 0;

                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["TransDate"].ToString());

                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[i]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[i]["LoanName"].ToString();
                    SamarthanMulyMark = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["SamarthanMulyMark"].ToString());

                    // The first repayment's EligibleDate closes the first slice.
                    EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[j]["EligibleDate"].ToString());

                    lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[j]["Credit"].ToString());

                    DebitAmount = lDebit;


                    while (i < LoopCount)
                    {
                        typeLastDay = 5;
                        bool IsDueDateEntry = false;

                        // The previous split was exact, leaving both amounts cleared. This branch
                        // takes the next debit, and the next repayment if one is left. If no debit
                        // remains, the loop ends here.
                        if (lDebit == 0 && Excess == 0 && i > 0)
                        {
                            k = k + 1;
                            if (k < intDebitCount)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["TransDate"].ToString());

                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[k]["Debit"].ToString());

                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[k]["LoanName"].ToString();
                                SamarthanMulyMark = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["SamarthanMulyMark"].ToString());
                            }
                            else
                            {
                                break;
                            }

                            // When a repayment remains, it is loaded and i steps back one, so the
                            // i++ after a successful write leaves i unchanged.
                            j = j + 1;
                            if (j < intCreditCount)
                            {
                                EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[j]["EligibleDate"].ToString());
                                lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[j]["Credit"].ToString());
                                i = i - 1;
                            }
                            else
                            {
                                // No repayment is left, so the whole new debit is owed up to its
                                // due date. It is passed as principal, settled amount and
                                // outstanding amount.
                                ProductAmount = lDebit;
                                balanceAmt = lDebit;
                                DebitAmount = lDebit;
                                // Picks the due date by season and loan type, with a separate
                                // Kharif KCC date when SamarthanMulyMark is 1. For any pair
                                // outside these six cases, EndDate keeps the value it already
                                // held.
                                if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                                {
                                    if (SamarthanMulyMark == 1)
                                    {
                                        EndDate = Common.KCCKharifSamarthanmulyDueDate;
                                    }
                                    else
                                    {
                                        EndDate = Common.KCCKharifDueDate;
                                    }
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
                                // With lDebit and Excess both 0 again, the next pass, if any,
                                // comes back to this branch and takes the next debit.
                                typeLastDay = 0;
                                lCreditAmt = 0;
                                lDebit = 0;
                                Excess = 0;
                                IsDueDateEntry = true;
                            }
                        }
                        else if (Excess > 0 && i > 0 && balanceAmt == 0)
                        {
                            k = k + 1;
                            lDebit = 0;
                            lCreditAmt = Excess;
                            if (k < intDebitCount)
                            {
                                FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["FarTransId"].ToString());
                                EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["EligibleDate"].ToString());
                                DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[k]["TransDate"].ToString());

                                lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[k]["Debit"].ToString());

                                lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["SeasonId"].ToString());
                                lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["LoanType"].ToString());
                                lLoanName = dsDebit.Tables[0].Rows[k]["LoanName"].ToString();
                                SamarthanMulyMark = Convert.ToInt32(dsDebit.Tables[0].Rows[k]["SamarthanMulyMark"].ToString());
                                // Stepping i back keeps the i++ after the write from moving the
                                // loop counter.
                                i = i - 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else if (balanceAmt > 0 && i > 0 && j < intCreditCount - 1)
                        {
                            j = j + 1;
                            lCreditAmt = 0;
                            lDebit = balanceAmt;
                            EndDate = Convert.ToDateTime(dsCredit.Tables[0].Rows[j]["EligibleDate"].ToString());
                            lCreditAmt = Convert.ToDouble(dsCredit.Tables[0].Rows[j]["Credit"].ToString());
                            i = i - 1;
                        }
                        else if (balanceAmt > 0 && i > 0)
                        {
                            lCreditAmt = 0;
                            lDebit = 0;

                            if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                            {
                                if (SamarthanMulyMark == 1)
                                {
                                    EndDate = Common.KCCKharifSamarthanmulyDueDate;
                                }
                                else
                                {
                                    EndDate = Common.KCCKharifDueDate;
                                }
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
                            i = i - 1;
                            IsDueDateEntry = true;
                        }

                        if (!IsDueDateEntry)
                        {
                            // Splits the current debit against the current repayment. For debit
                            // 1000 and credit 400, balanceAmt is 600 and ProductAmount is 400, and
                            // the remainder waits for the next repayment. For debit 300 and credit
                            // 500, Excess is 200 and ProductAmount is 300, and the 200 goes on to
                            // the next debit. When both are equal, both are cleared and the next
                            // branch pass takes a new debit and a new repayment.
                            if (lDebit == lCreditAmt)
                            {
                                DebitAmount = lDebit;
                                // Both subtractions give 0 here. This clears whatever balance or
                                // excess the previous pass left, so the next pass enters the
                                // branch that loads a new debit.
                                balanceAmt = lDebit - lCreditAmt;
                                Excess = lDebit - lCreditAmt;
                                ProductAmount = lCreditAmt;
                                lDebit = 0;
                                lCreditAmt = 0;
                            }
                            else if (lDebit > lCreditAmt)
                            {
                                DebitAmount = lDebit;
                                balanceAmt = lDebit - lCreditAmt;
                                ProductAmount = lCreditAmt;
                                Excess = 0;
                            }
                            else if (lDebit < lCreditAmt)
                            {
                                DebitAmount = lDebit;
                                Excess = lCreditAmt - lDebit;
                                ProductAmount = lDebit;
                                lDebit = 0;
                                balanceAmt = 0;
                            }
                        }

                        // The farmer's status for the season is looked up again on every slice,
                        // because lSeasonId can change when a new debit row is loaded.
                        DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);

                        // For a debit of 1000 paid by repayments of 400 and 600, the first slice
                        // carries principal 1000 and the second carries 0, since both slices share
                        // one FarTransId.
                        if (LastFarTransId == FarTransId)
                        {
                            DebitAmount = 0;
                        }

                        // Writes one interest slice: the principal DebitAmount, counted from
                        // DebitDate or EligibleDate up to EndDate, with ProductAmount as the amount
                        // settled in that slice and balanceAmt as the amount still owed. typeLastDay
                        // is 5 for a slice closed by a repayment and 0 for a slice closed by a due
                        // date.
                        // The loop moves on only when this returns true.
                        if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, DebitAmount,
                            EndDate, ProductAmount, balanceAmt, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus))
                        {
                            // Recorded only after a successful write, so a failed write does not
                            // mark this debit as already counted.
                            LastFarTransId = FarTransId;

                            // The last debit and the last repayment are both in use and nothing is
                            // owed, so the routine is finished.
                            if (k == intDebitCount - 1 && j == intCreditCount - 1 && balanceAmt == 0)
                            {
                                i = LoopCount;
                                break;
                            }
                            // The last debit and the last repayment are in use but a balance
                            // remains. One more slice runs that balance from the same start dates
                            // to the due date.
                            if (k == intDebitCount - 1 && j == intCreditCount - 1 && balanceAmt > 0)
                            {
                                ProductAmount = balanceAmt;
                                if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                                {
                                    if (SamarthanMulyMark == 1)
                                    {
                                        EndDate = Common.KCCKharifSamarthanmulyDueDate;
                                    }
                                    else
                                    {
                                        EndDate = Common.KCCKharifDueDate;
                                    }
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

                                // LastFarTransId was set to FarTransId just above, so this zeroes
                                // DebitAmount, and the closing slice adds no principal.
                                if (LastFarTransId == FarTransId)
                                {
                                    DebitAmount = 0;
                                }

                                // The status is looked up again with the season of the debit that
                                // owns the remaining balance.
                                DueStatus = fnCheckFarmerStatus(FarmId, lSeasonId);

                                // ProductAmount is passed as both the settled and the outstanding
                                // amount so that the last slice carries the remaining balance.
                                if (fnProductCalculation(FarmId, FarTransId, DebitDate, EligibleDate, DebitAmount,
                                    EndDate, ProductAmount, ProductAmount, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, typeLastDay, DueStatus))
                                {
                                    // A successful closing write ends the loop at once.
                                    i = LoopCount;
                                    break;
                                }
                            }
                            else
                                i++;
                        }
                    }
                }
                else if (intDebitCount > 0 && intCreditCount == 0)
                {
                    // The first row is read and its due date chosen here, then the same row is
                    // read again at the top of the loop.
                    i = 0;
                    lDebit = 0;
                    FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["FarTransId"].ToString());
                    EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["EligibleDate"].ToString());
                    DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["TransDate"].ToString());

                    lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[i]["Debit"].ToString());
                    lSeasonId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["SeasonId"].ToString());
                    lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["LoanType"].ToString());
                    lLoanName = dsDebit.Tables[0].Rows[i]["LoanName"].ToString();
                    SamarthanMulyMark = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["SamarthanMulyMark"].ToString());

                    if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                    {
                        if (SamarthanMulyMark == 1)
                        {
                            EndDate = Common.KCCKharifSamarthanmulyDueDate;
                        }
                        else
                        {
                            EndDate = Common.KCCKharifDueDate;
                        }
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


                    // Steps i over every debit row. Each row's fields and due date are reloaded on
                    // each pass.
                    while (i < intDebitCount)
                    {
                        FarTransId = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["FarTransId"].ToString());
                        EligibleDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["EligibleDate"].ToString());
                        DebitDate = Convert.ToDateTime(dsDebit.Tables[0].Rows[i]["TransDate"].ToString());

                        lDebit = Convert.ToDouble(dsDebit.Tables[0].Rows[i]["Debit"].ToString());

                        lSeasonId = Convert.ToInt16(dsDebit.Tables[0].Rows[i]["SeasonId"].ToString());
                        lLoanType = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["LoanType"].ToString());
                        lLoanName = dsDebit.Tables[0].Rows[i]["LoanName"].ToString();
                        SamarthanMulyMark = Convert.ToInt32(dsDebit.Tables[0].Rows[i]["SamarthanMulyMark"].ToString());

                        if (lSeasonId == (int)Common.Season.Kharif && lLoanType == (int)Common.LoanType.KCC)
                        {
                            if (SamarthanMulyMark == 1)
                            {
                                EndDate = Common.KCCKharifSamarthanmulyDueDate;
                            }
                            else
                            {
                                EndDate = Common.KCCKharifDueDate;
                            }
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
                        // The whole debit is passed as principal, settled and outstanding, with
                        // typeLastDay and the status value both 0. If this returns false, i does
                        // not advance and the same row is written again.
                        if (fnProductCalculation(FarmId, FarTransId,DebitDate,EligibleDate, lDebit,
                            EndDate,lDebit, lDebit, lSeasonId, lLoanType, lLoanName, SamarthanMulyMark, 0, 0))
                        {
                            i++;
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Rethrown the same way as in the search methods, keeping only the message.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes and disposes the connection on every exit, including the break paths and
                // a rethrow.
                if (cnn.State == ConnectionState.Open)
                    cnn.Close();
                cnn.Dispose();
                cmd = null;
                dsDebit = null;
                dsCredit = null;
            }

        } 
        #endregion
        #endregion
    }
}
