namespace InterestSubvention
{
    partial class frmFarmat2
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlseason = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbRabi = new System.Windows.Forms.RadioButton();
            this.rdbKharif = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbThreePer = new System.Windows.Forms.RadioButton();
            this.rdbTwoPer = new System.Windows.Forms.RadioButton();
            this.tbxNameOfSociety = new System.Windows.Forms.TextBox();
            this.lblItem_Id = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.panel1 = new System.Windows.Forms.Panel();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.groupBox1.SuspendLayout();
            this.pnlseason.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.pnlseason);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.tbxNameOfSociety);
            this.groupBox1.Controls.Add(this.lblItem_Id);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.shapeContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1086, 64);
            this.groupBox1.TabIndex = 160;
            this.groupBox1.TabStop = false;
            // 
            // pnlseason
            // 
            this.pnlseason.Controls.Add(this.panel3);
            this.pnlseason.Controls.Add(this.label1);
            this.pnlseason.Location = new System.Drawing.Point(5, 16);
            this.pnlseason.Name = "pnlseason";
            this.pnlseason.Size = new System.Drawing.Size(182, 38);
            this.pnlseason.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.rdbRabi);
            this.panel3.Controls.Add(this.rdbKharif);
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(60, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(119, 31);
            this.panel3.TabIndex = 165;
            // 
            // rdbRabi
            // 
            this.rdbRabi.AutoSize = true;
            this.rdbRabi.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbRabi.Location = new System.Drawing.Point(70, 3);
            this.rdbRabi.Name = "rdbRabi";
            this.rdbRabi.Size = new System.Drawing.Size(46, 24);
            this.rdbRabi.TabIndex = 1;
            this.rdbRabi.TabStop = true;
            this.rdbRabi.Text = "jch";
            this.rdbRabi.UseVisualStyleBackColor = true;
            // 
            // rdbKharif
            // 
            this.rdbKharif.AutoSize = true;
            this.rdbKharif.Checked = true;
            this.rdbKharif.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbKharif.Location = new System.Drawing.Point(3, 3);
            this.rdbKharif.Name = "rdbKharif";
            this.rdbKharif.Size = new System.Drawing.Size(63, 24);
            this.rdbKharif.TabIndex = 0;
            this.rdbKharif.TabStop = true;
            this.rdbKharif.Text = "[kjhQ";
            this.rdbKharif.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 22);
            this.label1.TabIndex = 173;
            this.label1.Text = "lhtu";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Kruti Dev 010", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(638, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 18);
            this.label7.TabIndex = 172;
            this.label7.Text = "lfefr dk uke";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(185, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 22);
            this.label2.TabIndex = 170;
            this.label2.Text = "Dyse";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rdbThreePer);
            this.panel2.Controls.Add(this.rdbTwoPer);
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(234, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(108, 30);
            this.panel2.TabIndex = 169;
            // 
            // rdbThreePer
            // 
            this.rdbThreePer.AutoSize = true;
            this.rdbThreePer.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbThreePer.Location = new System.Drawing.Point(58, 3);
            this.rdbThreePer.Name = "rdbThreePer";
            this.rdbThreePer.Size = new System.Drawing.Size(46, 24);
            this.rdbThreePer.TabIndex = 1;
            this.rdbThreePer.TabStop = true;
            this.rdbThreePer.Text = "3%";
            this.rdbThreePer.UseVisualStyleBackColor = true;
            // 
            // rdbTwoPer
            // 
            this.rdbTwoPer.AutoSize = true;
            this.rdbTwoPer.Checked = true;
            this.rdbTwoPer.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbTwoPer.Location = new System.Drawing.Point(4, 3);
            this.rdbTwoPer.Name = "rdbTwoPer";
            this.rdbTwoPer.Size = new System.Drawing.Size(57, 24);
            this.rdbTwoPer.TabIndex = 0;
            this.rdbTwoPer.TabStop = true;
            this.rdbTwoPer.Text = "1.5%";
            this.rdbTwoPer.UseVisualStyleBackColor = true;
            // 
            // tbxNameOfSociety
            // 
            this.tbxNameOfSociety.Enabled = false;
            this.tbxNameOfSociety.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxNameOfSociety.Location = new System.Drawing.Point(745, 26);
            this.tbxNameOfSociety.Multiline = true;
            this.tbxNameOfSociety.Name = "tbxNameOfSociety";
            this.tbxNameOfSociety.Size = new System.Drawing.Size(329, 28);
            this.tbxNameOfSociety.TabIndex = 141;
            // 
            // lblItem_Id
            // 
            this.lblItem_Id.AutoSize = true;
            this.lblItem_Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItem_Id.Location = new System.Drawing.Point(571, 23);
            this.lblItem_Id.Name = "lblItem_Id";
            this.lblItem_Id.Size = new System.Drawing.Size(14, 15);
            this.lblItem_Id.TabIndex = 135;
            this.lblItem_Id.Text = "0";
            this.lblItem_Id.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnExit.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(463, 20);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(102, 30);
            this.btnExit.TabIndex = 23;
            this.btnExit.Text = "can djsa";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSearch.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(353, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(104, 31);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "lpZ djsa";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(3, 26);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(1080, 35);
            this.shapeContainer1.TabIndex = 179;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 620;
            this.lineShape1.X2 = 620;
            this.lineShape1.Y1 = -13;
            this.lineShape1.Y2 = 31;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.reportViewer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1086, 601);
            this.panel1.TabIndex = 164;
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoScroll = true;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1086, 601);
            this.reportViewer1.TabIndex = 1;
            // 
            // frmFarmat2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1086, 665);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmFarmat2";
            this.Text = "Farmat 2 (2% & 3%)";
            this.Load += new System.EventHandler(this.frmFarmat2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlseason.ResumeLayout(false);
            this.pnlseason.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbRabi;
        private System.Windows.Forms.RadioButton rdbKharif;
        private System.Windows.Forms.TextBox tbxNameOfSociety;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdbThreePer;
        private System.Windows.Forms.RadioButton rdbTwoPer;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Label lblItem_Id;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.Panel pnlseason;
    }
}
