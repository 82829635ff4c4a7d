/*
 * Tests that drive the login and main menu screens against a new empty database created by
 * TestDatabase.Fresh, which each test calls before any CMDCommand call. NewSociety adds a society
 * through CMDCommand and reads back its id, and Find looks up controls by name. Login results are
 * checked through the static fields of Common, which every test shares. CloseAll disposes the
 * forms a test leaves open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using InterestSubvention;
using Xunit;

/// <summary>The start (frmLogin) and the main menu that it opens.</summary>
public class StartTests
{
    private static short NewSociety(string name)
    {
        // Branch "Branch" and district 5 are what the first test later expects in
        // strSocietyNameFull and intDistrictId.
        new CMDCommand { NameOfSocietyHnd = name, BranchName = "Branch", DistrictId = 5, EntryDate = DateTime.Today }.fnDccbSocietyInfoCreate();
        DataTable t = new CMDCommand { NameOfSocietyHnd = name }.fnDccbSocietySearch().Tables[0];
        // SocId comes from the last row the search returns; with no rows the index is -1 and the
        // call throws.
        return Convert.ToInt16(t.Rows[t.Rows.Count - 1]["SocId"]);
    }

    private static T Find<T>(Form form, string name) where T : Control
    {
        // Passing true also searches nested controls; indexing [0] throws when no control has the
        // name, so the test fails at once.
        return (T)form.Controls.Find(name, true)[0];
    }

    private static void CloseAll()
    {
        // ToList copies the list first, because disposing a form removes it from
        // Application.OpenForms while it is being enumerated.
        foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            open.Dispose();
    }

    [Fact]
    public void ChoosingASocietySetsTheStaticsAndShowsTheMainMenu()
    {
        TestDatabase.Fresh();
        NewSociety("First");
        // Two societies exist, so the assertions show that the selected one is used and not simply
        // the first entry.
        short socId = NewSociety("Second");
        frmLogin login = new frmLogin();
        login.Show();
        Find<ComboBox>(login, "cmbSociety").SelectedValue = (int)socId;
        Find<Button>(login, "btnLogin").PerformClick();
        // DoEvents handles the queued show and hide messages before the visibility checks.
        Application.DoEvents();
        try
        {
            Assert.Equal(socId, Common.intSocId);
            Assert.Equal("Second", Common.strSocietyName);
            // The full name joins name and branch with a space, so "Second" and "Branch" give
            // "Second Branch".
            Assert.Equal("Second Branch", Common.strSocietyNameFull);
            Assert.Equal(5, Common.intDistrictId);
            frmMainForm main = Application.OpenForms.OfType<frmMainForm>().Single();
            Assert.True(main.Visible);
            Assert.False(login.Visible);

            // Home > Select society again: the main menu hides, its screens close, and it comes back.
            main.IsMdiContainer = true;
            // An MDI child is opened so the test can check that choosing a society again closes
            // it.
            new Form { MdiParent = main }.Show();
            frmLogin again = new frmLogin();
            again.Show();
            main.Hide();
            Find<ComboBox>(again, "cmbSociety").SelectedValue = 1;
            Find<Button>(again, "btnLogin").PerformClick();
            Application.DoEvents();
            Assert.Equal(1, Common.intSocId);
            Assert.True(main.Visible);
            Assert.Empty(main.MdiChildren);
        }
        finally
        {
            // Forms are disposed even when an assertion fails.
            CloseAll();
        }
    }

    [Fact]
    public void WithNoSocietyOnlyAddingOneIsOffered()
    {
        TestDatabase.Fresh();
        using (frmLogin login = new frmLogin())
        {
            login.Show();
            Assert.Empty(Find<ComboBox>(login, "cmbSociety").Items);
            Assert.False(Find<Button>(login, "btnLogin").Enabled);
            Assert.True(Find<Button>(login, "btnAddSociety").Enabled);
        }
    }

    [Fact]
    public void EveryMenuItemOpensItsScreen()
    {
        TestDatabase.Fresh();
        Common.intSocId = NewSociety("Menu");
        // The main form reads these statics, so they are set directly instead of through the
        // login.
        Common.strSocietyName = Common.strSocietyNameFull = "Menu";
        frmMainForm main = new frmMainForm();
        main.Show();
        // A modal screen runs its own loop: it is noted and closed as soon as that loop is idle.
        List<Form> modals = new List<Form>();
        EventHandler closeModal = (s, e) =>
        {
            // Each modal is recorded and then closed, which ends its own message loop so
            // PerformClick returns.
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                modals.Add(open);
                open.Close();
            }
        };
        Application.Idle += closeModal;
        try
        {
            MenuStrip menu = main.Controls.OfType<MenuStrip>().Single();
            // Top-level menus are flattened to their items. Any item with a submenu is replaced by
            // its sub-items, and select society is skipped because it hides the main menu.
            List<ToolStripMenuItem> items = menu.Items.OfType<ToolStripMenuItem>()
                .SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>())
                .SelectMany(i => i.HasDropDownItems ? i.DropDownItems.OfType<ToolStripMenuItem>() : new[] { i })
                .Where(i => i.Available && i.Name != "selectSocietyToolStripMenuItem").ToList();
            // A lower bound guards against the flattening finding almost nothing.
            Assert.True(items.Count >= 20);
            foreach (ToolStripMenuItem item in items)
            {
                // A click counts as opening a screen when it adds an MDI child or a recorded
                // modal.
                int before = main.MdiChildren.Length + modals.Count;
                item.PerformClick();
                Application.DoEvents();
                Assert.True(main.MdiChildren.Length + modals.Count > before, item.Name + " opened no screen");
                Assert.DoesNotContain(modals, f => f.GetType().Namespace != "InterestSubvention");
                foreach (Form child in main.MdiChildren)
                    child.Close();
            }
        }
        finally
        {
            // Unhooking Idle keeps this handler from closing modals in later tests.
            Application.Idle -= closeModal;
            CloseAll();
        }
    }
}
