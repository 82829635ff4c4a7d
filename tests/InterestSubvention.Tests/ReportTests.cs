/*
 * Checks the report screens from data entry to rendered report: rows are added through the data
 * classes, the screen's print or search method binds tables to its ReportViewer, and the test
 * renders the report and inspects the bound tables. Society seeds two societies and one village,
 * Farmer and Entry add farmers and ledger entries, and Loans builds a shared set of three farmers
 * whose ids, 1 to 3, follow the order they are added. Entry switches Common.intSocId to the
 * entry's society while saving and then resets it to 1, so a test that needs society 2 current
 * must set it itself. Calculate runs the recalculation for whichever society Common.intSocId
 * names, and the interest and summary reports read its results.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using InterestSubvention;
using Microsoft.Reporting.WinForms;
using Xunit;

/// <summary>The report screens frmFarmerwiseDistribution, frmFarmerWiseAccessInt,
/// frmLoanDisbursementSummary and frmFarmerWiseNotValidRecovery, on a fresh database with
/// loans entered through the data classes as frmFarmerInfo and frmFarmarAccount enter them.</summary>
public class ReportTests
{
    // Society 1 with one village; farmers are numbered in the order they are added.
    static void Society()
    {
        // Society 1 is the one under test; society 2 exists so filtering by society has rows to
        // leave out.
        TestDatabase.Fresh();
        foreach (string name in new[] { "Test society", "Other society" })
        {
            CMDCommand society = new CMDCommand();
            society.BranchName = "Branch";
            society.NameOfSocietyHnd = name;
            society.DistrictId = 1;
            society.EntryDate = DateTime.Today;
            society.fnDccbSocietyInfoCreate();
        }
        Common.intSocId = 1;
        Common.strSocietyName = "Test society";
        Common.strSocietyNameFull = "Test society full";
        CMDPlace place = new CMDPlace();
        place.SocId = 1;
        place.PlaceNameEng = "Village";
        place.PlaceNameHnd = "xzke";
        place.PlaceType = "1";
        place.DistrictId = 1;
        // This is the only place, and Farmer hard-codes PlaceId 1 for every farmer.
        place.fnPlaceInfoCreateNew();
    }

    /// <summary>
    /// Builds every text field from the code, so farmers of different societies with the same code
    /// also share names; code 0001 gives "Farmer 0001" and Aadhaar "12340001".
    /// </summary>
    static void Farmer(short socId, string code, string gender, short category, short type)
    {
        CMDCommand farmer = new CMDCommand();
        farmer.SocId = socId;
        farmer.FarmerCode = code;
        farmer.FarmerName = "Farmer " + code;
        farmer.FarmerFathHusbName = "Father " + code;
        farmer.Gender = gender;
        farmer.PlaceId = 1;
        farmer.FCTypeId = category;
        farmer.FTypeId = type;
        farmer.AdharNumber = "1234" + code;
        farmer.SAccNumber = "S" + code;
        farmer.MobileNo = "";
        farmer.OtherDetails = "";
        farmer.EntryDate = DateTime.Today;
        farmer.fnFarmerInfoCreate();
    }

    // One disbursement (debit) or recovery (credit) as frmFarmarAccount saves it.
    static void Entry(short socId, int farmId, string date, double debit, double credit, short season, string loanType, string loanName)
    {
        // Each entry is saved with Common.intSocId set to its society, and fnUpdateBalanceAmount
        // then refreshes the balances after the insert.
        Common.intSocId = socId;
        ClsFarmarAccountInfo entry = new ClsFarmarAccountInfo();
        entry.FarmId = farmId;
        entry.TransDate = DateTime.Parse(date);
        entry.EligibleDate = DateTime.Parse(date);
        entry.Debit = debit;
        entry.Credit = credit;
        entry.SeasonId = season;
        // CashKindType is 1 for a disbursement (debit above zero) and 0 for a recovery; the
        // distribution report shows these as "Cash" and "Recovery".
        entry.CashKindType = (short)(debit > 0 ? 1 : 0);
        entry.EntryDate = DateTime.Today;
        entry.LoanType = loanType;
        entry.LoanName = loanName;
        entry.VaucherNo = "";
        entry.fnTransactionInfoCreate();
        entry.fnUpdateBalanceAmount();
        // Society 1 becomes current again after every entry, whatever society the entry was for.
        Common.intSocId = 1;
    }

    static T Control<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    // Farmer 1: general, small/marginal man; farmer 2: SC woman of another type; farmer 3
    // belongs to the other society.
    static void Loans()
    {
        Society();
        Farmer(1, "0001", "M", 1, 1);
        Farmer(1, "0002", "F", 3, 2);
        Farmer(2, "0001", "M", 1, 1);
        // Farmer 1 borrows 50000 in season 1 and repays all of it in September; farmer 2 borrows
        // 40000 in season 2; farmer 3, in society 2, borrows 30000.
        Entry(1, 1, "2022-05-02", 50000, 0, 1, "1", "KCC");
        Entry(1, 1, "2022-09-01", 0, 50000, 1, "5", "KCCRecovery");
        Entry(1, 2, "2022-11-01", 40000, 0, 2, "1", "KCC");
        Entry(2, 3, "2022-05-02", 30000, 0, 1, "1", "KCC");
    }

    // The rows the screen handed to its report, after checking that the report's fields are
    // exactly the columns of each data set.
    static DataTable Rows(Form form, string dataSet)
    {
        LocalReport report = Control<ReportViewer>(form, "reportViewer1").LocalReport;
        string mimeType, encoding, extension;
        string[] streams;
        Warning[] warnings;
        // Rendering forces the report to bind its data sources; the rendered bytes are decoded as
        // UTF-8 text and split on newlines so the header line can be searched.
        string[] lines = System.Text.Encoding.UTF8.GetString(report.Render("Excel", null, out mimeType, out encoding, out extension, out streams, out warnings)).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        // The table is taken from the data source with the given name, so a screen that bound no
        // source of that name makes First throw.
        DataTable table = (DataTable)report.DataSources.First(s => s.Name == dataSet).Value;
        // One rendered line must equal the table's column names joined by tabs, in column order
        // and ignoring case.
        Assert.Contains(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)), lines, StringComparer.OrdinalIgnoreCase);
        return table;
    }

    static string[] Column(DataTable table, string column)
    {
        // Convert.ToString turns DBNull into an empty string, so a missing value appears as "" in
        // the array.
        return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
    }

    [Fact]
    public void FarmerwiseDistributionListsTheSocietysDisbursementsAndRecoveriesFarmerByFarmer()
    {
        Loans();
        using (frmFarmerwiseDistribution form = new frmFarmerwiseDistribution())
        {
            form.Show();
            // With the default options the report lists every entry of society 1; farmer 3 of
            // society 2 is left out.
            form.fnPrint();
            DataTable rows = Rows(form, "FarmerTransaction");
            Assert.Equal(new[] { "0001", "0001", "0002" }, Column(rows, "FarmerCode"));
            Assert.Equal(new[] { "Cash", "Recovery", "Cash" }, Column(rows, "CashKindType1"));
            Assert.Equal(new[] { "Kharif", "Kharif", "Rabi" }, Column(rows, "SeasonId1"));
            // The recovery row's Debit is 0, not null, so every value converts to decimal.
            Assert.Equal(new[] { 50000m, 0m, 40000m }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Debit"])).ToArray());
            form.Close();
        }
    }

    [Fact]
    public void FarmerwiseDistributionFiltersBySeasonCategoryFarmerTypeAndGender()
    {
        Loans();
        using (frmFarmerwiseDistribution form = new frmFarmerwiseDistribution())
        {
            form.Show();
            // Rabi alone leaves only farmer 2's season 2 loan.
            Control<RadioButton>(form, "rdbRabi").Checked = true;
            form.fnPrint();
            Assert.Equal(new[] { "0002" }, Column(Rows(form, "FarmerTransaction"), "FarmerCode"));
            Control<RadioButton>(form, "rdbAll").Checked = true;
            // Category index 1 is expected to select the category farmer 1 was created with,
            // keeping both of his entries.
            Control<ComboBox>(form, "cmbCategory").SelectedIndex = 1;
            form.fnPrint();
            Assert.Equal(new[] { "0001", "0001" }, Column(Rows(form, "FarmerTransaction"), "FarmerCode"));
            Control<ComboBox>(form, "cmbCategory").SelectedIndex = 0;
            // chkSmallFarmer keeps farmer 1, created with farmer type 1; each filter is undone
            // before the next so they are tested one at a time.
            Control<CheckBox>(form, "chkSmallFarmer").Checked = true;
            form.fnPrint();
            Assert.Equal(new[] { "0001", "0001" }, Column(Rows(form, "FarmerTransaction"), "FarmerCode"));
            Control<CheckBox>(form, "chkSmallFarmer").Checked = false;
            // chkWomen keeps only farmer 2, the one saved with Gender "F".
            Control<CheckBox>(form, "chkWomen").Checked = true;
            form.fnPrint();
            Assert.Equal(new[] { "0002" }, Column(Rows(form, "FarmerTransaction"), "FarmerCode"));
            form.Close();
        }
    }

    [Fact]
    public void NotValidRecoveryListsRecoveriesTheCalculationDidNotUse()
    {
        Loans();
        using (frmFarmerWiseNotValidRecovery form = new frmFarmerWiseNotValidRecovery())
        {
            form.Show();
            // PerformClick runs the button's Click handler, which loads the report.
            Control<Button>(form, "btnSearch").PerformClick();
            DataTable rows = Rows(form, "FarmerAccessRecovery");
            // Only farmer 1's 50000 recovery is listed, and no Calculate has run for this test.
            Assert.Equal(new[] { "Farmer 0001" }, Column(rows, "FarmerName"));
            Assert.Equal(50000m, Convert.ToDecimal(rows.Rows[0]["Credit"]));
            form.Close();
        }
    }

    // Recalculate > Recalculate for the chosen society.
    static void Calculate()
    {
        // The form is created and disposed without being shown; only its calculation method runs.
        using (frmNewCalculation form = new frmNewCalculation())
            form.fnNewCalculation();
    }

    [Fact]
    public void FarmerWiseAccessIntListsTheSocietysOverLimitLoansWithInterestOnTheExcess()
    {
        Society();
        Farmer(1, "0001", "M", 1, 1);
        Farmer(2, "0001", "M", 1, 1);
        foreach (short soc in new short[] { 1, 2 })
        {
            // Both societies get the same four entries, with the farmer id equal to the society
            // number: a 300000 KCC loan, a 50000 non-eligible loan, and full repayment of both in
            // December.
            Entry(soc, soc, "2022-05-02", 300000, 0, 1, "1", "KCC");
            Entry(soc, soc, "2022-06-01", 50000, 0, 1, "7", "KCCNonEligible");
            Entry(soc, soc, "2022-12-01", 0, 300000, 1, "5", "KCCRecovery");
            Entry(soc, soc, "2022-12-01", 0, 50000, 1, "9", "KCCNonEligibleRecovery");
        }
        // Entry leaves Common.intSocId at 1, so only society 1 is recalculated here.
        Calculate();
        using (frmFarmerWiseAccessInt form = new frmFarmerWiseAccessInt())
        {
            form.Show();
            form.fnPrint();
            DataTable rows = Rows(form, "FarmerAccessInt");
            Assert.NotEmpty(rows.Rows);
            foreach (DataRow row in rows.Rows)
            {
                // Every row must belong to farmer 1 and the 50000 KCCNonEligible loan; the 300000
                // KCC loan must not appear.
                Assert.Equal(1, Convert.ToInt32(row["FarmID"]));
                Assert.Equal("KCCNonEligible", row["LoanName"]);
                Assert.Equal(50000m, Convert.ToDecimal(row["DebitAmount"]));
                // Interest must equal TotalProduct * 10 / 36500, rounded: a TotalProduct of
                // 5000000 gives 1369.86, so 1370.
                Assert.Equal(Math.Round(Convert.ToDouble(row["TotalProduct"]) * 10 / 36500), Convert.ToDouble(row["Interest"]));
            }
            Assert.True(Convert.ToDouble(rows.Rows[0]["Interest"]) > 0);
            // Recalculating the other society leaves only its own over-limit loans, which are
            // not this society's.
            Common.intSocId = 2;
            // After recalculating society 2 the report, with society 2 current, shows only FarmID
            // 2.
            Calculate();
            form.fnPrint();
            Assert.Equal(new[] { "2" }, Column(Rows(form, "FarmerAccessInt"), "FarmID").Distinct());
            Common.intSocId = 1;
            form.fnPrint();
            // Switching back to society 1 without recalculating shows no rows, so society 2's
            // recalculation replaced society 1's results.
            Assert.Empty(Rows(form, "FarmerAccessInt").Rows);
            form.Close();
        }
    }

    [Fact]
    public void LoanDisbursementSummaryTotalsTheSeasonAndListsEntriesBookedInTheWrongSeason()
    {
        Loans();
        // An extra season 1 loan of 10000 for farmer 2 dated 15 November; it is the entry the
        // summary should list as booked in the wrong season.
        Entry(1, 2, "2022-11-15", 10000, 0, 1, "1", "KCC");
        Calculate();
        using (frmLoanDisbursementSummary form = new frmLoanDisbursementSummary())
        {
            form.Show();
            form.fnPrint();
            DataTable summary = Rows(form, "SummaryReport");
            // Farmer 2's Kharif loan is not repaid (status 0); farmer 1 repaid his (status 1).
            Assert.Equal(new[] { "1", "1" }, Column(summary, "LoanType"));
            Assert.Equal(new[] { "1", "1" }, Column(summary, "SeasonId"));
            Assert.Equal(new[] { "0", "1" }, Column(summary, "FarmerStatus"));
            // The season 1 totals are farmer 2's 10000, not repaid, and farmer 1's 50000, repaid,
            // in the order of status 0 then 1.
            Assert.Equal(new[] { 10000m, 50000m }, summary.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["TotalDebit"])).ToArray());
            DataTable wrong = Rows(form, "MistakReport");
            // The wrong-season list holds only the 15 November entry.
            Assert.Equal(new[] { "2022-11-15" }, wrong.Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r["TransDate"]).ToString("yyyy-MM-dd")).ToArray());
            Control<RadioButton>(form, "rdbRabi").Checked = true;
            form.fnPrint();
            // With rdbRabi only season 2 rows remain, and no season 2 entry is listed as wrong.
            Assert.Equal(new[] { "2" }, Column(Rows(form, "SummaryReport"), "SeasonId"));
            Assert.Empty(Rows(form, "MistakReport").Rows);
            form.Close();
        }
    }
}
