using System.Windows.Forms;

namespace InterestSubvention
{
    partial class frmMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //variables
        private ToolStripMenuItem कषकजडToolStripMenuItem1;
        private ToolStripMenuItem कषकजडToolStripMenuItem2;
        private ToolStripMenuItem placeToolStripMenuItem;
        private ToolStripMenuItem nameOfSocietyToolStripMenuItem;
        private ToolStripMenuItem databseBackupToolStripMenuItem;
        private ToolStripMenuItem backUpToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem selectSocietyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem summaryReportToolStripMenuItem;
        private ToolStripMenuItem farmerListExportToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem farmerwiseDistributionToolStripMenuItem;
        private ToolStripMenuItem vuykbuMsVkcslViyksMToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem lkekUOxZLsVUFiNMkOxZToolStripMenuItem;
        private ToolStripMenuItem पशपलनमतसय202122ToolStripMenuItem;
        private ToolStripMenuItem कससToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem ToolStripMenuItemKCCExice;
        private ToolStripMenuItem zeroPercentKharifToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemKCCFormat2;
        private ToolStripMenuItem ToolStripMenuItemKCCKharifFormat3;
        private ToolStripMenuItem zeroPercentDairy;
        private ToolStripMenuItem ToolStripMenuItemDairyFormat2;
        private ToolStripMenuItem ToolStripMenuItemDairyFormat3;
        private ToolStripMenuItem toolStripMenuItemDairyExcise;
        private ToolStripMenuItem ApatrfarmerToolStripMenuItem;
        private ToolStripMenuItem ApatrWasuliToolStripMenuItem;
        private ToolStripMenuItem मतसयपलन202223ToolStripMenuItem;
        private ToolStripMenuItem zeroPercentFishries;
        private ToolStripMenuItem toolStripMenuItemFishriesFormat2;
        private ToolStripMenuItem toolStripMenuItemFishriesFormat3;
        private ToolStripMenuItem toolStripMenuItemFishriesExise;
        private ToolStripMenuItem farmerToolStripMenuItem;
        private ToolStripMenuItem addFarmerToolStripMenuItem;
        private ToolStripMenuItem editFarmerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem claimToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ErrorProvider errorProvider1;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem4;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem homeToolStripMenuItem;
        private ToolTip toolTip1;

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
            this.कषकजडToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.कषकजडToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.homeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameOfSocietyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectSocietyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farmerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.placeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.addFarmerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lkekUOxZLsVUFiNMkOxZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.editFarmerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.summaryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.farmerwiseDistributionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.ApatrWasuliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ApatrfarmerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.claimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.कससToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.zeroPercentKharifToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemKCCFormat2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemKCCKharifFormat3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemKCCExice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.पशपलनमतसय202122ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeroPercentDairy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDairyFormat2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDairyFormat3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDairyExcise = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.मतसयपलन202223ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeroPercentFishries = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFishriesFormat2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFishriesFormat3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFishriesExise = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.databseBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.farmerListExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.vuykbuMsVkcslViyksMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // कषकजडToolStripMenuItem1
            // 
            this.कषकजडToolStripMenuItem1.Name = "कषकजडToolStripMenuItem1";
            this.कषकजडToolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
            // 
            // कषकजडToolStripMenuItem2
            // 
            this.कषकजडToolStripMenuItem2.Name = "कषकजडToolStripMenuItem2";
            this.कषकजडToolStripMenuItem2.Size = new System.Drawing.Size(32, 19);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.Font = new System.Drawing.Font("Aparajita", 15F);
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.homeToolStripMenuItem,
            this.farmerToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.claimToolStripMenuItem,
            this.databseBackupToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(1163, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // homeToolStripMenuItem
            // 
            this.homeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nameOfSocietyToolStripMenuItem,
            this.selectSocietyToolStripMenuItem});
            this.homeToolStripMenuItem.Font = new System.Drawing.Font("Aparajita", 14F);
            this.homeToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.home_24;
            this.homeToolStripMenuItem.Name = "homeToolStripMenuItem";
            this.homeToolStripMenuItem.Size = new System.Drawing.Size(63, 27);
            this.homeToolStripMenuItem.Text = "होम";
            // 
            // nameOfSocietyToolStripMenuItem
            // 
            this.nameOfSocietyToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.Create;
            this.nameOfSocietyToolStripMenuItem.Name = "nameOfSocietyToolStripMenuItem";
            this.nameOfSocietyToolStripMenuItem.Size = new System.Drawing.Size(155, 28);
            this.nameOfSocietyToolStripMenuItem.Text = "समिति जोड़े";
            this.nameOfSocietyToolStripMenuItem.Click += new System.EventHandler(this.nameOfSocietyToolStripMenuItem_Click);
            // 
            // selectSocietyToolStripMenuItem
            // 
            this.selectSocietyToolStripMenuItem.Name = "selectSocietyToolStripMenuItem";
            this.selectSocietyToolStripMenuItem.Size = new System.Drawing.Size(155, 28);
            this.selectSocietyToolStripMenuItem.Text = "समिति चुनें";
            this.selectSocietyToolStripMenuItem.Click += new System.EventHandler(this.selectSocietyToolStripMenuItem_Click);
            // 
            // farmerToolStripMenuItem
            // 
            this.farmerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.placeToolStripMenuItem,
            this.toolStripSeparator4,
            this.addFarmerToolStripMenuItem,
            this.toolStripSeparator2,
            this.lkekUOxZLsVUFiNMkOxZToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem4,
            this.toolStripSeparator7,
            this.editFarmerToolStripMenuItem});
            this.farmerToolStripMenuItem.Font = new System.Drawing.Font("Aparajita", 14.25F);
            this.farmerToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.group;
            this.farmerToolStripMenuItem.Name = "farmerToolStripMenuItem";
            this.farmerToolStripMenuItem.Size = new System.Drawing.Size(78, 27);
            this.farmerToolStripMenuItem.Text = "कृषक";
            // 
            // placeToolStripMenuItem
            // 
            this.placeToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.Create;
            this.placeToolStripMenuItem.Name = "placeToolStripMenuItem";
            this.placeToolStripMenuItem.Size = new System.Drawing.Size(322, 28);
            this.placeToolStripMenuItem.Text = "ग्राम या नगर नाम जोड़े";
            this.placeToolStripMenuItem.Click += new System.EventHandler(this.placeToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(319, 6);
            // 
            // addFarmerToolStripMenuItem
            // 
            this.addFarmerToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.group;
            this.addFarmerToolStripMenuItem.Name = "addFarmerToolStripMenuItem";
            this.addFarmerToolStripMenuItem.Size = new System.Drawing.Size(322, 28);
            this.addFarmerToolStripMenuItem.Text = "नविन कृषक की जानकारी जोड़े";
            this.addFarmerToolStripMenuItem.Click += new System.EventHandler(this.addFarmerToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(319, 6);
            // 
            // lkekUOxZLsVUFiNMkOxZToolStripMenuItem
            // 
            this.lkekUOxZLsVUFiNMkOxZToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.update;
            this.lkekUOxZLsVUFiNMkOxZToolStripMenuItem.Name = "lkekUOxZLsVUFiNMkOxZToolStripMenuItem";
            this.lkekUOxZLsVUFiNMkOxZToolStripMenuItem.Size = new System.Drawing.Size(322, 28);
            this.lkekUOxZLsVUFiNMkOxZToolStripMenuItem.Text = "सामान्य वर्ग से अन्य पिछड़ा वर्ग";
            this.lkekUOxZLsVUFiNMkOxZToolStripMenuItem.Click += new System.EventHandler(this.lkekUOxZLsVUFiNMkOxZToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(319, 6);
            // 
            // editFarmerToolStripMenuItem
            // 
            this.editFarmerToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.Create;
            this.editFarmerToolStripMenuItem.Name = "editFarmerToolStripMenuItem";
            this.editFarmerToolStripMenuItem.Size = new System.Drawing.Size(322, 28);
            this.editFarmerToolStripMenuItem.Text = "कृषक के वितरण/वसूली की जानकारी";
            this.editFarmerToolStripMenuItem.Click += new System.EventHandler(this.editFarmerToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(319, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::InterestSubvention.Properties.Resources.Settings;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(322, 28);
            this.toolStripMenuItem4.Text = "कृषक का समर्थन मूल्य में कन्वर्जन ";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click_1);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripSeparator6,
            this.summaryReportToolStripMenuItem});
            this.reportsToolStripMenuItem.Font = new System.Drawing.Font("Aparajita", 14.25F);
            this.reportsToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.note_24;
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(108, 27);
            this.reportsToolStripMenuItem.Text = "पुन: गणना";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::InterestSubvention.Properties.Resources.update;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(244, 28);
            this.toolStripMenuItem1.Text = "पुनः गणना";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::InterestSubvention.Properties.Resources.calender;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(244, 28);
            this.toolStripMenuItem3.Text = "कृषक के खाते की गणना";
            this.toolStripMenuItem3.Visible = false;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(241, 6);
            // 
            // summaryReportToolStripMenuItem
            // 
            this.summaryReportToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.Settings;
            this.summaryReportToolStripMenuItem.Name = "summaryReportToolStripMenuItem";
            this.summaryReportToolStripMenuItem.Size = new System.Drawing.Size(244, 28);
            this.summaryReportToolStripMenuItem.Text = "परीक्षण";
            this.summaryReportToolStripMenuItem.Click += new System.EventHandler(this.summaryReportToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.farmerwiseDistributionToolStripMenuItem,
            this.toolStripSeparator10,
            this.ApatrWasuliToolStripMenuItem,
            this.ApatrfarmerToolStripMenuItem});
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Aparajita", 14.25F);
            this.toolStripMenuItem2.Image = global::InterestSubvention.Properties.Resources._3dbarchart;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(86, 27);
            this.toolStripMenuItem2.Text = "रिपोर्ट्स";
            // 
            // farmerwiseDistributionToolStripMenuItem
            // 
            this.farmerwiseDistributionToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources._3dbarchart;
            this.farmerwiseDistributionToolStripMenuItem.Name = "farmerwiseDistributionToolStripMenuItem";
            this.farmerwiseDistributionToolStripMenuItem.Size = new System.Drawing.Size(222, 28);
            this.farmerwiseDistributionToolStripMenuItem.Text = "कृषकवार वितरण";
            this.farmerwiseDistributionToolStripMenuItem.Click += new System.EventHandler(this.farmerwiseDistributionToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(219, 6);
            // 
            // ApatrWasuliToolStripMenuItem
            // 
            this.ApatrWasuliToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources._3dbarchart;
            this.ApatrWasuliToolStripMenuItem.Name = "ApatrWasuliToolStripMenuItem";
            this.ApatrWasuliToolStripMenuItem.Size = new System.Drawing.Size(222, 28);
            this.ApatrWasuliToolStripMenuItem.Text = "अपात्र वसूली की सूचि";
            this.ApatrWasuliToolStripMenuItem.Visible = false;
            this.ApatrWasuliToolStripMenuItem.Click += new System.EventHandler(this.ApatrWasuliToolStripMenuItem_Click);
            // 
            // ApatrfarmerToolStripMenuItem
            // 
            this.ApatrfarmerToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources._3dbarchart;
            this.ApatrfarmerToolStripMenuItem.Name = "ApatrfarmerToolStripMenuItem";
            this.ApatrfarmerToolStripMenuItem.Size = new System.Drawing.Size(222, 28);
            this.ApatrfarmerToolStripMenuItem.Text = "अपात्र कृषकों की सूचि";
            this.ApatrfarmerToolStripMenuItem.Click += new System.EventHandler(this.ApatrfarmerToolStripMenuItem_Click);
            // 
            // claimToolStripMenuItem
            // 
            this.claimToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.कससToolStripMenuItem,
            this.toolStripSeparator11,
            this.पशपलनमतसय202122ToolStripMenuItem,
            this.toolStripSeparator12,
            this.मतसयपलन202223ToolStripMenuItem,
            this.toolStripSeparator5});
            this.claimToolStripMenuItem.Font = new System.Drawing.Font("Aparajita", 14.25F);
            this.claimToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.Preview;
            this.claimToolStripMenuItem.Name = "claimToolStripMenuItem";
            this.claimToolStripMenuItem.Size = new System.Drawing.Size(105, 27);
            this.claimToolStripMenuItem.Text = "दावा/क्लेम";
            // 
            // कससToolStripMenuItem
            // 
            this.कससToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator8,
            this.zeroPercentKharifToolStripMenuItem,
            this.ToolStripMenuItemKCCFormat2,
            this.ToolStripMenuItemKCCKharifFormat3,
            this.ToolStripMenuItemKCCExice});
            this.कससToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold);
            this.कससToolStripMenuItem.Name = "कससToolStripMenuItem";
            this.कससToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            this.कससToolStripMenuItem.Text = "के.सी.सी.";
            this.कससToolStripMenuItem.Click += new System.EventHandler(this.कससToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(247, 6);
            // 
            // zeroPercentKharifToolStripMenuItem
            // 
            this.zeroPercentKharifToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.zeroPercentKharifToolStripMenuItem.Name = "zeroPercentKharifToolStripMenuItem";
            this.zeroPercentKharifToolStripMenuItem.Size = new System.Drawing.Size(250, 26);
            this.zeroPercentKharifToolStripMenuItem.Text = "प्रारूप 1 (अ,ब ,स)";
            this.zeroPercentKharifToolStripMenuItem.Click += new System.EventHandler(this.zeroPercentKharifToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemKCCFormat2
            // 
            this.ToolStripMenuItemKCCFormat2.Font = new System.Drawing.Font("Kruti Dev 010", 13F);
            this.ToolStripMenuItemKCCFormat2.Name = "ToolStripMenuItemKCCFormat2";
            this.ToolStripMenuItemKCCFormat2.Size = new System.Drawing.Size(250, 26);
            this.ToolStripMenuItemKCCFormat2.Text = "çk:i 2";
            this.ToolStripMenuItemKCCFormat2.Click += new System.EventHandler(this.ToolStripMenuItemKCCFormat2_Click);
            //
            // ToolStripMenuItemKCCKharifFormat3
            // 
            this.ToolStripMenuItemKCCKharifFormat3.Font = new System.Drawing.Font("Kruti Dev 010", 13F);
            this.ToolStripMenuItemKCCKharifFormat3.Name = "ToolStripMenuItemKCCKharifFormat3";
            this.ToolStripMenuItemKCCKharifFormat3.Size = new System.Drawing.Size(250, 26);
            this.ToolStripMenuItemKCCKharifFormat3.Text = "çk:i 3 ¼çksRlkgu 3 çfr'kr½";
            this.ToolStripMenuItemKCCKharifFormat3.Click += new System.EventHandler(this.ToolStripMenuItemKCCFormat3_Click);
            //
            // ToolStripMenuItemKCCExice
            // 
            this.ToolStripMenuItemKCCExice.Font = new System.Drawing.Font("Kruti Dev 010", 13F);
            this.ToolStripMenuItemKCCExice.Name = "ToolStripMenuItemKCCExice";
            this.ToolStripMenuItemKCCExice.Size = new System.Drawing.Size(250, 26);
            this.ToolStripMenuItemKCCExice.Text = ",dtkbZ fjiksVZ";
            this.ToolStripMenuItemKCCExice.Click += new System.EventHandler(this.ToolStripMenuItemKCCExice_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(149, 6);
            // 
            // पशपलनमतसय202122ToolStripMenuItem
            // 
            this.पशपलनमतसय202122ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zeroPercentDairy,
            this.ToolStripMenuItemDairyFormat2,
            this.ToolStripMenuItemDairyFormat3,
            this.toolStripMenuItemDairyExcise});
            this.पशपलनमतसय202122ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold);
            this.पशपलनमतसय202122ToolStripMenuItem.Name = "पशपलनमतसय202122ToolStripMenuItem";
            this.पशपलनमतसय202122ToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            this.पशपलनमतसय202122ToolStripMenuItem.Text = "पशुपालन";
            this.पशपलनमतसय202122ToolStripMenuItem.Click += new System.EventHandler(this.पशपलनमतसय202122ToolStripMenuItem_Click);
            // 
            // zeroPercentDairy
            // 
            this.zeroPercentDairy.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.zeroPercentDairy.Name = "zeroPercentDairy";
            this.zeroPercentDairy.Size = new System.Drawing.Size(250, 26);
            this.zeroPercentDairy.Text = "प्रारूप 1 (अ,ब ,स)";
            this.zeroPercentDairy.Click += new System.EventHandler(this.zeroPercentDairy_Click);
            // 
            // ToolStripMenuItemDairyFormat2
            // 
            this.ToolStripMenuItemDairyFormat2.Font = new System.Drawing.Font("Kruti Dev 010", 13F);
            this.ToolStripMenuItemDairyFormat2.Name = "ToolStripMenuItemDairyFormat2";
            this.ToolStripMenuItemDairyFormat2.Size = new System.Drawing.Size(250, 26);
            this.ToolStripMenuItemDairyFormat2.Text = "çk:i 2";
            this.ToolStripMenuItemDairyFormat2.Click += new System.EventHandler(this.ToolStripMenuItemDairyFormat2_Click);
            //
            // ToolStripMenuItemDairyFormat3
            // 
            this.ToolStripMenuItemDairyFormat3.Font = new System.Drawing.Font("Kruti Dev 010", 13F);
            this.ToolStripMenuItemDairyFormat3.Name = "ToolStripMenuItemDairyFormat3";
            this.ToolStripMenuItemDairyFormat3.Size = new System.Drawing.Size(250, 26);
            this.ToolStripMenuItemDairyFormat3.Text = "çk:i 3 ¼çksRlkgu 3 çfr'kr½";
            this.ToolStripMenuItemDairyFormat3.Click += new System.EventHandler(this.ToolStripMenuItemDairyFormat3_Click);
            //
            // toolStripMenuItemDairyExcise
            // 
            this.toolStripMenuItemDairyExcise.Font = new System.Drawing.Font("Kruti Dev 010", 13F);
            this.toolStripMenuItemDairyExcise.Name = "toolStripMenuItemDairyExcise";
            this.toolStripMenuItemDairyExcise.Size = new System.Drawing.Size(250, 26);
            this.toolStripMenuItemDairyExcise.Text = ",dtkbZ fjiksVZ";
            this.toolStripMenuItemDairyExcise.Click += new System.EventHandler(this.toolStripMenuItemDairyExcise_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(149, 6);
            // 
            // मतसयपलन202223ToolStripMenuItem
            // 
            this.मतसयपलन202223ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zeroPercentFishries,
            this.toolStripMenuItemFishriesFormat2,
            this.toolStripMenuItemFishriesFormat3,
            this.toolStripMenuItemFishriesExise});
            this.मतसयपलन202223ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold);
            this.मतसयपलन202223ToolStripMenuItem.Name = "मतसयपलन202223ToolStripMenuItem";
            this.मतसयपलन202223ToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            this.मतसयपलन202223ToolStripMenuItem.Text = "मत्स्य पालन";
            // 
            // zeroPercentFishries
            // 
            this.zeroPercentFishries.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.zeroPercentFishries.Name = "zeroPercentFishries";
            this.zeroPercentFishries.Size = new System.Drawing.Size(250, 26);
            this.zeroPercentFishries.Text = "प्रारूप 1 (अ,ब ,स)";
            this.zeroPercentFishries.Click += new System.EventHandler(this.zeroPercentFishries_Click);
            // 
            // toolStripMenuItemFishriesFormat2
            // 
            this.toolStripMenuItemFishriesFormat2.Font = new System.Drawing.Font("Kruti Dev 010", 13F);
            this.toolStripMenuItemFishriesFormat2.Name = "toolStripMenuItemFishriesFormat2";
            this.toolStripMenuItemFishriesFormat2.Size = new System.Drawing.Size(250, 26);
            this.toolStripMenuItemFishriesFormat2.Text = "çk:i 2";
            this.toolStripMenuItemFishriesFormat2.Click += new System.EventHandler(this.toolStripMenuItemFishriesFormat2_Click);
            // 
            // toolStripMenuItemFishriesFormat3
            // 
            this.toolStripMenuItemFishriesFormat3.Font = new System.Drawing.Font("Kruti Dev 010", 13F);
            this.toolStripMenuItemFishriesFormat3.Name = "toolStripMenuItemFishriesFormat3";
            this.toolStripMenuItemFishriesFormat3.Size = new System.Drawing.Size(250, 26);
            this.toolStripMenuItemFishriesFormat3.Text = "çk:i 3 ¼çksRlkgu 3 çfr'kr½";
            this.toolStripMenuItemFishriesFormat3.Click += new System.EventHandler(this.toolStripMenuItemFishriesFormat3_Click);
            // 
            // toolStripMenuItemFishriesExise
            // 
            this.toolStripMenuItemFishriesExise.Font = new System.Drawing.Font("Kruti Dev 010", 13F);
            this.toolStripMenuItemFishriesExise.Name = "toolStripMenuItemFishriesExise";
            this.toolStripMenuItemFishriesExise.Size = new System.Drawing.Size(250, 26);
            this.toolStripMenuItemFishriesExise.Text = ",dtkbZ fjiksVZ";
            this.toolStripMenuItemFishriesExise.Click += new System.EventHandler(this.toolStripMenuItemFishriesExise_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(149, 6);
            // 
            // databseBackupToolStripMenuItem
            // 
            this.databseBackupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backUpToolStripMenuItem,
            this.toolStripSeparator13,
            this.farmerListExportToolStripMenuItem,
            this.toolStripSeparator14,
            this.vuykbuMsVkcslViyksMToolStripMenuItem,
            this.toolStripSeparator15});
            this.databseBackupToolStripMenuItem.Font = new System.Drawing.Font("Aparajita", 14.25F);
            this.databseBackupToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.table_redo;
            this.databseBackupToolStripMenuItem.Name = "databseBackupToolStripMenuItem";
            this.databseBackupToolStripMenuItem.Size = new System.Drawing.Size(134, 27);
            this.databseBackupToolStripMenuItem.Text = "डेटाबेस/बैकअप";
            // 
            // backUpToolStripMenuItem
            // 
            this.backUpToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.calender;
            this.backUpToolStripMenuItem.Name = "backUpToolStripMenuItem";
            this.backUpToolStripMenuItem.Size = new System.Drawing.Size(293, 28);
            this.backUpToolStripMenuItem.Text = "डेटाबेस फाइल बैकअप/रिस्टोर";
            this.backUpToolStripMenuItem.Click += new System.EventHandler(this.backUpToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(290, 6);
            // 
            // farmerListExportToolStripMenuItem
            // 
            this.farmerListExportToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.note_24;
            this.farmerListExportToolStripMenuItem.Name = "farmerListExportToolStripMenuItem";
            this.farmerListExportToolStripMenuItem.Size = new System.Drawing.Size(293, 28);
            this.farmerListExportToolStripMenuItem.Text = "ग्राम एवं कृषक की सूची एक्सपोर्ट ";
            this.farmerListExportToolStripMenuItem.Click += new System.EventHandler(this.farmerListExportToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(290, 6);
            // 
            // vuykbuMsVkcslViyksMToolStripMenuItem
            // 
            this.vuykbuMsVkcslViyksMToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.table_redo;
            this.vuykbuMsVkcslViyksMToolStripMenuItem.Name = "vuykbuMsVkcslViyksMToolStripMenuItem";
            this.vuykbuMsVkcslViyksMToolStripMenuItem.Size = new System.Drawing.Size(293, 28);
            this.vuykbuMsVkcslViyksMToolStripMenuItem.Text = "ऑनलाइन डाटा अपलोड";
            this.vuykbuMsVkcslViyksMToolStripMenuItem.Click += new System.EventHandler(this.vuykbuMsVkcslViyksMToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(290, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Font = new System.Drawing.Font("Aparajita", 14.25F);
            this.exitToolStripMenuItem.Image = global::InterestSubvention.Properties.Resources.Erase;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(85, 27);
            this.exitToolStripMenuItem.Text = "बंद करे";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // frmMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1163, 531);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "मेनू फॉर्म";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
