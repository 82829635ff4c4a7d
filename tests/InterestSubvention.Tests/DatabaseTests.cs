/*
 * Exercises the data classes CMDCommand, CMDPlace, ClsFarmarAccountInfo and Common directly
 * against a database that TestDatabase.Fresh resets at the start of each test, so no test sees
 * rows another one left behind. The two helpers insert a society or a farmer through its create
 * method and then read the new row's id back through the matching search, which is how the tests
 * get keys they never assign themselves. The tests then compare cells of the returned DataTables
 * with exact values: search by part of a name, columns the search adds, running balances and
 * decimal sums, and rows read through a data reader.
 */
using System;
using System.Data;
using System.Linq;
using InterestSubvention;
using Xunit;

/// <summary>The data classes against a fresh database.</summary>
public class DatabaseTests
{
    /// <summary>
    /// Creates a society and returns its SocId by searching on the same name and taking the last
    /// row of the result, which relies on the newly inserted society coming last among the matches.
    /// </summary>
    private static int NewSociety(string name)
    {
        new CMDCommand { NameOfSocietyHnd = name, BranchName = "Branch", DistrictId = 5, EntryDate = DateTime.Today }.fnDccbSocietyInfoCreate();
        DataTable t = new CMDCommand { NameOfSocietyHnd = name }.fnDccbSocietySearch().Tables[0];
        return (int)t.Rows[t.Rows.Count - 1]["SocId"];
    }

    /// <summary>
    /// Creates a farmer with fixed filler values and returns the FarmId of the first row found by
    /// society and code; each test gives every farmer in a society its own code, so that row is the
    /// new farmer.
    /// </summary>
    private static int NewFarmer(int socId, string code, string name)
    {
        new CMDCommand
        {
            SocId = socId, FarmerCode = code, FarmerName = name, FarmerFathHusbName = "Father", Gender = "M",
            PlaceId = 1, FCTypeId = 1, FTypeId = 1, AdharNumber = "1", SAccNumber = "2", MobileNo = "3",
            OtherDetails = "4", EntryDate = DateTime.Today
        }.fnFarmerInfoCreate();
        DataTable t = new CMDCommand { SocId = socId, FarmerCode = code }.fnFarmerInfoSearchNew().Tables[0];
        return (int)t.Rows[0]["FarmId"];
    }

    [Fact]
    public void SocietyCreatedIsFoundByPartOfItsName()
    {
        TestDatabase.Fresh();
        // The search below uses a fragment from inside this name, not its start, so a match shows
        // the search works on any substring.
        int socId = NewSociety("lferh egw");
        DataTable found = new CMDCommand { NameOfSocietyHnd = "ferh" }.fnDccbSocietySearch().Tables[0];
        Assert.Equal(1, found.Rows.Count);
        Assert.Equal(socId, found.Rows[0]["SocId"]);
        // IsActive is never set by the test, so a new society is expected to come back active by
        // default.
        Assert.Equal(true, found.Rows[0]["IsActive"]);
        // A fragment found in no name still yields a table, just with no rows.
        Assert.Equal(0, new CMDCommand { NameOfSocietyHnd = "xyz" }.fnDccbSocietySearch().Tables[0].Rows.Count);
    }

    [Fact]
    public void PlaceCreatedIsFoundByPartOfItsName()
    {
        TestDatabase.Fresh();
        new CMDPlace { SocId = 1, PlaceNameEng = "Rampur", PlaceNameHnd = "jkeiqj", PlaceType = "1", DistrictId = 5, TEHSIL_ID = "1", VILLAGE_ID = "77" }.fnPlaceInfoCreateNew();
        // The search is limited to SocId 1, the society the place was created under, and only the
        // PlaceNameHnd fragment picks the row.
        DataTable found = new CMDPlace { SocId = 1, PlaceNameHnd = "eiq" }.fnPlaceInfoSearch().Tables[0];
        Assert.Equal(1, found.Rows.Count);
        Assert.Equal("Rampur", found.Rows[0]["PlaceNameEng"]);
    }

    [Fact]
    public void FarmerCreatedIsFoundByCodeAndByPartOfName()
    {
        TestDatabase.Fresh();
        int socId = NewSociety("lfefr");
        int farmId = NewFarmer(socId, "0007", "jke yky");
        // A second farmer in the same society gives the name search something to exclude: "e yk"
        // occurs only in the first name.
        NewFarmer(socId, "0008", "ekspu");
        DataTable byName = new CMDCommand { SocId = socId, FarmerName = "e yk" }.fnFarmerInfoSearchNew().Tables[0];
        Assert.Equal(1, byName.Rows.Count);
        Assert.Equal(farmId, byName.Rows[0]["FarmId"]);
        // FCTypeHnd and NameOfSocietyHnd were never set on the farmer, so the search must bring
        // them in from the category and society records.
        Assert.Equal("lkekU;", byName.Rows[0]["FCTypeHnd"]);
        Assert.Equal("lfefr", byName.Rows[0]["NameOfSocietyHnd"]);
        // TOP n with ORDER BY.
        DataTable top = new Common().fnDataRetriveByQuery("SELECT Top 1 FarmerName FROM FarmerInfo ORDER BY FarmerCode DESC").Tables[0];
        // Ordering FarmerCode descending puts "0008" first, so TOP 1 must give its name; Single
        // also fails if more than one row came back.
        Assert.Equal("ekspu", top.Rows.Cast<DataRow>().Single()["FarmerName"]);
    }

    [Fact]
    public void TransactionsGiveRunningBalanceAndDecimalTotals()
    {
        TestDatabase.Fresh();
        // Common.intSocId is static, so this value stays set after the test until something
        // overwrites it; the cast is needed because the field is a short.
        Common.intSocId = (short)NewSociety("lfefr");
        int farmId = NewFarmer(Common.intSocId, "0001", "jke");
        var debit = new ClsFarmarAccountInfo
        {
            FarmId = farmId, TransDate = new DateTime(2022, 5, 2), EligibleDate = new DateTime(2022, 5, 2), EntryDate = DateTime.Today,
            Debit = 5000, SeasonId = 1, CashKindType = 1, LoanType = "1", LoanName = "KCC", VaucherNo = "1"
        };
        Assert.True(debit.fnTransactionInfoCreate());
        var credit = new ClsFarmarAccountInfo
        {
            FarmId = farmId, TransDate = new DateTime(2022, 6, 3), EligibleDate = new DateTime(2022, 6, 3), EntryDate = DateTime.Today,
            Credit = 2000, SeasonId = 1, CashKindType = 0, LoanType = "5", LoanName = "KCCRecovery", VaucherNo = "2"
        };
        Assert.True(credit.fnTransactionInfoCreate());
        // Neither entry sets Balance; fnUpdateBalanceAmount runs after both inserts so the ledger
        // holds a running balance: 5000 after the debit, then 5000 - 2000 = 3000 after the credit.
        credit.fnUpdateBalanceAmount();

        DataTable ledger = credit.fnFarmerAccountAll().Tables[0];
        // The balances come back as decimal, so the expected values are decimal literals; a boxed
        // int or double would not compare equal.
        Assert.Equal(new object[] { 5000m, 3000m }, new[] { ledger.Rows[0]["Balance"], ledger.Rows[1]["Balance"] });
        Assert.Equal(new DateTime(2022, 6, 3), ledger.Rows[1]["TransDate"]);
        // SeasonId1 is the text form of SeasonId, and season 1 is expected to read "Kharif".
        Assert.Equal("Kharif", ledger.Rows[0]["SeasonId1"]);

        // frmFarmarAccount.GettotalLoan's SELECT (two of its columns) casts its sums to decimal.
        DataTable totals = new Common().fnDataRetriveByQuery("select sum(IIf(LoanType =1 ,(Debit),0 ) )-sum(IIf(LoanType =5 ,(Credit),0 ) )as KCCLoan ,sum(IIf(SeasonId=2 ,(Debit),0 ) )-sum(IIf( SeasonId=2 ,(Credit),0 ) )as RabiBalance  from FarmerTransactionInfo where FarmId=" + farmId).Tables[0];
        // KCCLoan is the LoanType 1 debits minus the LoanType 5 credits, 5000 - 2000 = 3000; no
        // entry has SeasonId 2, so each IIf yields 0 and RabiBalance is 0 rather than null, and
        // the casts check both columns are decimal.
        Assert.Equal(3000m, (decimal)totals.Rows[0]["KCCLoan"]);
        Assert.Equal(0m, (decimal)totals.Rows[0]["RabiBalance"]);
    }

    [Fact]
    public void ReaderFromCommonReadsTheRowsOfItsQuery()
    {
        TestDatabase.Fresh();
        NewSociety("lfefr");
        // With one society in a fresh database the query yields exactly one row, so the first Read
        // succeeds and the second reports the end.
        var reader = new Common().fnDataRetriveByDataReader("SELECT NameOfSocietyHnd FROM DccbSocietyInfo");
        Assert.True(reader.Read());
        Assert.Equal("lfefr", reader["NameOfSocietyHnd"]);
        Assert.False(reader.Read());
        // The reader comes back open from fnDataRetriveByDataReader, so closing it is left to the
        // caller.
        reader.Close();
    }
}
