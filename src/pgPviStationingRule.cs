/*
 * Edits the eleven station/offset format values of the PVI stationing rule. The form is filled
 * from the PgStationOffsetFormatObject it is given: numeric up-downs for the rule, precision,
 * direction style and units, check boxes for the three 0/1 flags and text boxes for the prefix,
 * the two delimiters and the suffix. Apply writes the values to DalvoLor's _pgPvi... static fields,
 * sets DalvoLor._settingsChanged to whether any of them differs from what the form was given and
 * clears DalvoLor.dialogCanceled; Cancel sets dialogCanceled. pgPviStationRulePreferencesAdjust
 * reads those fields once this modal dialog has closed.
 */
using System.Windows.Forms;

namespace ValleZo
{
    /// <summary>
    /// The caller opens this as a modal dialog and then reads the DalvoLor fields, checking
    /// dialogCanceled first. Esc runs the Cancel handler through CancelButton. Closing from the
    /// title bar runs neither handler, so dialogCanceled and the fields keep whatever they held
    /// before.
    /// </summary>
    public class pgPviStationingRule : Form
    {
        #region Fields
        /// <summary>
        /// This stays null unless something assigns it, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpStationing;
        private System.Windows.Forms.GroupBox grpOffset;
        private System.Windows.Forms.Label lblStationingRule;
        private System.Windows.Forms.NumericUpDown numStationingRule;
        private System.Windows.Forms.CheckBox chkOffsetShow;
        private System.Windows.Forms.CheckBox chkOffsetLeadingZeroShow;
        private System.Windows.Forms.Label lblOffsetPrefix;
        private System.Windows.Forms.TextBox tbxOffsetPrefix;
        private System.Windows.Forms.Label lblOffsetPrecision;
        private System.Windows.Forms.NumericUpDown numOffsetPrecision;
        private System.Windows.Forms.Label lblOffsetDirectionStyle;
        private System.Windows.Forms.NumericUpDown numOffsetDirectionStyle;
        private System.Windows.Forms.Label lblOffsetUnits;
        private System.Windows.Forms.NumericUpDown numOffsetUnits;
        private System.Windows.Forms.Label lblOffsetDelimiter1;
        private System.Windows.Forms.TextBox tbxOffsetDelimiter1;
        private System.Windows.Forms.Label lblOffsetDelimiter2;
        private System.Windows.Forms.TextBox tbxOffsetDelimiter2;
        private System.Windows.Forms.Label lblOffsetSuffix;
        private System.Windows.Forms.TextBox tbxOffsetSuffix;
        private System.Windows.Forms.CheckBox chkOffsetTransitionsOnly;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// The values the form was opened with; Apply compares against them.
        /// </summary>
        private PgStationOffsetFormatObject _rules;
        #endregion

        #region Initialize
        /// <summary>
        /// Constructor: keeps the values to edit.
        /// </summary>
        public pgPviStationingRule(PgStationOffsetFormatObject rules)
        {
            // rules must not be null, because the Load handler reads every member of it when the
            // form is first shown.
            this._rules = rules;
            // This creates the controls, sets each number box's range to the whole short range and
            // hooks up the Load and Click handlers.
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the controls from the values the form was given.
        /// </summary>
        private void pgPviStationingRule_Load(object sender, System.EventArgs e)
        {
            // The NumericUpDown Value setter throws if the value lies outside Minimum..Maximum.
            // Those bounds are short.MinValue..short.MaxValue, so any short-sized value is
            // accepted here.
            this.numStationingRule.Value = this._rules.stationingRule;
            // Any nonzero flag shows as checked. A stored 2 therefore appears ticked, Apply writes
            // back 1, and that counts as a change.
            this.chkOffsetShow.Checked = this._rules.offsetShow != 0;
            this.chkOffsetLeadingZeroShow.Checked = this._rules.offsetLeadingZeroShow != 0;
            // A null string shows as empty text. Apply compares against the same null-to-empty
            // value, so a null left as an empty box is not reported as a change.
            this.tbxOffsetPrefix.Text = this._rules.offsetPrefix ?? "";
            this.numOffsetPrecision.Value = this._rules.offsetPrecision;
            this.numOffsetDirectionStyle.Value = this._rules.offsetDirectionStyle;
            this.numOffsetUnits.Value = this._rules.offsetUnits;
            this.tbxOffsetDelimiter1.Text = this._rules.offsetDelimiter1 ?? "";
            this.tbxOffsetDelimiter2.Text = this._rules.offsetDelimiter2 ?? "";
            this.tbxOffsetSuffix.Text = this._rules.offsetSuffix ?? "";
            this.chkOffsetTransitionsOnly.Checked = this._rules.offsetTransitionsOnly != 0;
        }
        #endregion

        #region Methodology
        /// <summary>
        /// Process click on the Apply button: writes the eleven values back to DalvoLor and records
        /// whether any of them changed.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // The explicit decimal-to-short cast would throw on values outside short, but the
            // control's range keeps every value inside it. The default of zero decimal places
            // keeps the value whole.
            short stationingRule = (short)this.numStationingRule.Value;
            short offsetShow = (short)((this.chkOffsetShow.Checked) ? 1 : 0);
            short offsetLeadingZeroShow = (short)((this.chkOffsetLeadingZeroShow.Checked) ? 1 : 0);
            string offsetPrefix = this.tbxOffsetPrefix.Text;
            short offsetPrecision = (short)this.numOffsetPrecision.Value;
            short offsetDirectionStyle = (short)this.numOffsetDirectionStyle.Value;
            short offsetUnits = (short)this.numOffsetUnits.Value;
            string offsetDelimiter1 = this.tbxOffsetDelimiter1.Text;
            string offsetDelimiter2 = this.tbxOffsetDelimiter2.Text;
            string offsetSuffix = this.tbxOffsetSuffix.Text;
            short offsetTransitionsOnly = (short)((this.chkOffsetTransitionsOnly.Checked) ? 1 : 0);

            // This is true as soon as one value differs from what the form was opened with.
            // Strings compare ordinally, so changing only the case of the prefix, for example "a"
            // to "A", counts as a change.
            DalvoLor._settingsChanged =
                stationingRule != this._rules.stationingRule ||
                offsetShow != this._rules.offsetShow ||
                offsetLeadingZeroShow != this._rules.offsetLeadingZeroShow ||
                offsetPrefix != (this._rules.offsetPrefix ?? "") ||
                offsetPrecision != this._rules.offsetPrecision ||
                offsetDirectionStyle != this._rules.offsetDirectionStyle ||
                offsetUnits != this._rules.offsetUnits ||
                offsetDelimiter1 != (this._rules.offsetDelimiter1 ?? "") ||
                offsetDelimiter2 != (this._rules.offsetDelimiter2 ?? "") ||
                offsetSuffix != (this._rules.offsetSuffix ?? "") ||
                offsetTransitionsOnly != this._rules.offsetTransitionsOnly;

            // The fields are written even when nothing changed, so after Apply they always match
            // the form, whatever they held before.
            DalvoLor._pgPviStationingRule = stationingRule;
            DalvoLor._pgPviOffsetShow = offsetShow;
            DalvoLor._pgPviOffsetLeadingZeroShow = offsetLeadingZeroShow;
            DalvoLor._pgPviOffsetPrefix = offsetPrefix;
            DalvoLor._pgPviOffsetPrecision = offsetPrecision;
            DalvoLor._pgPviOffsetDirectionStyle = offsetDirectionStyle;
            DalvoLor._pgPviOffsetUnits = offsetUnits;
            DalvoLor._pgPviOffsetDelimiter1 = offsetDelimiter1;
            DalvoLor._pgPviOffsetDelimiter2 = offsetDelimiter2;
            DalvoLor._pgPviOffsetSuffix = offsetSuffix;
            DalvoLor._pgPviOffsetTransitionsOnly = offsetTransitionsOnly;

            // This is cleared explicitly so that a true left by an earlier Cancel does not make
            // the caller ignore these values.
            DalvoLor.dialogCanceled = false;
            // Closing the modal form ends ShowDialog and returns control to the caller, which
            // reads the fields written above.
            this.Close();
        }

        /// <summary>
        /// Process click on the Cancel button.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Only this flag is set; the DalvoLor fields and _settingsChanged keep whatever they
            // held before the dialog opened.
            DalvoLor.dialogCanceled = true;
            this.Close();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when this is called from a finalizer, and then only the base
            // class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TabIndex numbers restart inside each group box, so the ordering 0..3 among the two
        /// groups and the two buttons governs the top-level focus order.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpStationing = new System.Windows.Forms.GroupBox();
            this.grpOffset = new System.Windows.Forms.GroupBox();
            this.lblStationingRule = new System.Windows.Forms.Label();
            this.numStationingRule = new System.Windows.Forms.NumericUpDown();
            this.chkOffsetShow = new System.Windows.Forms.CheckBox();
            this.chkOffsetLeadingZeroShow = new System.Windows.Forms.CheckBox();
            this.lblOffsetPrefix = new System.Windows.Forms.Label();
            this.tbxOffsetPrefix = new System.Windows.Forms.TextBox();
            this.lblOffsetPrecision = new System.Windows.Forms.Label();
            this.numOffsetPrecision = new System.Windows.Forms.NumericUpDown();
            this.lblOffsetDirectionStyle = new System.Windows.Forms.Label();
            this.numOffsetDirectionStyle = new System.Windows.Forms.NumericUpDown();
            this.lblOffsetUnits = new System.Windows.Forms.Label();
            this.numOffsetUnits = new System.Windows.Forms.NumericUpDown();
            this.lblOffsetDelimiter1 = new System.Windows.Forms.Label();
            this.tbxOffsetDelimiter1 = new System.Windows.Forms.TextBox();
            this.lblOffsetDelimiter2 = new System.Windows.Forms.Label();
            this.tbxOffsetDelimiter2 = new System.Windows.Forms.TextBox();
            this.lblOffsetSuffix = new System.Windows.Forms.Label();
            this.tbxOffsetSuffix = new System.Windows.Forms.TextBox();
            this.chkOffsetTransitionsOnly = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpStationing.SuspendLayout();
            this.grpOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStationingRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetPrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetDirectionStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetUnits)).BeginInit();
            this.SuspendLayout();
            // 
            // grpStationing
            // 
            this.grpStationing.Controls.Add(this.lblStationingRule);
            this.grpStationing.Controls.Add(this.numStationingRule);
            this.grpStationing.Location = new System.Drawing.Point(12, 12);
            this.grpStationing.Name = "grpStationing";
            this.grpStationing.Size = new System.Drawing.Size(300, 56);
            this.grpStationing.TabIndex = 0;
            this.grpStationing.TabStop = false;
            this.grpStationing.Text = "Stationing";
            // 
            // grpOffset
            // 
            this.grpOffset.Controls.Add(this.chkOffsetShow);
            this.grpOffset.Controls.Add(this.chkOffsetLeadingZeroShow);
            this.grpOffset.Controls.Add(this.lblOffsetPrefix);
            this.grpOffset.Controls.Add(this.tbxOffsetPrefix);
            this.grpOffset.Controls.Add(this.lblOffsetPrecision);
            this.grpOffset.Controls.Add(this.numOffsetPrecision);
            this.grpOffset.Controls.Add(this.lblOffsetDirectionStyle);
            this.grpOffset.Controls.Add(this.numOffsetDirectionStyle);
            this.grpOffset.Controls.Add(this.lblOffsetUnits);
            this.grpOffset.Controls.Add(this.numOffsetUnits);
            this.grpOffset.Controls.Add(this.lblOffsetDelimiter1);
            this.grpOffset.Controls.Add(this.tbxOffsetDelimiter1);
            this.grpOffset.Controls.Add(this.lblOffsetDelimiter2);
            this.grpOffset.Controls.Add(this.tbxOffsetDelimiter2);
            this.grpOffset.Controls.Add(this.lblOffsetSuffix);
            this.grpOffset.Controls.Add(this.tbxOffsetSuffix);
            this.grpOffset.Controls.Add(this.chkOffsetTransitionsOnly);
            this.grpOffset.Location = new System.Drawing.Point(12, 76);
            this.grpOffset.Name = "grpOffset";
            this.grpOffset.Size = new System.Drawing.Size(300, 300);
            this.grpOffset.TabIndex = 1;
            this.grpOffset.TabStop = false;
            this.grpOffset.Text = "Offset Format";
            // 
            // lblStationingRule
            // 
            this.lblStationingRule.AutoSize = true;
            this.lblStationingRule.Location = new System.Drawing.Point(15, 27);
            this.lblStationingRule.Name = "lblStationingRule";
            this.lblStationingRule.Size = new System.Drawing.Size(150, 13);
            this.lblStationingRule.TabIndex = 0;
            this.lblStationingRule.Text = "Stationing rule";
            // 
            // numStationingRule
            // 
            this.numStationingRule.Location = new System.Drawing.Point(190, 24);
            this.numStationingRule.Minimum = short.MinValue;
            this.numStationingRule.Maximum = short.MaxValue;
            this.numStationingRule.Name = "numStationingRule";
            this.numStationingRule.Size = new System.Drawing.Size(90, 20);
            this.numStationingRule.TabIndex = 1;
            this.numStationingRule.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkOffsetShow
            // 
            this.chkOffsetShow.AutoSize = true;
            this.chkOffsetShow.Location = new System.Drawing.Point(15, 26);
            this.chkOffsetShow.Name = "chkOffsetShow";
            this.chkOffsetShow.Size = new System.Drawing.Size(200, 17);
            this.chkOffsetShow.TabIndex = 2;
            this.chkOffsetShow.Text = "Show offset";
            this.chkOffsetShow.UseVisualStyleBackColor = true;
            // 
            // chkOffsetLeadingZeroShow
            // 
            this.chkOffsetLeadingZeroShow.AutoSize = true;
            this.chkOffsetLeadingZeroShow.Location = new System.Drawing.Point(15, 53);
            this.chkOffsetLeadingZeroShow.Name = "chkOffsetLeadingZeroShow";
            this.chkOffsetLeadingZeroShow.Size = new System.Drawing.Size(200, 17);
            this.chkOffsetLeadingZeroShow.TabIndex = 3;
            this.chkOffsetLeadingZeroShow.Text = "Show leading zero";
            this.chkOffsetLeadingZeroShow.UseVisualStyleBackColor = true;
            // 
            // lblOffsetPrefix
            // 
            this.lblOffsetPrefix.AutoSize = true;
            this.lblOffsetPrefix.Location = new System.Drawing.Point(15, 81);
            this.lblOffsetPrefix.Name = "lblOffsetPrefix";
            this.lblOffsetPrefix.Size = new System.Drawing.Size(150, 13);
            this.lblOffsetPrefix.TabIndex = 4;
            this.lblOffsetPrefix.Text = "Prefix";
            // 
            // tbxOffsetPrefix
            // 
            this.tbxOffsetPrefix.Location = new System.Drawing.Point(190, 78);
            this.tbxOffsetPrefix.Name = "tbxOffsetPrefix";
            this.tbxOffsetPrefix.Size = new System.Drawing.Size(90, 20);
            this.tbxOffsetPrefix.TabIndex = 5;
            // 
            // lblOffsetPrecision
            // 
            this.lblOffsetPrecision.AutoSize = true;
            this.lblOffsetPrecision.Location = new System.Drawing.Point(15, 108);
            this.lblOffsetPrecision.Name = "lblOffsetPrecision";
            this.lblOffsetPrecision.Size = new System.Drawing.Size(150, 13);
            this.lblOffsetPrecision.TabIndex = 6;
            this.lblOffsetPrecision.Text = "Precision (decimal places)";
            // 
            // numOffsetPrecision
            // 
            this.numOffsetPrecision.Location = new System.Drawing.Point(190, 105);
            this.numOffsetPrecision.Minimum = short.MinValue;
            this.numOffsetPrecision.Maximum = short.MaxValue;
            this.numOffsetPrecision.Name = "numOffsetPrecision";
            this.numOffsetPrecision.Size = new System.Drawing.Size(90, 20);
            this.numOffsetPrecision.TabIndex = 7;
            this.numOffsetPrecision.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblOffsetDirectionStyle
            // 
            this.lblOffsetDirectionStyle.AutoSize = true;
            this.lblOffsetDirectionStyle.Location = new System.Drawing.Point(15, 135);
            this.lblOffsetDirectionStyle.Name = "lblOffsetDirectionStyle";
            this.lblOffsetDirectionStyle.Size = new System.Drawing.Size(150, 13);
            this.lblOffsetDirectionStyle.TabIndex = 8;
            this.lblOffsetDirectionStyle.Text = "Direction style";
            // 
            // numOffsetDirectionStyle
            // 
            this.numOffsetDirectionStyle.Location = new System.Drawing.Point(190, 132);
            this.numOffsetDirectionStyle.Minimum = short.MinValue;
            this.numOffsetDirectionStyle.Maximum = short.MaxValue;
            this.numOffsetDirectionStyle.Name = "numOffsetDirectionStyle";
            this.numOffsetDirectionStyle.Size = new System.Drawing.Size(90, 20);
            this.numOffsetDirectionStyle.TabIndex = 9;
            this.numOffsetDirectionStyle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblOffsetUnits
            // 
            this.lblOffsetUnits.AutoSize = true;
            this.lblOffsetUnits.Location = new System.Drawing.Point(15, 162);
            this.lblOffsetUnits.Name = "lblOffsetUnits";
            this.lblOffsetUnits.Size = new System.Drawing.Size(150, 13);
            this.lblOffsetUnits.TabIndex = 10;
            this.lblOffsetUnits.Text = "Units";
            // 
            // numOffsetUnits
            // 
            this.numOffsetUnits.Location = new System.Drawing.Point(190, 159);
            this.numOffsetUnits.Minimum = short.MinValue;
            this.numOffsetUnits.Maximum = short.MaxValue;
            this.numOffsetUnits.Name = "numOffsetUnits";
            this.numOffsetUnits.Size = new System.Drawing.Size(90, 20);
            this.numOffsetUnits.TabIndex = 11;
            this.numOffsetUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblOffsetDelimiter1
            // 
            this.lblOffsetDelimiter1.AutoSize = true;
            this.lblOffsetDelimiter1.Location = new System.Drawing.Point(15, 189);
            this.lblOffsetDelimiter1.Name = "lblOffsetDelimiter1";
            this.lblOffsetDelimiter1.Size = new System.Drawing.Size(150, 13);
            this.lblOffsetDelimiter1.TabIndex = 12;
            this.lblOffsetDelimiter1.Text = "Delimiter 1";
            // 
            // tbxOffsetDelimiter1
            // 
            this.tbxOffsetDelimiter1.Location = new System.Drawing.Point(190, 186);
            this.tbxOffsetDelimiter1.Name = "tbxOffsetDelimiter1";
            this.tbxOffsetDelimiter1.Size = new System.Drawing.Size(90, 20);
            this.tbxOffsetDelimiter1.TabIndex = 13;
            // 
            // lblOffsetDelimiter2
            // 
            this.lblOffsetDelimiter2.AutoSize = true;
            this.lblOffsetDelimiter2.Location = new System.Drawing.Point(15, 216);
            this.lblOffsetDelimiter2.Name = "lblOffsetDelimiter2";
            this.lblOffsetDelimiter2.Size = new System.Drawing.Size(150, 13);
            this.lblOffsetDelimiter2.TabIndex = 14;
            this.lblOffsetDelimiter2.Text = "Delimiter 2";
            // 
            // tbxOffsetDelimiter2
            // 
            this.tbxOffsetDelimiter2.Location = new System.Drawing.Point(190, 213);
            this.tbxOffsetDelimiter2.Name = "tbxOffsetDelimiter2";
            this.tbxOffsetDelimiter2.Size = new System.Drawing.Size(90, 20);
            this.tbxOffsetDelimiter2.TabIndex = 15;
            // 
            // lblOffsetSuffix
            // 
            this.lblOffsetSuffix.AutoSize = true;
            this.lblOffsetSuffix.Location = new System.Drawing.Point(15, 243);
            this.lblOffsetSuffix.Name = "lblOffsetSuffix";
            this.lblOffsetSuffix.Size = new System.Drawing.Size(150, 13);
            this.lblOffsetSuffix.TabIndex = 16;
            this.lblOffsetSuffix.Text = "Suffix";
            // 
            // tbxOffsetSuffix
            // 
            this.tbxOffsetSuffix.Location = new System.Drawing.Point(190, 240);
            this.tbxOffsetSuffix.Name = "tbxOffsetSuffix";
            this.tbxOffsetSuffix.Size = new System.Drawing.Size(90, 20);
            this.tbxOffsetSuffix.TabIndex = 17;
            // 
            // chkOffsetTransitionsOnly
            // 
            this.chkOffsetTransitionsOnly.AutoSize = true;
            this.chkOffsetTransitionsOnly.Location = new System.Drawing.Point(15, 269);
            this.chkOffsetTransitionsOnly.Name = "chkOffsetTransitionsOnly";
            this.chkOffsetTransitionsOnly.Size = new System.Drawing.Size(200, 17);
            this.chkOffsetTransitionsOnly.TabIndex = 18;
            this.chkOffsetTransitionsOnly.Text = "Offsets at transitions only";
            this.chkOffsetTransitionsOnly.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(146, 388);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(80, 25);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(232, 388);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pgPviStationingRule
            // 
            this.AcceptButton = this.btnApply;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 425);
            this.Controls.Add(this.grpStationing);
            this.Controls.Add(this.grpOffset);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pgPviStationingRule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PVI Station/Offset Format";
            this.Load += new System.EventHandler(this.pgPviStationingRule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numStationingRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetPrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetDirectionStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetUnits)).EndInit();
            this.grpStationing.ResumeLayout(false);
            this.grpStationing.PerformLayout();
            this.grpOffset.ResumeLayout(false);
            this.grpOffset.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
