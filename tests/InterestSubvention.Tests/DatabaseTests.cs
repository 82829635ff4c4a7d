using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using InterestSubvention;
using Xunit;

/// <summary>The data classes against a fresh database, and the Jet rules the stand-in must keep.</summary>
public class DatabaseTests
{
    private static int NewSociety(string name)
    {
        new CMDCommand { NameOfSocietyHnd = name, BranchName = "Branch", DistrictId = 5, EntryDate = DateTime.Today }.fnDccbSocietyInfoCreate();
        DataTable t = new CMDCommand { NameOfSocietyHnd = name }.fnDccbSocietySearch().Tables[0];
        return (int)t.Rows[t.Rows.Count - 1]["SocId"];
    }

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

    // The stand-in's types share their names with System.Data's, so a test reaches them by reflection.
    private static DataTable Query(string sql, params object[] values)
    {
        Func<string, object[], object> make = (name, args) => Activator.CreateInstance(typeof(Common).Assembly.GetType("System.Data.OleDb." + name), args);
        object conn = make("OleDbConnection", new object[] { Connection.ConnectionString });
        object cmd = make("OleDbCommand", new[] { sql, conn });
        object parameters = cmd.GetType().GetProperty("Parameters").GetValue(cmd);
        for (int i = 0; i < values.Length; i++) parameters.GetType().GetMethod("AddWithValue").Invoke(parameters, new[] { "@v" + i, values[i] });
        var table = new DataTable();
        object adapter = make("OleDbDataAdapter", new[] { cmd });
        try { adapter.GetType().GetMethod("Fill", new[] { typeof(DataTable) }).Invoke(adapter, new object[] { table }); }
        catch (System.Reflection.TargetInvocationException ex) { throw ex.InnerException; }
        return table;
    }

    [Fact]
    public void SocietyCreatedIsFoundByPartOfItsName()
    {
        TestDatabase.Fresh();
        int socId = NewSociety("lferh egw");
        DataTable found = new CMDCommand { NameOfSocietyHnd = "ferh" }.fnDccbSocietySearch().Tables[0];
        Assert.Equal(1, found.Rows.Count);
        Assert.Equal(socId, found.Rows[0]["SocId"]);
        Assert.Equal(true, found.Rows[0]["IsActive"]);
        Assert.Equal(0, new CMDCommand { NameOfSocietyHnd = "xyz" }.fnDccbSocietySearch().Tables[0].Rows.Count);
    }

    [Fact]
    public void PlaceCreatedIsFoundByPartOfItsName()
    {
        TestDatabase.Fresh();
        new CMDPlace { SocId = 1, PlaceNameEng = "Rampur", PlaceNameHnd = "jkeiqj", PlaceType = "1", DistrictId = 5, TEHSIL_ID = "1", VILLAGE_ID = "77" }.fnPlaceInfoCreateNew();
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
        NewFarmer(socId, "0008", "ekspu");
        DataTable byName = new CMDCommand { SocId = socId, FarmerName = "e yk" }.fnFarmerInfoSearchNew().Tables[0];
        Assert.Equal(1, byName.Rows.Count);
        Assert.Equal(farmId, byName.Rows[0]["FarmId"]);
        Assert.Equal("lkekU;", byName.Rows[0]["FCTypeHnd"]);
        Assert.Equal("lfefr", byName.Rows[0]["NameOfSocietyHnd"]);
        // TOP n with ORDER BY.
        DataTable top = new Common().fnDataRetriveByQuery("SELECT Top 1 FarmerName FROM FarmerInfo ORDER BY FarmerCode DESC").Tables[0];
        Assert.Equal("ekspu", top.Rows.Cast<DataRow>().Single()["FarmerName"]);
    }

    [Fact]
    public void TransactionsGiveRunningBalanceAndDecimalTotals()
    {
        TestDatabase.Fresh();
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
        credit.fnUpdateBalanceAmount();

        DataTable ledger = credit.fnFarmerAccountAll().Tables[0];
        Assert.Equal(new object[] { 5000m, 3000m }, new[] { ledger.Rows[0]["Balance"], ledger.Rows[1]["Balance"] });
        Assert.Equal(new DateTime(2022, 6, 3), ledger.Rows[1]["TransDate"]);
        Assert.Equal("Kharif", ledger.Rows[0]["SeasonId1"]);

        // frmFarmarAccount.GettotalLoan's SELECT (two of its columns) casts its sums to decimal.
        DataTable totals = new Common().fnDataRetriveByQuery("select sum(IIf(LoanType =1 ,(Debit),0 ) )-sum(IIf(LoanType =5 ,(Credit),0 ) )as KCCLoan ,sum(IIf(SeasonId=2 ,(Debit),0 ) )-sum(IIf( SeasonId=2 ,(Credit),0 ) )as RabiBalance  from FarmerTransactionInfo where FarmId=" + farmId).Tables[0];
        Assert.Equal(3000m, (decimal)totals.Rows[0]["KCCLoan"]);
        Assert.Equal(0m, (decimal)totals.Rows[0]["RabiBalance"]);
    }

    [Fact]
    public void FirstOpenCreatesEveryTableAndViewOfTheSchema()
    {
        TestDatabase.Fresh();
        string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InterestSubventionDB.sql"));
        var expected = Regex.Matches(script, @"CREATE (?:TABLE|VIEW) \[(\w+)\]").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        DataTable made = new Common().fnDataRetriveByQuery("SELECT name FROM sqlite_master WHERE type IN ('table','view')").Tables[0];
        Assert.Empty(expected.Except(made.Rows.Cast<DataRow>().Select(r => (string)r["name"])));
        Assert.Contains("View_MainCalculationInfo", expected);
        Assert.Equal(4, new Common().fnDataRetriveByQuery("SELECT * FROM FarmerCategoryInfo WHERE IsActive=Yes").Tables[0].Rows.Count);
        // Table.Column over View_MainCalculationInfo reads the view's own columns.
        DataTable view = new Common().fnDataRetriveByQuery("SELECT MainCalculatinInfo.FarmId, View_FarmerInfo.Remark, MainCalculatinInfo.AdditionalDays FROM View_MainCalculationInfo").Tables[0];
        Assert.Equal(new[] { "MainCalculatinInfo.FarmId", "View_FarmerInfo.Remark", "AdditionalDays" }, view.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
    }

    [Fact]
    public void DateLiteralIsReadInTheCultureThatWroteIt()
    {
        TestDatabase.Fresh();
        CultureInfo saved = Thread.CurrentThread.CurrentCulture;
        try
        {
            foreach (string culture in new[] { "en-US", "en-GB" })
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                DataTable t = new Common().fnDataRetriveByQuery("SELECT #" + new DateTime(2022, 5, 2) + "# AS d").Tables[0];
                Assert.Equal("2022-05-02 00:00:00", t.Rows[0]["d"]);
            }
        }
        finally { Thread.CurrentThread.CurrentCulture = saved; }
    }

    [Fact]
    public void JetFunctionsAndOperatorsKeepTheirMeaning()
    {
        TestDatabase.Fresh();
        DataRow r = new Common().fnDataRetriveByQuery("SELECT 7/2 AS Quotient, Switch(1=2,'a') AS NoMatch, Switch(1=2,'a',2=2,'b') AS Second,"
            + " Round(2.5) AS R1, Round(3.5) AS R2, Round(-2.5) AS R3, Round(1.125, 2) AS R4, 'a'+'b' AS Joined,"
            + " Val(' 12 kg') AS V, DateAdd('yyyy', 1, '2020-02-29 00:00:00') AS NextYear").Tables[0].Rows[0];
        Assert.Equal(3.5m, r["Quotient"]);
        Assert.Equal(DBNull.Value, r["NoMatch"]);
        Assert.Equal("b", r["Second"]);
        Assert.Equal(new object[] { 2m, 4m, -2m, 1.12m }, new[] { r["R1"], r["R2"], r["R3"], r["R4"] });
        Assert.Equal("ab", r["Joined"]);
        Assert.Equal(12m, r["V"]);
        Assert.Equal("2021-02-28 00:00:00", r["NextYear"]);
    }

    [Fact]
    public void ParametersBindByPositionOfFirstAppearance()
    {
        TestDatabase.Fresh();
        DataRow r = Query("SELECT @a AS x, @b AS y, @a AS z", 1, 2, 3).Rows[0];
        Assert.Equal(new object[] { 1m, 2m, 1m }, r.ItemArray);
        Assert.Equal(new object[] { "p", "q" }, Query("SELECT ? AS x, ? AS y", "p", "q").Rows[0].ItemArray);
        Assert.Contains("No value given", Assert.ThrowsAny<Exception>(() => Query("SELECT @a, @b", 1)).Message);
    }
}
