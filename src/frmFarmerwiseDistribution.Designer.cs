namespace InterestSubvention
{
    partial class frmFarmerwiseDistribution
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlseason = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.rdbRabi = new System.Windows.Forms.RadioButton();
            this.rdbKharif = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.chkSmallFarmer = new System.Windows.Forms.CheckBox();
            this.chkWomen = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxNameOfSociety = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlseason.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.reportViewer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1229, 593);
            this.panel1.TabIndex = 0;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1229, 593);
            this.reportViewer1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlseason);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cmbCategory);
            this.panel2.Controls.Add(this.chkSmallFarmer);
            this.panel2.Controls.Add(this.chkWomen);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.tbxNameOfSociety);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1229, 88);
            this.panel2.TabIndex = 1;
            // 
            // pnlseason
            // 
            this.pnlseason.Controls.Add(this.panel3);
            this.pnlseason.Controls.Add(this.label2);
            this.pnlseason.Location = new System.Drawing.Point(5, 8);
            this.pnlseason.Name = "pnlseason";
            this.pnlseason.Size = new System.Drawing.Size(282, 39);
            this.pnlseason.TabIndex = 179;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdbAll);
            this.panel3.Controls.Add(this.rdbRabi);
            this.panel3.Controls.Add(this.rdbKharif);
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(62, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(215, 31);
            this.panel3.TabIndex = 174;
            // 
            // rdbAll
            // 
            this.rdbAll.AutoSize = true;
            this.rdbAll.Checked = true;
            this.rdbAll.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAll.Location = new System.Drawing.Point(3, 3);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(55, 24);
            this.rdbAll.TabIndex = 0;
            this.rdbAll.TabStop = true;
            this.rdbAll.Text = "lHkh";
            this.rdbAll.UseVisualStyleBackColor = true;
            // 
            // rdbRabi
            // 
            this.rdbRabi.AutoSize = true;
            this.rdbRabi.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbRabi.Location = new System.Drawing.Point(149, 3);
            this.rdbRabi.Name = "rdbRabi";
            this.rdbRabi.Size = new System.Drawing.Size(46, 24);
            this.rdbRabi.TabIndex = 2;
            this.rdbRabi.Text = "jch";
            this.rdbRabi.UseVisualStyleBackColor = true;
            // 
            // rdbKharif
            // 
            this.rdbKharif.AutoSize = true;
            this.rdbKharif.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbKharif.Location = new System.Drawing.Point(70, 3);
            this.rdbKharif.Name = "rdbKharif";
            this.rdbKharif.Size = new System.Drawing.Size(63, 24);
            this.rdbKharif.TabIndex = 1;
            this.rdbKharif.Text = "[kjhQ";
            this.rdbKharif.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 175;
            this.label2.Text = "lhtu";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(290, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 22);
            this.label5.TabIndex = 164;
            this.label5.Text = "oxZ";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(340, 13);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(210, 28);
            this.cmbCategory.TabIndex = 2;
            // 
            // chkSmallFarmer
            // 
            this.chkSmallFarmer.AutoSize = true;
            this.chkSmallFarmer.Font = new System.Drawing.Font("Aparajita", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSmallFarmer.Location = new System.Drawing.Point(67, 55);
            this.chkSmallFarmer.Name = "chkSmallFarmer";
            this.chkSmallFarmer.Size = new System.Drawing.Size(130, 24);
            this.chkSmallFarmer.TabIndex = 3;
            this.chkSmallFarmer.Text = "लघु/सीमांत कृषक";
            this.chkSmallFarmer.UseVisualStyleBackColor = true;
            // 
            // chkWomen
            // 
            this.chkWomen.AutoSize = true;
            this.chkWomen.Font = new System.Drawing.Font("Aparajita", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWomen.Location = new System.Drawing.Point(333, 55);
            this.chkWomen.Name = "chkWomen";
            this.chkWomen.Size = new System.Drawing.Size(100, 24);
            this.chkWomen.TabIndex = 4;
            this.chkWomen.Text = "महिला कृषक";
            this.chkWomen.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSearch.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(560, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(115, 29);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "lpZ djsa";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnExit.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(681, 13);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(113, 30);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "can djsa";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Aparajita", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(801, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 20);
            this.label3.TabIndex = 178;
            this.label3.Text = "समिति:";
            // 
            // tbxNameOfSociety
            // 
            this.tbxNameOfSociety.Enabled = false;
            this.tbxNameOfSociety.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxNameOfSociety.Location = new System.Drawing.Point(856, 13);
            this.tbxNameOfSociety.Name = "tbxNameOfSociety";
            this.tbxNameOfSociety.Size = new System.Drawing.Size(361, 29);
            this.tbxNameOfSociety.TabIndex = 159;
            // 
            // frmFarmerwiseDistribution
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1229, 681);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "frmFarmerwiseDistribution";
            this.Text = "कृषकवार वितरण";
            this.Load += new System.EventHandler(this.frmFarmerwiseDistribution_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlseason.ResumeLayout(false);
            this.pnlseason.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlseason;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbAll;
        private System.Windows.Forms.RadioButton rdbRabi;
        private System.Windows.Forms.RadioButton rdbKharif;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.CheckBox chkSmallFarmer;
        private System.Windows.Forms.CheckBox chkWomen;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxNameOfSociety;
    }
}
