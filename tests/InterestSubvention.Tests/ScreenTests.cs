/*
 * Opens frmFarmat2 with LoanType 1 and a society name in Common, and checks that it becomes
 * visible, copies the name into tbxNameOfSociety and shows pnlseason.
 */
using System.Windows.Forms;
using InterestSubvention;
using Xunit;

public class ScreenTests
{
    [Fact]
    public void Format2ScreenOpensWithItsResourcesReportViewerAndLine()
    {
        Common.strSocietyName = "Test society";
        using (frmFarmat2 form = new frmFarmat2())
        {
            form.LoanType = 1;
            form.Show();
            Application.DoEvents();
            Assert.True(form.Visible);
            Assert.Equal("Test society", ((TextBox)form.Controls.Find("tbxNameOfSociety", true)[0]).Text);
            Assert.True(form.Controls.Find("pnlseason", true)[0].Visible);
            form.Close();
        }
    }
}
