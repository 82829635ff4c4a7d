/*
 * Drives the master-data screens as a user would: each test resets the database, shows a form,
 * fills its controls found by name, calls the form's save or update method, and then checks both
 * the method's result and the rows written, read back through the data classes or raw SQL.
 * SocietyWithVillage seeds society 1, sets the static Common society fields to match it and adds
 * one place. NewFarmer and NewLoan insert rows directly through the data classes when a test needs
 * data it does not enter through a screen. The tick-column indexes and combo indexes used below
 * are the positions these screens are expected to have.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using InterestSubvention;
using Xunit;

/// <summary>The master screens: societies, villages, farmers, General to OBC, support price.</summary>
public class MasterTests
{
    /// <summary>
    /// Shows the form without blocking and processes pending messages once, so work queued by
    /// showing it has run before the test reads or sets its controls.
    /// </summary>
    private static T Open<T>(T form) where T : Form
    {
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// The true argument searches nested containers too; a misspelt name leaves the array empty and
    /// indexing it throws IndexOutOfRangeException rather than returning null.
    /// </summary>
    private static C Find<C>(Form form, string name) where C : Control
    {
        return (C)form.Controls.Find(name, true)[0];
    }

    private static DataTable Query(string sql)
    {
        return new Common().fnDataRetriveByQuery(sql).Tables[0];
    }

    /// <summary>A fresh database with society 1 chosen and one village in it.</summary>
    private static void SocietyWithVillage()
    {
        TestDatabase.Fresh();
        new CMDCommand { NameOfSocietyHnd = "Rampur", BranchName = "Jabalpur", DistrictId = 12, EntryDate = DateTime.Today }.fnDccbSocietyInfoCreate();
        // Common's static society fields are set by hand to match the society just created,
        // because these tests open screens directly.
        Common.intSocId = 1;
        Common.intDistrictId = 12;
        Common.strSocietyName = "Rampur";
        new CMDPlace { SocId = 1, PlaceNameHnd = "jkeiqj", PlaceNameEng = "Rampur", PlaceType = "Village", DistrictId = 12, TEHSIL_ID = "04", VILLAGE_ID = "482001" }.fnPlaceInfoCreateNew();
    }

    /// <summary>
    /// Reads the id back through fnFarmerSearch and converts with Convert.ToInt32, so it does not
    /// depend on the exact numeric type of the FarmId column.
    /// </summary>
    private static int NewFarmer(short socId, string code, short category)
    {
        new CMDCommand
        {
            SocId = socId, FarmerCode = code, FarmerName = "jke", FarmerFathHusbName = "", Gender = "M", PlaceId = 1,
            FCTypeId = category, FTypeId = 1, AdharNumber = "1", SAccNumber = "", MobileNo = "", OtherDetails = "D",
            EntryDate = DateTime.Today
        }.fnFarmerInfoCreate();
        return Convert.ToInt32(new CMDCommand { SocId = socId, FarmerCode = code }.fnFarmerSearch().Tables[0].Rows[0]["FarmId"]);
    }

    /// <summary>
    /// Sets Common.intSocId before creating the loan and leaves it set, so a caller that adds loans
    /// for several societies must set it back afterwards, as the support-price test does.
    /// </summary>
    private static void NewLoan(int farmId, short socId)
    {
        Common.intSocId = socId;
        new ClsFarmarAccountInfo
        {
            FarmId = farmId, TransDate = new DateTime(2022, 5, 1), EligibleDate = new DateTime(2022, 5, 1), Debit = 1000,
            Balance = 1000, SeasonId = 1, CashKindType = 1, EntryDate = DateTime.Today, LoanType = "1", LoanName = "KCC", VaucherNo = "1"
        }.fnTransactionInfoCreate();
    }

    /// <summary>
    /// Fills the farmer screen's inputs with valid values; the code and name come from the caller
    /// so a test can make one of them clash or be empty.
    /// </summary>
    private static void FillFarmer(frmFarmerInfo form, string code, string name)
    {
        Find<ComboBox>(form, "cmbPlace").SelectedIndex = 1;
        Find<TextBox>(form, "tbxFarmerCode").Text = code;
        Find<TextBox>(form, "tbxFarmerName").Text = name;
        // Choosing rdbFemale is what the later check expects to see stored as Gender "F".
        Find<RadioButton>(form, "rdbFemale").Checked = true;
        Find<ComboBox>(form, "cmbCategory").SelectedIndex = 3;
        Find<ComboBox>(form, "cmbFarmerType").SelectedIndex = 1;
        Find<TextBox>(form, "tbxAdhar").Text = "123412341234";
        Find<TextBox>(form, "tbxDMR").Text = "DMR1";
    }

    [Fact]
    public void SocietyScreenAddsASocietyAndRenamesTheCurrentOne()
    {
        TestDatabase.Fresh();
        using (frmNameOfSociety form = Open(new frmNameOfSociety()))
        {
            Find<TextBox>(form, "tbxNameOfSocietyHnd").Text = "Rampur";
            Find<TextBox>(form, "tbxBranchName").Text = "Jabalpur";
            Find<TextBox>(form, "tbxDistrictId").Text = "12";
            // lblSocId has not been set yet, so this first save is expected to insert a new
            // society.
            Assert.True(form.fnSave());

            // Setting both Common.intSocId and lblSocId to 1 turns the next save into an update of
            // that society instead of a second insert, which the single-row count below confirms.
            Common.intSocId = 1;
            Find<Label>(form, "lblSocId").Text = "1";
            Find<TextBox>(form, "tbxNameOfSocietyHnd").Text = "Rampur Kalan";
            Assert.True(form.fnSave());
        }
        DataTable societies = new CMDCommand().fnDccbSocietySearch().Tables[0];
        Assert.Equal(1, societies.Rows.Count);
        Assert.Equal("Rampur Kalan", societies.Rows[0]["NameOfSocietyHnd"]);
        // The district was typed as the text "12" and is stored as a number; Convert avoids
        // depending on its exact integer type.
        Assert.Equal(12, Convert.ToInt32(societies.Rows[0]["DistrictId"]));
        // Saving the current society also refreshes the static name held in Common.
        Assert.Equal("Rampur Kalan", Common.strSocietyName);
    }

    [Fact]
    public void PlaceScreenAddsAVillageAndRefusesTheSameCodesAgain()
    {
        SocietyWithVillage();
        using (frmPlace form = Open(new frmPlace()))
        {
            Find<TextBox>(form, "tbxPlaceNameHnd").Text = "csy[ksMk";
            Find<TextBox>(form, "tbxPlaceNameEng").Text = "Belkheda";
            Find<RadioButton>(form, "rdbTown").Checked = true;
            Find<TextBox>(form, "tbxTehsilId").Text = "04";
            Find<TextBox>(form, "tbxVillageId").Text = "482002";
            // The first save adds a town under tehsil 04 with village code 482002, distinct from
            // the seeded 482001.
            Assert.True(form.fnSave());
            // Saving the same codes again is refused and tbxVillageId turns light yellow, which is
            // how the screen marks the field at fault.
            Assert.False(form.fnSave());
            Assert.Equal(Color.LightYellow, Find<TextBox>(form, "tbxVillageId").BackColor);
        }
        DataTable places = new CMDPlace { SocId = 1 }.fnPlaceInfoSearch().Tables[0];
        // Only two places exist, the seeded village and the first save, so the refused save wrote
        // nothing; the new place comes second.
        Assert.Equal(2, places.Rows.Count);
        // rdbTown is stored as the text "Town", and since no district field was filled, the 12
        // stored is the Common.intDistrictId value set by SocietyWithVillage.
        Assert.Equal("Town", places.Rows[1]["PlaceType"]);
        Assert.Equal(12, Convert.ToInt32(places.Rows[1]["District_ID"]));
    }

    [Fact]
    public void FarmerScreenAddsAFarmerTheListFindsAndEditsIt()
    {
        SocietyWithVillage();
        using (frmFarmerInfo form = Open(new frmFarmerInfo()))
        {
            FillFarmer(form, "0001", "jkepj.k");
            Assert.True(form.fnSave());
        }
        DataTable found = new CMDCommand { SocId = 1, FarmerCode = "0001" }.fnFarmerInfoSearchNew().Tables[0];
        Assert.Equal(1, found.Rows.Count);
        int farmId = Convert.ToInt32(found.Rows[0]["FarmId"]);

        // FarmIdLoc is set before Show, so the form opens the existing farmer with its fields
        // loaded and the save below updates rather than inserts.
        using (frmFarmerInfo form = Open(new frmFarmerInfo { FarmIdLoc = farmId }))
        {
            Assert.Equal("jkepj.k", Find<TextBox>(form, "tbxFarmerName").Text);
            Assert.Equal(3, Find<ComboBox>(form, "cmbCategory").SelectedIndex);
            Find<ComboBox>(form, "cmbCategory").SelectedIndex = 4;
            Assert.True(form.fnSave());
        }
        // Only one FarmerInfo row exists, so Rows[0] is this farmer.
        DataRow row = Query("SELECT * FROM [FarmerInfo]").Rows[0];
        Assert.Equal("F", row["Gender"]);
        Assert.Equal("DMR1", row["OtherDetails"]);
        Assert.Equal(4, Convert.ToInt32(row["FCTypeId"]));
        // FCTypeId1 holds a text copy of the category; saving from the screen writes 4 to both
        // columns.
        Assert.Equal("4", row["FCTypeId1"].ToString());
    }

    [Fact]
    public void FarmerScreenRefusesACodeTheSocietyHasAndAnEmptyName()
    {
        SocietyWithVillage();
        NewFarmer(1, "0001", 1);
        using (frmFarmerInfo form = Open(new frmFarmerInfo()))
        {
            FillFarmer(form, "0001", "lhrk");
            // Code 0001 already belongs to a farmer of society 1, so this save is refused and the
            // code box is marked.
            Assert.False(form.fnSave());
            Assert.Equal(Color.LightYellow, Find<TextBox>(form, "tbxFarmerCode").BackColor);

            // Refilling with a fresh code and an empty name moves the mark: the name box turns
            // yellow and the code box goes back to white, so each save clears the earlier
            // highlight first.
            FillFarmer(form, "0002", "");
            Assert.False(form.fnSave());
            Assert.Equal(Color.LightYellow, Find<TextBox>(form, "tbxFarmerName").BackColor);
            Assert.Equal(Color.White, Find<TextBox>(form, "tbxFarmerCode").BackColor);
        }
        // Neither refused save wrote a row; only the farmer added by NewFarmer remains.
        Assert.Equal(1, Query("SELECT * FROM [FarmerInfo]").Rows.Count);
    }

    [Fact]
    public void CategoryAndItsTextCopyAreWrittenSeparately()
    {
        SocietyWithVillage();
        int farmId = NewFarmer(1, "0001", 2);
        // fnFarmerInfoUpdate is given different values for FCTypeId and FCTypeId1, and each column
        // is expected to keep its own value rather than one copied from the other.
        new CMDCommand
        {
            FarmId = farmId, FarmerCode = "0001", FarmerName = "jke", FarmerFathHusbName = "", Gender = "M", PlaceId = 1,
            FCTypeId = 4, FCTypeId1 = 1, FTypeId = 1, AdharNumber = "1", SAccNumber = "", MobileNo = "", OtherDetails = "D",
            EntryDate = DateTime.Today
        }.fnFarmerInfoUpdate();
        DataRow row = Query("SELECT * FROM [FarmerInfo]").Rows[0];
        Assert.Equal(4, Convert.ToInt32(row["FCTypeId"]));
        Assert.Equal("1", row["FCTypeId1"].ToString());
        // Searching by FCTypeId 4 finds the farmer, so the search filters on FCTypeId and not on
        // the text copy that still holds 1.
        Assert.Equal(1, new CMDCommand { SocId = 1, FCTypeId = 4 }.fnFarmerInfoSearchNew().Tables[0].Rows.Count);
    }

    [Fact]
    public void GeneralToObcListsGeneralFarmersAndMovesTheTickedOne()
    {
        // Two category 1 farmers and one category 3 farmer are added; the grid is expected to list
        // only the two category 1 ones.
        SocietyWithVillage();
        int general = NewFarmer(1, "0001", 1);
        NewFarmer(1, "0002", 1);
        NewFarmer(1, "0003", 3);
        using (frmViewFarmerUpt form = Open(new frmViewFarmerUpt()))
        {
            form.fnGetFarmerInfo();
            DataGridView grid = Find<DataGridView>(form, "dgridFarmerInfo");
            Assert.Equal(2, grid.Rows.Count);
            // Cell 16 is the tick column; the first row is the first farmer, the one checked at
            // the end.
            grid.Rows[0].Cells[16].Value = true;
            // With one row ticked, fnUpdate is expected to return 1.
            Assert.Equal(1, form.fnUpdate());
            form.fnGetFarmerInfo();
            // Reloading drops the changed farmer and leaves one category 1 farmer; the form
            // refills the same grid object.
            Assert.Equal(1, grid.Rows.Count);
        }
        DataRow row = Query("SELECT * FROM [FarmerInfo] WHERE [FarmId]=" + general).Rows[0];
        // The changed farmer now has category 4 in both FCTypeId and its text copy.
        Assert.Equal(4, Convert.ToInt32(row["FCTypeId"]));
        Assert.Equal("4", row["FCTypeId1"].ToString());
    }

    [Fact]
    public void SupportPriceListsOwnSocietyFarmersAndMarksTheTickedOne()
    {
        SocietyWithVillage();
        int own = NewFarmer(1, "0001", 1);
        // The second farmer shares code 0001 but belongs to society 2; each gets a loan, so only
        // the society filter can keep it off the list.
        int other = NewFarmer(2, "0001", 1);
        NewLoan(own, 1);
        NewLoan(other, 2);
        // NewLoan left intSocId at 2, so it is set back to 1 before the screen uses it.
        Common.intSocId = 1;
        using (frmSamrthanMuly form = Open(new frmSamrthanMuly()))
        {
            form.fnGetFarmerInfo();
            DataGridView grid = Find<DataGridView>(form, "dgridFarmerInfo");
            Assert.Equal(1, grid.Rows.Count);
            // Cell 0 of this grid holds FarmId.
            Assert.Equal(own, Convert.ToInt32(grid.Rows[0].Cells[0].Value));
            // Cell 14 is the tick column on this screen's grid.
            grid.Rows[0].Cells[14].Value = true;
            Assert.Equal(1, form.fnUpdate());
        }
        // fnFarmerInfoSearchNew2 is expected to return only the society's marked farmers, here
        // just the ticked one.
        DataTable marked = new CMDCommand { SocId = 1 }.fnFarmerInfoSearchNew2().Tables[0];
        Assert.Equal(1, marked.Rows.Count);
        Assert.Equal(own, Convert.ToInt32(marked.Rows[0]["FarmId"]));
        // The mark is stored on the farmer as SamarthanMulyMark = 1.
        Assert.Equal(1, Convert.ToInt32(new CMDCommand { SocId = 1, FarmId = own }.fnGetSamarthanMulyStatus().Tables[0].Rows[0]["SamarthanMulyMark"]));
    }
}
