/*
 * Covers the database menu: a backup followed by a restore, the XML export of villages and
 * farmers, and the uploads to the online server. Uploads go to a TdsServer backed by a SQLite
 * file, and PointUploadAt rewrites the connection-string setting to use the port it reports. The
 * server's rows are read back through quote(), so text and numbers can be told apart when compared
 * with the program's own upload searches. Every test starts from NewSocietyWithAccounts, which
 * empties the database and sets the static society id and code in Common.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using InterestSubvention;
using Mono.Data.Sqlite;
using OnlineServer;
using Xunit;

/// <summary>Database menu: backup/restore, the village and farmer list export, the five online uploads.</summary>
public class DatabaseMenuTests
{
    // A society with one village and two farmers (one woman), each with a loan account of season 1.
    private static int NewSocietyWithAccounts()
    {
        TestDatabase.Fresh();
        new CMDCommand { NameOfSocietyHnd = "lferh", BranchName = "Branch", DistrictId = 5, EntryDate = DateTime.Today }.fnDccbSocietyInfoCreate();
        // The society id is read back by name instead of being assumed.
        Common.intSocId = Convert.ToInt16(new CMDCommand { NameOfSocietyHnd = "lferh" }.fnDccbSocietySearch().Tables[0].Rows[0]["SocId"]);
        Common.strSocietyCode = "12/34";
        new CMDPlace { SocId = Common.intSocId, PlaceNameEng = "Rampur", PlaceNameHnd = "jkeiqj", PlaceType = "1", DistrictId = 5, TEHSIL_ID = "1", VILLAGE_ID = "7" }.fnPlaceInfoCreateNew();
        // The new village's PlaceId is read back and given to both farmers.
        int placeId = (int)new CMDPlace { SocId = Common.intSocId }.fnPlaceInfoSearch().Tables[0].Rows[0]["PlaceId"];
        foreach (string gender in new[] { "M", "F" })
        {
            new CMDCommand
            {
                SocId = Common.intSocId, FarmerCode = "000" + gender, FarmerName = "jke", FarmerFathHusbName = "'ke", Gender = gender,
                PlaceId = placeId, FCTypeId = 1, FTypeId = 1, AdharNumber = "1", SAccNumber = "2", MobileNo = "3", OtherDetails = "4", EntryDate = DateTime.Today
            }.fnFarmerInfoCreate();
        }
        DataTable farmers = new CMDCommand { SocId = Common.intSocId }.fnFarmerInfoSearch().Tables[0];
        // Accounts go in by SQL, skipping the calculation, with fixed shares. The debits are
        // 40,000 for the first farmer and 70,000 for the second, each fully repaid.
        int debit = 40000;
        foreach (DataRow farmer in farmers.Rows)
        {
            new Common().fnExecuteNonQueryByQuery("INSERT INTO FarmerAccountInfo (FarmId,SeasonId,LoanType,LoanName,TotalDebit,NonEligibleDebit,TotalCredit,TotalKindDebit,FarmerStatus,Product,ClaimOfKind,PreClaimOfKind,TwoPerGOI,ThreePerGOI,SixPerStateGovt,TwoPerAdd,ThreePerAdd,SixPerAdd) VALUES ("
                + farmer["FarmId"] + ",1,'1','KCC'," + debit + ",0," + debit + ",0,1,7300000,7300000,0,400,600,0,0,0,0)");
            debit += 30000;
        }
        return Common.intSocId;
    }

    [Fact]
    public void BackupThenRestoreBringsBackTheDataAsItWas()
    {
        NewSocietyWithAccounts();
        string folder = Directory.CreateDirectory(Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "backup")).FullName;

        // Backup returns the file that Restore takes.
        string backup = frmDataExport2.Backup(folder);
        // A second village added after the backup must be gone once the restore runs.
        new CMDPlace { SocId = Common.intSocId, PlaceNameEng = "Sitapur", PlaceNameHnd = "lhrkiqj", PlaceType = "1", DistrictId = 5, TEHSIL_ID = "1", VILLAGE_ID = "8" }.fnPlaceInfoCreateNew();
        Assert.Equal(2, new CMDPlace { SocId = Common.intSocId }.fnPlaceInfoSearch().Tables[0].Rows.Count);

        frmBackRestore.Restore(backup);

        DataTable places = new CMDPlace { SocId = Common.intSocId }.fnPlaceInfoSearch().Tables[0];
        Assert.Equal(1, places.Rows.Count);
        Assert.Equal("Rampur", places.Rows[0]["PlaceNameEng"]);
        Assert.Equal(2, new CMDCommand { SocId = Common.intSocId }.fnFarmerInfoSearch().Tables[0].Rows.Count);
    }

    [Fact]
    public void ExportWritesTheSocietysVillagesAndFarmersAsXmlThatReadsBack()
    {
        NewSocietyWithAccounts();
        // This village belongs to another society id, so the export has to leave it out.
        new CMDPlace { SocId = Common.intSocId + 1, PlaceNameEng = "Other", PlaceNameHnd = "vU;", PlaceType = "1", DistrictId = 5, TEHSIL_ID = "1", VILLAGE_ID = "9" }.fnPlaceInfoCreateNew();
        string file = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "list.xml");

        DataSet written = frmDataExport.ExportData(file);

        DataSet read = new DataSet();
        read.ReadXml(file);
        Assert.Equal(1, read.Tables["FarmerPlaceInfo"].Rows.Count);
        Assert.Equal("Rampur", read.Tables["FarmerPlaceInfo"].Rows[0]["PlaceNameEng"]);
        // ReadXml infers string columns when a file has no schema, so an int PlaceId shows the
        // file carries its types.
        Assert.Equal(typeof(int), read.Tables["FarmerPlaceInfo"].Columns["PlaceId"].DataType);
        Assert.Equal(2, read.Tables["FarmerInfo"].Rows.Count);
        // Row order is kept, so the second farmer is the woman.
        Assert.Equal("F", read.Tables["FarmerInfo"].Rows[1]["Gender"]);
        Assert.Equal(written.Tables["FarmerInfo"].Rows[1]["FarmId"], read.Tables["FarmerInfo"].Rows[1]["FarmId"]);
    }

    [Theory]
    [InlineData("SocSocietyTwoPercentInfo")]
    [InlineData("SocSocietyThreePercentInfo")]
    [InlineData("SocSocietyIncentiveInfo")]
    [InlineData("SocSocietyWiseSummaryInfo")]
    [InlineData("SocAccountInfoNew")]
    public void UploadLeavesTheServerTableHoldingExactlyTheSocietysRows(string table)
    {
        int socId = NewSocietyWithAccounts();
        string serverFile = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "online.db");
        using (TdsServer server = new TdsServer(0, serverFile))
        using (frmDataExport2 form = new frmDataExport2())
        {
            PointUploadAt(server.Port);
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + serverFile))
            using (SqliteCommand other = new SqliteCommand("INSERT INTO " + table + " (SocId) VALUES (" + (socId + 1) + ")", conn))
            {
                conn.Open();
                other.ExecuteNonQuery();
            }
            clsReportSearch search = new clsReportSearch { SocId = Common.intSocId };
            DataTable expected;
            int sent = -1;
            // Runs each upload twice, so a repeated upload must replace the society's rows, not
            // add to them.
            for (int run = 0; run < 2; run++)
            {
                switch (table)
                {
                    case "SocSocietyTwoPercentInfo": form.UploadTwoPercentOnline(); expected = search.fnFormat2and3percentUpload(2).Tables[0]; break;
                    case "SocSocietyThreePercentInfo": form.UploadThreePercentOnline(); expected = search.fnFormat2and3percentUpload(3).Tables[0]; break;
                    case "SocSocietyIncentiveInfo": form.IncentiveDirectUpload(); expected = search.fnSummaryReportUpload_Format3().Tables[0]; break;
                    case "SocSocietyWiseSummaryInfo": form.EkjaiDirectUpload(); expected = search.fnFormatExise().Tables[0]; break;
                    // The account upload shows dialogs, so it runs through Dialogs.Answering, and
                    // the count of rows it sent is read from lblCount.
                    default: Dialogs.Answering(form.SummaryReportUpload); sent = int.Parse(form.Controls.Find("lblCount", true)[0].Text); expected = search.fnSummaryReportUpload().Tables[0]; break;
                }
                DataTable actual = ServerRows(serverFile, table, "SocId=" + socId);
                // Requires at least one expected row so that the cell comparison below is never
                // empty.
                Assert.NotEqual(0, expected.Rows.Count);
                Assert.Equal(expected.Rows.Count, actual.Rows.Count);
                if (sent >= 0) Assert.Equal(expected.Rows.Count, sent);
                for (int r = 0; r < expected.Rows.Count; r++)
                    for (int c = 0; c < expected.Columns.Count; c++)
                        if (!(table == "SocAccountInfoNew" && c == 16))   // the upload's time of day
                            AssertSameValue(expected.Rows[r][c], (string)actual.Rows[r][c]);
                Assert.Equal(1, ServerRows(serverFile, table, "SocId<>" + socId).Rows.Count);
            }
        }
    }

    [Fact]
    public void UploadButtonTakesTheSetPasswordAndStopsAtAFailedUploadWithTheServerRowsAsTheyWere()
    {
        int socId = NewSocietyWithAccounts();
        string serverFile = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "online.db");
        using (TdsServer server = new TdsServer(0, serverFile))
        using (frmDataExport2 form = new frmDataExport2())
        {
            PointUploadAt(server.Port);
            // The server's 2 % table holds the society's earlier upload but lacks the columns the upload writes now.
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + serverFile))
            using (SqliteCommand old = new SqliteCommand("DROP TABLE SocSocietyTwoPercentInfo; CREATE TABLE SocSocietyTwoPercentInfo (SocId INTEGER, SeasonId NUMERIC, GENTotalAc NUMERIC); INSERT INTO SocSocietyTwoPercentInfo VALUES (" + socId + ", 1, 99)", conn))
            {
                conn.Open();
                old.ExecuteNonQuery();
            }
            TextBox password = (TextBox)form.Controls.Find("tbxPassword", true)[0];
            MethodInfo upload = typeof(frmDataExport2).GetMethod("btnUploadOnline_Click", BindingFlags.NonPublic | BindingFlags.Instance);

            password.Text = "543210";   // the program's setting; the tests' App.config sets 7311
            // The wrong password gives a single dialog and clears the password box, and nothing is
            // uploaded.
            Assert.Equal(new[] { "" }, Dialogs.Answering(() => upload.Invoke(form, new object[] { null, EventArgs.Empty }), DialogResult.Yes));
            Assert.Equal("", password.Text);

            password.Text = "7311";
            // The right password starts the upload. The 2 % table without its columns fails it,
            // and the result is a warning then an error.
            Assert.Equal(new[] { "Warning", "Error" }, Dialogs.Answering(() => upload.Invoke(form, new object[] { null, EventArgs.Empty }), DialogResult.Yes));
            // Column 2 is GENTotalAc: the earlier 99 survives, and no account rows were sent after
            // the failure.
            Assert.Equal("99", ServerRows(serverFile, "SocSocietyTwoPercentInfo", "SocId=" + socId).Rows[0][2]);
            Assert.Equal(0, ServerRows(serverFile, "SocAccountInfoNew", "SocId=" + socId).Rows.Count);
        }
    }

    // The upload reads its connection string from the setting. The settings read from the configuration
    // file are read-only; the test lifts that (Mono's field) to point the setting at its own server.
    private static void PointUploadAt(int port)
    {
        ConnectionStringSettingsCollection settings = ConfigurationManager.ConnectionStrings;
        // Clearing readOnly lets Remove and Add change the loaded collection. The data source uses
        // the "host,port" form of a SQL Server connection string.
        typeof(ConfigurationElement).GetField("readOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(settings, false);
        settings.Remove("SubventionOnlineDB");
        settings.Add(new ConnectionStringSettings("SubventionOnlineDB",
            "Data Source=127.0.0.1," + port + ";Initial Catalog=SubventionOnlineDB;User Id=test;Password=test;Connection Timeout=30;"));
    }

    // The server's rows, each value as SQLite's quote() writes it: numbers bare, text in quotes.
    private static DataTable ServerRows(string file, string table, string where)
    {
        using (SqliteConnection conn = new SqliteConnection("Data Source=" + file))
        {
            conn.Open();
            string columns = "";
            using (SqliteCommand info = new SqliteCommand("PRAGMA table_info(" + table + ")", conn))
            using (SqliteDataReader reader = info.ExecuteReader())
                while (reader.Read()) columns += (columns == "" ? "" : ",") + "quote(" + reader["name"] + ")";
            // Ordering by rowid returns rows in the order they were inserted.
            using (SqliteCommand cmd = new SqliteCommand("SELECT " + columns + " FROM " + table + " WHERE " + where + " ORDER BY rowid", conn))
            {
                DataTable t = new DataTable();
                t.Load(cmd.ExecuteReader());
                return t;
            }
        }
    }

    // The upload sends every value as text; the server keeps numbers as numbers, other text as sent.
    private static void AssertSameValue(object sent, string stored)
    {
        string a = sent.ToString();
        decimal x, y;
        // Quoted text loses its outer quotes and has doubled quotes collapsed, so 'a''b' compares
        // as a'b.
        if (stored.StartsWith("'"))
            Assert.Equal(a, stored.Substring(1, stored.Length - 2).Replace("''", "'"));
        else if (decimal.TryParse(a, NumberStyles.Float, CultureInfo.CurrentCulture, out x) && decimal.TryParse(stored, NumberStyles.Float, CultureInfo.InvariantCulture, out y))
            Assert.Equal(x, y);
        else
            Assert.Equal(a, stored);
    }
}
