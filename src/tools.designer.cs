namespace ValleZo {
    public partial class tools : System.Windows.Forms.Form {
        private System.Windows.Forms.TabControl tabControlAseTools;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.TabPage tabDesignSupport;
        private System.Windows.Forms.TabPage tabInformation;
        private System.Windows.Forms.Button btnBmcTolerance;
        private System.Windows.Forms.Button btnBmcDefine;
        private System.Windows.Forms.Button btnBmcDisplay;
        private System.Windows.Forms.Button btnDataPathSet;
        private System.Windows.Forms.Button btnDataPathDisplay;
        private System.Windows.Forms.Button btnInitialize;
        private System.Windows.Forms.Button btnLabelSettings;
        private System.Windows.Forms.Button btnRestoreStartupSettings;
        private System.Windows.Forms.Button btnSetCurrentSurface;
        private System.Windows.Forms.TextBox tbxHelpSettings;
        private System.Windows.Forms.TextBox tbxHelpDesignSupport;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnFgRoadDataList_R2;
        private System.Windows.Forms.Button btnFgRoadDataList_L2;
        private System.Windows.Forms.Button btnFgRoadDataList_R1;
        private System.Windows.Forms.Button btnFgRoadDataList_L1;
        private System.Windows.Forms.Button btnFgRoadDataList_CL;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.TabPage tabSymbols;
        private System.Windows.Forms.TextBox tbxHelpInformation;
        private System.Windows.Forms.Button btnAseWebsite;
        private System.Windows.Forms.Button btnTroubleshootingGuide;
        private System.Windows.Forms.Button btnUserGuide;
        private System.Windows.Forms.Button btnDownloadsPage;
        private System.Windows.Forms.TextBox tbxHelpSymbols;
        private System.Windows.Forms.Button btnAseBarScale;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tools));
            this.tabControlAseTools = new System.Windows.Forms.TabControl();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.tbxHelpSettings = new System.Windows.Forms.TextBox();
            this.btnRestoreStartupSettings = new System.Windows.Forms.Button();
            this.btnLabelSettings = new System.Windows.Forms.Button();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.btnDataPathSet = new System.Windows.Forms.Button();
            this.btnDataPathDisplay = new System.Windows.Forms.Button();
            this.tabDesignSupport = new System.Windows.Forms.TabPage();
            this.tbxHelpDesignSupport = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnFgRoadDataList_R2 = new System.Windows.Forms.Button();
            this.btnFgRoadDataList_L2 = new System.Windows.Forms.Button();
            this.btnFgRoadDataList_R1 = new System.Windows.Forms.Button();
            this.btnFgRoadDataList_L1 = new System.Windows.Forms.Button();
            this.btnFgRoadDataList_CL = new System.Windows.Forms.Button();
            this.btnSetCurrentSurface = new System.Windows.Forms.Button();
            this.btnBmcTolerance = new System.Windows.Forms.Button();
            this.btnBmcDefine = new System.Windows.Forms.Button();
            this.btnBmcDisplay = new System.Windows.Forms.Button();
            this.tabInformation = new System.Windows.Forms.TabPage();
            this.tbxHelpInformation = new System.Windows.Forms.TextBox();
            this.btnTroubleshootingGuide = new System.Windows.Forms.Button();
            this.btnUserGuide = new System.Windows.Forms.Button();
            this.btnDownloadsPage = new System.Windows.Forms.Button();
            this.btnAseWebsite = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.tabSymbols = new System.Windows.Forms.TabPage();
            this.tbxHelpSymbols = new System.Windows.Forms.TextBox();
            this.btnAseBarScale = new System.Windows.Forms.Button();
            this.tabControlAseTools.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabDesignSupport.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabInformation.SuspendLayout();
            this.tabSymbols.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlAseTools
            // 
            this.tabControlAseTools.Controls.Add(this.tabSettings);
            this.tabControlAseTools.Controls.Add(this.tabDesignSupport);
            this.tabControlAseTools.Controls.Add(this.tabInformation);
            this.tabControlAseTools.Controls.Add(this.tabSymbols);
            this.tabControlAseTools.Location = new System.Drawing.Point(5, 5);
            this.tabControlAseTools.Name = "tabControlAseTools";
            this.tabControlAseTools.SelectedIndex = 0;
            this.tabControlAseTools.Size = new System.Drawing.Size(618, 95);
            this.tabControlAseTools.TabIndex = 1;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tbxHelpSettings);
            this.tabSettings.Controls.Add(this.btnRestoreStartupSettings);
            this.tabSettings.Controls.Add(this.btnLabelSettings);
            this.tabSettings.Controls.Add(this.btnInitialize);
            this.tabSettings.Controls.Add(this.btnDataPathSet);
            this.tabSettings.Controls.Add(this.btnDataPathDisplay);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(610, 69);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.Text = "Settings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // tbxHelpSettings
            // 
            this.tbxHelpSettings.Location = new System.Drawing.Point(338, 6);
            this.tbxHelpSettings.Multiline = true;
            this.tbxHelpSettings.Name = "tbxHelpSettings";
            this.tbxHelpSettings.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxHelpSettings.Size = new System.Drawing.Size(266, 57);
            this.tbxHelpSettings.TabIndex = 6;
            // 
            // btnRestoreStartupSettings
            // 
            this.btnRestoreStartupSettings.BackgroundImage = global::ValleZo.Properties.Resources.restoreStartupSettings;
            this.btnRestoreStartupSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRestoreStartupSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRestoreStartupSettings.Location = new System.Drawing.Point(272, 6);
            this.btnRestoreStartupSettings.Name = "btnRestoreStartupSettings";
            this.btnRestoreStartupSettings.Size = new System.Drawing.Size(60, 60);
            this.btnRestoreStartupSettings.TabIndex = 2;
            this.btnRestoreStartupSettings.UseVisualStyleBackColor = true;
            this.btnRestoreStartupSettings.Click += new System.EventHandler(this.btnRestoreStartupSettings_Click);
            this.btnRestoreStartupSettings.MouseEnter += new System.EventHandler(this.btnRestoreStartupSettings_MouseEnter);
            // 
            // btnLabelSettings
            // 
            this.btnLabelSettings.BackgroundImage = global::ValleZo.Properties.Resources.labelSettings_00;
            this.btnLabelSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLabelSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLabelSettings.Location = new System.Drawing.Point(206, 6);
            this.btnLabelSettings.Name = "btnLabelSettings";
            this.btnLabelSettings.Size = new System.Drawing.Size(60, 60);
            this.btnLabelSettings.TabIndex = 2;
            this.btnLabelSettings.UseVisualStyleBackColor = true;
            this.btnLabelSettings.Click += new System.EventHandler(this.btnLabelSettings_Click);
            this.btnLabelSettings.MouseEnter += new System.EventHandler(this.btnLabelSettings_MouseEnter);
            // 
            // btnInitialize
            // 
            this.btnInitialize.BackgroundImage = global::ValleZo.Properties.Resources.initialize_03;
            this.btnInitialize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInitialize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInitialize.Location = new System.Drawing.Point(140, 6);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(60, 60);
            this.btnInitialize.TabIndex = 2;
            this.btnInitialize.UseVisualStyleBackColor = true;
            this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
            this.btnInitialize.MouseEnter += new System.EventHandler(this.btnInitialize_MouseEnter);
            // 
            // btnDataPathSet
            // 
            this.btnDataPathSet.BackgroundImage = global::ValleZo.Properties.Resources.dataPath_set;
            this.btnDataPathSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDataPathSet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDataPathSet.Location = new System.Drawing.Point(74, 6);
            this.btnDataPathSet.Name = "btnDataPathSet";
            this.btnDataPathSet.Size = new System.Drawing.Size(60, 60);
            this.btnDataPathSet.TabIndex = 2;
            this.btnDataPathSet.UseVisualStyleBackColor = true;
            this.btnDataPathSet.Click += new System.EventHandler(this.btnDataPathSet_Click);
            this.btnDataPathSet.MouseEnter += new System.EventHandler(this.btnDataPathSet_MouseEnter);
            // 
            // btnDataPathDisplay
            // 
            this.btnDataPathDisplay.BackgroundImage = global::ValleZo.Properties.Resources.dataPath_display;
            this.btnDataPathDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDataPathDisplay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDataPathDisplay.Location = new System.Drawing.Point(8, 6);
            this.btnDataPathDisplay.Name = "btnDataPathDisplay";
            this.btnDataPathDisplay.Size = new System.Drawing.Size(60, 60);
            this.btnDataPathDisplay.TabIndex = 3;
            this.btnDataPathDisplay.UseVisualStyleBackColor = true;
            this.btnDataPathDisplay.Click += new System.EventHandler(this.btnDataPathDisplay_Click);
            this.btnDataPathDisplay.MouseEnter += new System.EventHandler(this.btnDataPathDisplay_MouseEnter);
            // 
            // tabDesignSupport
            // 
            this.tabDesignSupport.Controls.Add(this.tbxHelpDesignSupport);
            this.tabDesignSupport.Controls.Add(this.groupBox1);
            this.tabDesignSupport.Controls.Add(this.btnSetCurrentSurface);
            this.tabDesignSupport.Controls.Add(this.btnBmcTolerance);
            this.tabDesignSupport.Controls.Add(this.btnBmcDefine);
            this.tabDesignSupport.Controls.Add(this.btnBmcDisplay);
            this.tabDesignSupport.Location = new System.Drawing.Point(4, 22);
            this.tabDesignSupport.Name = "tabDesignSupport";
            this.tabDesignSupport.Padding = new System.Windows.Forms.Padding(3);
            this.tabDesignSupport.Size = new System.Drawing.Size(610, 69);
            this.tabDesignSupport.TabIndex = 1;
            this.tabDesignSupport.Text = "Design Support";
            this.tabDesignSupport.UseVisualStyleBackColor = true;
            // 
            // tbxHelpDesignSupport
            // 
            this.tbxHelpDesignSupport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbxHelpDesignSupport.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxHelpDesignSupport.Location = new System.Drawing.Point(463, 6);
            this.tbxHelpDesignSupport.Multiline = true;
            this.tbxHelpDesignSupport.Name = "tbxHelpDesignSupport";
            this.tbxHelpDesignSupport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxHelpDesignSupport.Size = new System.Drawing.Size(141, 59);
            this.tbxHelpDesignSupport.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = global::ValleZo.Properties.Resources.Demo_ProfileGeneration_Hillsides;
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox1.Controls.Add(this.btnFgRoadDataList_R2);
            this.groupBox1.Controls.Add(this.btnFgRoadDataList_L2);
            this.groupBox1.Controls.Add(this.btnFgRoadDataList_R1);
            this.groupBox1.Controls.Add(this.btnFgRoadDataList_L1);
            this.groupBox1.Controls.Add(this.btnFgRoadDataList_CL);
            this.groupBox1.Location = new System.Drawing.Point(270, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(187, 60);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Road Data List";
            // 
            // btnFgRoadDataList_R2
            // 
            this.btnFgRoadDataList_R2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFgRoadDataList_R2.Location = new System.Drawing.Point(150, 42);
            this.btnFgRoadDataList_R2.Name = "btnFgRoadDataList_R2";
            this.btnFgRoadDataList_R2.Size = new System.Drawing.Size(30, 15);
            this.btnFgRoadDataList_R2.TabIndex = 4;
            this.btnFgRoadDataList_R2.Text = "R2";
            this.btnFgRoadDataList_R2.UseVisualStyleBackColor = true;
            this.btnFgRoadDataList_R2.Click += new System.EventHandler(this.btnFgRoadDataList_R2_Click);
            this.btnFgRoadDataList_R2.MouseEnter += new System.EventHandler(this.btnFgRoadDataList_X_MouseEnter);
            // 
            // btnFgRoadDataList_L2
            // 
            this.btnFgRoadDataList_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFgRoadDataList_L2.Location = new System.Drawing.Point(6, 42);
            this.btnFgRoadDataList_L2.Name = "btnFgRoadDataList_L2";
            this.btnFgRoadDataList_L2.Size = new System.Drawing.Size(30, 15);
            this.btnFgRoadDataList_L2.TabIndex = 4;
            this.btnFgRoadDataList_L2.Text = "L2";
            this.btnFgRoadDataList_L2.UseVisualStyleBackColor = true;
            this.btnFgRoadDataList_L2.Click += new System.EventHandler(this.btnFgRoadDataList_L2_Click);
            this.btnFgRoadDataList_L2.MouseEnter += new System.EventHandler(this.btnFgRoadDataList_X_MouseEnter);
            // 
            // btnFgRoadDataList_R1
            // 
            this.btnFgRoadDataList_R1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFgRoadDataList_R1.Location = new System.Drawing.Point(114, 42);
            this.btnFgRoadDataList_R1.Name = "btnFgRoadDataList_R1";
            this.btnFgRoadDataList_R1.Size = new System.Drawing.Size(30, 15);
            this.btnFgRoadDataList_R1.TabIndex = 4;
            this.btnFgRoadDataList_R1.Text = "R1";
            this.btnFgRoadDataList_R1.UseVisualStyleBackColor = true;
            this.btnFgRoadDataList_R1.Click += new System.EventHandler(this.btnFgRoadDataList_R1_Click);
            this.btnFgRoadDataList_R1.MouseEnter += new System.EventHandler(this.btnFgRoadDataList_X_MouseEnter);
            // 
            // btnFgRoadDataList_L1
            // 
            this.btnFgRoadDataList_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFgRoadDataList_L1.Location = new System.Drawing.Point(42, 42);
            this.btnFgRoadDataList_L1.Name = "btnFgRoadDataList_L1";
            this.btnFgRoadDataList_L1.Size = new System.Drawing.Size(30, 15);
            this.btnFgRoadDataList_L1.TabIndex = 4;
            this.btnFgRoadDataList_L1.Text = "L1";
            this.btnFgRoadDataList_L1.UseVisualStyleBackColor = true;
            this.btnFgRoadDataList_L1.Click += new System.EventHandler(this.btnFgRoadDataList_L1_Click);
            this.btnFgRoadDataList_L1.MouseEnter += new System.EventHandler(this.btnFgRoadDataList_X_MouseEnter);
            // 
            // btnFgRoadDataList_CL
            // 
            this.btnFgRoadDataList_CL.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFgRoadDataList_CL.Location = new System.Drawing.Point(78, 42);
            this.btnFgRoadDataList_CL.Name = "btnFgRoadDataList_CL";
            this.btnFgRoadDataList_CL.Size = new System.Drawing.Size(30, 15);
            this.btnFgRoadDataList_CL.TabIndex = 4;
            this.btnFgRoadDataList_CL.Text = "CL";
            this.btnFgRoadDataList_CL.UseVisualStyleBackColor = true;
            this.btnFgRoadDataList_CL.Click += new System.EventHandler(this.btnFgRoadDataList_CL_Click);
            this.btnFgRoadDataList_CL.MouseEnter += new System.EventHandler(this.btnFgRoadDataList_X_MouseEnter);
            // 
            // btnSetCurrentSurface
            // 
            this.btnSetCurrentSurface.BackgroundImage = global::ValleZo.Properties.Resources.tinSurface_00;
            this.btnSetCurrentSurface.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSetCurrentSurface.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSetCurrentSurface.Location = new System.Drawing.Point(204, 5);
            this.btnSetCurrentSurface.Name = "btnSetCurrentSurface";
            this.btnSetCurrentSurface.Size = new System.Drawing.Size(60, 60);
            this.btnSetCurrentSurface.TabIndex = 2;
            this.btnSetCurrentSurface.UseVisualStyleBackColor = true;
            this.btnSetCurrentSurface.Click += new System.EventHandler(this.btnSetCurrentSurface_Click);
            this.btnSetCurrentSurface.MouseEnter += new System.EventHandler(this.btnSetCurrentSurface_MouseEnter);
            // 
            // btnBmcTolerance
            // 
            this.btnBmcTolerance.BackgroundImage = global::ValleZo.Properties.Resources.baseMapControlTolerance_02;
            this.btnBmcTolerance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBmcTolerance.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBmcTolerance.Location = new System.Drawing.Point(138, 5);
            this.btnBmcTolerance.Name = "btnBmcTolerance";
            this.btnBmcTolerance.Size = new System.Drawing.Size(60, 60);
            this.btnBmcTolerance.TabIndex = 2;
            this.btnBmcTolerance.UseVisualStyleBackColor = true;
            this.btnBmcTolerance.Click += new System.EventHandler(this.btnBmcTolerance_Click);
            this.btnBmcTolerance.MouseEnter += new System.EventHandler(this.btnBmcTolerance_MouseEnter);
            // 
            // btnBmcDefine
            // 
            this.btnBmcDefine.BackgroundImage = global::ValleZo.Properties.Resources.baseMapControlDefine_02;
            this.btnBmcDefine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBmcDefine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBmcDefine.Location = new System.Drawing.Point(72, 5);
            this.btnBmcDefine.Name = "btnBmcDefine";
            this.btnBmcDefine.Size = new System.Drawing.Size(60, 60);
            this.btnBmcDefine.TabIndex = 3;
            this.btnBmcDefine.UseVisualStyleBackColor = true;
            this.btnBmcDefine.Click += new System.EventHandler(this.btnBmcDefine_Click);
            this.btnBmcDefine.MouseEnter += new System.EventHandler(this.btnBmcDefine_MouseEnter);
            // 
            // btnBmcDisplay
            // 
            this.btnBmcDisplay.BackgroundImage = global::ValleZo.Properties.Resources.baseMapControlDisplay_02;
            this.btnBmcDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBmcDisplay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBmcDisplay.Location = new System.Drawing.Point(6, 5);
            this.btnBmcDisplay.Name = "btnBmcDisplay";
            this.btnBmcDisplay.Size = new System.Drawing.Size(60, 60);
            this.btnBmcDisplay.TabIndex = 4;
            this.btnBmcDisplay.UseVisualStyleBackColor = true;
            this.btnBmcDisplay.Click += new System.EventHandler(this.btnBmcDisplay_Click);
            this.btnBmcDisplay.MouseEnter += new System.EventHandler(this.btnBmcDisplay_MouseEnter);
            // 
            // tabInformation
            // 
            this.tabInformation.Controls.Add(this.tbxHelpInformation);
            this.tabInformation.Controls.Add(this.btnTroubleshootingGuide);
            this.tabInformation.Controls.Add(this.btnUserGuide);
            this.tabInformation.Controls.Add(this.btnDownloadsPage);
            this.tabInformation.Controls.Add(this.btnAseWebsite);
            this.tabInformation.Controls.Add(this.btnAbout);
            this.tabInformation.Location = new System.Drawing.Point(4, 22);
            this.tabInformation.Name = "tabInformation";
            this.tabInformation.Size = new System.Drawing.Size(610, 69);
            this.tabInformation.TabIndex = 3;
            this.tabInformation.Text = "Information";
            this.tabInformation.UseVisualStyleBackColor = true;
            // 
            // tbxHelpInformation
            // 
            this.tbxHelpInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbxHelpInformation.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxHelpInformation.Location = new System.Drawing.Point(348, 3);
            this.tbxHelpInformation.Multiline = true;
            this.tbxHelpInformation.Name = "tbxHelpInformation";
            this.tbxHelpInformation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxHelpInformation.Size = new System.Drawing.Size(257, 60);
            this.tbxHelpInformation.TabIndex = 8;
            // 
            // btnTroubleshootingGuide
            // 
            this.btnTroubleshootingGuide.BackgroundImage = global::ValleZo.Properties.Resources.troubleshootingGuide_00;
            this.btnTroubleshootingGuide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTroubleshootingGuide.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTroubleshootingGuide.Location = new System.Drawing.Point(267, 3);
            this.btnTroubleshootingGuide.Name = "btnTroubleshootingGuide";
            this.btnTroubleshootingGuide.Size = new System.Drawing.Size(60, 60);
            this.btnTroubleshootingGuide.TabIndex = 5;
            this.btnTroubleshootingGuide.UseVisualStyleBackColor = true;
            this.btnTroubleshootingGuide.Click += new System.EventHandler(this.btnTroubleshootingGuide_Click);
            this.btnTroubleshootingGuide.MouseEnter += new System.EventHandler(this.btnTroubleshootingGuide_MouseEnter);
            // 
            // btnUserGuide
            // 
            this.btnUserGuide.BackgroundImage = global::ValleZo.Properties.Resources.usersGuide_00;
            this.btnUserGuide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUserGuide.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUserGuide.Location = new System.Drawing.Point(201, 3);
            this.btnUserGuide.Name = "btnUserGuide";
            this.btnUserGuide.Size = new System.Drawing.Size(60, 60);
            this.btnUserGuide.TabIndex = 5;
            this.btnUserGuide.UseVisualStyleBackColor = true;
            this.btnUserGuide.Click += new System.EventHandler(this.btnUserGuide_Click);
            this.btnUserGuide.MouseEnter += new System.EventHandler(this.btnUserGuide_MouseEnter);
            // 
            // btnDownloadsPage
            // 
            this.btnDownloadsPage.BackgroundImage = global::ValleZo.Properties.Resources.downloadsPage_00;
            this.btnDownloadsPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDownloadsPage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDownloadsPage.Location = new System.Drawing.Point(135, 3);
            this.btnDownloadsPage.Name = "btnDownloadsPage";
            this.btnDownloadsPage.Size = new System.Drawing.Size(60, 60);
            this.btnDownloadsPage.TabIndex = 5;
            this.btnDownloadsPage.UseVisualStyleBackColor = true;
            this.btnDownloadsPage.Click += new System.EventHandler(this.btnDownloadsPage_Click);
            this.btnDownloadsPage.MouseEnter += new System.EventHandler(this.btnDownloadsPage_MouseEnter);
            // 
            // btnAseWebsite
            // 
            this.btnAseWebsite.BackgroundImage = global::ValleZo.Properties.Resources.aseWebsite_00;
            this.btnAseWebsite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAseWebsite.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAseWebsite.Location = new System.Drawing.Point(69, 3);
            this.btnAseWebsite.Name = "btnAseWebsite";
            this.btnAseWebsite.Size = new System.Drawing.Size(60, 60);
            this.btnAseWebsite.TabIndex = 5;
            this.btnAseWebsite.UseVisualStyleBackColor = true;
            this.btnAseWebsite.Click += new System.EventHandler(this.btnAseWebsite_Click);
            this.btnAseWebsite.MouseEnter += new System.EventHandler(this.btnAseWebsite_MouseEnter);
            // 
            // btnAbout
            // 
            this.btnAbout.BackgroundImage = global::ValleZo.Properties.Resources.aboutAse_01;
            this.btnAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbout.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAbout.Location = new System.Drawing.Point(3, 3);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(60, 60);
            this.btnAbout.TabIndex = 5;
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            this.btnAbout.MouseEnter += new System.EventHandler(this.btnAbout_MouseEnter);
            // 
            // tabSymbols
            // 
            this.tabSymbols.Controls.Add(this.tbxHelpSymbols);
            this.tabSymbols.Controls.Add(this.btnAseBarScale);
            this.tabSymbols.Location = new System.Drawing.Point(4, 22);
            this.tabSymbols.Name = "tabSymbols";
            this.tabSymbols.Padding = new System.Windows.Forms.Padding(3);
            this.tabSymbols.Size = new System.Drawing.Size(610, 69);
            this.tabSymbols.TabIndex = 4;
            this.tabSymbols.Text = "Symbols";
            this.tabSymbols.UseVisualStyleBackColor = true;
            // 
            // tbxHelpSymbols
            // 
            this.tbxHelpSymbols.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbxHelpSymbols.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxHelpSymbols.Location = new System.Drawing.Point(420, 5);
            this.tbxHelpSymbols.Multiline = true;
            this.tbxHelpSymbols.Name = "tbxHelpSymbols";
            this.tbxHelpSymbols.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxHelpSymbols.Size = new System.Drawing.Size(184, 59);
            this.tbxHelpSymbols.TabIndex = 9;
            // 
            // btnAseBarScale
            // 
            this.btnAseBarScale.BackgroundImage = global::ValleZo.Properties.Resources.barScale_01;
            this.btnAseBarScale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAseBarScale.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAseBarScale.Location = new System.Drawing.Point(6, 4);
            this.btnAseBarScale.Name = "btnAseBarScale";
            this.btnAseBarScale.Size = new System.Drawing.Size(60, 60);
            this.btnAseBarScale.TabIndex = 8;
            this.btnAseBarScale.UseVisualStyleBackColor = true;
            this.btnAseBarScale.Click += new System.EventHandler(this.btnAseBarScale_Click);
            this.btnAseBarScale.MouseEnter += new System.EventHandler(this.btnAseBarScale_MouseEnter);
            // 
            // tools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 102);
            this.Controls.Add(this.tabControlAseTools);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "tools";
            this.Text = "ASE Tools";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.tools_Load);
            this.tabControlAseTools.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.tabDesignSupport.ResumeLayout(false);
            this.tabDesignSupport.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabInformation.ResumeLayout(false);
            this.tabInformation.PerformLayout();
            this.tabSymbols.ResumeLayout(false);
            this.tabSymbols.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
