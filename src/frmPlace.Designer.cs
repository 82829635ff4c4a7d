namespace InterestSubvention
{
    partial class frmPlace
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlPlaceType = new System.Windows.Forms.Panel();
            this.rdbTown = new System.Windows.Forms.RadioButton();
            this.rdbVillage = new System.Windows.Forms.RadioButton();
            this.lblPlaceId = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxVillageId = new System.Windows.Forms.TextBox();
            this.tbxTehsilId = new System.Windows.Forms.TextBox();
            this.tbxPlaceNameEng = new System.Windows.Forms.TextBox();
            this.tbxPlaceNameHnd = new System.Windows.Forms.TextBox();
            this.tbxNameOfSociety = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblTotalRecord = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgridPlace = new System.Windows.Forms.DataGridView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.pnlPlaceType.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.pnlPlaceType);
            this.groupBox1.Controls.Add(this.lblPlaceId);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbxVillageId);
            this.groupBox1.Controls.Add(this.tbxTehsilId);
            this.groupBox1.Controls.Add(this.tbxPlaceNameEng);
            this.groupBox1.Controls.Add(this.tbxPlaceNameHnd);
            this.groupBox1.Controls.Add(this.tbxNameOfSociety);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(13, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(674, 275);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "xzke ;k uxj dh tkudkjh";
            // 
            // pnlPlaceType
            // 
            this.pnlPlaceType.Controls.Add(this.rdbTown);
            this.pnlPlaceType.Controls.Add(this.rdbVillage);
            this.pnlPlaceType.Font = new System.Drawing.Font("Aparajita", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPlaceType.Location = new System.Drawing.Point(175, 116);
            this.pnlPlaceType.Name = "pnlPlaceType";
            this.pnlPlaceType.Size = new System.Drawing.Size(200, 30);
            this.pnlPlaceType.TabIndex = 3;
            // 
            // rdbTown
            // 
            this.rdbTown.AutoSize = true;
            this.rdbTown.Location = new System.Drawing.Point(90, 3);
            this.rdbTown.Name = "rdbTown";
            this.rdbTown.Size = new System.Drawing.Size(60, 24);
            this.rdbTown.TabIndex = 1;
            this.rdbTown.TabStop = true;
            this.rdbTown.Text = "नगर";
            this.rdbTown.UseVisualStyleBackColor = true;
            // 
            // rdbVillage
            // 
            this.rdbVillage.AutoSize = true;
            this.rdbVillage.Location = new System.Drawing.Point(5, 3);
            this.rdbVillage.Name = "rdbVillage";
            this.rdbVillage.Size = new System.Drawing.Size(60, 24);
            this.rdbVillage.TabIndex = 0;
            this.rdbVillage.TabStop = true;
            this.rdbVillage.Text = "ग्राम";
            this.rdbVillage.UseVisualStyleBackColor = true;
            // 
            // lblPlaceId
            // 
            this.lblPlaceId.AutoSize = true;
            this.lblPlaceId.Location = new System.Drawing.Point(600, 20);
            this.lblPlaceId.Name = "lblPlaceId";
            this.lblPlaceId.Size = new System.Drawing.Size(18, 22);
            this.lblPlaceId.TabIndex = 156;
            this.lblPlaceId.Text = "0";
            this.lblPlaceId.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Aparajita", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(20, 185);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 22);
            this.label6.TabIndex = 155;
            this.label6.Text = "ग्राम कोड";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Aparajita", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(20, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 22);
            this.label5.TabIndex = 154;
            this.label5.Text = "तहसील कोड";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Aparajita", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 22);
            this.label4.TabIndex = 153;
            this.label4.Text = "प्रकार";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Aparajita", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 22);
            this.label2.TabIndex = 152;
            this.label2.Text = "नाम (अंग्रेजी)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 22);
            this.label1.TabIndex = 151;
            this.label1.Text = "xzke dk uke";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(20, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 22);
            this.label7.TabIndex = 150;
            this.label7.Text = "lfefr dk uke";
            // 
            // tbxVillageId
            // 
            this.tbxVillageId.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxVillageId.Location = new System.Drawing.Point(175, 182);
            this.tbxVillageId.MaxLength = 50;
            this.tbxVillageId.Name = "tbxVillageId";
            this.tbxVillageId.Size = new System.Drawing.Size(150, 26);
            this.tbxVillageId.TabIndex = 5;
            // 
            // tbxTehsilId
            // 
            this.tbxTehsilId.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTehsilId.Location = new System.Drawing.Point(175, 149);
            this.tbxTehsilId.MaxLength = 50;
            this.tbxTehsilId.Name = "tbxTehsilId";
            this.tbxTehsilId.Size = new System.Drawing.Size(150, 26);
            this.tbxTehsilId.TabIndex = 4;
            // 
            // tbxPlaceNameEng
            // 
            this.tbxPlaceNameEng.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPlaceNameEng.Location = new System.Drawing.Point(175, 83);
            this.tbxPlaceNameEng.MaxLength = 100;
            this.tbxPlaceNameEng.Name = "tbxPlaceNameEng";
            this.tbxPlaceNameEng.Size = new System.Drawing.Size(325, 26);
            this.tbxPlaceNameEng.TabIndex = 2;
            // 
            // tbxPlaceNameHnd
            // 
            this.tbxPlaceNameHnd.Font = new System.Drawing.Font("Kruti Dev 010", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPlaceNameHnd.Location = new System.Drawing.Point(175, 50);
            this.tbxPlaceNameHnd.MaxLength = 100;
            this.tbxPlaceNameHnd.Name = "tbxPlaceNameHnd";
            this.tbxPlaceNameHnd.Size = new System.Drawing.Size(325, 24);
            this.tbxPlaceNameHnd.TabIndex = 1;
            // 
            // tbxNameOfSociety
            // 
            this.tbxNameOfSociety.Enabled = false;
            this.tbxNameOfSociety.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxNameOfSociety.Location = new System.Drawing.Point(175, 17);
            this.tbxNameOfSociety.Name = "tbxNameOfSociety";
            this.tbxNameOfSociety.Size = new System.Drawing.Size(325, 26);
            this.tbxNameOfSociety.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnExit.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(383, 220);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(98, 33);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "can djsa";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnReset.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(279, 220);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(98, 33);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "fjlsV djsa";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSave.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(175, 220);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(98, 33);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "lso djsa";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblTotalRecord
            // 
            this.lblTotalRecord.AutoSize = true;
            this.lblTotalRecord.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRecord.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRecord.ForeColor = System.Drawing.Color.BlueViolet;
            this.lblTotalRecord.Location = new System.Drawing.Point(10, 282);
            this.lblTotalRecord.Name = "lblTotalRecord";
            this.lblTotalRecord.Size = new System.Drawing.Size(72, 16);
            this.lblTotalRecord.TabIndex = 2;
            this.lblTotalRecord.Text = "Total : 0";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.dgridPlace);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(13, 301);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(674, 250);
            this.panel1.TabIndex = 1;
            // 
            // dgridPlace
            // 
            this.dgridPlace.AllowUserToAddRows = false;
            this.dgridPlace.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Beige;
            this.dgridPlace.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgridPlace.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgridPlace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgridPlace.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgridPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridPlace.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgridPlace.Location = new System.Drawing.Point(0, 0);
            this.dgridPlace.MultiSelect = false;
            this.dgridPlace.Name = "dgridPlace";
            this.dgridPlace.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgridPlace.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgridPlace.RowHeadersWidth = 25;
            this.dgridPlace.RowTemplate.Height = 30;
            this.dgridPlace.Size = new System.Drawing.Size(674, 250);
            this.dgridPlace.TabIndex = 0;
            this.dgridPlace.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgridPlace_CellContentClick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmPlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(700, 565);
            this.Controls.Add(this.lblTotalRecord);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmPlace";
            this.Text = "ग्राम या नगर नाम जोड़े";
            this.Load += new System.EventHandler(this.frmPlace_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlPlaceType.ResumeLayout(false);
            this.pnlPlaceType.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblPlaceId;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxNameOfSociety;
        private System.Windows.Forms.TextBox tbxPlaceNameHnd;
        private System.Windows.Forms.TextBox tbxPlaceNameEng;
        private System.Windows.Forms.Panel pnlPlaceType;
        private System.Windows.Forms.RadioButton rdbVillage;
        private System.Windows.Forms.RadioButton rdbTown;
        private System.Windows.Forms.TextBox tbxTehsilId;
        private System.Windows.Forms.TextBox tbxVillageId;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblTotalRecord;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgridPlace;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
