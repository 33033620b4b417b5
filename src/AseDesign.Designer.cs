namespace ValleZo
{
    partial class AseDesign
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
            this.tipGradeBrake = new System.Windows.Forms.ToolTip(this.components);
            this.TabPageModeling = new System.Windows.Forms.TabPage();
            this.TabPagePavingDesign = new System.Windows.Forms.TabPage();
            this.gbxPavingFeatureMgt = new System.Windows.Forms.GroupBox();
            this.cbxPavingAlignment = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxPavingMode = new System.Windows.Forms.TextBox();
            this.tbxPavingComponent = new System.Windows.Forms.TextBox();
            this.tbxPavingFeature = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCurbBreak = new System.Windows.Forms.Label();
            this.lblVariableHeightCurb = new System.Windows.Forms.Label();
            this.lblTrueLength = new System.Windows.Forms.Label();
            this.lblVerticalCurve = new System.Windows.Forms.Label();
            this.lblOnGrade = new System.Windows.Forms.Label();
            this.lblCurbTransition = new System.Windows.Forms.Label();
            this.lblIntersection = new System.Windows.Forms.Label();
            this.lblFeaturesPurgeAll = new System.Windows.Forms.Label();
            this.lblFeaturesEdit = new System.Windows.Forms.Label();
            this.lblFeaturesDisplay = new System.Windows.Forms.Label();
            this.lblFeaturesUndefine = new System.Windows.Forms.Label();
            this.lblFeaturesDefine = new System.Windows.Forms.Label();
            this.lblGradeBreak = new System.Windows.Forms.Label();
            this.btnPavingApplySelections = new System.Windows.Forms.Button();
            this.btnPavingR2 = new System.Windows.Forms.Button();
            this.PavingFeatureCurbBreak = new System.Windows.Forms.Button();
            this.btnPavingR1 = new System.Windows.Forms.Button();
            this.PavingFeatureVerticalCurve = new System.Windows.Forms.Button();
            this.btnPavingCL = new System.Windows.Forms.Button();
            this.btnPavingL1 = new System.Windows.Forms.Button();
            this.PavingFeatureVariableHeight = new System.Windows.Forms.Button();
            this.btnPavingModePurge = new System.Windows.Forms.Button();
            this.btnPavingModeEdit = new System.Windows.Forms.Button();
            this.btnPavingModeDisplay = new System.Windows.Forms.Button();
            this.btnPavingModeUndefine = new System.Windows.Forms.Button();
            this.btnPavingModeDefine = new System.Windows.Forms.Button();
            this.btnPavingL2 = new System.Windows.Forms.Button();
            this.PavingFeatureGradeBreak = new System.Windows.Forms.Button();
            this.PavingFeatureOnGrade = new System.Windows.Forms.Button();
            this.PavingFeatureCurbTransition = new System.Windows.Forms.Button();
            this.PavingFeatureIntersection = new System.Windows.Forms.Button();
            this.PavingFeatureTrueLength = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button14 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.TabPageDesignMarkers = new System.Windows.Forms.TabPage();
            this.TabPagePreferences = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnPrefsPadDesign = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnPrefsPadLabels = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.btnPrefsRetainingWalls = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnPrefsPadTies = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnPrefsProjectParameters = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPrefsSystemAuditing = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPrefsRoadModels = new System.Windows.Forms.Button();
            this.btnPrefsSurfaceModels = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPrefsFlowLabels = new System.Windows.Forms.Button();
            this.btnPrefsDesignMarkers = new System.Windows.Forms.Button();
            this.btnPrefsLinksConnections = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnPrefsPavingFeatures = new System.Windows.Forms.Button();
            this.tabControlAseCivil = new System.Windows.Forms.TabControl();
            this.TabPagePavingDesign.SuspendLayout();
            this.gbxPavingFeatureMgt.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.TabPagePreferences.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControlAseCivil.SuspendLayout();
            this.SuspendLayout();
            // 
            // tipGradeBrake
            // 
            this.tipGradeBrake.AutomaticDelay = 100;
            this.tipGradeBrake.BackColor = System.Drawing.Color.Yellow;
            this.tipGradeBrake.IsBalloon = true;
            this.tipGradeBrake.ToolTipTitle = "This is a \"Grade Break\"";
            // 
            // TabPageModeling
            // 
            this.TabPageModeling.Location = new System.Drawing.Point(4, 25);
            this.TabPageModeling.Name = "TabPageModeling";
            this.TabPageModeling.Size = new System.Drawing.Size(776, 546);
            this.TabPageModeling.TabIndex = 4;
            this.TabPageModeling.Text = "Modeling";
            this.TabPageModeling.UseVisualStyleBackColor = true;
            // 
            // TabPagePavingDesign
            // 
            this.TabPagePavingDesign.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TabPagePavingDesign.Controls.Add(this.gbxPavingFeatureMgt);
            this.TabPagePavingDesign.Controls.Add(this.groupBox7);
            this.TabPagePavingDesign.Controls.Add(this.groupBox5);
            this.TabPagePavingDesign.Location = new System.Drawing.Point(4, 25);
            this.TabPagePavingDesign.Name = "TabPagePavingDesign";
            this.TabPagePavingDesign.Padding = new System.Windows.Forms.Padding(3);
            this.TabPagePavingDesign.Size = new System.Drawing.Size(776, 546);
            this.TabPagePavingDesign.TabIndex = 0;
            this.TabPagePavingDesign.Text = "Paving Design";
            this.TabPagePavingDesign.UseVisualStyleBackColor = true;
            // 
            // gbxPavingFeatureMgt
            // 
            this.gbxPavingFeatureMgt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbxPavingFeatureMgt.Controls.Add(this.cbxPavingAlignment);
            this.gbxPavingFeatureMgt.Controls.Add(this.label16);
            this.gbxPavingFeatureMgt.Controls.Add(this.label15);
            this.gbxPavingFeatureMgt.Controls.Add(this.label14);
            this.gbxPavingFeatureMgt.Controls.Add(this.tbxPavingMode);
            this.gbxPavingFeatureMgt.Controls.Add(this.tbxPavingComponent);
            this.gbxPavingFeatureMgt.Controls.Add(this.tbxPavingFeature);
            this.gbxPavingFeatureMgt.Controls.Add(this.label13);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblCurbBreak);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblVariableHeightCurb);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblTrueLength);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblVerticalCurve);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblOnGrade);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblCurbTransition);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblIntersection);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblFeaturesPurgeAll);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblFeaturesEdit);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblFeaturesDisplay);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblFeaturesUndefine);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblFeaturesDefine);
            this.gbxPavingFeatureMgt.Controls.Add(this.lblGradeBreak);
            this.gbxPavingFeatureMgt.Controls.Add(this.btnPavingApplySelections);
            this.gbxPavingFeatureMgt.Controls.Add(this.btnPavingR2);
            this.gbxPavingFeatureMgt.Controls.Add(this.PavingFeatureCurbBreak);
            this.gbxPavingFeatureMgt.Controls.Add(this.btnPavingR1);
            this.gbxPavingFeatureMgt.Controls.Add(this.PavingFeatureVerticalCurve);
            this.gbxPavingFeatureMgt.Controls.Add(this.btnPavingCL);
            this.gbxPavingFeatureMgt.Controls.Add(this.btnPavingL1);
            this.gbxPavingFeatureMgt.Controls.Add(this.PavingFeatureVariableHeight);
            this.gbxPavingFeatureMgt.Controls.Add(this.btnPavingModePurge);
            this.gbxPavingFeatureMgt.Controls.Add(this.btnPavingModeEdit);
            this.gbxPavingFeatureMgt.Controls.Add(this.btnPavingModeDisplay);
            this.gbxPavingFeatureMgt.Controls.Add(this.btnPavingModeUndefine);
            this.gbxPavingFeatureMgt.Controls.Add(this.btnPavingModeDefine);
            this.gbxPavingFeatureMgt.Controls.Add(this.btnPavingL2);
            this.gbxPavingFeatureMgt.Controls.Add(this.PavingFeatureGradeBreak);
            this.gbxPavingFeatureMgt.Controls.Add(this.PavingFeatureOnGrade);
            this.gbxPavingFeatureMgt.Controls.Add(this.PavingFeatureCurbTransition);
            this.gbxPavingFeatureMgt.Controls.Add(this.PavingFeatureIntersection);
            this.gbxPavingFeatureMgt.Controls.Add(this.PavingFeatureTrueLength);
            this.gbxPavingFeatureMgt.Location = new System.Drawing.Point(10, 167);
            this.gbxPavingFeatureMgt.Name = "gbxPavingFeatureMgt";
            this.gbxPavingFeatureMgt.Size = new System.Drawing.Size(745, 370);
            this.gbxPavingFeatureMgt.TabIndex = 4;
            this.gbxPavingFeatureMgt.TabStop = false;
            this.gbxPavingFeatureMgt.Text = "Paving Feature Mgt.";
            // 
            // cbxPavingAlignment
            // 
            this.cbxPavingAlignment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cbxPavingAlignment.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.cbxPavingAlignment.FormattingEnabled = true;
            this.cbxPavingAlignment.Location = new System.Drawing.Point(14, 33);
            this.cbxPavingAlignment.Name = "cbxPavingAlignment";
            this.cbxPavingAlignment.Size = new System.Drawing.Size(238, 27);
            this.cbxPavingAlignment.TabIndex = 4;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label16.Location = new System.Drawing.Point(662, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Mode:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label15.Location = new System.Drawing.Point(521, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "Component:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label14.Location = new System.Drawing.Point(371, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Feature:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbxPavingMode
            // 
            this.tbxPavingMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxPavingMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPavingMode.Location = new System.Drawing.Point(616, 33);
            this.tbxPavingMode.Name = "tbxPavingMode";
            this.tbxPavingMode.Size = new System.Drawing.Size(119, 26);
            this.tbxPavingMode.TabIndex = 2;
            this.tbxPavingMode.Text = "Undefine";
            this.tbxPavingMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxPavingComponent
            // 
            this.tbxPavingComponent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxPavingComponent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPavingComponent.Location = new System.Drawing.Point(523, 33);
            this.tbxPavingComponent.Name = "tbxPavingComponent";
            this.tbxPavingComponent.Size = new System.Drawing.Size(62, 26);
            this.tbxPavingComponent.TabIndex = 2;
            this.tbxPavingComponent.Text = "R2";
            this.tbxPavingComponent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxPavingFeature
            // 
            this.tbxPavingFeature.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxPavingFeature.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPavingFeature.Location = new System.Drawing.Point(283, 33);
            this.tbxPavingFeature.Name = "tbxPavingFeature";
            this.tbxPavingFeature.Size = new System.Drawing.Size(209, 26);
            this.tbxPavingFeature.TabIndex = 2;
            this.tbxPavingFeature.Text = "Variable-Height Curb";
            this.tbxPavingFeature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label13.Location = new System.Drawing.Point(95, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Alignment:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurbBreak
            // 
            this.lblCurbBreak.AutoSize = true;
            this.lblCurbBreak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCurbBreak.Location = new System.Drawing.Point(662, 155);
            this.lblCurbBreak.Name = "lblCurbBreak";
            this.lblCurbBreak.Size = new System.Drawing.Size(60, 13);
            this.lblCurbBreak.TabIndex = 3;
            this.lblCurbBreak.Text = "Curb Break";
            this.lblCurbBreak.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVariableHeightCurb
            // 
            this.lblVariableHeightCurb.AutoSize = true;
            this.lblVariableHeightCurb.BackColor = System.Drawing.Color.Transparent;
            this.lblVariableHeightCurb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblVariableHeightCurb.Location = new System.Drawing.Point(559, 156);
            this.lblVariableHeightCurb.Name = "lblVariableHeightCurb";
            this.lblVariableHeightCurb.Size = new System.Drawing.Size(84, 13);
            this.lblVariableHeightCurb.TabIndex = 3;
            this.lblVariableHeightCurb.Text = "Var\'-Height Curb";
            this.lblVariableHeightCurb.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTrueLength
            // 
            this.lblTrueLength.AutoSize = true;
            this.lblTrueLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTrueLength.Location = new System.Drawing.Point(478, 155);
            this.lblTrueLength.Name = "lblTrueLength";
            this.lblTrueLength.Size = new System.Drawing.Size(65, 13);
            this.lblTrueLength.TabIndex = 3;
            this.lblTrueLength.Text = "True-Length";
            this.lblTrueLength.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVerticalCurve
            // 
            this.lblVerticalCurve.AutoSize = true;
            this.lblVerticalCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblVerticalCurve.Location = new System.Drawing.Point(384, 156);
            this.lblVerticalCurve.Name = "lblVerticalCurve";
            this.lblVerticalCurve.Size = new System.Drawing.Size(73, 13);
            this.lblVerticalCurve.TabIndex = 3;
            this.lblVerticalCurve.Text = "Vertical Curve";
            this.lblVerticalCurve.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOnGrade
            // 
            this.lblOnGrade.AutoSize = true;
            this.lblOnGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOnGrade.Location = new System.Drawing.Point(298, 156);
            this.lblOnGrade.Name = "lblOnGrade";
            this.lblOnGrade.Size = new System.Drawing.Size(53, 13);
            this.lblOnGrade.TabIndex = 3;
            this.lblOnGrade.Text = "On-Grade";
            this.lblOnGrade.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurbTransition
            // 
            this.lblCurbTransition.AutoSize = true;
            this.lblCurbTransition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCurbTransition.Location = new System.Drawing.Point(197, 156);
            this.lblCurbTransition.Name = "lblCurbTransition";
            this.lblCurbTransition.Size = new System.Drawing.Size(78, 13);
            this.lblCurbTransition.TabIndex = 3;
            this.lblCurbTransition.Text = "Curb Transition";
            this.lblCurbTransition.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblIntersection
            // 
            this.lblIntersection.AutoSize = true;
            this.lblIntersection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblIntersection.Location = new System.Drawing.Point(111, 156);
            this.lblIntersection.Name = "lblIntersection";
            this.lblIntersection.Size = new System.Drawing.Size(62, 13);
            this.lblIntersection.TabIndex = 3;
            this.lblIntersection.Text = "Intersection";
            this.lblIntersection.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFeaturesPurgeAll
            // 
            this.lblFeaturesPurgeAll.AutoSize = true;
            this.lblFeaturesPurgeAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFeaturesPurgeAll.Location = new System.Drawing.Point(650, 300);
            this.lblFeaturesPurgeAll.Name = "lblFeaturesPurgeAll";
            this.lblFeaturesPurgeAll.Size = new System.Drawing.Size(79, 13);
            this.lblFeaturesPurgeAll.TabIndex = 3;
            this.lblFeaturesPurgeAll.Text = "Purge All Def\'s.";
            this.lblFeaturesPurgeAll.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFeaturesEdit
            // 
            this.lblFeaturesEdit.AutoSize = true;
            this.lblFeaturesEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFeaturesEdit.Location = new System.Drawing.Point(514, 300);
            this.lblFeaturesEdit.Name = "lblFeaturesEdit";
            this.lblFeaturesEdit.Size = new System.Drawing.Size(25, 13);
            this.lblFeaturesEdit.TabIndex = 3;
            this.lblFeaturesEdit.Text = "Edit";
            this.lblFeaturesEdit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFeaturesDisplay
            // 
            this.lblFeaturesDisplay.AutoSize = true;
            this.lblFeaturesDisplay.BackColor = System.Drawing.Color.Transparent;
            this.lblFeaturesDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFeaturesDisplay.Location = new System.Drawing.Point(351, 300);
            this.lblFeaturesDisplay.Name = "lblFeaturesDisplay";
            this.lblFeaturesDisplay.Size = new System.Drawing.Size(41, 13);
            this.lblFeaturesDisplay.TabIndex = 3;
            this.lblFeaturesDisplay.Text = "Display";
            this.lblFeaturesDisplay.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFeaturesUndefine
            // 
            this.lblFeaturesUndefine.AutoSize = true;
            this.lblFeaturesUndefine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFeaturesUndefine.Location = new System.Drawing.Point(186, 300);
            this.lblFeaturesUndefine.Name = "lblFeaturesUndefine";
            this.lblFeaturesUndefine.Size = new System.Drawing.Size(50, 13);
            this.lblFeaturesUndefine.TabIndex = 3;
            this.lblFeaturesUndefine.Text = "Undefine";
            this.lblFeaturesUndefine.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFeaturesDefine
            // 
            this.lblFeaturesDefine.AutoSize = true;
            this.lblFeaturesDefine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFeaturesDefine.Location = new System.Drawing.Point(33, 300);
            this.lblFeaturesDefine.Name = "lblFeaturesDefine";
            this.lblFeaturesDefine.Size = new System.Drawing.Size(38, 13);
            this.lblFeaturesDefine.TabIndex = 3;
            this.lblFeaturesDefine.Text = "Define";
            this.lblFeaturesDefine.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblGradeBreak
            // 
            this.lblGradeBreak.AutoSize = true;
            this.lblGradeBreak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGradeBreak.Location = new System.Drawing.Point(14, 156);
            this.lblGradeBreak.Name = "lblGradeBreak";
            this.lblGradeBreak.Size = new System.Drawing.Size(67, 13);
            this.lblGradeBreak.TabIndex = 3;
            this.lblGradeBreak.Text = "Grade Break";
            this.lblGradeBreak.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPavingApplySelections
            // 
            this.btnPavingApplySelections.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPavingApplySelections.Location = new System.Drawing.Point(8, 320);
            this.btnPavingApplySelections.Name = "btnPavingApplySelections";
            this.btnPavingApplySelections.Size = new System.Drawing.Size(727, 42);
            this.btnPavingApplySelections.TabIndex = 1;
            this.btnPavingApplySelections.Text = "Apply Selections";
            this.btnPavingApplySelections.UseVisualStyleBackColor = true;
            this.btnPavingApplySelections.Click += new System.EventHandler(this.btnPavingApplySelections_Click);
            // 
            // btnPavingR2
            // 
            this.btnPavingR2.BackColor = System.Drawing.Color.Transparent;
            this.btnPavingR2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPavingR2.Location = new System.Drawing.Point(632, 181);
            this.btnPavingR2.Name = "btnPavingR2";
            this.btnPavingR2.Size = new System.Drawing.Size(100, 25);
            this.btnPavingR2.TabIndex = 1;
            this.btnPavingR2.Text = "R2";
            this.btnPavingR2.UseVisualStyleBackColor = false;
            this.btnPavingR2.Click += new System.EventHandler(this.btnPavingR2_Click);
            // 
            // PavingFeatureCurbBreak
            // 
            this.PavingFeatureCurbBreak.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PavingFeatureCurbBreak.Location = new System.Drawing.Point(650, 68);
            this.PavingFeatureCurbBreak.Name = "PavingFeatureCurbBreak";
            this.PavingFeatureCurbBreak.Size = new System.Drawing.Size(85, 85);
            this.PavingFeatureCurbBreak.TabIndex = 0;
            this.PavingFeatureCurbBreak.UseVisualStyleBackColor = true;
            this.PavingFeatureCurbBreak.Click += new System.EventHandler(this.PavingFeatureCurbBreak_Click);
            // 
            // btnPavingR1
            // 
            this.btnPavingR1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPavingR1.Location = new System.Drawing.Point(476, 181);
            this.btnPavingR1.Name = "btnPavingR1";
            this.btnPavingR1.Size = new System.Drawing.Size(100, 25);
            this.btnPavingR1.TabIndex = 1;
            this.btnPavingR1.Text = "R1";
            this.btnPavingR1.UseVisualStyleBackColor = true;
            this.btnPavingR1.Click += new System.EventHandler(this.btnPavingR1_Click);
            // 
            // PavingFeatureVerticalCurve
            // 
            this.PavingFeatureVerticalCurve.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PavingFeatureVerticalCurve.Location = new System.Drawing.Point(374, 68);
            this.PavingFeatureVerticalCurve.Name = "PavingFeatureVerticalCurve";
            this.PavingFeatureVerticalCurve.Size = new System.Drawing.Size(85, 85);
            this.PavingFeatureVerticalCurve.TabIndex = 0;
            this.PavingFeatureVerticalCurve.UseVisualStyleBackColor = true;
            this.PavingFeatureVerticalCurve.Click += new System.EventHandler(this.PavingFeatureVerticalCurve_Click);
            // 
            // btnPavingCL
            // 
            this.btnPavingCL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPavingCL.Location = new System.Drawing.Point(320, 181);
            this.btnPavingCL.Name = "btnPavingCL";
            this.btnPavingCL.Size = new System.Drawing.Size(100, 25);
            this.btnPavingCL.TabIndex = 1;
            this.btnPavingCL.Text = "CL";
            this.btnPavingCL.UseVisualStyleBackColor = true;
            this.btnPavingCL.Click += new System.EventHandler(this.btnPavingCL_Click);
            // 
            // btnPavingL1
            // 
            this.btnPavingL1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPavingL1.Location = new System.Drawing.Point(164, 181);
            this.btnPavingL1.Name = "btnPavingL1";
            this.btnPavingL1.Size = new System.Drawing.Size(100, 25);
            this.btnPavingL1.TabIndex = 1;
            this.btnPavingL1.Text = "L1";
            this.btnPavingL1.UseVisualStyleBackColor = true;
            this.btnPavingL1.Click += new System.EventHandler(this.btnPavingL1_Click);
            // 
            // PavingFeatureVariableHeight
            // 
            this.PavingFeatureVariableHeight.BackColor = System.Drawing.Color.Transparent;
            this.PavingFeatureVariableHeight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PavingFeatureVariableHeight.Location = new System.Drawing.Point(558, 68);
            this.PavingFeatureVariableHeight.Name = "PavingFeatureVariableHeight";
            this.PavingFeatureVariableHeight.Size = new System.Drawing.Size(85, 85);
            this.PavingFeatureVariableHeight.TabIndex = 0;
            this.PavingFeatureVariableHeight.UseVisualStyleBackColor = false;
            this.PavingFeatureVariableHeight.Click += new System.EventHandler(this.PavingFeatureVariableHeight_Click);
            // 
            // btnPavingModePurge
            // 
            this.btnPavingModePurge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPavingModePurge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPavingModePurge.Location = new System.Drawing.Point(644, 212);
            this.btnPavingModePurge.Name = "btnPavingModePurge";
            this.btnPavingModePurge.Size = new System.Drawing.Size(85, 85);
            this.btnPavingModePurge.TabIndex = 1;
            this.btnPavingModePurge.UseVisualStyleBackColor = true;
            this.btnPavingModePurge.Click += new System.EventHandler(this.btnPavingModePurge_Click);
            // 
            // btnPavingModeEdit
            // 
            this.btnPavingModeEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPavingModeEdit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPavingModeEdit.Location = new System.Drawing.Point(485, 212);
            this.btnPavingModeEdit.Name = "btnPavingModeEdit";
            this.btnPavingModeEdit.Size = new System.Drawing.Size(85, 85);
            this.btnPavingModeEdit.TabIndex = 1;
            this.btnPavingModeEdit.UseVisualStyleBackColor = true;
            this.btnPavingModeEdit.Click += new System.EventHandler(this.btnPavingModeEdit_Click);
            // 
            // btnPavingModeDisplay
            // 
            this.btnPavingModeDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPavingModeDisplay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPavingModeDisplay.Location = new System.Drawing.Point(326, 212);
            this.btnPavingModeDisplay.Name = "btnPavingModeDisplay";
            this.btnPavingModeDisplay.Size = new System.Drawing.Size(85, 85);
            this.btnPavingModeDisplay.TabIndex = 1;
            this.btnPavingModeDisplay.UseVisualStyleBackColor = true;
            this.btnPavingModeDisplay.Click += new System.EventHandler(this.btnPavingModeDisplay_Click);
            // 
            // btnPavingModeUndefine
            // 
            this.btnPavingModeUndefine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPavingModeUndefine.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPavingModeUndefine.Location = new System.Drawing.Point(167, 212);
            this.btnPavingModeUndefine.Name = "btnPavingModeUndefine";
            this.btnPavingModeUndefine.Size = new System.Drawing.Size(85, 85);
            this.btnPavingModeUndefine.TabIndex = 1;
            this.btnPavingModeUndefine.UseVisualStyleBackColor = true;
            this.btnPavingModeUndefine.Click += new System.EventHandler(this.btnPavingModeUndefine_Click);
            // 
            // btnPavingModeDefine
            // 
            this.btnPavingModeDefine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPavingModeDefine.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPavingModeDefine.Location = new System.Drawing.Point(8, 212);
            this.btnPavingModeDefine.Name = "btnPavingModeDefine";
            this.btnPavingModeDefine.Size = new System.Drawing.Size(85, 85);
            this.btnPavingModeDefine.TabIndex = 1;
            this.btnPavingModeDefine.UseVisualStyleBackColor = true;
            this.btnPavingModeDefine.Click += new System.EventHandler(this.btnPavingModeDefine_Click);
            // 
            // btnPavingL2
            // 
            this.btnPavingL2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPavingL2.Location = new System.Drawing.Point(8, 181);
            this.btnPavingL2.Name = "btnPavingL2";
            this.btnPavingL2.Size = new System.Drawing.Size(100, 25);
            this.btnPavingL2.TabIndex = 1;
            this.btnPavingL2.Text = "L2";
            this.btnPavingL2.UseVisualStyleBackColor = true;
            this.btnPavingL2.Click += new System.EventHandler(this.btnPavingL2_Click);
            // 
            // PavingFeatureGradeBreak
            // 
            this.PavingFeatureGradeBreak.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PavingFeatureGradeBreak.Location = new System.Drawing.Point(6, 68);
            this.PavingFeatureGradeBreak.Name = "PavingFeatureGradeBreak";
            this.PavingFeatureGradeBreak.Size = new System.Drawing.Size(85, 85);
            this.PavingFeatureGradeBreak.TabIndex = 0;
            this.PavingFeatureGradeBreak.UseVisualStyleBackColor = true;
            this.PavingFeatureGradeBreak.Click += new System.EventHandler(this.PavingFeatureGradeBreak_Click);
            // 
            // PavingFeatureOnGrade
            // 
            this.PavingFeatureOnGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PavingFeatureOnGrade.Location = new System.Drawing.Point(282, 68);
            this.PavingFeatureOnGrade.Name = "PavingFeatureOnGrade";
            this.PavingFeatureOnGrade.Size = new System.Drawing.Size(85, 85);
            this.PavingFeatureOnGrade.TabIndex = 0;
            this.PavingFeatureOnGrade.UseVisualStyleBackColor = true;
            this.PavingFeatureOnGrade.Click += new System.EventHandler(this.PavingFeatureOnGrade_Click);
            // 
            // PavingFeatureCurbTransition
            // 
            this.PavingFeatureCurbTransition.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PavingFeatureCurbTransition.Location = new System.Drawing.Point(190, 68);
            this.PavingFeatureCurbTransition.Name = "PavingFeatureCurbTransition";
            this.PavingFeatureCurbTransition.Size = new System.Drawing.Size(85, 85);
            this.PavingFeatureCurbTransition.TabIndex = 0;
            this.PavingFeatureCurbTransition.UseVisualStyleBackColor = true;
            this.PavingFeatureCurbTransition.Click += new System.EventHandler(this.PavingFeatureCurbTransition_Click);
            // 
            // PavingFeatureIntersection
            // 
            this.PavingFeatureIntersection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PavingFeatureIntersection.Location = new System.Drawing.Point(98, 68);
            this.PavingFeatureIntersection.Name = "PavingFeatureIntersection";
            this.PavingFeatureIntersection.Size = new System.Drawing.Size(85, 85);
            this.PavingFeatureIntersection.TabIndex = 0;
            this.PavingFeatureIntersection.UseVisualStyleBackColor = true;
            this.PavingFeatureIntersection.Click += new System.EventHandler(this.PavingFeatureIntersection_Click);
            // 
            // PavingFeatureTrueLength
            // 
            this.PavingFeatureTrueLength.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PavingFeatureTrueLength.Location = new System.Drawing.Point(466, 68);
            this.PavingFeatureTrueLength.Name = "PavingFeatureTrueLength";
            this.PavingFeatureTrueLength.Size = new System.Drawing.Size(85, 85);
            this.PavingFeatureTrueLength.TabIndex = 0;
            this.PavingFeatureTrueLength.UseVisualStyleBackColor = true;
            this.PavingFeatureTrueLength.Click += new System.EventHandler(this.PavingFeatureTrueLength_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox7.Controls.Add(this.button14);
            this.groupBox7.Controls.Add(this.button19);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Location = new System.Drawing.Point(10, 11);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(266, 143);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Alignment Control";
            // 
            // button14
            // 
            this.button14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button14.Location = new System.Drawing.Point(14, 19);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(100, 100);
            this.button14.TabIndex = 0;
            this.button14.UseVisualStyleBackColor = true;
            // 
            // button19
            // 
            this.button19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button19.Location = new System.Drawing.Point(127, 19);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(100, 100);
            this.button19.TabIndex = 0;
            this.button19.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label45.Location = new System.Drawing.Point(141, 122);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(75, 13);
            this.label45.TabIndex = 3;
            this.label45.Text = "Un-Twist View";
            this.label45.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label46.Location = new System.Drawing.Point(27, 120);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(80, 13);
            this.label46.TabIndex = 3;
            this.label46.Text = "Set/View Align.";
            this.label46.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.button4);
            this.groupBox5.Controls.Add(this.button7);
            this.groupBox5.Controls.Add(this.button6);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Location = new System.Drawing.Point(292, 11);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(463, 143);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Marker  Attachment";
            // 
            // button1
            // 
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Location = new System.Drawing.Point(14, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 100);
            this.button1.TabIndex = 0;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.Location = new System.Drawing.Point(353, 19);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 100);
            this.button4.TabIndex = 0;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.Location = new System.Drawing.Point(240, 19);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(100, 100);
            this.button7.TabIndex = 0;
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.Location = new System.Drawing.Point(127, 19);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 100);
            this.button6.TabIndex = 0;
            this.button6.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label29.Location = new System.Drawing.Point(362, 122);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(89, 13);
            this.label29.TabIndex = 3;
            this.label29.Text = "Purge Alignments";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label28.Location = new System.Drawing.Point(249, 122);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(80, 13);
            this.label28.TabIndex = 3;
            this.label28.Text = "Show Attached";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label27.Location = new System.Drawing.Point(156, 122);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(42, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "Detach";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label26.Location = new System.Drawing.Point(47, 122);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 13);
            this.label26.TabIndex = 3;
            this.label26.Text = "Attach";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // TabPageDesignMarkers
            // 
            this.TabPageDesignMarkers.Location = new System.Drawing.Point(4, 25);
            this.TabPageDesignMarkers.Name = "TabPageDesignMarkers";
            this.TabPageDesignMarkers.Size = new System.Drawing.Size(776, 546);
            this.TabPageDesignMarkers.TabIndex = 3;
            this.TabPageDesignMarkers.Text = "Design Markers";
            this.TabPageDesignMarkers.UseVisualStyleBackColor = true;
            // 
            // TabPagePreferences
            // 
            this.TabPagePreferences.Controls.Add(this.groupBox3);
            this.TabPagePreferences.Controls.Add(this.groupBox4);
            this.TabPagePreferences.Controls.Add(this.groupBox2);
            this.TabPagePreferences.Controls.Add(this.groupBox1);
            this.TabPagePreferences.Location = new System.Drawing.Point(4, 25);
            this.TabPagePreferences.Name = "TabPagePreferences";
            this.TabPagePreferences.Size = new System.Drawing.Size(776, 546);
            this.TabPagePreferences.TabIndex = 2;
            this.TabPagePreferences.Text = "Preferences";
            this.TabPagePreferences.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox3.Controls.Add(this.btnPrefsPadDesign);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.btnPrefsPadLabels);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.btnPrefsRetainingWalls);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.btnPrefsPadTies);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(163, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(245, 291);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Lots";
            // 
            // btnPrefsPadDesign
            // 
            this.btnPrefsPadDesign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrefsPadDesign.Location = new System.Drawing.Point(7, 19);
            this.btnPrefsPadDesign.Name = "btnPrefsPadDesign";
            this.btnPrefsPadDesign.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsPadDesign.TabIndex = 0;
            this.btnPrefsPadDesign.UseVisualStyleBackColor = true;
            this.btnPrefsPadDesign.Click += new System.EventHandler(this.btnPrefsPadDesign_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(29, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 15);
            this.label9.TabIndex = 1;
            this.label9.Text = "Pad Design";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPrefsPadLabels
            // 
            this.btnPrefsPadLabels.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrefsPadLabels.Location = new System.Drawing.Point(139, 19);
            this.btnPrefsPadLabels.Name = "btnPrefsPadLabels";
            this.btnPrefsPadLabels.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsPadLabels.TabIndex = 0;
            this.btnPrefsPadLabels.UseVisualStyleBackColor = true;
            this.btnPrefsPadLabels.Click += new System.EventHandler(this.btnPrefsPadLabels_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(152, 122);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 15);
            this.label11.TabIndex = 1;
            this.label11.Text = "Pad Labels";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPrefsRetainingWalls
            // 
            this.btnPrefsRetainingWalls.Location = new System.Drawing.Point(139, 156);
            this.btnPrefsRetainingWalls.Name = "btnPrefsRetainingWalls";
            this.btnPrefsRetainingWalls.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsRetainingWalls.TabIndex = 0;
            this.btnPrefsRetainingWalls.UseVisualStyleBackColor = true;
            this.btnPrefsRetainingWalls.Click += new System.EventHandler(this.btnPrefsRetainingWalls_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(152, 259);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 15);
            this.label12.TabIndex = 1;
            this.label12.Text = "Retaining Walls";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPrefsPadTies
            // 
            this.btnPrefsPadTies.Location = new System.Drawing.Point(7, 157);
            this.btnPrefsPadTies.Name = "btnPrefsPadTies";
            this.btnPrefsPadTies.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsPadTies.TabIndex = 0;
            this.btnPrefsPadTies.UseVisualStyleBackColor = true;
            this.btnPrefsPadTies.Click += new System.EventHandler(this.btnPrefsPadTies_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(23, 259);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 15);
            this.label10.TabIndex = 1;
            this.label10.Text = "Pad Ties";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox4.Controls.Add(this.btnPrefsProjectParameters);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.btnPrefsSystemAuditing);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new System.Drawing.Point(414, 195);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(349, 146);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Logistics";
            // 
            // btnPrefsProjectParameters
            // 
            this.btnPrefsProjectParameters.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrefsProjectParameters.Location = new System.Drawing.Point(26, 20);
            this.btnPrefsProjectParameters.Name = "btnPrefsProjectParameters";
            this.btnPrefsProjectParameters.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsProjectParameters.TabIndex = 0;
            this.btnPrefsProjectParameters.UseVisualStyleBackColor = true;
            this.btnPrefsProjectParameters.Click += new System.EventHandler(this.btnPrefsProjectParameters_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(33, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 15);
            this.label7.TabIndex = 1;
            this.label7.Text = "Proj. Parameters";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPrefsSystemAuditing
            // 
            this.btnPrefsSystemAuditing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrefsSystemAuditing.Location = new System.Drawing.Point(191, 20);
            this.btnPrefsSystemAuditing.Name = "btnPrefsSystemAuditing";
            this.btnPrefsSystemAuditing.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsSystemAuditing.TabIndex = 0;
            this.btnPrefsSystemAuditing.UseVisualStyleBackColor = true;
            this.btnPrefsSystemAuditing.Click += new System.EventHandler(this.btnPrefsSystemAuditing_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(210, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 15);
            this.label8.TabIndex = 1;
            this.label8.Text = "System Audit";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.Controls.Add(this.btnPrefsRoadModels);
            this.groupBox2.Controls.Add(this.btnPrefsSurfaceModels);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(13, 195);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(139, 291);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Modeling";
            // 
            // btnPrefsRoadModels
            // 
            this.btnPrefsRoadModels.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrefsRoadModels.Location = new System.Drawing.Point(22, 20);
            this.btnPrefsRoadModels.Name = "btnPrefsRoadModels";
            this.btnPrefsRoadModels.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsRoadModels.TabIndex = 0;
            this.btnPrefsRoadModels.UseVisualStyleBackColor = true;
            this.btnPrefsRoadModels.Click += new System.EventHandler(this.btnPrefsRoadModels_Click);
            // 
            // btnPrefsSurfaceModels
            // 
            this.btnPrefsSurfaceModels.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrefsSurfaceModels.Location = new System.Drawing.Point(22, 157);
            this.btnPrefsSurfaceModels.Name = "btnPrefsSurfaceModels";
            this.btnPrefsSurfaceModels.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsSurfaceModels.TabIndex = 0;
            this.btnPrefsSurfaceModels.UseVisualStyleBackColor = true;
            this.btnPrefsSurfaceModels.Click += new System.EventHandler(this.btnPrefsSurfaceModels_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(54, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "Road Models";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(35, 260);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 15);
            this.label5.TabIndex = 1;
            this.label5.Text = "Surface Mgt";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.Controls.Add(this.btnPrefsFlowLabels);
            this.groupBox1.Controls.Add(this.btnPrefsDesignMarkers);
            this.groupBox1.Controls.Add(this.btnPrefsLinksConnections);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnPrefsPavingFeatures);
            this.groupBox1.Location = new System.Drawing.Point(11, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(752, 151);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Design Tools";
            // 
            // btnPrefsFlowLabels
            // 
            this.btnPrefsFlowLabels.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrefsFlowLabels.Location = new System.Drawing.Point(222, 19);
            this.btnPrefsFlowLabels.Name = "btnPrefsFlowLabels";
            this.btnPrefsFlowLabels.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsFlowLabels.TabIndex = 0;
            this.btnPrefsFlowLabels.UseVisualStyleBackColor = true;
            this.btnPrefsFlowLabels.Click += new System.EventHandler(this.btnPrefsFlowLabels_Click);
            // 
            // btnPrefsDesignMarkers
            // 
            this.btnPrefsDesignMarkers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrefsDesignMarkers.Location = new System.Drawing.Point(15, 19);
            this.btnPrefsDesignMarkers.Name = "btnPrefsDesignMarkers";
            this.btnPrefsDesignMarkers.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsDesignMarkers.TabIndex = 0;
            this.btnPrefsDesignMarkers.UseVisualStyleBackColor = true;
            this.btnPrefsDesignMarkers.Click += new System.EventHandler(this.btnPrefsDesignMarkers_Click);
            // 
            // btnPrefsLinksConnections
            // 
            this.btnPrefsLinksConnections.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrefsLinksConnections.Location = new System.Drawing.Point(429, 19);
            this.btnPrefsLinksConnections.Name = "btnPrefsLinksConnections";
            this.btnPrefsLinksConnections.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsLinksConnections.TabIndex = 0;
            this.btnPrefsLinksConnections.UseVisualStyleBackColor = true;
            this.btnPrefsLinksConnections.Click += new System.EventHandler(this.btnPrefsLinksConnections_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Design Markers";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(442, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "Links, Connect\'s";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(246, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Flow Labels";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(649, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 15);
            this.label6.TabIndex = 1;
            this.label6.Text = "Paving Features";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPrefsPavingFeatures
            // 
            this.btnPrefsPavingFeatures.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrefsPavingFeatures.Location = new System.Drawing.Point(636, 19);
            this.btnPrefsPavingFeatures.Name = "btnPrefsPavingFeatures";
            this.btnPrefsPavingFeatures.Size = new System.Drawing.Size(100, 100);
            this.btnPrefsPavingFeatures.TabIndex = 0;
            this.btnPrefsPavingFeatures.UseVisualStyleBackColor = true;
            this.btnPrefsPavingFeatures.Click += new System.EventHandler(this.btnPrefsPavingFeatures_Click);
            // 
            // tabControlAseCivil
            // 
            this.tabControlAseCivil.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControlAseCivil.Controls.Add(this.TabPagePreferences);
            this.tabControlAseCivil.Controls.Add(this.TabPageDesignMarkers);
            this.tabControlAseCivil.Controls.Add(this.TabPagePavingDesign);
            this.tabControlAseCivil.Controls.Add(this.TabPageModeling);
            this.tabControlAseCivil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAseCivil.Location = new System.Drawing.Point(0, 0);
            this.tabControlAseCivil.Name = "tabControlAseCivil";
            this.tabControlAseCivil.SelectedIndex = 0;
            this.tabControlAseCivil.Size = new System.Drawing.Size(784, 575);
            this.tabControlAseCivil.TabIndex = 1;
            // 
            // AseDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 575);
            this.Controls.Add(this.tabControlAseCivil);
            this.Name = "AseDesign";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "ASE Design";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AseDesign_Load);
            this.TabPagePavingDesign.ResumeLayout(false);
            this.gbxPavingFeatureMgt.ResumeLayout(false);
            this.gbxPavingFeatureMgt.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.TabPagePreferences.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControlAseCivil.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip tipGradeBrake;
        private System.Windows.Forms.TabPage TabPageModeling;
        private System.Windows.Forms.TabPage TabPagePavingDesign;
        private System.Windows.Forms.GroupBox gbxPavingFeatureMgt;
        private System.Windows.Forms.ComboBox cbxPavingAlignment;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbxPavingMode;
        private System.Windows.Forms.TextBox tbxPavingComponent;
        private System.Windows.Forms.TextBox tbxPavingFeature;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblCurbBreak;
        private System.Windows.Forms.Label lblVariableHeightCurb;
        private System.Windows.Forms.Label lblTrueLength;
        private System.Windows.Forms.Label lblVerticalCurve;
        private System.Windows.Forms.Label lblOnGrade;
        private System.Windows.Forms.Label lblCurbTransition;
        private System.Windows.Forms.Label lblIntersection;
        private System.Windows.Forms.Label lblFeaturesPurgeAll;
        private System.Windows.Forms.Label lblFeaturesEdit;
        private System.Windows.Forms.Label lblFeaturesDisplay;
        private System.Windows.Forms.Label lblFeaturesUndefine;
        private System.Windows.Forms.Label lblFeaturesDefine;
        private System.Windows.Forms.Label lblGradeBreak;
        private System.Windows.Forms.Button btnPavingApplySelections;
        private System.Windows.Forms.Button btnPavingR2;
        private System.Windows.Forms.Button PavingFeatureCurbBreak;
        private System.Windows.Forms.Button btnPavingR1;
        private System.Windows.Forms.Button PavingFeatureVerticalCurve;
        private System.Windows.Forms.Button btnPavingCL;
        private System.Windows.Forms.Button btnPavingL1;
        private System.Windows.Forms.Button PavingFeatureVariableHeight;
        private System.Windows.Forms.Button btnPavingModePurge;
        private System.Windows.Forms.Button btnPavingModeEdit;
        private System.Windows.Forms.Button btnPavingModeDisplay;
        private System.Windows.Forms.Button btnPavingModeUndefine;
        private System.Windows.Forms.Button btnPavingModeDefine;
        private System.Windows.Forms.Button btnPavingL2;
        private System.Windows.Forms.Button PavingFeatureGradeBreak;
        private System.Windows.Forms.Button PavingFeatureOnGrade;
        private System.Windows.Forms.Button PavingFeatureCurbTransition;
        private System.Windows.Forms.Button PavingFeatureIntersection;
        private System.Windows.Forms.Button PavingFeatureTrueLength;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage TabPageDesignMarkers;
        private System.Windows.Forms.TabPage TabPagePreferences;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnPrefsPadDesign;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnPrefsPadLabels;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnPrefsRetainingWalls;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnPrefsPadTies;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnPrefsProjectParameters;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnPrefsSystemAuditing;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnPrefsRoadModels;
        private System.Windows.Forms.Button btnPrefsSurfaceModels;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnPrefsFlowLabels;
        private System.Windows.Forms.Button btnPrefsDesignMarkers;
        private System.Windows.Forms.Button btnPrefsLinksConnections;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnPrefsPavingFeatures;
        private System.Windows.Forms.TabControl tabControlAseCivil;
    }
}
