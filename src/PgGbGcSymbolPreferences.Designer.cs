namespace ValleZo
{
    public class PgGbGcSymbolPreferences : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkApply;
        private System.Windows.Forms.GroupBox grpPlacement;
        private System.Windows.Forms.NumericUpDown numScaleFactorHorizontal;
        private System.Windows.Forms.RadioButton radPlaceBelow;
        private System.Windows.Forms.RadioButton radPlaceAbove;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numScaleFactorVertical;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkGradeBreaks;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkCurbBreaks;
        private System.Windows.Forms.CheckBox chkOnGrades;
        private System.Windows.Forms.CheckBox chkVariableHeights;
        private System.Windows.Forms.CheckBox chkCurbTransitions;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numOffsetVertical;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numOffsetHorizontal;
        private System.Windows.Forms.Panel pnlSymbol;
        private System.Windows.Forms.Panel pnlPviLabel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox tbxHelpInfo;
        #region Procedures

        /// <summary>
        /// Constructor.
        /// </summary>
        public PgGbGcSymbolPreferences() { InitializeComponent(); }


        /// <summary>
        /// Initialization.
        /// </summary>
        private void PgGbGcSymbolPreferences_Load(object sender, System.EventArgs e)
        {
            chkApply.Checked = (DalvoLor.pgGbGcSymbol_apply == 1) ? true : false;

            chkGradeBreaks.Checked = (DalvoLor.pgGbGcSymbol_useGB == 1) ? true : false;
            chkOnGrades.Checked = (DalvoLor.pgGbGcSymbol_useOG == 1) ? true : false;
            chkCurbBreaks.Checked = (DalvoLor.pgGbGcSymbol_useBK == 1) ? true : false;
            chkVariableHeights.Checked = (DalvoLor.pgGbGcSymbol_useVH == 1) ? true : false;
            chkCurbTransitions.Checked = (DalvoLor.pgGbGcSymbol_useTX == 1) ? true : false;

            auditPlacementControlsFromInput();
            auditScaleFactorControlHorizontalFromInput();
            auditScaleFactorControlVerticalFromInput();
            auditOffsetControlHorizontalFromInput();
            auditOffsetControlVerticalFromInput();
            return;
        }


        /// <summary>
        /// Audit the format symbol.
        /// </summary>
        private void auditSymbol()
        {
            // Check to see whether the profile label text should audit the format symbol.
            if (DalvoLor.pgGbGcSymbol_apply == 0)
                pnlSymbol.BackgroundImage = null;
            
            pnlSymbol.Refresh();
            this.Refresh();
            return;
        }

        /// <summary>
        /// Audit the placement radio buttons.
        /// </summary>
        private void auditPlacementControlsFromInput()
        {
            if (DalvoLor.pgGbGcSymbol_placement == 1)
            {
                radPlaceAbove.Checked = true; radPlaceBelow.Checked = false;
                auditSymbolLocation();
            }
            else
            {
                radPlaceAbove.Checked = false; radPlaceBelow.Checked = true;
                auditSymbolLocation();
            }
            return;
        }

        /// <summary>
        /// Audits the form's symbol display 
        /// </summary>

        private void auditSymbolLocation()
        {
            int xLocation; int yLocation;

            double xPosition = 100 - (double)pnlSymbol.Width / 2;
            double yPosition = radPlaceAbove.Checked ? 60 - (double)pnlSymbol.Height / 2 : 360 - (double)pnlSymbol.Height / 2;

            xLocation = System.Convert.ToInt16(xPosition + (double)numOffsetHorizontal.Value);
            yLocation = System.Convert.ToInt16(yPosition + -1 * (double)numOffsetVertical.Value);

            System.Drawing.Point pnt = new System.Drawing.Point(xLocation, yLocation);
            pnlSymbol.Location = pnt;

            pnlSymbol.Refresh();
            this.Refresh();
            return;
        }

        /// <summary>
        /// Audit the scale factor (horizontal) upDown control.
        /// </summary>
        private void auditScaleFactorControlHorizontalFromInput()
        {
            numScaleFactorHorizontal.Value = (decimal)DalvoLor.pgGbGcSymbol_scaleFactorX;
            return;
        }

        /// <summary>
        /// Audit the scale factor (vertical) upDown control.
        /// </summary>
        private void auditScaleFactorControlVerticalFromInput()
        {
            numScaleFactorVertical.Value = (decimal)DalvoLor.pgGbGcSymbol_scaleFactorY;
            return;
        }

        /// <summary>
        /// Audit the offset (horizontal) upDown control.
        /// </summary>
        private void auditOffsetControlHorizontalFromInput()
        {
            numOffsetHorizontal.Value = (decimal)DalvoLor.pgGbGcSymbol_offsetX;
            return;
        }

        /// <summary>
        /// Audit the offset (vertical) upDown control.
        /// </summary>
        private void auditOffsetControlVerticalFromInput()
        {
            numOffsetVertical.Value = (decimal)DalvoLor.pgGbGcSymbol_offsetY;
            return;
        }


        /// <summary>
        /// Update the "apply" field.
        /// </summary>
        private void updateField_apply()
        {
            DalvoLor.pgGbGcSymbol_apply = (short)((chkApply.Checked) ? 1 : 0);
            return;
        }

        /// <summary>
        /// Update the "placement" field.
        /// </summary>
        private void updateField_placement()
        {
            DalvoLor.pgGbGcSymbol_placement = (short)((radPlaceAbove.Checked) ? 1 : 0);
            return;
        }

        /// <summary>
        /// Update the "scale factor (horizontal)" field.
        /// </summary>
        private void updateField_scaleFactorX()
        {
            DalvoLor.pgGbGcSymbol_scaleFactorX = (double)numScaleFactorHorizontal.Value;
            return;
        }

        /// <summary>
        /// Update the "scale factor (vertical)" field.
        /// </summary>
        private void updateField_scaleFactorY()
        {
            DalvoLor.pgGbGcSymbol_scaleFactorY = (double)numScaleFactorVertical.Value;
            return;
        }

        /// <summary>
        /// Update the "offset (horizontal)" field.
        /// </summary>
        private void updateField_offsetX()
        {
            DalvoLor.pgGbGcSymbol_offsetX = (double)numOffsetHorizontal.Value;
            return;
        }

        /// <summary>
        /// Update the "offset (vertical)" field.
        /// </summary>
        private void updateField_offsetY()
        {
            DalvoLor.pgGbGcSymbol_offsetY = (double)numOffsetVertical.Value;
            return;
        }

        /// <summary>
        /// Update the "use grade breaks" field.
        /// </summary>
        private void updateField_useGB()
        {
            DalvoLor.pgGbGcSymbol_useGB = (short)((chkGradeBreaks.Checked) ? 1 : 0);
            return;
        }

        /// <summary>
        /// Update the "use on-grades" field.
        /// </summary>
        private void updateField_useOG()
        {
            DalvoLor.pgGbGcSymbol_useOG = (short)((chkOnGrades.Checked) ? 1 : 0);
            return;
        }

        /// <summary>
        /// Update the "use curb breaks" field.
        /// </summary>
        private void updateField_useBK()
        {
            DalvoLor.pgGbGcSymbol_useBK = (short)((chkCurbBreaks.Checked) ? 1 : 0);
            return;
        }

        /// <summary>
        /// Update the "use variable heights" field.
        /// </summary>
        private void updateField_useVH()
        {
            DalvoLor.pgGbGcSymbol_useVH = (short)((chkVariableHeights.Checked) ? 1 : 0);
            return;
        }

        /// <summary>
        /// Update the "use curb transitions" field.
        /// </summary>
        private void updateField_useTX()
        {
            DalvoLor.pgGbGcSymbol_useTX = (short)((chkCurbTransitions.Checked) ? 1 : 0);
            return;
        }


        /// <summary>
        /// Process click on the Apply button.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            updateField_apply();
            updateField_placement();
            updateField_scaleFactorX();
            updateField_scaleFactorY();
            updateField_offsetX();
            updateField_offsetY();
            updateField_useGB();
            updateField_useOG();
            updateField_useBK();
            updateField_useVH();
            updateField_useTX();
            DalvoLor.dialogCanceled = false;
            this.Close();
            return;
        }


        /// <summary>
        /// Process click on the Cancel button.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DalvoLor.dialogCanceled = true;
            this.Close();
            return;
        }

        /// <summary>
        /// Audits the horizontal numeric upDown controls (scale factor and offset) for changes.
        /// </summary>
        private void numScaleFactorHorizontal_ValueChanged(object sender, System.EventArgs e)
        {
            auditSymbolLocation();
            return;
        }

        /// <summary>
        /// Audits the vertical numeric upDown control for changes.
        /// </summary>
        private void numOffsetVertical_ValueChanged(object sender, System.EventArgs e)
        {
            auditSymbolLocation();
            return;
        }
        #endregion

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PgGbGcSymbolPreferences));
            this.chkApply = new System.Windows.Forms.CheckBox();
            this.grpPlacement = new System.Windows.Forms.GroupBox();
            this.radPlaceBelow = new System.Windows.Forms.RadioButton();
            this.radPlaceAbove = new System.Windows.Forms.RadioButton();
            this.numScaleFactorHorizontal = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numScaleFactorVertical = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkGradeBreaks = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkCurbTransitions = new System.Windows.Forms.CheckBox();
            this.chkVariableHeights = new System.Windows.Forms.CheckBox();
            this.chkCurbBreaks = new System.Windows.Forms.CheckBox();
            this.chkOnGrades = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numOffsetVertical = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numOffsetHorizontal = new System.Windows.Forms.NumericUpDown();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.pnlPviLabel = new System.Windows.Forms.Panel();
            this.pnlSymbol = new System.Windows.Forms.Panel();
            this.tbxHelpInfo = new System.Windows.Forms.TextBox();
            this.grpPlacement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScaleFactorHorizontal)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScaleFactorVertical)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetHorizontal)).BeginInit();
            this.pnlPviLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkApply
            // 
            this.chkApply.AutoSize = true;
            this.chkApply.Location = new System.Drawing.Point(18, 25);
            this.chkApply.Name = "chkApply";
            this.chkApply.Size = new System.Drawing.Size(95, 17);
            this.chkApply.TabIndex = 1;
            this.chkApply.Text = "Show Symbols";
            this.chkApply.UseVisualStyleBackColor = true;
            // 
            // grpPlacement
            // 
            this.grpPlacement.Controls.Add(this.radPlaceBelow);
            this.grpPlacement.Controls.Add(this.radPlaceAbove);
            this.grpPlacement.Location = new System.Drawing.Point(13, 228);
            this.grpPlacement.Name = "grpPlacement";
            this.grpPlacement.Size = new System.Drawing.Size(145, 72);
            this.grpPlacement.TabIndex = 2;
            this.grpPlacement.TabStop = false;
            this.grpPlacement.Text = "Placement";
            // 
            // radPlaceBelow
            // 
            this.radPlaceBelow.AutoSize = true;
            this.radPlaceBelow.Location = new System.Drawing.Point(20, 43);
            this.radPlaceBelow.Name = "radPlaceBelow";
            this.radPlaceBelow.Size = new System.Drawing.Size(86, 17);
            this.radPlaceBelow.TabIndex = 0;
            this.radPlaceBelow.TabStop = true;
            this.radPlaceBelow.Text = "Below Profile";
            this.radPlaceBelow.UseVisualStyleBackColor = true;
            // 
            // radPlaceAbove
            // 
            this.radPlaceAbove.AutoSize = true;
            this.radPlaceAbove.Location = new System.Drawing.Point(20, 20);
            this.radPlaceAbove.Name = "radPlaceAbove";
            this.radPlaceAbove.Size = new System.Drawing.Size(105, 17);
            this.radPlaceAbove.TabIndex = 0;
            this.radPlaceAbove.TabStop = true;
            this.radPlaceAbove.Text = "Above PVI Label";
            this.radPlaceAbove.UseVisualStyleBackColor = true;
            // 
            // numScaleFactorHorizontal
            // 
            this.numScaleFactorHorizontal.DecimalPlaces = 2;
            this.numScaleFactorHorizontal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numScaleFactorHorizontal.Location = new System.Drawing.Point(75, 23);
            this.numScaleFactorHorizontal.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.numScaleFactorHorizontal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numScaleFactorHorizontal.Name = "numScaleFactorHorizontal";
            this.numScaleFactorHorizontal.Size = new System.Drawing.Size(53, 20);
            this.numScaleFactorHorizontal.TabIndex = 3;
            this.numScaleFactorHorizontal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numScaleFactorHorizontal.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numScaleFactorHorizontal.ValueChanged += new System.EventHandler(this.numScaleFactorHorizontal_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Horizontal";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numScaleFactorVertical);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numScaleFactorHorizontal);
            this.groupBox1.Location = new System.Drawing.Point(12, 306);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(146, 83);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sizing (Scale Factors)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Vertical";
            // 
            // numScaleFactorVertical
            // 
            this.numScaleFactorVertical.DecimalPlaces = 2;
            this.numScaleFactorVertical.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numScaleFactorVertical.Location = new System.Drawing.Point(75, 53);
            this.numScaleFactorVertical.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.numScaleFactorVertical.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numScaleFactorVertical.Name = "numScaleFactorVertical";
            this.numScaleFactorVertical.Size = new System.Drawing.Size(53, 20);
            this.numScaleFactorVertical.TabIndex = 5;
            this.numScaleFactorVertical.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numScaleFactorVertical.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkApply);
            this.groupBox2.Location = new System.Drawing.Point(13, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(145, 58);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Visibility";
            // 
            // chkGradeBreaks
            // 
            this.chkGradeBreaks.AutoSize = true;
            this.chkGradeBreaks.Location = new System.Drawing.Point(17, 28);
            this.chkGradeBreaks.Name = "chkGradeBreaks";
            this.chkGradeBreaks.Size = new System.Drawing.Size(123, 17);
            this.chkGradeBreaks.TabIndex = 1;
            this.chkGradeBreaks.Text = "Grade Breaks/Chgs.";
            this.chkGradeBreaks.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkCurbTransitions);
            this.groupBox3.Controls.Add(this.chkVariableHeights);
            this.groupBox3.Controls.Add(this.chkCurbBreaks);
            this.groupBox3.Controls.Add(this.chkOnGrades);
            this.groupBox3.Controls.Add(this.chkGradeBreaks);
            this.groupBox3.Location = new System.Drawing.Point(13, 76);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(145, 146);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Feature Association";
            // 
            // chkCurbTransitions
            // 
            this.chkCurbTransitions.AutoSize = true;
            this.chkCurbTransitions.Enabled = false;
            this.chkCurbTransitions.Location = new System.Drawing.Point(17, 118);
            this.chkCurbTransitions.Name = "chkCurbTransitions";
            this.chkCurbTransitions.Size = new System.Drawing.Size(102, 17);
            this.chkCurbTransitions.TabIndex = 1;
            this.chkCurbTransitions.Text = "Curb Transitions";
            this.chkCurbTransitions.UseVisualStyleBackColor = true;
            // 
            // chkVariableHeights
            // 
            this.chkVariableHeights.AutoSize = true;
            this.chkVariableHeights.Enabled = false;
            this.chkVariableHeights.Location = new System.Drawing.Point(17, 95);
            this.chkVariableHeights.Name = "chkVariableHeights";
            this.chkVariableHeights.Size = new System.Drawing.Size(111, 17);
            this.chkVariableHeights.TabIndex = 1;
            this.chkVariableHeights.Text = "Variable-Ht. Curbs";
            this.chkVariableHeights.UseVisualStyleBackColor = true;
            // 
            // chkCurbBreaks
            // 
            this.chkCurbBreaks.AutoSize = true;
            this.chkCurbBreaks.Location = new System.Drawing.Point(17, 74);
            this.chkCurbBreaks.Name = "chkCurbBreaks";
            this.chkCurbBreaks.Size = new System.Drawing.Size(84, 17);
            this.chkCurbBreaks.TabIndex = 1;
            this.chkCurbBreaks.Text = "Curb Breaks";
            this.chkCurbBreaks.UseVisualStyleBackColor = true;
            // 
            // chkOnGrades
            // 
            this.chkOnGrades.AutoSize = true;
            this.chkOnGrades.Location = new System.Drawing.Point(17, 51);
            this.chkOnGrades.Name = "chkOnGrades";
            this.chkOnGrades.Size = new System.Drawing.Size(106, 17);
            this.chkOnGrades.TabIndex = 1;
            this.chkOnGrades.Text = "On-Grade Labels";
            this.chkOnGrades.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.numOffsetVertical);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.numOffsetHorizontal);
            this.groupBox4.Location = new System.Drawing.Point(12, 395);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(146, 83);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Position (X/Y Offsets)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Vertical";
            // 
            // numOffsetVertical
            // 
            this.numOffsetVertical.DecimalPlaces = 1;
            this.numOffsetVertical.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numOffsetVertical.Location = new System.Drawing.Point(75, 53);
            this.numOffsetVertical.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numOffsetVertical.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.numOffsetVertical.Name = "numOffsetVertical";
            this.numOffsetVertical.Size = new System.Drawing.Size(53, 20);
            this.numOffsetVertical.TabIndex = 5;
            this.numOffsetVertical.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numOffsetVertical.ValueChanged += new System.EventHandler(this.numOffsetVertical_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Horizontal";
            // 
            // numOffsetHorizontal
            // 
            this.numOffsetHorizontal.DecimalPlaces = 1;
            this.numOffsetHorizontal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numOffsetHorizontal.Location = new System.Drawing.Point(75, 23);
            this.numOffsetHorizontal.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numOffsetHorizontal.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.numOffsetHorizontal.Name = "numOffsetHorizontal";
            this.numOffsetHorizontal.Size = new System.Drawing.Size(53, 20);
            this.numOffsetHorizontal.TabIndex = 3;
            this.numOffsetHorizontal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numOffsetHorizontal.ValueChanged += new System.EventHandler(this.numScaleFactorHorizontal_ValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = global::ValleZo.Properties.Resources.buttonCancel00;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(210, 484);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.BackgroundImage = global::ValleZo.Properties.Resources.buttonApply00;
            this.btnApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApply.Location = new System.Drawing.Point(97, 484);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(70, 25);
            this.btnApply.TabIndex = 9;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // pnlPviLabel
            // 
            this.pnlPviLabel.BackgroundImage = ValleZo.Properties.Resources.pviLabel;
            this.pnlPviLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlPviLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPviLabel.Controls.Add(this.pnlSymbol);
            this.pnlPviLabel.Location = new System.Drawing.Point(165, 12);
            this.pnlPviLabel.Name = "pnlPviLabel";
            this.pnlPviLabel.Size = new System.Drawing.Size(200, 400);
            this.pnlPviLabel.TabIndex = 8;
            // 
            // pnlSymbol
            // 
            this.pnlSymbol.BackgroundImage = ValleZo.Properties.Resources.symbol_GBGC;
            this.pnlSymbol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSymbol.Location = new System.Drawing.Point(100, 360);
            this.pnlSymbol.Name = "pnlSymbol";
            this.pnlSymbol.Size = new System.Drawing.Size(30, 30);
            this.pnlSymbol.TabIndex = 8;
            // 
            // tbxHelpInfo
            // 
            this.tbxHelpInfo.BackColor = System.Drawing.Color.Gainsboro;
            this.tbxHelpInfo.Font = new System.Drawing.Font("Calibri", 7F);
            this.tbxHelpInfo.ForeColor = System.Drawing.Color.Gray;
            this.tbxHelpInfo.Location = new System.Drawing.Point(165, 412);
            this.tbxHelpInfo.Multiline = true;
            this.tbxHelpInfo.Name = "tbxHelpInfo";
            this.tbxHelpInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxHelpInfo.Size = new System.Drawing.Size(200, 66);
            this.tbxHelpInfo.TabIndex = 10;
            this.tbxHelpInfo.Text = "Information...";
            // 
            // PgGbGcSymbolPreferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 517);
            this.Controls.Add(this.tbxHelpInfo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.pnlPviLabel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpPlacement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PgGbGcSymbolPreferences";
            this.Text = "GB/GC Symbol Preferences";
            this.Load += new System.EventHandler(this.PgGbGcSymbolPreferences_Load);
            this.grpPlacement.ResumeLayout(false);
            this.grpPlacement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScaleFactorHorizontal)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScaleFactorVertical)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetHorizontal)).EndInit();
            this.pnlPviLabel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
