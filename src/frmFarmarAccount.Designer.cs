namespace InterestSubvention
{
    partial class frmFarmarAccount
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblTransId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.btnResetRecovery = new System.Windows.Forms.Button();
            this.btnSaveRecovery = new System.Windows.Forms.Button();
            this.tbxRecoveryAmount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpLoanRecovery = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlrecoveryseason = new System.Windows.Forms.Panel();
            this.rdbRabiwasuli = new System.Windows.Forms.RadioButton();
            this.rdbKharifwasuli = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radiofishriesrecovery = new System.Windows.Forms.RadioButton();
            this.radiononrecovery = new System.Windows.Forms.RadioButton();
            this.radiodairyrecovery = new System.Windows.Forms.RadioButton();
            this.radiokccrecovery = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.chk_samarthanmuly = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlcashkind = new System.Windows.Forms.Panel();
            this.rdbKind = new System.Windows.Forms.RadioButton();
            this.rdbCash = new System.Windows.Forms.RadioButton();
            this.pnlseason = new System.Windows.Forms.Panel();
            this.rdbRabi = new System.Windows.Forms.RadioButton();
            this.rdbKharif = new System.Windows.Forms.RadioButton();
            this.tbxLoanAmount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpLoanDisbursement = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlloantype = new System.Windows.Forms.Panel();
            this.radiodairy = new System.Windows.Forms.RadioButton();
            this.radiofishries = new System.Windows.Forms.RadioButton();
            this.radiokcctype = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAccessloan = new System.Windows.Forms.Label();
            this.lblRabiaccessloan = new System.Windows.Forms.Label();
            this.lblkarifaccessloan = new System.Windows.Forms.Label();
            this.lblfishriesrabiloan = new System.Windows.Forms.Label();
            this.lblfishrieskharifloan = new System.Windows.Forms.Label();
            this.lbldairyrabiloan = new System.Windows.Forms.Label();
            this.lbldairykharifloan = new System.Windows.Forms.Label();
            this.lblkccrabiloan = new System.Windows.Forms.Label();
            this.lblkcckharifloan = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblfishriesloan = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbldairyloan = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblkccloan = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblkharifbalance = new System.Windows.Forms.Label();
            this.lblrabibalance = new System.Windows.Forms.Label();
            this.lblBalanceAmount = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lbl_vaucherno = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkShowReport = new System.Windows.Forms.CheckBox();
            this.btnCheckEntry = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUpdateCancel = new System.Windows.Forms.Button();
            this.btnCloseEntry = new System.Windows.Forms.Button();
            this.cmbPlace = new System.Windows.Forms.ComboBox();
            this.tbxFarmerName = new System.Windows.Forms.TextBox();
            this.tbxFarmerCode = new System.Windows.Forms.TextBox();
            this.lblTotalRecord = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgridTransInfo = new System.Windows.Forms.DataGridView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnlrecoveryseason.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlcashkind.SuspendLayout();
            this.pnlseason.SuspendLayout();
            this.pnlloantype.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridTransInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox3.Controls.Add(this.lblTransId);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Location = new System.Drawing.Point(0, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1149, 376);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "कृषक के वितरण/वसूली की प्रविष्टि";
            // 
            // lblTransId
            // 
            this.lblTransId.AutoSize = true;
            this.lblTransId.Location = new System.Drawing.Point(923, 27);
            this.lblTransId.Name = "lblTransId";
            this.lblTransId.Size = new System.Drawing.Size(16, 20);
            this.lblTransId.TabIndex = 140;
            this.lblTransId.Text = "0";
            this.lblTransId.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.lbl_vaucherno);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.cmbPlace);
            this.panel1.Controls.Add(this.tbxFarmerName);
            this.panel1.Controls.Add(this.tbxFarmerCode);
            this.panel1.Location = new System.Drawing.Point(0, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1149, 353);
            this.panel1.TabIndex = 2;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label23);
            this.panel7.Controls.Add(this.label22);
            this.panel7.Controls.Add(this.btnResetRecovery);
            this.panel7.Controls.Add(this.btnSaveRecovery);
            this.panel7.Controls.Add(this.tbxRecoveryAmount);
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.dtpLoanRecovery);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.pnlrecoveryseason);
            this.panel7.Controls.Add(this.panel3);
            this.panel7.Controls.Add(this.label14);
            this.panel7.Location = new System.Drawing.Point(425, 38);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(418, 257);
            this.panel7.TabIndex = 144;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(28, 82);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(45, 20);
            this.label23.TabIndex = 154;
            this.label23.Text = "lhtu";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Aparajita", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label22.Location = new System.Drawing.Point(97, 4);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(181, 22);
            this.label22.TabIndex = 154;
            this.label22.Text = "ऋण वसूली की जानकारी";
            // 
            // btnResetRecovery
            // 
            this.btnResetRecovery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnResetRecovery.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetRecovery.Image = global::InterestSubvention.Properties.Resources.Trash;
            this.btnResetRecovery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetRecovery.Location = new System.Drawing.Point(210, 214);
            this.btnResetRecovery.Name = "btnResetRecovery";
            this.btnResetRecovery.Size = new System.Drawing.Size(94, 36);
            this.btnResetRecovery.TabIndex = 169;
            this.btnResetRecovery.Text = "  fjlsV djsa";
            this.btnResetRecovery.UseVisualStyleBackColor = false;
            this.btnResetRecovery.Click += new System.EventHandler(this.btnResetRecovery_Click);
            // 
            // btnSaveRecovery
            // 
            this.btnSaveRecovery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSaveRecovery.Enabled = false;
            this.btnSaveRecovery.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveRecovery.Image = global::InterestSubvention.Properties.Resources.save__2_;
            this.btnSaveRecovery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveRecovery.Location = new System.Drawing.Point(104, 214);
            this.btnSaveRecovery.Name = "btnSaveRecovery";
            this.btnSaveRecovery.Size = new System.Drawing.Size(94, 36);
            this.btnSaveRecovery.TabIndex = 168;
            this.btnSaveRecovery.Text = "    lso djsa";
            this.btnSaveRecovery.UseVisualStyleBackColor = false;
            this.btnSaveRecovery.Click += new System.EventHandler(this.btnSaveRecovery_Click);
            // 
            // tbxRecoveryAmount
            // 
            this.tbxRecoveryAmount.Location = new System.Drawing.Point(79, 162);
            this.tbxRecoveryAmount.MaxLength = 6;
            this.tbxRecoveryAmount.Name = "tbxRecoveryAmount";
            this.tbxRecoveryAmount.Size = new System.Drawing.Size(200, 27);
            this.tbxRecoveryAmount.TabIndex = 167;
            this.tbxRecoveryAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxRecoveryAmount.WordWrap = false;
            this.tbxRecoveryAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(38, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 20);
            this.label8.TabIndex = 165;
            this.label8.Text = "jkf\'k";
            // 
            // dtpLoanRecovery
            // 
            this.dtpLoanRecovery.CustomFormat = "dd/MMM/yyyy";
            this.dtpLoanRecovery.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpLoanRecovery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLoanRecovery.Location = new System.Drawing.Point(78, 118);
            this.dtpLoanRecovery.MaxDate = new System.DateTime(2023, 6, 15, 0, 0, 0, 0);
            this.dtpLoanRecovery.MinDate = new System.DateTime(2022, 4, 1, 0, 0, 0, 0);
            this.dtpLoanRecovery.Name = "dtpLoanRecovery";
            this.dtpLoanRecovery.Size = new System.Drawing.Size(200, 26);
            this.dtpLoanRecovery.TabIndex = 166;
            this.dtpLoanRecovery.Value = new System.DateTime(2023, 4, 30, 0, 0, 0, 0);
            this.dtpLoanRecovery.ValueChanged += new System.EventHandler(this.dtpLoanRecovery_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 20);
            this.label9.TabIndex = 164;
            this.label9.Text = "fnukad";
            // 
            // pnlrecoveryseason
            // 
            this.pnlrecoveryseason.Controls.Add(this.rdbRabiwasuli);
            this.pnlrecoveryseason.Controls.Add(this.rdbKharifwasuli);
            this.pnlrecoveryseason.Enabled = false;
            this.pnlrecoveryseason.Location = new System.Drawing.Point(79, 75);
            this.pnlrecoveryseason.Name = "pnlrecoveryseason";
            this.pnlrecoveryseason.Size = new System.Drawing.Size(263, 31);
            this.pnlrecoveryseason.TabIndex = 5;
            // 
            // rdbRabiwasuli
            // 
            this.rdbRabiwasuli.AutoSize = true;
            this.rdbRabiwasuli.Location = new System.Drawing.Point(71, 5);
            this.rdbRabiwasuli.Name = "rdbRabiwasuli";
            this.rdbRabiwasuli.Size = new System.Drawing.Size(46, 24);
            this.rdbRabiwasuli.TabIndex = 2;
            this.rdbRabiwasuli.TabStop = true;
            this.rdbRabiwasuli.Text = "jch";
            this.rdbRabiwasuli.UseVisualStyleBackColor = true;
            // 
            // rdbKharifwasuli
            // 
            this.rdbKharifwasuli.AutoSize = true;
            this.rdbKharifwasuli.Location = new System.Drawing.Point(4, 5);
            this.rdbKharifwasuli.Name = "rdbKharifwasuli";
            this.rdbKharifwasuli.Size = new System.Drawing.Size(63, 24);
            this.rdbKharifwasuli.TabIndex = 1;
            this.rdbKharifwasuli.TabStop = true;
            this.rdbKharifwasuli.Text = "[kjhQ";
            this.rdbKharifwasuli.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.Controls.Add(this.radiofishriesrecovery);
            this.panel3.Controls.Add(this.radiononrecovery);
            this.panel3.Controls.Add(this.radiodairyrecovery);
            this.panel3.Controls.Add(this.radiokccrecovery);
            this.panel3.Location = new System.Drawing.Point(79, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(306, 37);
            this.panel3.TabIndex = 163;
            // 
            // radiofishriesrecovery
            // 
            this.radiofishriesrecovery.AutoSize = true;
            this.radiofishriesrecovery.Location = new System.Drawing.Point(183, 7);
            this.radiofishriesrecovery.Name = "radiofishriesrecovery";
            this.radiofishriesrecovery.Size = new System.Drawing.Size(56, 24);
            this.radiofishriesrecovery.TabIndex = 8;
            this.radiofishriesrecovery.TabStop = true;
            this.radiofishriesrecovery.Text = "मत्स्य";
            this.radiofishriesrecovery.UseVisualStyleBackColor = true;
            // 
            // radiononrecovery
            // 
            this.radiononrecovery.AutoSize = true;
            this.radiononrecovery.Location = new System.Drawing.Point(241, 7);
            this.radiononrecovery.Name = "radiononrecovery";
            this.radiononrecovery.Size = new System.Drawing.Size(61, 24);
            this.radiononrecovery.TabIndex = 8;
            this.radiononrecovery.Text = "अपात्र";
            this.radiononrecovery.UseVisualStyleBackColor = true;
            // 
            // radiodairyrecovery
            // 
            this.radiodairyrecovery.AutoSize = true;
            this.radiodairyrecovery.Location = new System.Drawing.Point(96, 6);
            this.radiodairyrecovery.Name = "radiodairyrecovery";
            this.radiodairyrecovery.Size = new System.Drawing.Size(81, 24);
            this.radiodairyrecovery.TabIndex = 7;
            this.radiodairyrecovery.Text = "पशुपालन";
            this.radiodairyrecovery.UseVisualStyleBackColor = true;
            // 
            // radiokccrecovery
            // 
            this.radiokccrecovery.AutoSize = true;
            this.radiokccrecovery.Location = new System.Drawing.Point(5, 6);
            this.radiokccrecovery.Name = "radiokccrecovery";
            this.radiokccrecovery.Size = new System.Drawing.Size(91, 24);
            this.radiokccrecovery.TabIndex = 5;
            this.radiokccrecovery.Text = "फसल ऋण";
            this.radiokccrecovery.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(7, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 20);
            this.label14.TabIndex = 143;
            this.label14.Text = "ऋण प्रकार";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.chk_samarthanmuly);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.btnReset);
            this.panel6.Controls.Add(this.btnSave);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.pnlcashkind);
            this.panel6.Controls.Add(this.pnlseason);
            this.panel6.Controls.Add(this.tbxLoanAmount);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.dtpLoanDisbursement);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.pnlloantype);
            this.panel6.Location = new System.Drawing.Point(12, 37);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(407, 258);
            this.panel6.TabIndex = 144;
            // 
            // chk_samarthanmuly
            // 
            this.chk_samarthanmuly.AutoSize = true;
            this.chk_samarthanmuly.Font = new System.Drawing.Font("Aparajita", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_samarthanmuly.ForeColor = System.Drawing.Color.Brown;
            this.chk_samarthanmuly.Location = new System.Drawing.Point(4, 0);
            this.chk_samarthanmuly.Name = "chk_samarthanmuly";
            this.chk_samarthanmuly.Size = new System.Drawing.Size(100, 24);
            this.chk_samarthanmuly.TabIndex = 170;
            this.chk_samarthanmuly.Text = "समर्थन मूल्य";
            this.chk_samarthanmuly.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chk_samarthanmuly.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Aparajita", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label12.Location = new System.Drawing.Point(127, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(188, 22);
            this.label12.TabIndex = 153;
            this.label12.Text = "ऋण वितरण की जानकारी";
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnReset.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Image = global::InterestSubvention.Properties.Resources.Trash;
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.Location = new System.Drawing.Point(200, 215);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(94, 36);
            this.btnReset.TabIndex = 152;
            this.btnReset.Text = "  fjlsV djsa";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSave.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::InterestSubvention.Properties.Resources.save__2_;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(94, 215);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(101, 36);
            this.btnSave.TabIndex = 150;
            this.btnSave.Text = "    lso djsa";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(55, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 20);
            this.label7.TabIndex = 151;
            this.label7.Text = "_.k";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(48, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 20);
            this.label6.TabIndex = 148;
            this.label6.Text = "lhtu";
            // 
            // pnlcashkind
            // 
            this.pnlcashkind.Controls.Add(this.rdbKind);
            this.pnlcashkind.Controls.Add(this.rdbCash);
            this.pnlcashkind.Location = new System.Drawing.Point(97, 108);
            this.pnlcashkind.Name = "pnlcashkind";
            this.pnlcashkind.Size = new System.Drawing.Size(262, 31);
            this.pnlcashkind.TabIndex = 146;
            // 
            // rdbKind
            // 
            this.rdbKind.AutoSize = true;
            this.rdbKind.Location = new System.Drawing.Point(69, 3);
            this.rdbKind.Name = "rdbKind";
            this.rdbKind.Size = new System.Drawing.Size(51, 24);
            this.rdbKind.TabIndex = 4;
            this.rdbKind.TabStop = true;
            this.rdbKind.Text = "oLrq";
            this.rdbKind.UseVisualStyleBackColor = true;
            // 
            // rdbCash
            // 
            this.rdbCash.AutoSize = true;
            this.rdbCash.Location = new System.Drawing.Point(5, 3);
            this.rdbCash.Name = "rdbCash";
            this.rdbCash.Size = new System.Drawing.Size(55, 24);
            this.rdbCash.TabIndex = 0;
            this.rdbCash.TabStop = true;
            this.rdbCash.Text = "uxn";
            this.rdbCash.UseVisualStyleBackColor = true;
            // 
            // pnlseason
            // 
            this.pnlseason.Controls.Add(this.rdbRabi);
            this.pnlseason.Controls.Add(this.rdbKharif);
            this.pnlseason.Enabled = false;
            this.pnlseason.Location = new System.Drawing.Point(97, 69);
            this.pnlseason.Name = "pnlseason";
            this.pnlseason.Size = new System.Drawing.Size(263, 31);
            this.pnlseason.TabIndex = 145;
            // 
            // rdbRabi
            // 
            this.rdbRabi.AutoSize = true;
            this.rdbRabi.Location = new System.Drawing.Point(71, 5);
            this.rdbRabi.Name = "rdbRabi";
            this.rdbRabi.Size = new System.Drawing.Size(46, 24);
            this.rdbRabi.TabIndex = 2;
            this.rdbRabi.TabStop = true;
            this.rdbRabi.Text = "jch";
            this.rdbRabi.UseVisualStyleBackColor = true;
            // 
            // rdbKharif
            // 
            this.rdbKharif.AutoSize = true;
            this.rdbKharif.Location = new System.Drawing.Point(4, 5);
            this.rdbKharif.Name = "rdbKharif";
            this.rdbKharif.Size = new System.Drawing.Size(63, 24);
            this.rdbKharif.TabIndex = 1;
            this.rdbKharif.TabStop = true;
            this.rdbKharif.Text = "[kjhQ";
            this.rdbKharif.UseVisualStyleBackColor = true;
            // 
            // tbxLoanAmount
            // 
            this.tbxLoanAmount.Location = new System.Drawing.Point(97, 181);
            this.tbxLoanAmount.MaxLength = 6;
            this.tbxLoanAmount.Name = "tbxLoanAmount";
            this.tbxLoanAmount.Size = new System.Drawing.Size(200, 27);
            this.tbxLoanAmount.TabIndex = 149;
            this.tbxLoanAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxLoanAmount.WordWrap = false;
            this.tbxLoanAmount.TextChanged += new System.EventHandler(this.tbxLoanAmount_TextChanged);
            this.tbxLoanAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(55, 186);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 20);
            this.label5.TabIndex = 144;
            this.label5.Text = "jkf\'k";
            // 
            // dtpLoanDisbursement
            // 
            this.dtpLoanDisbursement.CustomFormat = "dd/MMM/yyyy";
            this.dtpLoanDisbursement.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpLoanDisbursement.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLoanDisbursement.Location = new System.Drawing.Point(97, 149);
            this.dtpLoanDisbursement.MaxDate = new System.DateTime(2023, 3, 31, 0, 0, 0, 0);
            this.dtpLoanDisbursement.MinDate = new System.DateTime(2022, 4, 1, 0, 0, 0, 0);
            this.dtpLoanDisbursement.Name = "dtpLoanDisbursement";
            this.dtpLoanDisbursement.Size = new System.Drawing.Size(200, 26);
            this.dtpLoanDisbursement.TabIndex = 147;
            this.dtpLoanDisbursement.Value = new System.DateTime(2022, 4, 1, 0, 0, 0, 0);
            this.dtpLoanDisbursement.ValueChanged += new System.EventHandler(this.dtpLoanDisbursement_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 20);
            this.label1.TabIndex = 143;
            this.label1.Text = "fnukad";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(22, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 20);
            this.label17.TabIndex = 142;
            this.label17.Text = "ऋण प्रकार";
            // 
            // pnlloantype
            // 
            this.pnlloantype.Controls.Add(this.radiofishries);
            this.pnlloantype.Controls.Add(this.radiodairy);
            this.pnlloantype.Controls.Add(this.radiokcctype);
            this.pnlloantype.Location = new System.Drawing.Point(97, 26);
            this.pnlloantype.Name = "pnlloantype";
            this.pnlloantype.Size = new System.Drawing.Size(262, 36);
            this.pnlloantype.TabIndex = 5;
            // 
            // radiodairy
            // 
            this.radiodairy.AutoSize = true;
            this.radiodairy.Location = new System.Drawing.Point(96, 6);
            this.radiodairy.Name = "radiodairy";
            this.radiodairy.Size = new System.Drawing.Size(81, 24);
            this.radiodairy.TabIndex = 7;
            this.radiodairy.TabStop = true;
            this.radiodairy.Text = "पशुपालन";
            this.radiodairy.UseVisualStyleBackColor = true;
            this.radiodairy.CheckedChanged += new System.EventHandler(this.radiodairy_CheckedChanged);
            // 
            // radiofishries
            // 
            this.radiofishries.AutoSize = true;
            this.radiofishries.Location = new System.Drawing.Point(178, 7);
            this.radiofishries.Name = "radiofishries";
            this.radiofishries.Size = new System.Drawing.Size(56, 24);
            this.radiofishries.TabIndex = 6;
            this.radiofishries.TabStop = true;
            this.radiofishries.Text = "मत्स्य";
            this.radiofishries.UseVisualStyleBackColor = true;
            this.radiofishries.CheckedChanged += new System.EventHandler(this.radiofishries_CheckedChanged);
            // 
            // radiokcctype
            // 
            this.radiokcctype.AutoSize = true;
            this.radiokcctype.Location = new System.Drawing.Point(5, 6);
            this.radiokcctype.Name = "radiokcctype";
            this.radiokcctype.Size = new System.Drawing.Size(91, 24);
            this.radiokcctype.TabIndex = 5;
            this.radiokcctype.TabStop = true;
            this.radiokcctype.Text = "फसल ऋण";
            this.radiokcctype.UseVisualStyleBackColor = true;
            this.radiokcctype.CheckedChanged += new System.EventHandler(this.radiokcctype_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.11677F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.93759F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.91909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.02656F));
            this.tableLayoutPanel1.Controls.Add(this.lblAccessloan, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblRabiaccessloan, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblkarifaccessloan, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblfishriesrabiloan, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblfishrieskharifloan, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbldairyrabiloan, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbldairykharifloan, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblkccrabiloan, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblkcckharifloan, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label21, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblfishriesloan, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label20, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label19, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbldairyloan, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblkccloan, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblkharifbalance, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblrabibalance, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblBalanceAmount, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.label24, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(849, 38);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.81132F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.53543F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.77953F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.17323F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.68504F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.80315F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(297, 257);
            this.tableLayoutPanel1.TabIndex = 172;
            // 
            // lblAccessloan
            // 
            this.lblAccessloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAccessloan.AutoSize = true;
            this.lblAccessloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessloan.Location = new System.Drawing.Point(247, 155);
            this.lblAccessloan.Name = "lblAccessloan";
            this.lblAccessloan.Size = new System.Drawing.Size(18, 20);
            this.lblAccessloan.TabIndex = 183;
            this.lblAccessloan.Text = "0";
            this.lblAccessloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRabiaccessloan
            // 
            this.lblRabiaccessloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRabiaccessloan.AutoSize = true;
            this.lblRabiaccessloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRabiaccessloan.Location = new System.Drawing.Point(176, 155);
            this.lblRabiaccessloan.Name = "lblRabiaccessloan";
            this.lblRabiaccessloan.Size = new System.Drawing.Size(18, 20);
            this.lblRabiaccessloan.TabIndex = 182;
            this.lblRabiaccessloan.Text = "0";
            this.lblRabiaccessloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblkarifaccessloan
            // 
            this.lblkarifaccessloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblkarifaccessloan.AutoSize = true;
            this.lblkarifaccessloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkarifaccessloan.Location = new System.Drawing.Point(106, 155);
            this.lblkarifaccessloan.Name = "lblkarifaccessloan";
            this.lblkarifaccessloan.Size = new System.Drawing.Size(18, 20);
            this.lblkarifaccessloan.TabIndex = 181;
            this.lblkarifaccessloan.Text = "0";
            this.lblkarifaccessloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblfishriesrabiloan
            // 
            this.lblfishriesrabiloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblfishriesrabiloan.AutoSize = true;
            this.lblfishriesrabiloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfishriesrabiloan.Location = new System.Drawing.Point(176, 112);
            this.lblfishriesrabiloan.Name = "lblfishriesrabiloan";
            this.lblfishriesrabiloan.Size = new System.Drawing.Size(18, 20);
            this.lblfishriesrabiloan.TabIndex = 177;
            this.lblfishriesrabiloan.Text = "0";
            this.lblfishriesrabiloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblfishrieskharifloan
            // 
            this.lblfishrieskharifloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblfishrieskharifloan.AutoSize = true;
            this.lblfishrieskharifloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfishrieskharifloan.Location = new System.Drawing.Point(106, 112);
            this.lblfishrieskharifloan.Name = "lblfishrieskharifloan";
            this.lblfishrieskharifloan.Size = new System.Drawing.Size(18, 20);
            this.lblfishrieskharifloan.TabIndex = 176;
            this.lblfishrieskharifloan.Text = "0";
            this.lblfishrieskharifloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbldairyrabiloan
            // 
            this.lbldairyrabiloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbldairyrabiloan.AutoSize = true;
            this.lbldairyrabiloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldairyrabiloan.Location = new System.Drawing.Point(176, 77);
            this.lbldairyrabiloan.Name = "lbldairyrabiloan";
            this.lbldairyrabiloan.Size = new System.Drawing.Size(18, 20);
            this.lbldairyrabiloan.TabIndex = 175;
            this.lbldairyrabiloan.Text = "0";
            this.lbldairyrabiloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbldairykharifloan
            // 
            this.lbldairykharifloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbldairykharifloan.AutoSize = true;
            this.lbldairykharifloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldairykharifloan.Location = new System.Drawing.Point(106, 77);
            this.lbldairykharifloan.Name = "lbldairykharifloan";
            this.lbldairykharifloan.Size = new System.Drawing.Size(18, 20);
            this.lbldairykharifloan.TabIndex = 174;
            this.lbldairykharifloan.Text = "0";
            this.lbldairykharifloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblkccrabiloan
            // 
            this.lblkccrabiloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblkccrabiloan.AutoSize = true;
            this.lblkccrabiloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkccrabiloan.Location = new System.Drawing.Point(176, 38);
            this.lblkccrabiloan.Name = "lblkccrabiloan";
            this.lblkccrabiloan.Size = new System.Drawing.Size(18, 20);
            this.lblkccrabiloan.TabIndex = 173;
            this.lblkccrabiloan.Text = "0";
            this.lblkccrabiloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblkcckharifloan
            // 
            this.lblkcckharifloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblkcckharifloan.AutoSize = true;
            this.lblkcckharifloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkcckharifloan.Location = new System.Drawing.Point(106, 38);
            this.lblkcckharifloan.Name = "lblkcckharifloan";
            this.lblkcckharifloan.Size = new System.Drawing.Size(18, 20);
            this.lblkcckharifloan.TabIndex = 172;
            this.lblkcckharifloan.Text = "0";
            this.lblkcckharifloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(233, 3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(46, 23);
            this.label21.TabIndex = 171;
            this.label21.Text = "टोटल";
            // 
            // lblfishriesloan
            // 
            this.lblfishriesloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblfishriesloan.AutoSize = true;
            this.lblfishriesloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfishriesloan.Location = new System.Drawing.Point(247, 112);
            this.lblfishriesloan.Name = "lblfishriesloan";
            this.lblfishriesloan.Size = new System.Drawing.Size(18, 20);
            this.lblfishriesloan.TabIndex = 171;
            this.lblfishriesloan.Text = "0";
            this.lblfishriesloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(169, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 23);
            this.label20.TabIndex = 169;
            this.label20.Text = "रबी";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(90, 3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 23);
            this.label19.TabIndex = 168;
            this.label19.Text = "खरीफ़";
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(21, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(36, 23);
            this.label18.TabIndex = 167;
            this.label18.Text = "ऋण";
            // 
            // lbldairyloan
            // 
            this.lbldairyloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbldairyloan.AutoSize = true;
            this.lbldairyloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldairyloan.Location = new System.Drawing.Point(247, 77);
            this.lbldairyloan.Name = "lbldairyloan";
            this.lbldairyloan.Size = new System.Drawing.Size(18, 20);
            this.lbldairyloan.TabIndex = 168;
            this.lbldairyloan.Text = "0";
            this.lbldairyloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(8, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 24);
            this.label13.TabIndex = 166;
            this.label13.Text = "के.सी.सी.";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(23, 75);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 24);
            this.label15.TabIndex = 167;
            this.label15.Text = "डेरी";
            // 
            // lblkccloan
            // 
            this.lblkccloan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblkccloan.AutoSize = true;
            this.lblkccloan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkccloan.Location = new System.Drawing.Point(247, 38);
            this.lblkccloan.Name = "lblkccloan";
            this.lblkccloan.Size = new System.Drawing.Size(18, 20);
            this.lblkccloan.TabIndex = 165;
            this.lblkccloan.Text = "0";
            this.lblkccloan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(20, 110);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 24);
            this.label16.TabIndex = 170;
            this.label16.Text = "मत्स्य";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(13, 203);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 40);
            this.label10.TabIndex = 153;
            this.label10.Text = "कुल शेष बकाया";
            // 
            // lblkharifbalance
            // 
            this.lblkharifbalance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblkharifbalance.AutoSize = true;
            this.lblkharifbalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkharifbalance.ForeColor = System.Drawing.Color.Maroon;
            this.lblkharifbalance.Location = new System.Drawing.Point(108, 215);
            this.lblkharifbalance.Name = "lblkharifbalance";
            this.lblkharifbalance.Size = new System.Drawing.Size(15, 15);
            this.lblkharifbalance.TabIndex = 178;
            this.lblkharifbalance.Text = "0";
            this.lblkharifbalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblrabibalance
            // 
            this.lblrabibalance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblrabibalance.AutoSize = true;
            this.lblrabibalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblrabibalance.ForeColor = System.Drawing.Color.Maroon;
            this.lblrabibalance.Location = new System.Drawing.Point(178, 215);
            this.lblrabibalance.Name = "lblrabibalance";
            this.lblrabibalance.Size = new System.Drawing.Size(15, 15);
            this.lblrabibalance.TabIndex = 179;
            this.lblrabibalance.Text = "0";
            this.lblrabibalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBalanceAmount
            // 
            this.lblBalanceAmount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBalanceAmount.AutoSize = true;
            this.lblBalanceAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceAmount.ForeColor = System.Drawing.Color.Maroon;
            this.lblBalanceAmount.Location = new System.Drawing.Point(249, 215);
            this.lblBalanceAmount.Name = "lblBalanceAmount";
            this.lblBalanceAmount.Size = new System.Drawing.Size(15, 15);
            this.lblBalanceAmount.TabIndex = 152;
            this.lblBalanceAmount.Text = "0";
            this.lblBalanceAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(18, 155);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(43, 20);
            this.label24.TabIndex = 180;
            this.label24.Text = "अपात्र";
            // 
            // lbl_vaucherno
            // 
            this.lbl_vaucherno.AutoSize = true;
            this.lbl_vaucherno.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lbl_vaucherno.Location = new System.Drawing.Point(955, 10);
            this.lbl_vaucherno.Name = "lbl_vaucherno";
            this.lbl_vaucherno.Size = new System.Drawing.Size(13, 14);
            this.lbl_vaucherno.TabIndex = 169;
            this.lbl_vaucherno.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(608, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 22);
            this.label4.TabIndex = 164;
            this.label4.Text = "xzke dk uke";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(263, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 22);
            this.label3.TabIndex = 163;
            this.label3.Text = "—\"kd dk uke";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(25, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.TabIndex = 162;
            this.label2.Text = "—\"kd dksM";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chkShowReport);
            this.panel2.Controls.Add(this.btnCheckEntry);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.btnUpdateCancel);
            this.panel2.Controls.Add(this.btnCloseEntry);
            this.panel2.Location = new System.Drawing.Point(12, 295);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1134, 54);
            this.panel2.TabIndex = 161;
            // 
            // chkShowReport
            // 
            this.chkShowReport.AutoSize = true;
            this.chkShowReport.Location = new System.Drawing.Point(614, 18);
            this.chkShowReport.Name = "chkShowReport";
            this.chkShowReport.Size = new System.Drawing.Size(135, 24);
            this.chkShowReport.TabIndex = 162;
            this.chkShowReport.Text = "fçaV Q‚esZV fn[kk,a";
            this.chkShowReport.UseVisualStyleBackColor = true;
            this.chkShowReport.Visible = false;
            // 
            // btnCheckEntry
            // 
            this.btnCheckEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnCheckEntry.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckEntry.Image = global::InterestSubvention.Properties.Resources.Preview;
            this.btnCheckEntry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckEntry.Location = new System.Drawing.Point(286, 10);
            this.btnCheckEntry.Name = "btnCheckEntry";
            this.btnCheckEntry.Size = new System.Drawing.Size(108, 38);
            this.btnCheckEntry.TabIndex = 14;
            this.btnCheckEntry.Text = "    [kkrk tkaps ";
            this.btnCheckEntry.UseVisualStyleBackColor = false;
            this.btnCheckEntry.Visible = false;
            this.btnCheckEntry.Click += new System.EventHandler(this.btnCheckEntry_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = global::InterestSubvention.Properties.Resources.Erase;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(394, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(108, 38);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "   Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdateCancel
            // 
            this.btnUpdateCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnUpdateCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateCancel.Image = global::InterestSubvention.Properties.Resources.Erase;
            this.btnUpdateCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateCancel.Location = new System.Drawing.Point(178, 10);
            this.btnUpdateCancel.Name = "btnUpdateCancel";
            this.btnUpdateCancel.Size = new System.Drawing.Size(108, 38);
            this.btnUpdateCancel.TabIndex = 16;
            this.btnUpdateCancel.Text = "   Cancel";
            this.btnUpdateCancel.UseVisualStyleBackColor = false;
            this.btnUpdateCancel.Click += new System.EventHandler(this.btnUpdateCancel_Click);
            // 
            // btnCloseEntry
            // 
            this.btnCloseEntry.BackColor = System.Drawing.Color.Coral;
            this.btnCloseEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseEntry.Image = global::InterestSubvention.Properties.Resources.Erase;
            this.btnCloseEntry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCloseEntry.Location = new System.Drawing.Point(501, 10);
            this.btnCloseEntry.Name = "btnCloseEntry";
            this.btnCloseEntry.Size = new System.Drawing.Size(108, 38);
            this.btnCloseEntry.TabIndex = 15;
            this.btnCloseEntry.Text = "  Close";
            this.btnCloseEntry.UseVisualStyleBackColor = false;
            this.btnCloseEntry.Click += new System.EventHandler(this.btnCloseEntry_Click);
            // 
            // cmbPlace
            // 
            this.cmbPlace.Enabled = false;
            this.cmbPlace.Font = new System.Drawing.Font("Kruti Dev 010", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPlace.FormattingEnabled = true;
            this.cmbPlace.Location = new System.Drawing.Point(719, 5);
            this.cmbPlace.Name = "cmbPlace";
            this.cmbPlace.Size = new System.Drawing.Size(200, 25);
            this.cmbPlace.TabIndex = 146;
            // 
            // tbxFarmerName
            // 
            this.tbxFarmerName.Enabled = false;
            this.tbxFarmerName.Font = new System.Drawing.Font("Kruti Dev 010", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxFarmerName.Location = new System.Drawing.Point(385, 7);
            this.tbxFarmerName.Name = "tbxFarmerName";
            this.tbxFarmerName.Size = new System.Drawing.Size(216, 24);
            this.tbxFarmerName.TabIndex = 143;
            // 
            // tbxFarmerCode
            // 
            this.tbxFarmerCode.Enabled = false;
            this.tbxFarmerCode.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxFarmerCode.Location = new System.Drawing.Point(119, 5);
            this.tbxFarmerCode.Name = "tbxFarmerCode";
            this.tbxFarmerCode.Size = new System.Drawing.Size(135, 26);
            this.tbxFarmerCode.TabIndex = 142;
            // 
            // lblTotalRecord
            // 
            this.lblTotalRecord.AutoSize = true;
            this.lblTotalRecord.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRecord.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRecord.ForeColor = System.Drawing.Color.BlueViolet;
            this.lblTotalRecord.Location = new System.Drawing.Point(12, 383);
            this.lblTotalRecord.Name = "lblTotalRecord";
            this.lblTotalRecord.Size = new System.Drawing.Size(154, 16);
            this.lblTotalRecord.TabIndex = 138;
            this.lblTotalRecord.Text = "this the test for text";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgridTransInfo);
            this.panel5.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel5.Location = new System.Drawing.Point(12, 402);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1137, 292);
            this.panel5.TabIndex = 137;
            // 
            // dgridTransInfo
            // 
            this.dgridTransInfo.AllowUserToAddRows = false;
            this.dgridTransInfo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Beige;
            this.dgridTransInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgridTransInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgridTransInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgridTransInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridTransInfo.Location = new System.Drawing.Point(0, 0);
            this.dgridTransInfo.Name = "dgridTransInfo";
            this.dgridTransInfo.ReadOnly = true;
            this.dgridTransInfo.RowHeadersWidth = 25;
            this.dgridTransInfo.Size = new System.Drawing.Size(1137, 292);
            this.dgridTransInfo.TabIndex = 0;
            this.dgridTransInfo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgridTransInfo_CellContentClick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(490, 379);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(320, 20);
            this.label11.TabIndex = 170;
            this.label11.Text = "—\"kd ds çksMDV dk ;ksx okf\"kZd gksxk ¼[kjhQ$jch½";
            // 
            // frmFarmarAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1149, 702);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblTotalRecord);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.groupBox3);
            this.Font = new System.Drawing.Font("Kruti Dev 010", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmFarmarAccount";
            this.Text = "कृषक के वितरण/वसूली की प्रविष्टि";
            this.Load += new System.EventHandler(this.frmFarmarAccountt_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmFarmarAccount_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFarmarAccount_KeyDown);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.pnlrecoveryseason.ResumeLayout(false);
            this.pnlrecoveryseason.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlcashkind.ResumeLayout(false);
            this.pnlcashkind.PerformLayout();
            this.pnlseason.ResumeLayout(false);
            this.pnlseason.PerformLayout();
            this.pnlloantype.ResumeLayout(false);
            this.pnlloantype.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridTransInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblBalanceAmount;
        private System.Windows.Forms.ComboBox cmbPlace;
        private System.Windows.Forms.TextBox tbxFarmerName;
        private System.Windows.Forms.TextBox tbxFarmerCode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblTotalRecord;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dgridTransInfo;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnCloseEntry;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblTransId;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnUpdateCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCheckEntry;
        private System.Windows.Forms.CheckBox chkShowReport;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbldairyloan;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblkccloan;
        private System.Windows.Forms.Panel pnlloantype;
        private System.Windows.Forms.RadioButton radiokcctype;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton radiodairy;
        private System.Windows.Forms.RadioButton radiofishries;
        private System.Windows.Forms.Label lbl_vaucherno;
        private System.Windows.Forms.Label lblfishriesloan;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlcashkind;
        private System.Windows.Forms.RadioButton rdbKind;
        private System.Windows.Forms.RadioButton rdbCash;
        private System.Windows.Forms.Panel pnlseason;
        private System.Windows.Forms.RadioButton rdbRabi;
        private System.Windows.Forms.RadioButton rdbKharif;
        private System.Windows.Forms.TextBox tbxLoanAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpLoanDisbursement;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnResetRecovery;
        private System.Windows.Forms.Button btnSaveRecovery;
        private System.Windows.Forms.TextBox tbxRecoveryAmount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpLoanRecovery;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlrecoveryseason;
        private System.Windows.Forms.RadioButton rdbRabiwasuli;
        private System.Windows.Forms.RadioButton rdbKharifwasuli;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radiofishriesrecovery;
        private System.Windows.Forms.RadioButton radiononrecovery;
        private System.Windows.Forms.RadioButton radiodairyrecovery;
        private System.Windows.Forms.RadioButton radiokccrecovery;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblrabibalance;
        private System.Windows.Forms.Label lblkharifbalance;
        private System.Windows.Forms.Label lblfishriesrabiloan;
        private System.Windows.Forms.Label lblfishrieskharifloan;
        private System.Windows.Forms.Label lbldairyrabiloan;
        private System.Windows.Forms.Label lbldairykharifloan;
        private System.Windows.Forms.Label lblkccrabiloan;
        private System.Windows.Forms.Label lblkcckharifloan;
        private System.Windows.Forms.Label lblAccessloan;
        private System.Windows.Forms.Label lblRabiaccessloan;
        private System.Windows.Forms.Label lblkarifaccessloan;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chk_samarthanmuly;
    }
}
