/*
 * Records a farmer's loan disbursements and recoveries in FarmerTransactionInfo and shows them
 * with balances split by loan type and season. On load the farmer is found.
 * fnGetFarmerTransactionInfo then binds the grid, takes lblBalanceAmount from the last row and
 * calls GettotalLoan to fill the type and season labels, which the save handlers read back as
 * current balances. btnSave_Click splits a disbursement over the caps into an eligible row and a
 * LoanType 7 row. btnSaveRecovery_Click first lets EligiblityCheckOnRecovery turn LoanType 7 rows
 * back into their base type. lblTransId holds the row being edited, with "0" meaning a new one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace InterestSubvention
{
    //कृषक के वितरण/वसूली की प्रविष्टि
    public partial class frmFarmarAccount : Form
    {
        #region "Methods"
        /// <summary>
        /// Id of the farmer whose rows the form shows and writes; every query here filters on it.
        /// The caller may set it before the form loads, and fnGetFarmerInfo overwrites it with the
        /// FarmId it finds. A value of 0 means no farmer, and both validators reject it.
        /// </summary>
        public int FarmIdLoc = 0;
        /// <summary>
        /// Farmer code used by the load handler only when FarmIdLoc is not positive. A null value
        /// is not equal to "" and so also reaches fnGetFarmerInfo, which then searches with a null
        /// code.
        /// </summary>
        public string FarmCodeLoc = null;

        /// <summary>
        /// Only builds the controls. Data loading waits for the Load event, so FarmIdLoc or
        /// FarmCodeLoc can be set between construction and showing.
        /// </summary>
        public frmFarmarAccount()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Computes every per-type and per-season balance in one aggregate query over the farmer's
        /// rows. Each column is the sum of Debit on a disbursement type minus the sum of Credit on
        /// its paired recovery type: 1 with 5, 2 with 6, 3 with 8 and 7 with 9. The season columns
        /// also filter on SeasonId 1 or 2. For example, KCC Kharif debits of 50000 and 20000 with
        /// one type 5 Kharif credit of 30000 give KCCKharifLoan 40000.
        /// </summary>
        public void GettotalLoan()
        {
            OleDbConnection con = new OleDbConnection(Connection.ConnectionString);
            // KharifBalance and RabiBalance ignore the type and take all debits minus all credits
            // of the season. The overall lblBalanceAmount is not set here;
            // fnGetFarmerTransactionInfo takes it from the last row's Balance.
            OleDbCommand cmd = new OleDbCommand("select sum(IIf(LoanType =1 and SeasonId=1 ,(Debit),0 ) )-sum(IIf(LoanType =5 and SeasonId=1 ,(Credit),0 ) )as KCCKharifLoan ,sum(IIf(LoanType =1 and SeasonId=2 ,(Debit),0 ) )-sum(IIf(LoanType =5 and SeasonId=2 ,(Credit),0 ) )as KCCRabiLoan,sum(IIf(LoanType =2 and SeasonId=1 ,(Debit),0 ) )-sum(IIf(LoanType =6 and SeasonId=1 ,(Credit),0 ) )as DairyKharifLoan ,sum(IIf(LoanType =2 and SeasonId=2 ,(Debit),0 ) )-sum(IIf(LoanType =6 and SeasonId=2 ,(Credit),0 ) )as DairyRabiLoan,sum(IIf(LoanType =3 and SeasonId=1 ,(Debit),0 ) )-sum(IIf(LoanType =8 and SeasonId=1 ,(Credit),0 ) )as FishriesKharifLoan ,sum(IIf(LoanType =3 and SeasonId=2 ,(Debit),0 ) )-sum(IIf(LoanType =8 and SeasonId=2 ,(Credit),0 ) )as FishriesRabiLoan,sum(IIf(LoanType =7 and SeasonId=1 ,(Debit),0 ) )-sum(IIf(LoanType =9 and SeasonId=1 ,(Credit),0 ) )as AccessKharifLoan ,sum(IIf(LoanType =7 and SeasonId=2 ,(Debit),0 ) )-sum(IIf(LoanType =9 and SeasonId=2 ,(Credit),0 ) )as AccessRabiLoan,sum(IIf(LoanType =1 ,(Debit),0 ) )-sum(IIf(LoanType =5 ,(Credit),0 ) )as KCCLoan ,sum(IIf(LoanType in (2) ,(Debit),0 ) )-sum(IIf(LoanType in (6) ,(Credit),0 )) as DairyLoan,sum(IIf(LoanType in (3) ,(Debit),0 ) )-sum(IIf(LoanType in (8) ,(Credit),0 )) as FishriesLoan,sum(IIf(LoanType =7 ,(Debit),0 ) )-sum(IIf(LoanType =9 ,(Credit),0 ) )as AccessLoan,sum(IIf(SeasonId=1 ,(Debit),0 ) )-sum(IIf( SeasonId=1 ,(Credit),0 ) )as KharifBalance,sum(IIf(SeasonId=2 ,(Debit),0 ) )-sum(IIf( SeasonId=2 ,(Credit),0 ) )as RabiBalance  from FarmerTransactionInfo where FarmId="+ FarmIdLoc + "", con);
            con.Open();
            cmd.ExecuteNonQuery();
            OleDbDataReader dr = cmd.ExecuteReader();
            // The query has aggregates and no GROUP BY, so it yields one row and the loop body
            // runs once.
            while (dr.Read())
            {
                // (decimal) is an unboxing cast, so it needs the provider to return the sum as a
                // boxed decimal. Convert.ToInt32 then rounds to the nearest whole number, with
                // halves going to the even one: 1500.5 gives 1500 and 1501.5 gives 1502.
                decimal KCCLoanbal = (decimal)dr["KCCLoan"];
                lblkccloan.Text = Convert.ToInt32(KCCLoanbal).ToString();
                decimal DairyLoanbal = (decimal)dr["DairyLoan"];
                lbldairyloan.Text = Convert.ToInt32(DairyLoanbal).ToString();
                decimal FishriesLoanbal = (decimal)dr["FishriesLoan"];
                lblfishriesloan.Text = Convert.ToInt32(FishriesLoanbal).ToString();
                decimal AccessLoanbal = (decimal)dr["AccessLoan"];
                lblAccessloan.Text = Convert.ToInt32(AccessLoanbal).ToString();
                decimal KCCKharifLoanbal = (decimal)dr["KCCKharifLoan"];
                lblkcckharifloan.Text = Convert.ToInt32(KCCKharifLoanbal).ToString();
                decimal KCCRabiLoanbal = (decimal)dr["KCCRabiLoan"];
                lblkccrabiloan.Text = Convert.ToInt32(KCCRabiLoanbal).ToString();
                decimal DairyKharifLoanbal = (decimal)dr["DairyKharifLoan"];
                lbldairykharifloan.Text = Convert.ToInt32(DairyKharifLoanbal).ToString();
                decimal DairyRabiLoanbal = (decimal)dr["DairyRabiLoan"];
                lbldairyrabiloan.Text = Convert.ToInt32(DairyRabiLoanbal).ToString();
                decimal FishriesKharifLoanbal = (decimal)dr["FishriesKharifLoan"];
                lblfishrieskharifloan.Text = Convert.ToInt32(FishriesKharifLoanbal).ToString();
                decimal FishriesRabiLoanbal = (decimal)dr["FishriesRabiLoan"];
                lblfishriesrabiloan.Text = Convert.ToInt32(FishriesRabiLoanbal).ToString();
                decimal AccessKharifLoanbal = (decimal)dr["AccessKharifLoan"];
                lblkarifaccessloan.Text = Convert.ToInt32(AccessKharifLoanbal).ToString();
                decimal AccessRabiLoanbal = (decimal)dr["AccessRabiLoan"];
                lblRabiaccessloan.Text = Convert.ToInt32(AccessRabiLoanbal).ToString();
                // The season totals feed the last row of the summary table, below the per-type
                // rows.
                decimal KharifBalance = (decimal)dr["KharifBalance"];
                lblkharifbalance.Text = Convert.ToInt32(KharifBalance).ToString();
                decimal RabiBalance = (decimal)dr["RabiBalance"];
                lblrabibalance.Text = Convert.ToInt32(RabiBalance).ToString();
            }
            con.Close();
        }
        /// <summary>
        /// Puts the next voucher number for the whole table, not just this farmer, into
        /// lbl_vaucherno. With a highest VaucherNo of 41 the label becomes "42".
        /// </summary>
        public void Generate_Vauchar()
        {
            try
            {
                string con = Connection.ConnectionString;
                OleDbConnection conn = new OleDbConnection(con);
                conn.Open();
                // Adding 1 inside Max gives the same result as Max(VaucherNo)+1. Over an empty
                // table the aggregate still returns one row whose value is null.
                OleDbCommand cmdd = new OleDbCommand("Select Max(VaucherNo+1) from FarmerTransactionInfo", conn);
                OleDbDataReader dr = cmdd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        lbl_vaucherno.Text = dr[0].ToString();
                        // A null Max comes back as DBNull, whose ToString is "". That case, and a
                        // 0 result, both start numbering at "1".
                        if (lbl_vaucherno.Text == "" || lbl_vaucherno.Text == "0")
                        {
                            lbl_vaucherno.Text = "1";
                        }
                    }
                }
                else
                {
                    // An aggregate query always returns a row, so this branch is a fallback that
                    // the reader's HasRows normally does not reach.
                    lbl_vaucherno.Text = "1";
                }
                conn.Close();
            }
            catch (Exception err)
            {
                // Callers receive a plain Exception that carries only the provider's message text.
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Chooses the voucher for a farmer who is not starting a new voucher. A farmer with no
        /// rows falls back to Generate_Vauchar. Otherwise the farmer's highest VaucherNo is reused,
        /// so with vouchers 12 and 15 on file the label reads "15" and new rows join voucher 15.
        /// </summary>
        public void Fetch_Vauchar()
        {
            try
            {
                string con = Connection.ConnectionString;
                OleDbConnection conn = new OleDbConnection(con);
                OleDbCommand cmd = new OleDbCommand("Select * from FarmerTransactionInfo where FarmId=" + FarmIdLoc + " ", conn);
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                DataSet ds = new DataSet();
                // Fill opens the closed connection itself and closes it again, so no Open call is
                // needed for this count.
                da.Fill(ds);
                int count = ds.Tables[0].Rows.Count;
                if (count <= 0)
                {
                    Generate_Vauchar();
                    ds.Clear();
                }
                else
                {

                    conn.Open();
                    // A separate reader on the reopened connection fetches the farmer's highest
                    // voucher once rows are known to exist.
                    OleDbCommand cmdd = new OleDbCommand("Select Max(VaucherNo) from FarmerTransactionInfo Where FarmId=" + FarmIdLoc + "", conn);
                    OleDbDataReader dr = cmdd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            lbl_vaucherno.Text = dr[0].ToString();
                        }
                    }
                    conn.Close();
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        #endregion "Methods"

        #region "Genrated Code"
        /// <summary>
        /// The order of steps matters here. The farmer is looked up first, and this can replace
        /// FarmIdLoc. The grid fill then sets the balance labels. The voucher choice and the
        /// recovery-type setup at the end both depend on those labels and that id.
        /// </summary>
        private void frmFarmarAccountt_Load(object sender, EventArgs e)
        {
            // The cancel button appears only while a grid row is being edited.
            btnUpdateCancel.Visible = false;
            Common ClsCommon = new Common();
            // The place list is filled before fnGetFarmerInfo runs, because that method selects
            // the farmer's place by setting SelectedValue to a PlaceId.
            ClsCommon.ComboFill(cmbPlace, @"SELECT * FROM [FarmerPlaceInfo] WHERE [IsActive]=Yes", "FarmerPlaceInfo", "PlaceNameHnd", "PlaceId");
            // No place is shown until a farmer's record selects one.
            cmbPlace.SelectedIndex = -1;
            // The designer disables both season panels, and they are enabled here once the form is
            // live.
            pnlseason.Enabled = true;
            pnlrecoveryseason.Enabled = true;
            // A positive id takes priority over the code; fnGetFarmerInfo searches by only one of
            // the two.
            if (FarmIdLoc > 0)
            {
                fnGetFarmerInfo(FarmIdLoc, null);
            }
            else if (FarmCodeLoc != "")
            {
                fnGetFarmerInfo(0, FarmCodeLoc);
            }
            fnGetFarmerTransactionInfo();
            string con1 = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(con1);
            // Returns a row only when the farmer's newest row, by highest FarTransId, is a
            // LoanType 5 KCC recovery. In that case a fresh global voucher is generated. Otherwise
            // Fetch_Vauchar keeps the farmer's current voucher. So a KCC recovery closes a
            // voucher, and the next entry opens a new one.
            OleDbCommand cmd2 = new OleDbCommand("Select FarTransId from FarmerTransactionInfo where FarmId=" + FarmIdLoc + " and LoanType=5 and FarTransId = (select Max(FarTransId) from FarmerTransactionInfo where FarmId=" + FarmIdLoc + ")", conn);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd2);
            DataSet ds = new DataSet();
            da.Fill(ds);
            int count = ds.Tables[0].Rows.Count;
            if (count <= 0)
            {
                Fetch_Vauchar();
                ds.Clear();
            }
            else
            {
                Generate_Vauchar();
            }
            // Presets the recovery type from the balances just loaded. If any KCC, dairy or
            // fisheries balance is positive, KCC recovery is preselected and the non-eligible
            // option is hidden. When all three are 0 but lblBalanceAmount is positive, as with
            // only a 20000 LoanType 7 row left, the three types are disabled. The non-eligible
            // option is then shown and checked.
            if (Convert.ToInt32(lbldairyloan.Text) > 0 || Convert.ToInt32(lblkccloan.Text) > 0 || Convert.ToInt32(lblfishriesloan.Text) > 0)
            {
                radiokccrecovery.Checked = true;
                radiononrecovery.Visible = false;
                radiononrecovery.Checked = false;
            }
            else
            {
                radiokccrecovery.Checked = false;
                radiodairyrecovery.Checked = false;
                radiofishriesrecovery.Checked = false;
                radiononrecovery.Visible = false;
                radiononrecovery.Checked = false;
                if (Convert.ToInt32(lbldairyloan.Text) == 0 && Convert.ToInt32(lblkccloan.Text) == 0 && Convert.ToInt32(lblfishriesloan.Text) == 0 && Convert.ToInt32(lblBalanceAmount.Text) > 0)
                {
                    radiokccrecovery.Checked = false;
                    radiodairyrecovery.Checked = false;
                    radiofishriesrecovery.Checked = false;
                    radiokccrecovery.Enabled = false;
                    radiodairyrecovery.Enabled = false;
                    radiofishriesrecovery.Enabled = false;
                    radiononrecovery.Visible = true;
                    radiononrecovery.Checked = true;
                }
            }
        }
        
        /// <summary>
        /// Cap used for a single KCC disbursement, for the KCC balance plus a new amount, and for
        /// the farmer's overall balance plus a new amount. EligiblityCheckOnRecovery and
        /// fnaccessloanmarking also compare against it.
        /// </summary>
        private int TotalLimit = 300000;
        /// <summary>
        /// Cap on the dairy balance plus the fisheries balance plus a new disbursement. Whatever
        /// goes above it is written as a non-eligible row.
        /// </summary>
        private int DairytFishriesLimit = 200000;
        /// <summary>
        /// btnSave_Click sets this to 7 and writes it as the non-eligible row's LoanType. The
        /// loan-type radio handlers assign the Common.LoanType values.
        /// </summary>
        int LoanType = 0;
        /// <summary>
        /// The first branch fires only for '.', because the third condition requires it, and it
        /// warns that paise cannot be entered. The second branch drops any other non-digit except
        /// control keys. It is wired to the loan and recovery amount boxes.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar == '.'))
            {
                if(e.KeyChar == '.') MessageBox.Show("केवल रुपये में राशि प्रविष्ट करें। पैसे में नहीं", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Handled = true;
            }
            else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Fires on every change, so typing 350000 warns only once the sixth digit takes the value
        /// past 300000. The edit handler's assignment of a stored Debit can also trigger it.
        /// </summary>
        private void tbxLoanAmount_TextChanged(object sender, EventArgs e)
        {
            // Empty text, as set by fnReset, is skipped so that the parse never sees it.
            if (tbxLoanAmount.Text != "" && tbxLoanAmount.Text != string.Empty)
            {
                // This only warns and does not block input. MaxLength 6 keeps the parse within int
                // range, and textBox_KeyPress keeps typed non-digits out.
                if (Convert.ToInt32(tbxLoanAmount.Text) > TotalLimit)
                {
                    MessageBox.Show("राशि 3 लाख से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {

                }
            }
        }

        private void tbxRecoveryAmount_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sets LoanType 4 on the farmer's dairy (type 2) rows whose Balance is below the current
        /// overall balance. It does so only while the KCC (type 1) debits on rows with Balance at
        /// or below that figure reach TotalLimit. For example, KCC debits of 200000 and 100000 with
        /// a balance label of 350000 make a dairy row with Balance 320000 type 4.
        /// </summary>
        public void fnaccessloanmarking()
        {
            string con = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(con);
            OleDbCommand cmd = new OleDbCommand();
            OleDbCommand cmd1 = new OleDbCommand();
            try
            {
                // The balance comes from the label, so fnGetFarmerTransactionInfo must have filled
                // it first.
                int TotalBalance = Convert.ToInt32(lblBalanceAmount.Text);
                // Only checks whether the farmer has any recovery (Credit > 0) row; Top 1 is
                // enough for that.
                string Qry1 = "SELECT Top 1 FarTransID from FarmerTransactionInfo where Credit>0 and FarmId=" + FarmIdLoc + "";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = Qry1;
                cmd.Connection = conn;
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                int count = ds.Tables[0].Rows.Count;
                if (count > 0)
                {
                    // With recoveries on file, only rows after the farmer's latest credit row
                    // count. The KCC sum must then equal TotalLimit exactly.
                    string Qry = "update FarmerTransactionInfo set LoanType=4 where Balance <" + TotalBalance + " and LoanType>0 and FarTransID>(SELECT Max(FarTransID) from FarmerTransactionInfo where Credit>0 and FarmId=" + FarmIdLoc + ") and LoanType=2 and FarmId=" + FarmIdLoc + " and (select sum(Debit) from FarmerTransactionInfo where Balance<=" + TotalBalance + " and LoanType>0 and LoanType=1 and FarmId=" + FarmIdLoc + " and FarTransID>(SELECT Max(FarTransID) from FarmerTransactionInfo where Credit>0 and FarmId=" + FarmIdLoc + "))=" + TotalLimit + " ";
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = Qry;
                    cmd.Connection = conn;
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    ds.Clear();
                }
                else
                {
                    // With no recoveries on file, all of the farmer's rows count, and the KCC sum
                    // must be at least TotalLimit.
                    string Qry = "update FarmerTransactionInfo set LoanType=4 where Balance <" + TotalBalance + " and LoanType>0 and LoanType=2 and FarmId=" + FarmIdLoc + " and (select sum(Debit) from FarmerTransactionInfo where Balance<=" + TotalBalance + " and LoanType>0 and LoanType=1 and FarmId=" + FarmIdLoc + " )>=" + TotalLimit + " ";
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = Qry;
                    cmd.Connection = conn;
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed and disposed on every path, including when the update
                // throws.
                if (conn.State == ConnectionState.Open)
                    conn.Close();
                conn.Dispose();
                cmd = null;
                cmd1 = null;
            }
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            // btnSave_Click and btnSaveRecovery_Click pass FarTransId on only when this label is
            // not "0", so clearing it makes the next save a new row.
            lblTransId.Text = "0";
            fnReset();
            // An edit left off here gets its balance labels back from the rows.
            fnGetFarmerTransactionInfo();
        }
        /// <summary>
        /// Lets a recovery turn non-eligible (LoanType 7) disbursements back into their base loan
        /// type, oldest first. This happens only while the cap has room after the recovery. Rows
        /// fully covered by the recovery amount are converted as a whole. The first row only partly
        /// covered is split into a converted part and a remaining LoanType 7 row. It runs before
        /// the recovery row itself is written, so the labels still hold the balances from before
        /// the recovery.
        /// </summary>
        public void EligiblityCheckOnRecovery()
        {
            string con = Connection.ConnectionString;
            OleDbConnection conn = new OleDbConnection(con);
            ClsFarmarAccountInfo ClsFarmarAccountInfo = new ClsFarmarAccountInfo();
            // The eligible balance is the sum of the three type labels; the non-eligible balance
            // is not part of it.
            int OldTotalLoan = Convert.ToInt32(lblkccloan.Text) + Convert.ToInt32(lbldairyloan.Text) + Convert.ToInt32(lblfishriesloan.Text);
            int RecoveryAmount = Convert.ToInt32(tbxRecoveryAmount.Text);
            // Room under TotalLimit once the recovery is taken off. KCC 280000, dairy and
            // fisheries 0, and a recovery of 30000 give 300000 - 250000 = 50000, so conversion
            // goes ahead. With KCC 300000 and a recovery of 0, the room is 0 and nothing is
            // converted.
            int Balanceval = TotalLimit - (OldTotalLoan - RecoveryAmount);
            int AccessLoan = 0;
            int FarTransId = 0;
            string AccessLoanUpdateType = null;
            // The #date# literals below take the date as yyyy-MM-dd, which Access reads the same under
            // any system locale.
            string dt = dtpLoanRecovery.Value.ToString("yyyy-MM-dd");
            if (Balanceval > 0)
            {
                // The number of LoanType 7 rows sets how many passes the loop makes; each pass
                // handles at most one row.
                OleDbCommand cmd111 = new OleDbCommand("Select * from FarmerTransactionInfo where LoanType=7 And FarmId=" + FarmIdLoc + "" + " ", conn);
                OleDbDataAdapter da111 = new OleDbDataAdapter(cmd111);
                DataSet ds111 = new DataSet();
                da111.Fill(ds111);
                int count111 = ds111.Tables[0].Rows.Count;
                if (count111 > 0)
                {
                    for (int i = 0; i < count111; i++)
                    {
                        // Picks the oldest remaining LoanType 7 row. Rows converted in earlier
                        // passes no longer match, so each pass moves on to the next one.
                        OleDbCommand cmd = new OleDbCommand("select Top 1 *  from FarmerTransactioninfo where LoanType=7  And FarmId=" + FarmIdLoc + " order by TransDate", conn);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        OleDbDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            AccessLoan = Convert.ToInt32(dr["Debit"]);
                            FarTransId = Convert.ToInt32(dr["FarTransId"]);
                            AccessLoanUpdateType = Convert.ToString(dr["LoanName"]);
                        }
                        conn.Close();
                        // The LoanName values matched here are the ones btnSave_Click writes on
                        // non-eligible rows, and each name decides the base type the row returns
                        // to.
                        if (AccessLoanUpdateType == "KCCNonEligible")
                        {
                            // Full cover: the whole row becomes KCC (type 1) with the recovery
                            // date as its EligibleDate, and the amount is used up. A recovery of
                            // 50000 against rows of 30000 and 40000 converts the first here and
                            // leaves 20000 for the second.
                            if (RecoveryAmount > 0 && RecoveryAmount >= AccessLoan)
                            {
                                OleDbCommand cmd1 = new OleDbCommand("update FarmerTransactioninfo set EligibleDate=#" + dt + "#, LoanType =1 ,LoanName='KCC' where FarTransId = " + FarTransId + "", conn);
                                conn.Open();
                                cmd1.ExecuteNonQuery();
                                conn.Close();
                                RecoveryAmount = RecoveryAmount - AccessLoan;
                            }
                            else if (RecoveryAmount > 0 && RecoveryAmount < AccessLoan)
                            {
                                // Partial cover: the row keeps only the recovered part as its KCC
                                // debit. The insert copies the row's untouched columns and adds
                                // the rest, AccessLoan - RecoveryAmount, as a new KCCNonEligible
                                // row. With 20000 left against 40000, the row becomes KCC 20000
                                // and a new type 7 row of 20000 is added.
                                OleDbCommand cmd2 = new OleDbCommand("update FarmerTransactioninfo set EligibleDate=#" + dt + "#, Debit =" + RecoveryAmount + ",LoanType=1,LoanName='KCC'  where FarTransId = " + FarTransId + "", conn);
                                OleDbCommand cmd3 = new OleDbCommand("Insert into FarmerTransactioninfo (FarmId,VaucherNo,TransDate,EligibleDate,Debit,Credit,SeasonId,CashKindType,EntryDate,SocId,LoanType,LoanName)select FarmId,VaucherNo,TransDate,#" + dt + "#,(" + (AccessLoan - RecoveryAmount) + "),0,SeasonId,CashKindType,EntryDate,SocId,7 As 'LoanType','KCCNonEligible' As LoanName from FarmerTransactioninfo where FarTransId=" + FarTransId + " ", conn);


                                conn.Open();
                                cmd2.ExecuteNonQuery();
                                cmd3.ExecuteNonQuery();
                                conn.Close();
                                // Once the amount is used up, later passes meet RecoveryAmount 0,
                                // which fails both branch conditions, so they write nothing.
                                RecoveryAmount = 0;
                            }
                        }
                        else if (AccessLoanUpdateType == "DairyNonEligible")
                        {
                            // Same full and partial handling as the KCC branch, with Dairy (type
                            // 2) as the base type.
                            if (RecoveryAmount > 0 && RecoveryAmount >= AccessLoan)
                            {
                                OleDbCommand cmd1 = new OleDbCommand("update FarmerTransactioninfo set EligibleDate=#" + dt + "#, LoanType =2 ,LoanName='Dairy' where FarTransId = " + FarTransId + "", conn);
                                conn.Open();
                                cmd1.ExecuteNonQuery();
                                conn.Close();
                                RecoveryAmount = RecoveryAmount - AccessLoan;
                            }
                            else if (RecoveryAmount > 0 && RecoveryAmount < AccessLoan)
                            {
                                // Partial dairy cover: the old row keeps the recovered part as
                                // Dairy, and a DairyNonEligible copy carries the remainder.
                                OleDbCommand cmd2 = new OleDbCommand("update FarmerTransactioninfo set EligibleDate=#" + dt + "#,Debit =" + RecoveryAmount + ",LoanType=2,LoanName='Dairy'  where FarTransId = " + FarTransId + "", conn);
                                OleDbCommand cmd3 = new OleDbCommand("Insert into FarmerTransactioninfo (FarmId,VaucherNo,TransDate,EligibleDate,Debit,Credit,SeasonId,CashKindType,EntryDate,SocId,LoanType,LoanName)select FarmId,VaucherNo,TransDate,#" + dt + "#,(" + (AccessLoan - RecoveryAmount) + "),0,SeasonId,CashKindType,EntryDate,SocId,7 As 'LoanType','DairyNonEligible' As LoanName from FarmerTransactioninfo where FarTransId=" + FarTransId + " ", conn);


                                conn.Open();
                                cmd2.ExecuteNonQuery();
                                cmd3.ExecuteNonQuery();
                                conn.Close();
                                RecoveryAmount = 0;
                            }
                        }
                         else if (AccessLoanUpdateType == "FishriesNonEligible")
                        {
                            // Same handling again, with Fishries (type 3) as the base type.
                            if (RecoveryAmount > 0 && RecoveryAmount >= AccessLoan)
                            {
                                OleDbCommand cmd1 = new OleDbCommand("update FarmerTransactioninfo set EligibleDate=#" + dt + "#, LoanType =3 ,LoanName='Fishries' where FarTransId = " + FarTransId + "", conn);
                                conn.Open();
                                cmd1.ExecuteNonQuery();
                                conn.Close();
                                RecoveryAmount = RecoveryAmount - AccessLoan;
                            }
                            else if (RecoveryAmount > 0 && RecoveryAmount < AccessLoan)
                            {
                                // Partial fisheries cover: the old row keeps the recovered part,
                                // and a FishriesNonEligible copy carries the remainder.
                                OleDbCommand cmd2 = new OleDbCommand("update FarmerTransactioninfo set EligibleDate=#" + dt + "#, Debit =" + RecoveryAmount + ",LoanType=3,LoanName='Fishries'  where FarTransId = " + FarTransId + "", conn);
                                OleDbCommand cmd3 = new OleDbCommand("Insert into FarmerTransactioninfo (FarmId,VaucherNo,TransDate,EligibleDate,Debit,Credit,SeasonId,CashKindType,EntryDate,SocId,LoanType,LoanName)select FarmId,VaucherNo,TransDate,#" + dt + "#,(" + (AccessLoan - RecoveryAmount) + "),0,SeasonId,CashKindType,EntryDate,SocId,7 As 'LoanType','FishriesNonEligible' As LoanName from FarmerTransactioninfo where FarTransId=" + FarTransId + " ", conn);


                                conn.Open();
                                cmd2.ExecuteNonQuery();
                                cmd3.ExecuteNonQuery();
                                conn.Close();
                                RecoveryAmount = 0;
                            }
                        }
                    }
                    // The id passed on is that of the last LoanType 7 row read, even if no branch
                    // changed it.
                    ClsFarmarAccountInfo.FarTransId = FarTransId;
                    ClsFarmarAccountInfo.fnUpdateBalanceAmount();
                }

            }
        }
        /// <summary>
        /// Validates a recovery against the balance labels and due dates, then converts
        /// non-eligible rows and writes a credit row. After that it refreshes the grid, takes a new
        /// voucher and presets the recovery type again. Each failed check shows a message and
        /// returns without writing anything.
        /// </summary>
        private void btnSaveRecovery_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveVaidateRabi returns 0 when the farmer is set and a non-zero recovery amount
                // is entered.
                if (SaveVaidateRabi() == 0)
                {
                    // This check fires when any of the three balances is positive and no type is
                    // chosen.
                    if ((Convert.ToInt32(lblkccloan.Text) > 0 || Convert.ToInt32(lbldairyloan.Text) > 0 || Convert.ToInt32(lblfishriesloan.Text) > 0) && !radiodairyrecovery.Checked && !radiokccrecovery.Checked && !radiofishriesrecovery.Checked)
                    {
                        MessageBox.Show("कृपया वसूली का प्रकार सेलेक्ट करे", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // A recovery may not exceed the overall balance: a balance of 40000 with a
                    // recovery of 50000 stops here.
                    if (lblBalanceAmount.Text != "")
                    {
                        if (Convert.ToInt32(lblBalanceAmount.Text) - Convert.ToInt32(tbxRecoveryAmount.Text) < 0)
                        {
                            MessageBox.Show("कृषक से वसूली राशि बकाया राशि से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    // In this else-if chain only the first matching cap fires, and the type totals
                    // are checked before the season totals. With KCC 60000 split into Kharif 10000
                    // and Rabi 50000, a Kharif KCC recovery of 20000 passes the type check and is
                    // stopped by the KCC Kharif check.
                    if (Convert.ToInt32(tbxRecoveryAmount.Text) > Convert.ToInt32(lblkccloan.Text) && radiokccrecovery.Checked)
                    {
                        MessageBox.Show("कृषक की फसल ऋण की वसूली राशि बकाया फ़सल ऋण से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (Convert.ToInt32(tbxRecoveryAmount.Text) > Convert.ToInt32(lbldairyloan.Text) && radiodairyrecovery.Checked)
                    {
                        MessageBox.Show("कृषक की पशुपालन ऋण की वसूली राशि बकाया पशुपालन ऋण से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                     else if (Convert.ToInt32(tbxRecoveryAmount.Text) > Convert.ToInt32(lblfishriesloan.Text) && radiofishriesrecovery.Checked)
                    {
                        MessageBox.Show("कृषक की मत्स्य ऋण की वसूली राशि बकाया मत्स्य ऋण से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (Convert.ToInt32(tbxRecoveryAmount.Text) > Convert.ToInt32(lblBalanceAmount.Text) && radiononrecovery.Checked)
                    {
                        MessageBox.Show("कृषक की अपात्र ऋण की वसूली राशि बकाया अपात्र ऋण से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (Convert.ToInt32(tbxRecoveryAmount.Text) > Convert.ToInt32(lblkcckharifloan.Text) && radiokccrecovery.Checked && rdbKharifwasuli.Checked)
                    {
                        MessageBox.Show("कृषक की के.सी.सी. खरीफ़ ऋण की वसूली राशि बकाया के.सी.सी. खरीफ़ ऋण से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (Convert.ToInt32(tbxRecoveryAmount.Text) > Convert.ToInt32(lblkccrabiloan.Text) && radiokccrecovery.Checked && rdbRabiwasuli.Checked)
                    {
                        MessageBox.Show("कृषक की के.सी.सी. रबी ऋण की वसूली राशि बकाया के.सी.सी. रबी ऋण से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (Convert.ToInt32(tbxRecoveryAmount.Text) > Convert.ToInt32(lbldairykharifloan.Text) && radiodairyrecovery.Checked && rdbKharifwasuli.Checked)
                    {
                        MessageBox.Show("कृषक की पशुपालन खरीफ़ ऋण की वसूली राशि बकाया पशुपालन खरीफ़ ऋण से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (Convert.ToInt32(tbxRecoveryAmount.Text) > Convert.ToInt32(lbldairyrabiloan.Text) && radiodairyrecovery.Checked && rdbRabiwasuli.Checked)
                    {
                        MessageBox.Show("कृषक की पशुपालन रबी ऋण की वसूली राशि बकाया पशुपालन रबी ऋण से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (Convert.ToInt32(tbxRecoveryAmount.Text) > Convert.ToInt32(lblfishrieskharifloan.Text) && radiofishriesrecovery.Checked && rdbKharifwasuli.Checked)
                    {
                        MessageBox.Show("कृषक की मत्स्य खरीफ़ ऋण की वसूली राशि बकाया मत्स्य खरीफ़ ऋण से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (Convert.ToInt32(tbxRecoveryAmount.Text) > Convert.ToInt32(lblfishriesrabiloan.Text) && radiofishriesrecovery.Checked && rdbRabiwasuli.Checked)
                    {
                        MessageBox.Show("कृषक की मत्स्य रबी ऋण की वसूली राशि बकाया मत्स्य रबी ऋण से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Due dates come from Common per loan type and season. Only the KCC Kharif
                    // case looks at chk_samarthanmuly to choose between two dates. The date is
                    // parsed from the picker's displayed text in the dd/MMM/yyyy custom format.
                    if (radiokccrecovery.Checked && rdbKharifwasuli.Checked && !chk_samarthanmuly.Checked && Convert.ToDateTime(dtpLoanRecovery.Text) > Common.KCCKharifDueDate )
                    {
                        MessageBox.Show("कृषक की के.सी.सी. खरीफ़ ऋण की वसूली देय तिथि के बाद नही की जा सकती", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (radiokccrecovery.Checked && rdbKharifwasuli.Checked && chk_samarthanmuly.Checked && Convert.ToDateTime(dtpLoanRecovery.Text) > Common.KCCKharifSamarthanmulyDueDate)
                    {
                        MessageBox.Show("कृषक की के.सी.सी. खरीफ़ ऋण की वसूली देय तिथि (समर्थन मूल्य) के बाद नही की जा सकती", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (radiokccrecovery.Checked && rdbRabiwasuli.Checked && Convert.ToDateTime(dtpLoanRecovery.Text) > Common.KCCRabiDueDate)
                    {
                        MessageBox.Show("कृषक की के.सी.सी. रबी ऋण की वसूली देय तिथि के बाद नही की जा सकती", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (radiodairyrecovery.Checked && rdbKharifwasuli.Checked && Convert.ToDateTime(dtpLoanRecovery.Text) > Common.DairyKharifDueDate)
                    {
                        MessageBox.Show("कृषक की पशुपालन खरीफ़ ऋण की वसूली देय तिथि के बाद नही की जा सकती", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (radiodairyrecovery.Checked && rdbRabiwasuli.Checked && Convert.ToDateTime(dtpLoanRecovery.Text) > Common.DairyRabiDueDate)
                    {
                        MessageBox.Show("कृषक की पशुपालन रबी ऋण की वसूली देय तिथि के बाद नही की जा सकती", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (radiofishriesrecovery.Checked && rdbKharifwasuli.Checked && Convert.ToDateTime(dtpLoanRecovery.Text) > Common.FishriesKharifDueDate)
                    {
                        MessageBox.Show("कृषक की मत्स्य खरीफ़ ऋण की वसूली देय तिथि के बाद नही की जा सकती", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else if (radiofishriesrecovery.Checked && rdbRabiwasuli.Checked && Convert.ToDateTime(dtpLoanRecovery.Text) > Common.FishriesRabiDueDate)
                    {
                        MessageBox.Show("कृषक की मत्स्य रबी ऋण की वसूली देय तिथि के बाद नही की जा सकती", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Must run before the credit row is written, because it reads the labels and
                    // needs the balances as they were before this recovery.
                    EligiblityCheckOnRecovery(); //To Eligibility 
                    ClsFarmarAccountInfo ClsFarmarAccountInfo = new ClsFarmarAccountInfo();
                    ClsFarmarAccountInfo.FarmId=FarmIdLoc;
                    // The type stays "0" only when none of the branches below matches.
                    ClsFarmarAccountInfo.LoanType = "0";
                    // An edit passes the existing row's id, and a new entry leaves it unset.
                    if (lblTransId.Text != "0") ClsFarmarAccountInfo.FarTransId = Convert.ToInt32(lblTransId.Text);
                    // The round trip through a yyyy-MM-dd string drops any time of day, leaving
                    // midnight of the picked date.
                    ClsFarmarAccountInfo.TransDate = Convert.ToDateTime(dtpLoanRecovery.Value.ToString("yyyy-MM-dd"));
                    ClsFarmarAccountInfo.EligibleDate = Convert.ToDateTime(dtpLoanRecovery.Value.ToString("yyyy-MM-dd"));
                    ClsFarmarAccountInfo.Credit = Convert.ToDouble(tbxRecoveryAmount.Text);
                    // The stored running balance is the balance before the recovery minus the
                    // recovery: 120000 - 20000 gives 100000.
                    ClsFarmarAccountInfo.Balance = Convert.ToDouble(lblBalanceAmount.Text) - ClsFarmarAccountInfo.Credit;
                    // Any state other than Kharif checked, including neither season checked,
                    // records Rabi.
                    ClsFarmarAccountInfo.SeasonId = Convert.ToInt16(rdbKharifwasuli.Checked ? (int)Common.Season.Kharif : (int)Common.Season.Rabi);
                    ClsFarmarAccountInfo.SamarthanMulyId = Convert.ToInt16(chk_samarthanmuly.Checked ? 1 : 0);
                    // Today's date at midnight, via a short date string parsed back under the same
                    // culture.
                    ClsFarmarAccountInfo.EntryDate = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                    // When only a non-eligible balance is left, the credit is type 9, which
                    // GettotalLoan subtracts from the type 7 debits.
                    if (Convert.ToInt32(lbldairyloan.Text) == 0 && Convert.ToInt32(lblkccloan.Text) == 0 && Convert.ToInt32(lblfishriesloan.Text) == 0 && Convert.ToInt32(lblBalanceAmount.Text) > 0)
                    {
                        ClsFarmarAccountInfo.LoanType = "9";
                        ClsFarmarAccountInfo.LoanName = "KCCNonEligibleRecovery";
                    }
                    else
                    {
                        if (radiokccrecovery.Checked)
                        {
                            ClsFarmarAccountInfo.LoanType = "5";
                            ClsFarmarAccountInfo.LoanName = "KCCRecovery";
                        }
                        else if (radiodairyrecovery.Checked)
                        {
                            ClsFarmarAccountInfo.LoanType = "6";
                            ClsFarmarAccountInfo.LoanName = "DairyRecovery";
                        }
                         else if (radiofishriesrecovery.Checked)
                        {
                            ClsFarmarAccountInfo.LoanType = "8";
                            ClsFarmarAccountInfo.LoanName = "FishriesRecovery";
                        }
                    }
                    ClsFarmarAccountInfo.VaucherNo = lbl_vaucherno.Text;
                    // A successful create resets the recovery inputs and edit state, then calls
                    // fnGetFarmerTransactionInfo so the labels read by the radio logic below are
                    // current.
                    if (ClsFarmarAccountInfo.fnTransactionInfoCreate())
                    {
                        panel2.Visible = true;
                        btnUpdateCancel.Visible = false;
                        ClsFarmarAccountInfo.fnUpdateBalanceAmount();
                        lblTransId.Text = "0";
                        dtpLoanRecovery.Value = Common.KCCKharifDueDate;
                        tbxRecoveryAmount.Text = "";
                        panel6.Enabled = true;
                        panel6.Enabled = true;
                        fnGetFarmerTransactionInfo();
                    }
                    ClsFarmarAccountInfo = null;
                    // Runs whether or not the create succeeded, so the label moves to the next
                    // global voucher either way.
                    Generate_Vauchar();
                    // Same recovery-type preset as at load, applied to the balances after this
                    // recovery.
                    if (Convert.ToInt32(lbldairyloan.Text) > 0 || Convert.ToInt32(lblkccloan.Text) > 0 || Convert.ToInt32(lblfishriesloan.Text) > 0)
                    {
                        radiokccrecovery.Checked = true;
                        radiononrecovery.Visible = false;
                        radiononrecovery.Checked = false;
                    }
                    else
                    {
                        radiokccrecovery.Checked = false;
                        radiodairyrecovery.Checked = false;
                        radiofishriesrecovery.Checked = false;
                        radiononrecovery.Visible = false;
                        radiononrecovery.Checked = false;
                        if (Convert.ToInt32(lbldairyloan.Text) == 0 && Convert.ToInt32(lblkccloan.Text) == 0 && Convert.ToInt32(lblfishriesloan.Text) == 0 && Convert.ToInt32(lblBalanceAmount.Text) > 0)
                        {
                            radiokccrecovery.Checked = false;
                            radiodairyrecovery.Checked = false;
                            radiofishriesrecovery.Checked = false;
                            radiokccrecovery.Enabled = false;
                            radiodairyrecovery.Enabled = false;
                            radiofishriesrecovery.Enabled = false;
                            radiononrecovery.Visible = true;
                            radiononrecovery.Checked = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception from validation parsing or database calls ends up here and is
                // shown in full.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void btnResetRecovery_Click(object sender, EventArgs e)
        {
            // Clears the edit state and recovery inputs only. Panel states, labels and the grid
            // stay as they are.
            lblTransId.Text = "0";
            dtpLoanRecovery.Value = Convert.ToDateTime("15/April/2022");
            tbxRecoveryAmount.Text = "";
            radiodairyrecovery.Checked = false;
            radiokccrecovery.Checked = false;
            errorProvider1.Clear();
        }
        /// <summary>
        /// Clears the farmer fields before closing, then disposes the form, so the instance cannot
        /// be shown again.
        /// </summary>
        private void btnCloseEntry_Click(object sender, EventArgs e)
        {
            FarmIdLoc = 0;
            FarmCodeLoc = null;
            this.Close();
            this.Dispose();
        }
        /// <summary>
        /// Reloads the farmer's rows into the grid and sets lblBalanceAmount, then calls
        /// GettotalLoan for the other labels. Most handlers here end with it after writing. The
        /// grid is addressed by column position, so the indices used here and in
        /// dgridTransInfo_CellContentClick must match the column order of fnFarmerAccountAll's
        /// table.
        /// </summary>
        private void fnGetFarmerTransactionInfo()
        {
            ClsFarmarAccountInfo ClsFarmarAccountInfo = new ClsFarmarAccountInfo();
            DataSet ds = new DataSet();
            // Setting the balance to "0" first leaves it at 0 when the farmer has no rows or the
            // call throws.
            lblBalanceAmount.Text = "0";
            try
            {
                ClsFarmarAccountInfo.FarmId = FarmIdLoc;
                ds = ClsFarmarAccountInfo.fnFarmerAccountAll();
                // The clicked cell (an edit or delete button) is let go first: the columns are rebuilt.
                dgridTransInfo.CurrentCell = null;
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A recovery can be saved only once the farmer has at least one row.
                        btnSaveRecovery.Enabled=true;
                        lblTotalRecord.Text = "Total : " + ds.Tables[0].Rows.Count;
                        // Clearing first keeps the two button columns added below from piling up
                        // on each refresh, so they stay at indices 18 and 19.
                        dgridTransInfo.Columns.Clear();
                        dgridTransInfo.DataSource = ds.Tables[0];
                        // Column 1 is shown as the narrow serial-number column; column 0, hidden,
                        // keeps the FarTransId that the edit and delete buttons read.
                        DataGridViewColumn dgc = dgridTransInfo.Columns[1];
                        dgc.Width = 40;
                        dgc.HeaderText = "क्र.";

                        dgc = dgridTransInfo.Columns[0];
                        dgc.Visible = false;

                        // The date column uses the same dd/MMM/yyyy pattern as the two date
                        // pickers.
                        dgc = dgridTransInfo.Columns[2];
                        dgc.Width = 115;
                        dgc.HeaderText = "दिनांक";
                        dgc.DefaultCellStyle.Format = "dd/MMM/yyyy";
                        dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                        // The debit, credit and balance columns are right-aligned with two
                        // decimals.
                        dgc = dgridTransInfo.Columns[3];
                        dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgc.HeaderText = "वितरित राशि";
                        dgc.Width = 110;
                        dgc.DefaultCellStyle.Format = "0.00";

                        dgc = dgridTransInfo.Columns[4];
                        dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgc.HeaderText = "वसूली राशि";
                        dgc.Width = 105;
                        dgc.DefaultCellStyle.Format = "0.00";

                        dgc = dgridTransInfo.Columns[5];
                        dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgc.HeaderText = "बकाया राशि";
                        dgc.Width = 110;
                        dgc.DefaultCellStyle.Format = "0.00";

                        dgc = dgridTransInfo.Columns[6];
                        dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgc.HeaderText = "कुल दिन";
                        dgc.Width = 80;

                        dgc = dgridTransInfo.Columns[7];
                        dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgc.HeaderText = "प्रोडक्ट";
                        dgc.Width = 100;

                        // Columns 8 to 13 are hidden, and so is column 16 further down.
                        dgc = dgridTransInfo.Columns[8];
                        dgc.Visible = false;

                        dgc = dgridTransInfo.Columns[9];
                        dgc.Visible = false;

                        dgc = dgridTransInfo.Columns[10];
                        dgc.Visible = false;

                        dgc = dgridTransInfo.Columns[11];
                        dgc.Visible = false;

                        dgc = dgridTransInfo.Columns[12];
                        dgc.Visible = false;


                        dgc = dgridTransInfo.Columns[13];
                        dgc.Visible = false;

                        // Columns 14, 15 and 17 show season, loan and loan type. Setting column 17
                        // before hiding column 16 makes no difference to the result.
                        dgc = dgridTransInfo.Columns[14];
                        dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgc.HeaderText = "सीजन";
                        dgc.Width = 100;



                        dgc = dgridTransInfo.Columns[15];
                        dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgc.HeaderText = "ऋण";
                        dgc.Width = 110;

                   
                        dgc = dgridTransInfo.Columns[17];
                        dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        dgc.HeaderText = "ऋण प्रकार";
                        dgc.Width = 110;

                        dgc = dgridTransInfo.Columns[16];
                        dgc.Visible = false;

                        // The edit (18) and delete (19) buttons of dgridTransInfo_CellContentClick
                        // follow the 18 data columns. Each is set up before it is added: Mono copies
                        // the text into the cells only when the column joins the grid.
                        DataGridViewButtonColumn dgvButton = new DataGridViewButtonColumn();
                        dgvButton.Text = "एडिट";
                        dgvButton.UseColumnTextForButtonValue = true;
                        dgridTransInfo.Columns.Add(dgvButton);
                        dgvButton.Name = "एडिट";
                        dgvButton.Width = 70;
                        dgvButton.DefaultCellStyle.Padding = new Padding(1, 0, 1, 0);

                        DataGridViewButtonColumn dgvButton2 = new DataGridViewButtonColumn();
                        dgvButton2.Text = "डिलीट";
                        dgvButton2.UseColumnTextForButtonValue = true;
                        dgridTransInfo.Columns.Add(dgvButton2);
                        dgvButton2.Name = "डिलीट";
                        dgvButton2.Width = 70;
                        dgvButton2.DefaultCellStyle.Padding = new Padding(1, 0, 1, 0);

                   
                        // The cells of the column named FarmId are overwritten with 1, 2, 3 and so
                        // on. That column therefore shows serial numbers, and the farmer id is no
                        // longer in the grid.
                        int counter = 1;
                        foreach (DataGridViewRow dgr in dgridTransInfo.Rows)
                        {
                            dgr.Cells["FarmId"].Value = counter;
                            counter++;
                        }
                        // The current balance is the Balance of the last row of the returned
                        // table. For example, 125000.00 shows as "125000".
                        lblBalanceAmount.Text = Convert.ToDouble(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["Balance"].ToString()).ToString("0");
                        GettotalLoan();
                    }
                    else
                    {
                        // Clearing both DataSource and DataMember empties the grid when the farmer
                        // has no rows.
                        dgridTransInfo.DataSource = null;
                        dgridTransInfo.DataMember = null;
                        lblTotalRecord.Text = "Total : 0";
                        btnSaveRecovery.Enabled = false;
                        // No rows left: the balance labels GettotalLoan fills go back to 0.
                        lblkccloan.Text = lbldairyloan.Text = lblfishriesloan.Text = lblAccessloan.Text = lblkharifbalance.Text = lblrabibalance.Text = "0";
                        lblkcckharifloan.Text = lblkccrabiloan.Text = lbldairykharifloan.Text = lbldairyrabiloan.Text = lblfishrieskharifloan.Text = lblfishriesrabiloan.Text = lblkarifaccessloan.Text = lblRabiaccessloan.Text = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ds = null; ClsFarmarAccountInfo = null;
            }
        }

        /// <summary>
        /// The FarmCodeLoc parameter hides the field of the same name, so the search uses the value
        /// passed in. It searches within Common.intSocId by id when that is positive, otherwise by
        /// code. The first row found fills FarmIdLoc, code, name and place. When nothing is found,
        /// FarmIdLoc and the text boxes keep their earlier values.
        /// </summary>
        private void fnGetFarmerInfo(int FarmId, string FarmCodeLoc)
        {
            CMDCommand CMDCommand = new CMDCommand();
            DataSet ds = new DataSet();
            DataSet dswp = new DataSet();
            try
            {
                CMDCommand.SocId = Common.intSocId;
                if (FarmId > 0)
                    CMDCommand.FarmId = FarmId;
                else
                    CMDCommand.FarmerCode = FarmCodeLoc;

                ds = CMDCommand.fnFarmerSearch();
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        this.FarmIdLoc = Convert.ToInt32(ds.Tables[0].Rows[0]["FarmId"].ToString());
                        tbxFarmerCode.Text = ds.Tables[0].Rows[0]["FarmerCode"].ToString();
                        tbxFarmerName.Text = ds.Tables[0].Rows[0]["FarmerName"].ToString();
                        // This picks the place by its PlaceId, among the values the load handler
                        // put in the combo.
                        cmbPlace.SelectedValue = ds.Tables[0].Rows[0]["PlaceId"].ToString();
                    }
                }

                // A positive SamarthanMulyMark on the first row checks the box and any other value
                // unchecks it. With no rows the box keeps its state. The box later chooses the KCC
                // Kharif due date in btnSaveRecovery_Click and is stored as SamarthanMulyId.
                dswp = CMDCommand.fnGetSamarthanMulyStatus();
                if (dswp.Tables.Count > 0)
                {
                    if (dswp.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt16(dswp.Tables[0].Rows[0]["SamarthanMulyMark"]) > 0)
                        {
                            chk_samarthanmuly.Checked = true;
                        }
                        else
                        {
                            chk_samarthanmuly.Checked = false;
                        }
                    }
                    else
                    {
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ds = null; CMDCommand = null;
            }
        }
        /// <summary>
        /// Checks the disbursement inputs and returns 1 if any check fails, else 0. Every check
        /// runs, so all faulty fields are marked at once: yellow back colour plus an error icon.
        /// Fields that pass are reset to white.
        /// </summary>
        private int SaveVaidate()
        {
            errorProvider1.Clear();
            int Err = 0;

            // When both this check and the code check fail, the later SetError on tbxFarmerCode
            // replaces this message.
            if (FarmIdLoc == 0)
            {
                errorProvider1.SetError(tbxFarmerCode, "कृपया कृषक को Select करें");
                Err = 1;
            }
            else
            {
                tbxFarmerCode.BackColor = Color.White;
            }

            // A code of "0" counts as empty.
            if (tbxFarmerCode.Text == "" || tbxFarmerCode.Text == "0")
            {
                tbxFarmerCode.BackColor = Color.LightYellow;
                errorProvider1.SetError(tbxFarmerCode, "कृपया कृषक का कोड प्रविष्ट करें");
                Err = 1;
            }
            else
            {
                tbxFarmerCode.BackColor = Color.White;
            }

            if (tbxFarmerName.Text == "" || tbxFarmerName.Text == "0")
            {
                tbxFarmerName.BackColor = Color.LightYellow;
                errorProvider1.SetError(tbxFarmerName, "कृपया कृषक का नाम प्रविष्ट करें");
                Err = 1;
            }
            else
            {
                tbxFarmerName.BackColor = Color.White;
            }

            // An amount of "0" is rejected as if it were blank.
            if (tbxLoanAmount.Text == "" || tbxLoanAmount.Text == "0")
            {
                tbxLoanAmount.BackColor = Color.LightYellow;
                errorProvider1.SetError(tbxLoanAmount, "कृपया जमा राशि प्रविष्ट करें");
                Err = 1;
            }
            else
            {
                tbxLoanAmount.BackColor = Color.White;
            }

            if (!rdbCash.Checked && !rdbKind.Checked)
            {
                rdbCash.BackColor = Color.LightYellow;
                rdbKind.BackColor = Color.LightYellow;
                errorProvider1.SetError(rdbCash, "कृपया ऋण नगद/ वस्तु सेलेक्ट करें");
                Err = 1;
            }
            else
            {
                rdbCash.BackColor = Color.White;
                rdbKind.BackColor = Color.White;
            }
            if (!radiokcctype.Checked && !radiodairy.Checked && !radiofishries.Checked)
            {
                radiokcctype.BackColor = Color.LightYellow;
                radiodairy.BackColor = Color.LightYellow;
                radiofishries.BackColor = Color.LightYellow;
                errorProvider1.SetError(radiokcctype, "कृपया ऋण  प्रकार सेलेक्ट करें");
                Err = 1;
            }
            else
            {
                radiokcctype.BackColor = Color.White;
                radiodairy.BackColor = Color.White; 
                radiofishries.BackColor = Color.White;
            }

            // The season is normally set by dtpLoanDisbursement_ValueChanged, but fnReset and the
            // KCC type handler clear it, so it must be checked.
            if (!rdbKharif.Checked && !rdbRabi.Checked)
            {
                rdbKharif.BackColor = Color.LightYellow;
                rdbRabi.BackColor = Color.LightYellow;
                errorProvider1.SetError(rdbKharif, "कृपया सीजन खरीफ/ रबी सेलेक्ट करें");
                errorProvider1.SetError(rdbRabi, "कृपया सीजन खरीफ/ रबी सेलेक्ट करें");
                Err = 1;
            }
            else
            {
                rdbKharif.BackColor = Color.White;
                rdbRabi.BackColor = Color.White;
            }

            return Err;
        }
        /// <summary>
        /// Recovery-side check: only the farmer and a non-zero amount. Type, season, caps and due
        /// dates are checked in btnSaveRecovery_Click.
        /// </summary>
        private int SaveVaidateRabi()
        {
            errorProvider1.Clear();
            int Err = 0;

            if (FarmIdLoc == 0)
            {
                errorProvider1.SetError(tbxFarmerCode, "कृपया कृषक को Select करें");
                Err = 1;
            }
            else
            {
                tbxFarmerCode.BackColor = Color.White;
            }

            if (tbxRecoveryAmount.Text == "" || tbxRecoveryAmount.Text == "0")
            {
                tbxRecoveryAmount.BackColor = Color.LightYellow;
                errorProvider1.SetError(tbxRecoveryAmount, "कृपया जमा राशि प्रविष्ट करें");
                Err = 1;
            }
            else
            {
                tbxRecoveryAmount.BackColor = Color.White;
            }


            return Err;
        }
        /// <summary>
        /// Clears the disbursement side only. Setting the date can fire
        /// dtpLoanDisbursement_ValueChanged, which checks a season radio. The season radios are
        /// cleared after that, so the season is left unchosen.
        /// </summary>
        private void fnReset()
        {
            errorProvider1.Clear();
            dtpLoanDisbursement.Value = Common.KharifSeasonStart;
            tbxLoanAmount.Text = "";
            rdbCash.Checked = false;
            rdbKind.Checked = false;
            rdbKharif.Checked = false;
            rdbRabi.Checked = false;
        }
        /// <summary>
        /// Deletes every row of the farmer, not one transaction. The form closes whether or not the
        /// delete reported success.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure want to delete this Account!", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Common Admin = new Common();
                try
                {
                    string Qry = @"DELETE FROM [FarmerTransactionInfo] WHERE [FarmId]=" + FarmIdLoc;
                    if (Admin.fnExecuteNonQueryByQuery(Qry))
                    {
                        fnGetFarmerTransactionInfo();
                    }
                    this.Close();
                    this.Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Admin = null;
                }
            }
        }

        /// <summary>
        /// Column 18 is the edit button and column 19 the delete button added by
        /// fnGetFarmerTransactionInfo. Both read FarTransId from cell 0 of the clicked row.
        /// </summary>
        private void dgridTransInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 18)
                {
                    try
                    {
                        Common Admin = new Common();
                        DataSet ds = new DataSet();
                        try
                        {
                            // The row id goes into lblTransId, so the next save updates this row.
                            lblTransId.Text = dgridTransInfo.Rows[e.RowIndex].Cells[0].Value.ToString();
                            string Qry = @"SELECT * FROM [FarmerTransactionInfo] WHERE [FarTransId]=" + lblTransId.Text;
                            ds = Admin.fnDataRetriveByQuery(Qry);
                            if (ds.Tables.Count > 0)
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    // A row with a positive Debit is a disbursement and opens the
                                    // disbursement panel; any other row opens the recovery panel.
                                    // Panel2 is hidden so that no other action runs during the
                                    // edit.
                                    if (Convert.ToDouble(ds.Tables[0].Rows[0]["Debit"].ToString()) > 0)
                                    {
                                        panel7.Enabled = false;
                                        panel6.Enabled = true;
                                        panel2.Visible = false;
                                        btnUpdateCancel.Visible = true;
                                        // Setting the date fires dtpLoanDisbursement_ValueChanged,
                                        // which picks a season from the date. The stored SeasonId
                                        // is applied afterwards and wins.
                                        dtpLoanDisbursement.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString());
                                        tbxLoanAmount.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Debit"].ToString()).ToString("0");
                                        // Balance before this row: a stored Balance of 150000 with
                                        // a Debit of 50000 gives 100000. btnSave_Click then adds
                                        // the edited amount back onto it.
                                        double BalanceBefore = Convert.ToDouble(ds.Tables[0].Rows[0]["Balance"].ToString()) - Convert.ToDouble(ds.Tables[0].Rows[0]["Debit"].ToString());
                                        lblBalanceAmount.Text = BalanceBefore.ToString("0");
                                        // The row's amount leaves its loan type's balance too, so that the caps in
                                        // btnSave_Click do not count it twice; the labels are read afresh first, so
                                        // a second click on edit does not take it off again.
                                        GettotalLoan();
                                        if (ds.Tables[0].Rows[0]["LoanType"].ToString() == "1") lblkccloan.Text = (Convert.ToInt32(lblkccloan.Text) - Convert.ToInt32(tbxLoanAmount.Text)).ToString();
                                        else if (ds.Tables[0].Rows[0]["LoanType"].ToString() == "2") lbldairyloan.Text = (Convert.ToInt32(lbldairyloan.Text) - Convert.ToInt32(tbxLoanAmount.Text)).ToString();
                                        else if (ds.Tables[0].Rows[0]["LoanType"].ToString() == "3") lblfishriesloan.Text = (Convert.ToInt32(lblfishriesloan.Text) - Convert.ToInt32(tbxLoanAmount.Text)).ToString();
                                        if (ds.Tables[0].Rows[0]["SeasonId"].ToString() == "1") rdbKharif.Checked = true; else rdbRabi.Checked = true;
                                        // CashKindType 1 is cash; any other value selects kind.
                                        if (ds.Tables[0].Rows[0]["CashKindType"].ToString() == "1") rdbCash.Checked = true; else rdbKind.Checked = true;
                                      
                                    }
                                    else
                                    {
                                        panel7.Enabled = true;
                                        panel6.Enabled = false;
                                        panel2.Visible = false;
                                        btnUpdateCancel.Visible = true;
                                        dtpLoanRecovery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString());
                                        tbxRecoveryAmount.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Credit"].ToString()).ToString("0");
                                        // For a recovery the balance before the row is the stored
                                        // Balance plus the Credit: 70000 + 30000 gives 100000.
                                        double BalanceBefore = Convert.ToDouble(ds.Tables[0].Rows[0]["Balance"].ToString()) + Convert.ToDouble(ds.Tables[0].Rows[0]["Credit"].ToString());
                                        lblBalanceAmount.Text = BalanceBefore.ToString("0");
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            Admin = null; ds = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                if (e.ColumnIndex == 19)
                {
                    try
                    {
                        if (MessageBox.Show("Are you sure want to delete this Transaction!", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // The id is stored only long enough for the delete, and the label goes
                            // back to "0" after success.
                            lblTransId.Text = dgridTransInfo.Rows[e.RowIndex].Cells[0].Value.ToString();
                            Common Admin = new Common();
                            ClsFarmarAccountInfo ClsFarmarAccountInfo = new ClsFarmarAccountInfo();
                            ClsFarmarAccountInfo.FarmId = FarmIdLoc;
                            try
                            {
                                string Qry = @"DELETE FROM [FarmerTransactionInfo] WHERE [FarTransId]=" + lblTransId.Text;
                                if (Admin.fnExecuteNonQueryByQuery(Qry))
                                {
                                    // After the delete, the farmer's balances are recomputed and
                                    // the grid and labels are reloaded.
                                    ClsFarmarAccountInfo.fnUpdateBalanceAmount();
                                    lblTransId.Text = "0";
                                    fnGetFarmerTransactionInfo();
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                Admin = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Leaves edit mode by clearing the edit id and both input sides and enabling both panels,
        /// then shows panel2 again. The balance labels keep the values the edit handler set until
        /// the next refresh.
        /// </summary>
        private void btnUpdateCancel_Click(object sender, EventArgs e)
        {
            lblTransId.Text = "0";
            fnReset();
            dtpLoanRecovery.Value = Convert.ToDateTime("28/Mar/2022");
            tbxRecoveryAmount.Text = "";
            panel7.Enabled = true;
            panel6.Enabled = true;
            panel2.Visible = true;
            btnUpdateCancel.Visible = false;
        }

        /// <summary>
        /// Dates on or before Common.KharifSeasonEnd select Kharif, and later ones select Rabi.
        /// Exactly one of the two is checked after any change.
        /// </summary>
        private void dtpLoanDisbursement_ValueChanged(object sender, EventArgs e)
        {
            DateTime dt = dtpLoanDisbursement.Value;
            if (dt <= Common.KharifSeasonEnd)
                rdbKharif.Checked = true;
            else if (dt > Common.KharifSeasonEnd)
                rdbRabi.Checked = true;
        }

        /// <summary>
        /// Recomputes balances and products for the farmer, reloads the grid, then scans the rows
        /// for a negative Balance. The first negative one stops the scan with a warning. Otherwise
        /// the last balance decides the message: 0 is reported as a regular farmer, anything else
        /// as an overdue farmer. The report view opens only when chkShowReport is checked.
        /// </summary>
        private void btnCheckEntry_Click(object sender, EventArgs e)
        {
            ClsFarmarAccountInfo ClsFarmarAccountInfo = new ClsFarmarAccountInfo();

            lblBalanceAmount.Text = "0"; DataSet ds = new DataSet();
            try
            {
                ClsFarmarAccountInfo AccountCalc = new ClsFarmarAccountInfo();
                AccountCalc.FarmId = FarmIdLoc;
                AccountCalc.fnUpdateBalanceAmount();
                AccountCalc.fnCalculateProduct();
                AccountCalc = null;
                fnGetFarmerTransactionInfo();

                ds = new DataSet();
                double balance = 0;
                int error = 0;

                ClsFarmarAccountInfo.FarmId = FarmIdLoc;
                ds = ClsFarmarAccountInfo.fnFarmerAccountAll();
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // After a break the label shows the negative balance found; otherwise
                            // it shows the last row's balance.
                            balance = Convert.ToDouble(ds.Tables[0].Rows[i]["Balance"].ToString());
                            if (balance < 0)
                            {
                                MessageBox.Show("त्रुटि प्राप्त है - खाता में शेष राशि शून्य से कम है कृपया जांचे", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                error = 2;
                                break;
                            }
                        }
                        lblBalanceAmount.Text = balance.ToString("0");
                        if (error == 0)
                        {
                            if (balance == 0)
                                MessageBox.Show("खाता में शेष राशि शून्य है नियमित कृषक है", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else
                                MessageBox.Show("खाता में शेष राशि है कालातीत कृषक है", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            ds = null;
                            if (chkShowReport.Checked)
                            {
                                frmFarmarAccountView view = new frmFarmarAccountView();
                                view.FarmIdLoc = FarmIdLoc;
                                view.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ClsFarmarAccountInfo = null; ds = null;
            }
        }
        #endregion "Genrated Code"

        #region "Jugad"
        private void frmFarmarAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion "Jugad"
        /// <summary>
        /// The designer sets KeyPreview, so Ctrl+N (cash) and Ctrl+K (kind) reach the form
        /// whichever control has focus.
        /// </summary>
        private void frmFarmarAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                rdbCash.Checked = true;
            }
            else if (e.Control && e.KeyCode == Keys.K)
            {
                rdbKind.Checked = true;
            }
        }
        
        /// <summary>
        /// Choosing KCC re-enables kind and clears the cash/kind and season choices. The season is
        /// set again only when the date changes or a radio is clicked.
        /// </summary>
        private void radiokcctype_CheckedChanged(object sender, EventArgs e)
        {
            if (radiokcctype.Checked)
            {
                LoanType = (int)Common.LoanType.KCC;
                rdbKind.Enabled = true;
                rdbCash.Checked = false;
                rdbKind.Checked = false;
                rdbRabi.Checked = false;
                rdbKharif.Checked = false;
            }
        }

        /// <summary>
        /// Dairy disbursements are forced to cash by checking cash and disabling kind; choosing KCC
        /// enables kind again.
        /// </summary>
        private void radiodairy_CheckedChanged(object sender, EventArgs e)
        {
            if (radiodairy.Checked)
            {
                LoanType = (int)Common.LoanType.Dairy;
                rdbCash.Checked = true;
                rdbKind.Checked = false;
                rdbKind.Enabled = false;
            }
        }
        /// <summary>
        /// Fisheries is handled like dairy: cash only, with kind disabled.
        /// </summary>
        private void radiofishries_CheckedChanged(object sender, EventArgs e)
        {
            if (radiofishries.Checked)
            {
                LoanType = (int)Common.LoanType.Fishries;
                rdbCash.Checked = true;
                rdbKind.Checked = false;
                rdbKind.Enabled = false;
            }
        }
        
        /// <summary>
        /// Validates a disbursement and writes it as one row, or as an eligible row plus a LoanType
        /// 7 row when a cap would be passed. It then refreshes the grid and labels and presets the
        /// recovery type. An edit reuses the row id from lblTransId for the first row written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveVaidate() == 0)
                {
                    string con = Connection.ConnectionString;
                    OleDbConnection conn = new OleDbConnection(con);
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn;
                    
                    // A single KCC amount above TotalLimit is refused outright instead of being
                    // split.
                    if(radiokcctype.Checked)
                        {
                        if(Convert.ToInt32(tbxLoanAmount.Text)>TotalLimit)
                        {
                            MessageBox.Show("कृषक की फ़सल ऋण राशि 3 लाख से अधिक नहीं होनी चाहिये", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    ClsFarmarAccountInfo ClsFarmarAccountInfo = new ClsFarmarAccountInfo();
                    ClsFarmarAccountInfo.FarmId = FarmIdLoc;
                    if (lblTransId.Text != "0") ClsFarmarAccountInfo.FarTransId = Convert.ToInt32(lblTransId.Text);
                    // Three totals use the current labels plus the new amount. KCC and dairy plus
                    // fisheries are computed whatever type is chosen, and any one over its cap
                    // leads to a split.
                    int TotalBalance = Convert.ToInt32(lblBalanceAmount.Text) + Convert.ToInt32(tbxLoanAmount.Text);
                    int KCCTotalBalance = Convert.ToInt32(lblkccloan.Text) + Convert.ToInt32(tbxLoanAmount.Text);
                    int DairyFishriesTotalBalance = Convert.ToInt32(lbldairyloan.Text) + Convert.ToInt32(lblfishriesloan.Text) + Convert.ToInt32(tbxLoanAmount.Text);
                    string LoanTYpeUpdate = null;
                    string LoanNameUpdate = null;
                    // Base type code and name pairs are 1 KCC, 2 Dairy and 3 Fishries;
                    // GettotalLoan pairs them with recovery types 5, 6 and 8.
                    if (radiokcctype.Checked)
                    {
                        LoanTYpeUpdate = "1";
                        LoanNameUpdate = "KCC";
                    }
                    else if (radiodairy.Checked)
                    {
                        LoanTYpeUpdate = "2";
                        LoanNameUpdate = "Dairy";
                    }
                    else if(radiofishries.Checked)
                    {
                        LoanTYpeUpdate = "3";
                        LoanNameUpdate = "Fishries";
                    }
                    if (KCCTotalBalance > TotalLimit || DairyFishriesTotalBalance > DairytFishriesLimit || TotalBalance > TotalLimit)
                    {
                        int NonEligibleAmount = 0;
                        // At or above TotalLimit there is no room left, and the whole amount goes
                        // to the non-eligible row through the else branch.
                        if (Convert.ToInt32(lblBalanceAmount.Text) < TotalLimit)
                        {
                            if (TotalBalance > TotalLimit)
                            {

                                // The excess over the overall cap is non-eligible. With a balance
                                // of 250000 and a new KCC 80000, the total is 330000, so 30000 is
                                // non-eligible and 50000 eligible.
                                NonEligibleAmount = TotalBalance - TotalLimit;

                            }
                            else if (radiodairy.Checked || radiofishries.Checked)
                            {
                                // Used when the overall total fits but dairy plus fisheries does
                                // not. With dairy at 150000 and a new dairy 80000, the 230000
                                // total leaves 30000 non-eligible.
                                NonEligibleAmount = DairyFishriesTotalBalance - DairytFishriesLimit;
                            }

                            // When only the KCC total passed its cap, NonEligibleAmount stays 0
                            // and the whole amount is written as eligible.
                            int EligibleAmount = Convert.ToInt32(tbxLoanAmount.Text) - NonEligibleAmount;
                            if (EligibleAmount > 0)
                            {
                                ClsFarmarAccountInfo.TransDate = Convert.ToDateTime(dtpLoanDisbursement.Value.ToString("yyyy-MM-dd"));
                                ClsFarmarAccountInfo.EligibleDate = Convert.ToDateTime(dtpLoanDisbursement.Value.ToString("yyyy-MM-dd"));
                                ClsFarmarAccountInfo.Debit = Convert.ToDouble(EligibleAmount);
                                // The running balance stored on the row is the balance before it
                                // plus its debit: 250000 + 50000 gives 300000.
                                ClsFarmarAccountInfo.Balance = Convert.ToDouble(lblBalanceAmount.Text) + ClsFarmarAccountInfo.Debit;
                                ClsFarmarAccountInfo.SeasonId = Convert.ToInt16(rdbKharif.Checked ? (int)Common.Season.Kharif : (int)Common.Season.Rabi);
                                ClsFarmarAccountInfo.CashKindType = Convert.ToInt16(rdbCash.Checked ? 1 : 2);
                                ClsFarmarAccountInfo.EntryDate = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                                ClsFarmarAccountInfo.SamarthanMulyId = Convert.ToInt16(chk_samarthanmuly.Checked ? 1 : 0);
                                ClsFarmarAccountInfo.LoanType = LoanTYpeUpdate;
                                ClsFarmarAccountInfo.LoanName = LoanNameUpdate;
                                ClsFarmarAccountInfo.VaucherNo = lbl_vaucherno.Text;
                                if (ClsFarmarAccountInfo.fnTransactionInfoCreate())
                                {
                                    ClsFarmarAccountInfo.fnUpdateBalanceAmount();
                                    lblTransId.Text = "0";
                                    // The non-eligible part below is a row of its own, not this edit again.
                                    ClsFarmarAccountInfo.FarTransId = 0;
                                    fnGetFarmerTransactionInfo();
                                }
                            }
                        }
                        else
                        {
                            // Example: a balance of 300000 with a new 10000 writes a single type 7
                            // row of 10000.
                            NonEligibleAmount = Convert.ToInt32(tbxLoanAmount.Text);
                        }

                        if (NonEligibleAmount > 0)
                        {
                            if (radiokcctype.Checked)
                            {
                                LoanNameUpdate = "KCCNonEligible";
                            }
                            else if (radiodairy.Checked)
                            {
                                LoanNameUpdate = "DairyNonEligible";
                            }
                            else if (radiofishries.Checked)
                            {
                                LoanNameUpdate = "FishriesNonEligible";
                            }
                            // Rows of type 7 carry the base type only in LoanName, which
                            // EligiblityCheckOnRecovery later reads to convert them back.
                            LoanType = 7;
                            ClsFarmarAccountInfo.TransDate = Convert.ToDateTime(dtpLoanDisbursement.Value.ToString("yyyy-MM-dd"));
                            ClsFarmarAccountInfo.EligibleDate = Convert.ToDateTime(dtpLoanDisbursement.Value.ToString("yyyy-MM-dd"));
                            ClsFarmarAccountInfo.Debit = Convert.ToDouble(NonEligibleAmount);
                            // After a successful eligible row, the label has been refreshed, so
                            // 300000 + 30000 gives 330000. If that create failed, the old balance
                            // is used instead.
                            ClsFarmarAccountInfo.Balance = Convert.ToDouble(lblBalanceAmount.Text) + ClsFarmarAccountInfo.Debit;
                            ClsFarmarAccountInfo.SeasonId = Convert.ToInt16(rdbKharif.Checked ? (int)Common.Season.Kharif : (int)Common.Season.Rabi);
                            ClsFarmarAccountInfo.CashKindType = Convert.ToInt16(rdbCash.Checked ? 1 : 2);
                            ClsFarmarAccountInfo.EntryDate = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            ClsFarmarAccountInfo.SamarthanMulyId = Convert.ToInt16(chk_samarthanmuly.Checked ? 1 : 0);
                            ClsFarmarAccountInfo.LoanType = LoanType.ToString();
                            ClsFarmarAccountInfo.LoanName = LoanNameUpdate;
                            ClsFarmarAccountInfo.VaucherNo = lbl_vaucherno.Text;
                            if (ClsFarmarAccountInfo.fnTransactionInfoCreate())
                            {
                                panel2.Visible = true;
                                btnUpdateCancel.Visible = false;
                                ClsFarmarAccountInfo.fnUpdateBalanceAmount();
                                lblTransId.Text = "0";
                                
                                panel7.Enabled = true;
                                panel6.Enabled = true;
                                fnReset();
                                fnGetFarmerTransactionInfo();
                            }
                            // The non-eligible path ends the object's use here, whether or not the
                            // create succeeded.
                            ClsFarmarAccountInfo = null;
                        }

                    }
                    else
                    {
                        // No cap passed: the whole amount is one row of the chosen type.
                        ClsFarmarAccountInfo.TransDate = Convert.ToDateTime(dtpLoanDisbursement.Value.ToString("yyyy-MM-dd"));
                        ClsFarmarAccountInfo.EligibleDate = Convert.ToDateTime(dtpLoanDisbursement.Value.ToString("yyyy-MM-dd"));
                        ClsFarmarAccountInfo.Debit = Convert.ToDouble(tbxLoanAmount.Text);
                        ClsFarmarAccountInfo.Balance = Convert.ToDouble(lblBalanceAmount.Text) + ClsFarmarAccountInfo.Debit;
                        ClsFarmarAccountInfo.SeasonId = Convert.ToInt16(rdbKharif.Checked ? (int)Common.Season.Kharif : (int)Common.Season.Rabi);
                        ClsFarmarAccountInfo.CashKindType = Convert.ToInt16(rdbCash.Checked ? 1 : 2);
                        ClsFarmarAccountInfo.EntryDate = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                        ClsFarmarAccountInfo.SamarthanMulyId = Convert.ToInt16(chk_samarthanmuly.Checked ? 1 : 0);
                        ClsFarmarAccountInfo.LoanType = LoanTYpeUpdate;
                        ClsFarmarAccountInfo.LoanName = LoanNameUpdate;
                        ClsFarmarAccountInfo.VaucherNo = lbl_vaucherno.Text;
                        if (ClsFarmarAccountInfo.fnTransactionInfoCreate())
                        {
                            panel2.Visible = true;
                            btnUpdateCancel.Visible = false;
                            ClsFarmarAccountInfo.fnUpdateBalanceAmount();
                            lblTransId.Text = "0";
                            panel6.Enabled = true;
                            panel7.Enabled = true;
                            fnReset();
                            fnGetFarmerTransactionInfo();
                        }
                        ClsFarmarAccountInfo = null;
                    }
                    // Same recovery-type preset as at load, but it also re-enables the three
                    // types, since a new eligible balance may now exist.
                    if (Convert.ToInt32(lbldairyloan.Text) > 0 || Convert.ToInt32(lblkccloan.Text) > 0 || Convert.ToInt32(lblfishriesloan.Text) > 0)
                    {
                        radiokccrecovery.Enabled = true;
                        radiodairyrecovery.Enabled = true;
                        radiofishriesrecovery.Enabled =true;
                        radiokccrecovery.Checked = true;
                        radiononrecovery.Visible = false;
                        radiononrecovery.Checked = false;
                    }
                    else
                    {
                        radiokccrecovery.Checked = false;
                        radiodairyrecovery.Checked = false;
                        radiofishriesrecovery.Checked = false;
                        radiononrecovery.Visible = false;
                        radiononrecovery.Checked = false;
                        if (Convert.ToInt32(lbldairyloan.Text) == 0 && Convert.ToInt32(lblkccloan.Text) == 0 && Convert.ToInt32(lblfishriesloan.Text) == 0 && Convert.ToInt32(lblBalanceAmount.Text) > 0)
                        {
                            radiokccrecovery.Checked = false;
                            radiodairyrecovery.Checked = false;
                            radiofishriesrecovery.Checked = false;
                            radiokccrecovery.Enabled = false;
                            radiodairyrecovery.Enabled = false;
                            radiofishriesrecovery.Enabled = false;
                            radiononrecovery.Visible = true;
                            radiononrecovery.Checked = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dtpLoanRecovery_ValueChanged(object sender, EventArgs e)
        {
        }

      
    }
 
}
