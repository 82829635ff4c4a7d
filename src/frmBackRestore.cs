using System;
using System.IO;
using System.Windows.Forms;

namespace InterestSubvention
{
    public partial class frmBackRestore : Form
    {
        public frmBackRestore()
        {
            InitializeComponent();
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                frmDataExport2.Backup();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Database Backup (*.accdb)|*.accdb";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                if (MessageBox.Show("क्या आप चुनी गई बैकअप फाइल से डेटाबेस रिस्टोर करना चाहते हैं? अभी का सारा डेटा बैकअप के डेटा से बदल जाएगा।", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        Restore(fileDialog.FileName);
                        MessageBox.Show("डेटाबेस सफलतापूर्वक रिस्टोर हो गया है।", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        // Copies the backup file over the database file (in |DataDirectory|, the startup folder unless set).
        internal static void Restore(string backupFile)
        {
            string targetPath = Path.Combine(Environment.CurrentDirectory, (AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? Application.StartupPath) + "/InterestSubventionDB.accdb");
            File.Copy(backupFile, targetPath, true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
