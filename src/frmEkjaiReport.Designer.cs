namespace InterestSubvention
{
    partial class frmEkjaiReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlseason = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbRabi = new System.Windows.Forms.RadioButton();
            this.rdbKharif = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxNameOfSociety = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.panel1 = new System.Windows.Forms.Panel();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panel2.SuspendLayout();
            this.pnlseason.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pnlseason);
            this.panel2.Controls.Add(this.lblCount);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.tbxNameOfSociety);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Controls.Add(this.shapeContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1190, 59);
            this.panel2.TabIndex = 3;
            // 
            // pnlseason
            // 
            this.pnlseason.Controls.Add(this.panel3);
            this.pnlseason.Controls.Add(this.label1);
            this.pnlseason.Location = new System.Drawing.Point(4, 8);
            this.pnlseason.Name = "pnlseason";
            this.pnlseason.Size = new System.Drawing.Size(235, 43);
            this.pnlseason.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdbRabi);
            this.panel3.Controls.Add(this.rdbKharif);
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.panel3.Location = new System.Drawing.Point(60, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(163, 31);
            this.panel3.TabIndex = 167;
            // 
            // rdbRabi
            // 
            this.rdbRabi.AutoSize = true;
            this.rdbRabi.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F);
            this.rdbRabi.Location = new System.Drawing.Point(89, 3);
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
            this.rdbKharif.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F);
            this.rdbKharif.Location = new System.Drawing.Point(17, 3);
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
            this.label1.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F);
            this.label1.Location = new System.Drawing.Point(2, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 22);
            this.label1.TabIndex = 168;
            this.label1.Text = "lhtu";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Location = new System.Drawing.Point(1186, 50);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(17, 18);
            this.lblCount.TabIndex = 168;
            this.lblCount.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Kruti Dev 010", 12.75F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(656, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 18);
            this.label7.TabIndex = 159;
            this.label7.Text = "lfefr dk uke";
            // 
            // tbxNameOfSociety
            // 
            this.tbxNameOfSociety.Enabled = false;
            this.tbxNameOfSociety.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbxNameOfSociety.Location = new System.Drawing.Point(753, 12);
            this.tbxNameOfSociety.Name = "tbxNameOfSociety";
            this.tbxNameOfSociety.Size = new System.Drawing.Size(427, 29);
            this.tbxNameOfSociety.TabIndex = 158;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSearch.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F);
            this.btnSearch.Location = new System.Drawing.Point(241, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(105, 31);
            this.btnSearch.TabIndex = 157;
            this.btnSearch.Text = "lpZ djsa";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnExit.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F);
            this.btnExit.Location = new System.Drawing.Point(353, 13);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(106, 31);
            this.btnExit.TabIndex = 24;
            this.btnExit.Text = "can djsa";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(1190, 59);
            this.shapeContainer1.TabIndex = 173;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 652;
            this.lineShape1.X2 = 652;
            this.lineShape1.Y1 = 1;
            this.lineShape1.Y2 = 54;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.reportViewer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1190, 421);
            this.panel1.TabIndex = 2;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1190, 421);
            this.reportViewer1.TabIndex = 0;
            // 
            // frmEkjaiReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1190, 480);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "frmEkjaiReport";
            this.Text = "Ekjai Report";
            this.Load += new System.EventHandler(this.frmEkjaiReport_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlseason.ResumeLayout(false);
            this.pnlseason.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxNameOfSociety;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panel1;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbRabi;
        private System.Windows.Forms.RadioButton rdbKharif;
        private System.Windows.Forms.Panel pnlseason;
        private System.Windows.Forms.Label lblCount;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;

    }
}
