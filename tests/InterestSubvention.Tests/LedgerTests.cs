using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using InterestSubvention;
using Microsoft.Reporting.WinForms;
using Xunit;

/// <summary>Farmer loans and recoveries: frmFarmarAccount, frmFarmarAccountView and the data
/// classes behind them. The forms are driven through their own handlers; where a path shows a
/// message, Dialogs answers it.</summary>
public class LedgerTests
{
    // ---- helpers ----

    /// <summary>A fresh database with one society and one village, as the start screen leaves
    /// the Common statics.</summary>
    static int NewSociety(string name)
    {
        CMDCommand society = new CMDCommand();
        society.BranchName = "Branch";
        society.NameOfSocietyHnd = name;
        society.DistrictId = 1;
        society.EntryDate = DateTime.Today;
        society.fnDccbSocietyInfoCreate();
        // No name is given, so every society comes back; the last row is taken as the one just
        // created.
        DataTable all = new CMDCommand().fnDccbSocietySearch().Tables[0];
        int socId = Convert.ToInt32(all.Rows[all.Rows.Count - 1]["SocId"]);
        Common.intSocId = (short)socId;
        Common.strSocietyName = name;
        // The full name is what the farmer list report gets as its PACS parameter.
        Common.strSocietyNameFull = name + " (full)";
        return socId;
    }

    static int NewPlace(int socId, string villageId)
    {
        CMDPlace place = new CMDPlace();
        place.SocId = socId;
        place.PlaceNameEng = "Village " + villageId;
        place.PlaceNameHnd = "xzke " + villageId;
        place.PlaceType = "Village";
        place.DistrictId = 1;
        place.TEHSIL_ID = "1";
        place.VILLAGE_ID = villageId;
        place.fnPlaceInfoCreateNew();
        // The highest PlaceId is taken as the village just created.
        DataTable places = new Common().fnDataRetriveByQuery("SELECT Max(PlaceId) AS PlaceId FROM FarmerPlaceInfo").Tables[0];
        return Convert.ToInt32(places.Rows[0]["PlaceId"]);
    }

    static int NewFarmer(int socId, int placeId, string code, string name)
    {
        CMDCommand farmer = new CMDCommand();
        farmer.SocId = socId;
        farmer.FarmerCode = code;
        farmer.FarmerName = name;
        farmer.FarmerFathHusbName = "Father";
        farmer.Gender = "M";
        farmer.PlaceId = placeId;
        farmer.FCTypeId = 1;
        farmer.FTypeId = 1;
        farmer.AdharNumber = "123412341234";
        farmer.SAccNumber = "S1";
        farmer.MobileNo = "9000000000";
        farmer.OtherDetails = "DMR1";
        farmer.EntryDate = DateTime.Today;
        farmer.fnFarmerInfoCreate();
        // FarmId is cleared and the code set again before the search, which then finds the farmer
        // by code within SocId.
        farmer.FarmId = 0;
        farmer.FarmerCode = code;
        return Convert.ToInt32(farmer.fnFarmerSearch().Tables[0].Rows[0]["FarmId"]);
    }

    /// <summary>
    /// A fresh database holding society "Samiti", village 101 and farmer Ram with code 1; it also
    /// leaves the Common statics on that society.
    /// </summary>
    static int FreshFarmer()
    {
        TestDatabase.Fresh();
        int socId = NewSociety("Samiti");
        return NewFarmer(socId, NewPlace(socId, "101"), "1", "Ram");
    }

    /// <summary>One transaction row through the data class, as the form writes it.</summary>
    static void Entry(int farmId, string date, double debit, double credit, short season, string loanType, string loanName, short samarthanMuly = 0)
    {
        ClsFarmarAccountInfo entry = new ClsFarmarAccountInfo();
        entry.FarmId = farmId;
        entry.TransDate = DateTime.Parse(date);
        entry.EligibleDate = entry.TransDate;
        entry.Debit = debit;
        entry.Credit = credit;
        entry.SeasonId = season;
        // CashKindType is 1 for a debit and 0 for a credit.
        entry.CashKindType = (short)(debit > 0 ? 1 : 0);
        entry.EntryDate = DateTime.Today;
        entry.LoanType = loanType;
        entry.LoanName = loanName;
        entry.VaucherNo = "1";
        entry.SamarthanMulyId = samarthanMuly;
        entry.fnTransactionInfoCreate();
        // The balance is recomputed after each entry, so later entries meet running balances as
        // the form leaves them.
        entry.fnUpdateBalanceAmount();
    }

    static T Get<T>(object form, string field)
    {
        // A wrong field name gives null from GetField, and the call then fails with a
        // NullReferenceException.
        return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    static string Text(object form, string field)
    {
        return Get<Control>(form, field).Text;
    }

    static void Click(object form, string handler)
    {
        // Handlers are invoked with a null sender; DoEvents lets the work they queue on the form
        // finish before the asserts.
        form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        Application.DoEvents();
    }

    /// <summary>The lines of the report rendered to Excel (the stand-in's tab-separated rows).</summary>
    static string[] Rendered(LocalReport report)
    {
        string mimeType, encoding, extension;
        string[] streams;
        Warning[] warnings;
        return Encoding.UTF8.GetString(report.Render("Excel", null, out mimeType, out encoding, out extension, out streams, out warnings))
            .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    static frmFarmarAccount Open(int farmId)
    {
        frmFarmarAccount form = new frmFarmarAccount();
        // FarmIdLoc must be set before Show, since Show runs the form's load.
        form.FarmIdLoc = farmId;
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>Fills the disbursement panel as a user would and presses its save button.</summary>
    static void Disburse(frmFarmarAccount form, string typeRadio, int amount, string date)
    {
        Get<RadioButton>(form, typeRadio).Checked = true;
        Get<RadioButton>(form, "rdbCash").Checked = true;
        Get<DateTimePicker>(form, "dtpLoanDisbursement").Value = DateTime.Parse(date);
        Get<RadioButton>(form, "rdbKharif").Checked = true;
        Get<TextBox>(form, "tbxLoanAmount").Text = amount.ToString();
        Click(form, "btnSave_Click");
    }

    static void RecoverKccKharif(frmFarmarAccount form, int amount, string date)
    {
        Get<DateTimePicker>(form, "dtpLoanRecovery").Value = DateTime.Parse(date);
        Get<RadioButton>(form, "radiokccrecovery").Checked = true;
        Get<RadioButton>(form, "rdbKharifwasuli").Checked = true;
        Get<TextBox>(form, "tbxRecoveryAmount").Text = amount.ToString();
        Click(form, "btnSaveRecovery_Click");
    }

    // ---- the jobs ----

    [Fact]
    public void KccLoanOverThreeLakhIsSplitIntoNonEligible()
    {
        int farmId = FreshFarmer();
        using (frmFarmarAccount form = Open(farmId))
        {
            // 250000 + 100000 passes the 3 lakh KCC cap: 300000 stays KCC and 50000 becomes
            // non-eligible.
            Disburse(form, "radiokcctype", 250000, "2022-05-10");
            Disburse(form, "radiokcctype", 100000, "2022-06-10");

            Assert.Equal("300000", Text(form, "lblkccloan"));
            Assert.Equal("300000", Text(form, "lblkcckharifloan"));
            Assert.Equal("50000", Text(form, "lblAccessloan"));
            Assert.Equal("350000", Text(form, "lblBalanceAmount"));
            DataGridView grid = Get<DataGridView>(form, "dgridTransInfo");
            // Three rows: the 250000, the 50000 of the second loan within the cap, and the 50000
            // non-eligible row.
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal("Non Eligible", grid.Rows[2].Cells["LoanType1"].Value);
            Assert.Equal(350000.0, Convert.ToDouble(grid.Rows[2].Cells["Balance"].Value));
        }
    }

    [Fact]
    public void DairyAndFisheryOverTwoLakhIsSplitIntoNonEligible()
    {
        int farmId = FreshFarmer();
        using (frmFarmarAccount form = Open(farmId))
        {
            // Dairy 150000 and fishery 100000 share one 2 lakh cap: fishery keeps 50000, and 50000
            // is non-eligible.
            Disburse(form, "radiodairy", 150000, "2022-05-10");
            Disburse(form, "radiofishries", 100000, "2022-05-11");

            Assert.Equal("150000", Text(form, "lbldairyloan"));
            Assert.Equal("50000", Text(form, "lblfishriesloan"));
            Assert.Equal("50000", Text(form, "lblAccessloan"));
            Assert.Equal("250000", Text(form, "lblBalanceAmount"));
        }
    }

    [Fact]
    public void KccRecoveryTurnsNonEligibleBackAndLowersTheBalance()
    {
        int farmId = FreshFarmer();
        using (frmFarmarAccount form = Open(farmId))
        {
            Disburse(form, "radiokcctype", 250000, "2022-05-10");
            Disburse(form, "radiokcctype", 100000, "2022-06-10");
            // Recovery of 100000 on a balance of 350000: the 50000 non-eligible is cleared and KCC
            // drops from 300000 to 250000.
            RecoverKccKharif(form, 100000, "2023-01-15");

            Assert.Equal("250000", Text(form, "lblkccloan"));
            Assert.Equal("250000", Text(form, "lblkcckharifloan"));
            Assert.Equal("0", Text(form, "lblAccessloan"));
            Assert.Equal("250000", Text(form, "lblBalanceAmount"));
            // Three disbursement rows and one recovery row.
            Assert.Equal(4, Get<DataGridView>(form, "dgridTransInfo").Rows.Count);
        }
    }

    [Fact]
    public void VoucherIsKeptPerFarmerAndRenewedAfterKccRecovery()
    {
        int farmId = FreshFarmer();
        // A second farmer in the same society, in village 102.
        int other = NewFarmer(Common.intSocId, NewPlace(Common.intSocId, "102"), "2", "Shyam");
        using (frmFarmarAccount form = Open(farmId))
        {
            Assert.Equal("1", Text(form, "lbl_vaucherno"));
            Disburse(form, "radiokcctype", 10000, "2022-05-10");
        }
        using (frmFarmarAccount form = Open(other))
            Assert.Equal("2", Text(form, "lbl_vaucherno"));
        using (frmFarmarAccount form = Open(farmId))
        {
            Assert.Equal("1", Text(form, "lbl_vaucherno"));
            RecoverKccKharif(form, 5000, "2023-01-15");
            Assert.Equal("2", Text(form, "lbl_vaucherno"));
        }
    }

    [Fact]
    public void EntryBeforeTheLastEntrysDateIsRefused()
    {
        int farmId = FreshFarmer();
        Entry(farmId, "2022-06-10", 10000, 0, 1, "1", "KCC");
        // The earlier date is warned of and not written; the same date is.
        Dialogs.Answering(() => Entry(farmId, "2022-06-09", 0, 500, 1, "5", "KCCRecovery"));
        Entry(farmId, "2022-06-10", 0, 700, 1, "5", "KCCRecovery");
        DataRowCollection rows = new Common().fnDataRetriveByQuery("SELECT TransDate, Credit FROM FarmerTransactionInfo WHERE Credit > 0").Tables[0].Rows;
        Assert.Equal(1, rows.Count);
        // Credit comes back as a decimal.
        Assert.Equal(new object[] { DateTime.Parse("2022-06-10"), 700m }, rows[0].ItemArray);
    }

    [Fact]
    public void TransactionDeletedThroughTheGridIsGoneAndBalancesFollow()
    {
        int farmId = FreshFarmer();
        using (frmFarmarAccount form = Open(farmId))
        {
            Disburse(form, "radiokcctype", 10000, "2022-05-10");
            Disburse(form, "radiokcctype", 20000, "2022-06-10");
            Disburse(form, "radiokcctype", 5000, "2022-07-10");
            DataGridView grid = Get<DataGridView>(form, "dgridTransInfo");
            // Column 19 is the grid's delete button.
            Assert.Equal("डिलीट", grid.Rows[1].Cells[19].FormattedValue);

            MethodInfo click = form.GetType().GetMethod("dgridTransInfo_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Deleting the 20000 row after the Yes leaves 10000 and 5000, with running balances
            // 10000 and 15000.
            Dialogs.Answering(() => click.Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(19, 1) }), DialogResult.Yes);

            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("15000", Text(form, "lblBalanceAmount"));
            Assert.Equal(new[] { 10000.0, 15000.0 }, new[] { Convert.ToDouble(grid.Rows[0].Cells["Balance"].Value), Convert.ToDouble(grid.Rows[1].Cells["Balance"].Value) });
            Assert.Equal(0, new Common().fnDataRetriveByQuery("SELECT * FROM FarmerTransactionInfo WHERE Debit=20000").Tables[0].Rows.Count);
        }
    }

    // ---- amount boxes, recovery options, the last row's days ----

    [Fact]
    public void AmountBoxesTakeDigitsOnly()
    {
        int farmId = FreshFarmer();
        using (frmFarmarAccount form = Open(farmId))
        {
            // Control.OnKeyPress raises KeyPress, so the form's own handler decides; Handled set
            // to true means the key is dropped.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string box in new[] { "tbxLoanAmount", "tbxRecoveryAmount" })
            {
                KeyPressEventArgs letter = new KeyPressEventArgs('a');
                KeyPressEventArgs digit = new KeyPressEventArgs('5');
                onKeyPress.Invoke(Get<TextBox>(form, box), new object[] { letter });
                onKeyPress.Invoke(Get<TextBox>(form, box), new object[] { digit });
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);
            }
        }
    }

    [Fact]
    public void OnlyNonEligibleDebtLeavesTheFisheryLoanEnabled()
    {
        int farmId = FreshFarmer();
        // LoanType 7 is the only debt this farmer has.
        Entry(farmId, "2022-05-10", 20000, 0, 1, "7", "KCCNonEligible");
        using (frmFarmarAccount form = Open(farmId))
        {
            Assert.True(Get<RadioButton>(form, "radiononrecovery").Checked);
            Assert.False(Get<RadioButton>(form, "radiofishriesrecovery").Enabled);
            Assert.True(Get<RadioButton>(form, "radiofishries").Enabled);
        }
    }

    [Fact]
    public void LastRowsDaysRunToItsOwnLoanTypesDueDate()
    {
        int farmId = FreshFarmer();
        Entry(farmId, "2022-06-01", 10000, 0, 1, "2", "Dairy");
        Entry(farmId, "2022-07-01", 10000, 0, 1, "1", "KCC");
        ClsFarmarAccountInfo account = new ClsFarmarAccountInfo();
        account.FarmId = farmId;
        account.fnCalculateProduct();
        DataTable rows = account.fnFarmerAccountAll().Tables[0];
        // 1 Jul 2022 to the KCC Kharif due date 30 Apr 2023, both days counted (the Dairy due
        // date, 31 Mar 2023, would give 274).
        Assert.Equal(304, Convert.ToInt32(rows.Rows[1]["TotalDays"]));
        // The balance after both debits, 20000, times 304 days gives 6,080,000.
        Assert.Equal(20000 * 304, Convert.ToInt32(rows.Rows[1]["TotalProduct"]));
    }

    // ---- the print format ----

    [Fact]
    public void AccountViewShowsTheLedgerWithInterestColumns()
    {
        int farmId = FreshFarmer();
        Entry(farmId, "2022-06-01", 10000, 0, 1, "1", "KCC");
        ClsFarmarAccountInfo account = new ClsFarmarAccountInfo();
        account.FarmId = farmId;
        account.fnCalculateProduct();
        using (frmFarmarAccountView view = new frmFarmarAccountView())
        {
            view.FarmIdLoc = farmId;
            view.Show();
            Application.DoEvents();
            LocalReport report = Get<ReportViewer>(view, "reportViewer1").LocalReport;
            string[] lines = Rendered(report);
            // One header line and one data row.
            Assert.Equal(2, lines.Length);
            string[] header = lines[0].Split('\t');
            string[] row = lines[1].Split('\t');
            // 334 days (1 Jun 2022 to 30 Apr 2023) of 10000 at 10 % over 366 days.
            Assert.Equal(3340000.0 * 10 / 36600, Convert.ToDouble(row[Array.IndexOf(header, "TotalInterest")]), 6);
        }
    }

    // ---- the farmer list (frmViewFarmerInfo) ----

    /// <summary>Society A: Ram (code 1) and Ramesh (code 3) in village 101, Shyam (code 2) in
    /// village 102; society B: another Ram. Returns A's farm ids and leaves A as the current society.</summary>
    static int[] TwoSocieties(out int village101)
    {
        TestDatabase.Fresh();
        // Society B is created first so that A, created last, is left as the current society; both
        // societies have a Ram with code 1.
        int b = NewSociety("Other");
        NewFarmer(b, NewPlace(b, "900"), "1", "Ram");
        int a = NewSociety("Samiti");
        village101 = NewPlace(a, "101");
        int village102 = NewPlace(a, "102");
        return new[] { NewFarmer(a, village101, "1", "Ram"), NewFarmer(a, village102, "2", "Shyam"), NewFarmer(a, village101, "3", "Ramesh") };
    }

    static frmViewFarmerInfo OpenList()
    {
        frmViewFarmerInfo form = new frmViewFarmerInfo();
        form.Show();
        Application.DoEvents();
        return form;
    }

    static int[] Listed(frmViewFarmerInfo form)
    {
        DataGridView grid = Get<DataGridView>(form, "dgridFarmerInfo");
        int[] ids = new int[grid.Rows.Count];
        // Column 0 holds the FarmId.
        for (int i = 0; i < ids.Length; i++) ids[i] = Convert.ToInt32(grid.Rows[i].Cells[0].Value);
        return ids;
    }

    [Fact]
    public void SearchFiltersByVillageCodeAndName()
    {
        int village101;
        int[] f = TwoSocieties(out village101);
        using (frmViewFarmerInfo form = OpenList())
        {
            // With no filter, all three of A's farmers are listed and B's Ram is not.
            Click(form, "btnSave_Click");
            Assert.Equal(f, Listed(form));
            Assert.Equal("Total : 3", Text(form, "lblTotalRecord"));
            Assert.Equal("वितरण", Get<DataGridView>(form, "dgridFarmerInfo").Columns[16].Name);

            Get<ComboBox>(form, "cmbPlace").SelectedValue = village101;
            Click(form, "btnSave_Click");
            Assert.Equal(new[] { f[0], f[2] }, Listed(form));

            // Index 0 takes the village filter off before the code is tried.
            Get<ComboBox>(form, "cmbPlace").SelectedIndex = 0;
            Get<TextBox>(form, "tbxFarmerCode").Text = "2";
            Click(form, "btnSave_Click");
            Assert.Equal(new[] { f[1] }, Listed(form));

            Get<TextBox>(form, "tbxFarmerCode").Text = "";
            // "Ram" matches Ram and Ramesh by part of the name, but not B's Ram.
            Get<TextBox>(form, "tbxFarmerName").Text = "Ram";
            Click(form, "btnSave_Click");
            Assert.Equal(new[] { f[0], f[2] }, Listed(form));

            Get<TextBox>(form, "tbxFarmerName").Text = "Mohan";
            Click(form, "btnSave_Click");
            Assert.Equal("Total : 0", Text(form, "lblTotalRecord"));
        }
    }

    [Fact]
    public void ListsOfFarmersWithoutEntriesDairyFisheryAndSupportPrice()
    {
        int village101;
        int[] f = TwoSocieties(out village101);
        // f[0] has a KCC entry with support price id 1, f[1] a Dairy entry, and f[2] no entry at
        // all.
        Entry(f[0], "2022-05-10", 10000, 0, 1, "1", "KCC", 1);
        Entry(f[1], "2022-05-10", 10000, 0, 1, "2", "Dairy");
        using (frmViewFarmerInfo form = OpenList())
        {
            Click(form, "button1_Click");
            Assert.Equal(new[] { f[2] }, Listed(form));
            Click(form, "btn_kccplusdairyview_Click");
            Assert.Equal(new[] { f[1] }, Listed(form));
            Click(form, "btn_samarthanmulyview_Click");
            Assert.Equal(new[] { f[0] }, Listed(form));
        }
    }

    /// <summary>The rows btnView_Click hands the report, rendered to Excel as CreateExcelPDF
    /// renders them before it asks for a folder.</summary>
    [Fact]
    public void ExcelExportHoldsTheSocietysFarmers()
    {
        int village101;
        int[] f = TwoSocieties(out village101);
        CMDCommand search = new CMDCommand();
        search.SocId = Common.intSocId;
        LocalReport report = new ReportViewer().LocalReport;
        report.ReportPath = @"Reports\rptFarmerInfoList.rdlc";
        report.DataSources.Add(new ReportDataSource("FarmerInfo", search.fnFarmerSearch().Tables[0]));
        report.SetParameters(new ReportParameter("prmNameOfPACS", Common.strSocietyNameFull));
        string[] lines = Rendered(report);
        Assert.Equal("SocId\tFarmId\tFarmerCode\tFarmerName\tPlaceId", lines[0]);
        // The header plus A's three farmers; B's Ram is absent.
        Assert.Equal(4, lines.Length);
        Assert.Contains(Common.intSocId + "\t" + f[0] + "\t1\tRam\t" + village101, lines);
        for (int i = 1; i < lines.Length; i++)
            Assert.StartsWith(Common.intSocId + "\t", lines[i]);
    }

    // ---- editing, deleting and the figures ----

    static void GridClick(frmFarmarAccount form, int column, int row)
    {
        form.GetType().GetMethod("dgridTransInfo_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form, new object[] { Get<DataGridView>(form, "dgridTransInfo"), new DataGridViewCellEventArgs(column, row) });
    }

    [Fact]
    public void AnEntryBeforeTheLastOneCanBeEdited()
    {
        int farmId = FreshFarmer();
        using (frmFarmarAccount form = Open(farmId))
        {
            Disburse(form, "radiokcctype", 10000, "2022-05-10");
            Disburse(form, "radiokcctype", 20000, "2022-06-10");
            // Column 18 is edit, and row 0 is the earlier of the two entries.
            GridClick(form, 18, 0);
            Get<TextBox>(form, "tbxLoanAmount").Text = "15000";
            Dialogs.Answering(() => Click(form, "btnSave_Click"));

            DataGridView grid = Get<DataGridView>(form, "dgridTransInfo");
            Assert.Equal(new[] { 15000.0, 20000.0 }, new[] { Convert.ToDouble(grid.Rows[0].Cells["Debit"].Value), Convert.ToDouble(grid.Rows[1].Cells["Debit"].Value) });
            // 15000 + 20000 = 35000.
            Assert.Equal("35000", Text(form, "lblBalanceAmount"));
        }
    }

    [Fact]
    public void RecoveryWithItsTypeClearedIsNotSaved()
    {
        int farmId = FreshFarmer();
        using (frmFarmarAccount form = Open(farmId))
        {
            Disburse(form, "radiokcctype", 10000, "2022-05-10");
            // Reset clears the recovery type; the date, season and amount are then filled in
            // again, but the type is not.
            Click(form, "btnResetRecovery_Click");
            Get<DateTimePicker>(form, "dtpLoanRecovery").Value = DateTime.Parse("2023-01-15");
            Get<RadioButton>(form, "rdbKharifwasuli").Checked = true;
            Get<TextBox>(form, "tbxRecoveryAmount").Text = "5000";
            // Asked for the recovery's type, not booked under none.
            Dialogs.Answering(() => Click(form, "btnSaveRecovery_Click"));

            Assert.Equal(0, new Common().fnDataRetriveByQuery("SELECT * FROM FarmerTransactionInfo WHERE Credit > 0").Tables[0].Rows.Count);
            Assert.Equal("10000", Text(form, "lblBalanceAmount"));
        }
    }

    [Fact]
    public void LoanAfterTheLastEntryIsDeletedMeetsNoOldBalance()
    {
        int farmId = FreshFarmer();
        using (frmFarmarAccount form = Open(farmId))
        {
            Disburse(form, "radiodairy", 150000, "2022-05-10");
            // After the only entry is deleted, the dairy total reads 0.
            Dialogs.Answering(() => GridClick(form, 19, 0), DialogResult.Yes);
            Assert.Equal("0", Text(form, "lbldairyloan"));
            // 100000 is within the 2 lakh Dairy cap once the 150000 is gone.
            Disburse(form, "radiodairy", 100000, "2022-05-10");

            Assert.Equal("100000", Text(form, "lbldairyloan"));
            Assert.Equal("0", Text(form, "lblAccessloan"));
            Assert.Equal(1, Get<DataGridView>(form, "dgridTransInfo").Rows.Count);
        }
    }

    [Fact]
    public void ProductPastInt32IsRefusedNotWrapped()
    {
        int farmId = FreshFarmer();
        // 6,000,000 from 1 May 2022 through 30 Apr 2023, 365 days: 2,190,000,000, past Int32.
        Entry(farmId, "2022-05-01", 6000000, 0, 1, "1", "KCC");
        ClsFarmarAccountInfo account = new ClsFarmarAccountInfo();
        account.FarmId = farmId;
        // 2,190,000,000 is past Int32.MaxValue, 2,147,483,647; the calculation throws instead of
        // wrapping.
        Assert.ThrowsAny<Exception>(() => account.fnCalculateProduct());
        // The throw leaves TotalProduct unset, DBNull, rather than holding a wrapped value.
        Assert.Equal(DBNull.Value, account.fnFarmerAccountAll().Tables[0].Rows[0]["TotalProduct"]);
    }

    [Fact]
    public void EditedDairyLoanKeepsItsAmountAndSplitsOnlyItsExcess()
    {
        int farmId = FreshFarmer();
        using (frmFarmarAccount form = Open(farmId))
        {
            Disburse(form, "radiodairy", 150000, "2022-05-10");
            // Saved unchanged: its own 150000 is not counted twice against the 2 lakh cap.
            GridClick(form, 18, 0);
            Dialogs.Answering(() => Click(form, "btnSave_Click"));
            Assert.Equal("150000", Text(form, "lbldairyloan"));
            Assert.Equal("0", Text(form, "lblAccessloan"));
            // Raised to 250000 (edit clicked twice): 200000 stays Dairy and the 50000 past the cap is a non-eligible row.
            GridClick(form, 18, 0);
            GridClick(form, 18, 0);
            Get<TextBox>(form, "tbxLoanAmount").Text = "250000";
            Dialogs.Answering(() => Click(form, "btnSave_Click"));
            // 250000 against the 2 lakh cap: 200000 Dairy and 50000 non-eligible, still 250000 in
            // all.
            Assert.Equal("200000", Text(form, "lbldairyloan"));
            Assert.Equal("50000", Text(form, "lblAccessloan"));
            Assert.Equal("250000", Text(form, "lblBalanceAmount"));
            // An edit left off by Reset leaves the labels as the rows have them.
            GridClick(form, 18, 0);
            // Reset after an edit is clicked, with nothing saved.
            Click(form, "btnReset_Click");
            Assert.Equal("200000", Text(form, "lbldairyloan"));
            Assert.Equal("250000", Text(form, "lblBalanceAmount"));
        }
    }
}
