/*
 * Acts as the application's MDI shell: each menu click opens a screen, either as a child window
 * inside this form or as a modal dialog. Before creating a screen, guarded handlers call
 * CheckOpened with a form name; if any open form already has that Name, it is focused and nothing
 * new is created. Claim, format and report screens are shared across loan types and get their loan
 * type and scheme through properties assigned before Show. The only value read back afterwards is
 * Common.strSocietyName, which is copied into the title once the society dialog closes.
 */
using System;
using System.Windows.Forms;

namespace InterestSubvention
{
    public partial class frmMainForm : Form
    {
        /// <summary>
        /// InitializeComponent builds the whole menu tree and attaches the Click handlers below, so
        /// no menu item responds until it has run.
        /// </summary>
        public frmMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Walks every form the application currently has open, MDI children and modal dialogs
        /// alike, and compares each Name with an exact, case-sensitive string comparison. The first
        /// match is focused and true is returned; no match, or an empty collection, returns false.
        /// The match is on the form's Name property, not its class, so callers must pass the name
        /// the target form actually carries.
        /// </summary>
        private bool CheckOpened(string name)
        {
            FormCollection fc = Application.OpenForms;
            foreach (Form frm in fc)
            {
                //iterate through
                if (frm.Name == name)
                {
                    // Focus is called before returning so a repeated click moves input focus to
                    // the existing window rather than appearing to do nothing.
                    frm.Focus();
                    return true;
                }
            }
            return false;
        }

        private void frmMainForm_Load(object sender, EventArgs e)
        {

        }

        private void addFarmerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This check-construct-parent-show sequence is the pattern most handlers below follow;
            // the name passed here decides which existing window blocks a new one.
            if (!CheckOpened("frmFarmerInfo"))
            {
                var frmFarmerInfo = new frmFarmerInfo();
                // Assigning MdiParent before Show makes the screen open inside this form, which
                // the designer marks as an MDI container; without it the screen would appear as a
                // separate top-level window.
                frmFarmerInfo.MdiParent = this;
                frmFarmerInfo.Show();
            }
        }

        private void editFarmerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmViewFarmerInfo"))
            {
                var frmViewFarmerInfo = new frmViewFarmerInfo();
                frmViewFarmerInfo.MdiParent = this;
                frmViewFarmerInfo.Show();
            }
        }

        private void disbursmentToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void calculationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmFarmerwiseDistribution"))
            {
                var frmFarmerwiseDistribution = new frmFarmerwiseDistribution();
                frmFarmerwiseDistribution.MdiParent = this;
                frmFarmerwiseDistribution.Show();
            }
        }

        private void kharifToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void rabiToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all application windows and ends the message loop, so any
            // unsaved child screens are closed along with this one.
            Application.Exit();
        }

        private void placeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmPlace"))
            {
                frmPlace frmPlace = new frmPlace();
                frmPlace.MdiParent = this;
                frmPlace.Show();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void nameOfSocietyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmNameOfSociety"))
            {
                frmNameOfSociety frm = new frmNameOfSociety();
                // ShowDialog blocks this handler until the society dialog closes; the dialog is
                // modal and is not made an MDI child.
                frm.ShowDialog();
                // A form shown with ShowDialog is only hidden when the user closes it, so it is
                // disposed explicitly here.
                frm.Dispose();
                // This runs only after the dialog is gone, so the title shows whatever
                // Common.strSocietyName holds at that moment.
                this.Text = Common.strSocietyName;
            }
            
        }

        private void backUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmBackRestore"))
            {
                frmBackRestore frmBackRestore = new frmBackRestore();
                frmBackRestore.MdiParent = this;
                frmBackRestore.Show();
            }
        }

        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmBackRestore"))
            {
                frmBackRestore frmBackRestore = new frmBackRestore();
                frmBackRestore.MdiParent = this;
                frmBackRestore.Show();
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmNewCalculation"))
            {
                frmNewCalculation frmNewCalculation = new frmNewCalculation();
                frmNewCalculation.MdiParent = this;
                frmNewCalculation.Show();
            }
        }

        private void selectSocietyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The login form is shown as its own window, not as an MDI child.
            var frmLogin = new frmLogin();
            frmLogin.Show();
            // Hide, not Close, is used, so this form and any child windows it holds remain alive
            // in the background while the login form is shown.
            this.Hide();
        }

        private void farmate2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmFarmat2"))
            {
                frmFarmat2 frmFarmat2 = new frmFarmat2();
                frmFarmat2.MdiParent = this;
                frmFarmat2.Show();
            }
        }

        private void farmate3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmFarmat3"))
            {
                frmFarmat3 frmFarmat3 = new frmFarmat3();
                frmFarmat3.MdiParent = this;
                frmFarmat3.Show();
            }
        }

        private void kwUÇfrkrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmEkjaiReport"))
            {
                frmEkjaiReport frmEkjaiReport = new frmEkjaiReport();
                frmEkjaiReport.MdiParent = this;
                // schemeId is assigned before Show, so the report already has it when Show raises
                // its Load event.
                frmEkjaiReport.schemeId = 1;
                frmEkjaiReport.Show();
            }
        }

        private void dtkbZFjiksVZToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void farmerWiseReportToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!CheckOpened("frmFarmerwiseDistribution"))
            {
                frmFarmerwiseDistribution frmFarmerwiseDistribution = new frmFarmerwiseDistribution();
                frmFarmerwiseDistribution.MdiParent = this;
                frmFarmerwiseDistribution.Show();
            }
        }

        private void summaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmLoanDisbursementSummary"))
            {
                frmLoanDisbursementSummary frmLoanDisbursementSummary = new frmLoanDisbursementSummary();
                frmLoanDisbursementSummary.MdiParent = this;
                frmLoanDisbursementSummary.Show();
            }
        }

        private void farmerWiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmFarmerwiseDistribution"))
            {
                frmFarmerwiseDistribution frmFarmerwiseDistribution = new frmFarmerwiseDistribution();
                frmFarmerwiseDistribution.MdiParent = this;
                frmFarmerwiseDistribution.Show();
            }
        }

        private void farmerListExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmDataExport"))
            {
                frmDataExport frmDataExport = new frmDataExport();
                // Opened modally, so this handler waits here until the export dialog closes, then
                // disposes it.
                frmDataExport.ShowDialog();
                frmDataExport.Dispose();
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmNewCalculation"))
            {
                frmNewCalculation frmNewCalculation = new frmNewCalculation();
                // Opens the same screen as toolStripMenuItem1 but modally; both key on
                // "frmNewCalculation", so if that screen is already open as an MDI child, this
                // click only focuses it.
                frmNewCalculation.ShowDialog();
                frmNewCalculation.Dispose();
            }
        }

        private void farmerwiseDistributionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Several handlers open this screen under the same name key, so whichever runs first
            // owns the single window and later clicks only focus it.
            if (!CheckOpened("frmFarmerwiseDistribution"))
            {
                frmFarmerwiseDistribution frmFarmerwiseDistribution = new frmFarmerwiseDistribution();
                frmFarmerwiseDistribution.MdiParent = this;
                frmFarmerwiseDistribution.Show();
            }
        }

        private void vuykbuMsVkcslViyksMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmDataExport2"))
            {
                // The name checked is "frmDataExport2", distinct from "frmDataExport", so the
                // export and upload dialogs are tracked separately.
                frmDataExport2 frmDataExport2 = new frmDataExport2();
                frmDataExport2.ShowDialog();
                frmDataExport2.Dispose();
            }
        }

        private void lkekUOxZLsVUFiNMkOxZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmViewFarmerUpt"))
            {
                // Opened as an MDI child and guarded by its own name, so only one copy of this
                // screen is created through this menu item.
                frmViewFarmerUpt frmViewFarmerUpt = new frmViewFarmerUpt();
                frmViewFarmerUpt.MdiParent = this;
                frmViewFarmerUpt.Show();
            }
        }

        private void ToolStripMenuItemKCCFormat2_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmFarmat2"))
            {
                frmFarmat2 frmFarmat2 = new frmFarmat2();
                frmFarmat2.MdiParent = this;
                // LoanType is set between construction and Show so the format screen has it before
                // Load runs; the KCC, Dairy and Fishries format 2 handlers differ only in this
                // value.
                frmFarmat2.LoanType = (short)Common.LoanType.KCC;
                frmFarmat2.Show();
            }
        }

        private void ToolStripMenuItemKCCFormat3_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmFarmat3"))
            {
                frmFarmat3 frmFarmat3 = new frmFarmat3();
                frmFarmat3.MdiParent = this;
                // Same as the format 2 handlers: only LoanType distinguishes the KCC, Dairy and
                // Fishries format 3 entries.
                frmFarmat3.LoanType = (short)Common.LoanType.KCC;
                frmFarmat3.Show();
            }
        }

        private void zeroPercentKharifToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The KCC, Dairy and Fishries claim entries all check the one name "frmClaimReport".
            // For example, with the KCC claim report open, clicking the Dairy entry only focuses
            // the KCC window; its LoanType stays KCC and no Dairy report is created.
            if (!CheckOpened("frmClaimReport"))
            {
                frmClaimReport frmClaimReport = new frmClaimReport();
                frmClaimReport.MdiParent = this;
                frmClaimReport.schemeId = 1;
                frmClaimReport.LoanType = (int)Common.LoanType.KCC;
                frmClaimReport.Show();
            }
        }

        private void zeroPercentDairy_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmClaimReport"))
            {
                frmClaimReport frmClaimReport = new frmClaimReport();
                frmClaimReport.MdiParent = this;
                frmClaimReport.schemeId = 1;
                // Only this LoanType value separates the Dairy claim entry from the KCC and
                // Fishries ones; schemeId is the same 1 in all three.
                frmClaimReport.LoanType = (int)Common.LoanType.Dairy;
                frmClaimReport.Show();
            }
        }

        private void ToolStripMenuItemDairyFormat2_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmFarmat2"))
            {
                frmFarmat2 frmFarmat2 = new frmFarmat2();
                frmFarmat2.MdiParent = this;
                frmFarmat2.LoanType = (short)Common.LoanType.Dairy;
                frmFarmat2.Show();
            }
        }

        private void ToolStripMenuItemDairyFormat3_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmFarmat3"))
            {
                frmFarmat3 frmFarmat3 = new frmFarmat3();
                frmFarmat3.MdiParent = this;
                frmFarmat3.LoanType = (short)Common.LoanType.Dairy;
                frmFarmat3.Show();
            }
        }

        private void ToolStripMenuItemKCCExice_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmEkjaiReport"))
            {
                frmEkjaiReport frmEkjaiReport = new frmEkjaiReport();
                frmEkjaiReport.MdiParent = this;
                frmEkjaiReport.schemeId = 1;
                // The KCC, Dairy and Fishries excise entries share the name "frmEkjaiReport", so
                // while one is open, clicking another focuses the open window instead of opening a
                // new one with a different LoanType.
                frmEkjaiReport.LoanType = (short)Common.LoanType.KCC;
                frmEkjaiReport.Show();
            }
        }

        private void toolStripMenuItemDairyExcise_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmEkjaiReport"))
            {
                frmEkjaiReport frmEkjaiReport = new frmEkjaiReport();
                frmEkjaiReport.MdiParent = this;
                frmEkjaiReport.schemeId = 1;
                frmEkjaiReport.LoanType = (short)Common.LoanType.Dairy;
                frmEkjaiReport.Show();
            }
        }

        private void ApatrfarmerToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // CheckOpened keys on "frmFarmerWiseAccessInt", so this screen does not collide
            // with the farmerwise distribution screen.
            if (!CheckOpened("frmFarmerWiseAccessInt"))
            {
                frmFarmerWiseAccessInt frmFarmerWiseAccessInt = new frmFarmerWiseAccessInt();
                frmFarmerWiseAccessInt.MdiParent = this;
                frmFarmerWiseAccessInt.Show();
            }
        }

        private void ApatrWasuliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                // This handler has no CheckOpened call, so every click creates and shows another
                // instance of this screen.
                frmFarmerWiseNotValidRecovery frmFarmerWiseNotValidRecovery = new frmFarmerWiseNotValidRecovery();
                frmFarmerWiseNotValidRecovery.MdiParent = this;
                frmFarmerWiseNotValidRecovery.Show();
            }
        }

        private void कससToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void पशपलनमतसय202122ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void zeroPercentFishries_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmClaimReport"))
            {
                frmClaimReport frmClaimReport = new frmClaimReport();
                frmClaimReport.MdiParent = this;
                frmClaimReport.schemeId = 1;
                // Fishries counterpart of the KCC and Dairy claim handlers; it shares their
                // "frmClaimReport" key, so an open claim report of another loan type takes
                // precedence.
                frmClaimReport.LoanType = (int)Common.LoanType.Fishries;
                frmClaimReport.Show();
            }
        }

        private void toolStripMenuItemFishriesFormat2_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmFarmat2"))
            {
                frmFarmat2 frmFarmat2 = new frmFarmat2();
                frmFarmat2.MdiParent = this;
                frmFarmat2.LoanType = (short)Common.LoanType.Fishries;
                frmFarmat2.Show();
            }
        }

        private void toolStripMenuItemFishriesFormat3_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmFarmat3"))
            {
                frmFarmat3 frmFarmat3 = new frmFarmat3();
                frmFarmat3.MdiParent = this;
                // LoanType is assigned before Show, matching the KCC and Dairy format 3 handlers
                // that share the "frmFarmat3" key.
                frmFarmat3.LoanType = (short)Common.LoanType.Fishries;
                frmFarmat3.Show();
            }
        }

        private void toolStripMenuItemFishriesExise_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("frmEkjaiReport"))
            {
                frmEkjaiReport frmEkjaiReport = new frmEkjaiReport();
                frmEkjaiReport.MdiParent = this;
                frmEkjaiReport.schemeId = 1;
                // Fishries excise entry; same shared "frmEkjaiReport" key and pre-Show property
                // assignment as the KCC and Dairy versions.
                frmEkjaiReport.LoanType = (short)Common.LoanType.Fishries;
                frmEkjaiReport.Show();
            }
        }

        private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
        {
            {
                // No CheckOpened guard here either, so repeated clicks each open a further MDI
                // child of this screen.
                frmSamrthanMuly frmSamrthanMuly = new frmSamrthanMuly();
                frmSamrthanMuly.MdiParent = this;
                frmSamrthanMuly.Show();
            }
        }
    }
}
