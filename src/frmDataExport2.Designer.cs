namespace InterestSubvention
{
    partial class frmDataExport2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataExport2));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDbBackup = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxPassword = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnUploadOnline = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel1.Controls.Add(this.btnDbBackup);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbxPassword);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.lblCount);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnUploadOnline);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(408, 282);
            this.panel1.TabIndex = 1;
            // 
            // btnDbBackup
            // 
            this.btnDbBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDbBackup.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.btnDbBackup.FlatAppearance.BorderSize = 2;
            this.btnDbBackup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.btnDbBackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.btnDbBackup.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDbBackup.Image = ((System.Drawing.Image)(resources.GetObject("btnDbBackup.Image")));
            this.btnDbBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDbBackup.Location = new System.Drawing.Point(125, 171);
            this.btnDbBackup.Name = "btnDbBackup";
            this.btnDbBackup.Size = new System.Drawing.Size(152, 53);
            this.btnDbBackup.TabIndex = 174;
            this.btnDbBackup.Text = "Full DB Backup";
            this.btnDbBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDbBackup.UseVisualStyleBackColor = true;
            this.btnDbBackup.Click += new System.EventHandler(this.btnDbBackup_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(41, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 20);
            this.label2.TabIndex = 161;
            this.label2.Text = "Password";
            // 
            // tbxPassword
            // 
            this.tbxPassword.Location = new System.Drawing.Point(125, 54);
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.PasswordChar = '#';
            this.tbxPassword.Size = new System.Drawing.Size(152, 20);
            this.tbxPassword.TabIndex = 160;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 259);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(408, 23);
            this.progressBar1.TabIndex = 159;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Location = new System.Drawing.Point(229, 9);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(17, 18);
            this.lblCount.TabIndex = 158;
            this.lblCount.Text = "0";
            this.lblCount.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 18);
            this.label1.TabIndex = 157;
            this.label1.Text = "Total Records Uploaded :";
            this.label1.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Image = global::InterestSubvention.Properties.Resources.Erase;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(125, 229);
            this.btnExit.Margin = new System.Windows.Forms.Padding(2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(152, 28);
            this.btnExit.TabIndex = 26;
            this.btnExit.Text = "Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnUploadOnline
            // 
            this.btnUploadOnline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUploadOnline.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.btnUploadOnline.FlatAppearance.BorderSize = 2;
            this.btnUploadOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.btnUploadOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.btnUploadOnline.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnUploadOnline.Image = ((System.Drawing.Image)(resources.GetObject("btnUploadOnline.Image")));
            this.btnUploadOnline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUploadOnline.Location = new System.Drawing.Point(125, 92);
            this.btnUploadOnline.Name = "btnUploadOnline";
            this.btnUploadOnline.Size = new System.Drawing.Size(152, 53);
            this.btnUploadOnline.TabIndex = 24;
            this.btnUploadOnline.Text = "Upload Online";
            this.btnUploadOnline.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUploadOnline.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUploadOnline.UseVisualStyleBackColor = true;
            this.btnUploadOnline.Click += new System.EventHandler(this.btnUploadOnline_Click);
            // 
            // frmDataExport2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 282);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataExport2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Backup/Upload";
            this.Load += new System.EventHandler(this.frmDataExport2_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxPassword;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnUploadOnline;
        private System.Windows.Forms.Button btnDbBackup;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label label1;
    }
}
