/*
 * Lets the user pick profile layer standards. The standards in DalvoLor._layerStandards (none when
 * it is null) are listed with check boxes, and DalvoLor._pgPreferencesApply is shown as the Apply
 * check box. The Apply button sets _pgPreferencesApply from that box and
 * DalvoLor._pgPreferencesLayersResult to the checked standards as a LISP list of text values.
 * Cancel, or closing the window any other way, sets the result to the list ("cancel"), so the
 * result is never left null once the dialog has closed: layerStandardsPut adds to it afterwards.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Autodesk.AutoCAD.DatabaseServices;

namespace ValleZo
{
    public class PgPreferencesLayers : Form
    {
        #region Fields
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblStandards;
        private System.Windows.Forms.CheckedListBox clbStandards;
        private System.Windows.Forms.CheckBox chkApply;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Set by the Apply button, so that FormClosing leaves its result in place.
        /// </summary>
        private bool _applied = false;
        #endregion

        #region Initialize
        /// <summary>
        /// Constructor.
        /// </summary>
        public PgPreferencesLayers()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Lists the layer standards and shows the apply flag.
        /// </summary>
        private void PgPreferencesLayers_Load(object sender, System.EventArgs e)
        {
            this.clbStandards.Items.Clear();
            if (DalvoLor._layerStandards != null)
            {
                foreach (string standard in DalvoLor._layerStandards)
                {
                    if (!string.IsNullOrEmpty(standard))
                        this.clbStandards.Items.Add(standard);
                }
            }
            this.chkApply.Checked = DalvoLor._pgPreferencesApply != 0;
        }
        #endregion

        #region Methodology
        /// <summary>
        /// Process click on the Apply button: records the apply flag and the checked standards as a
        /// list of text values.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            List<TypedValue> values = new List<TypedValue>();
            values.Add(new TypedValue((int)LispDataType.ListBegin, "("));
            foreach (object standard in this.clbStandards.CheckedItems)
                values.Add(new TypedValue((int)LispDataType.Text, standard.ToString()));
            values.Add(new TypedValue((int)LispDataType.ListEnd, ")"));

            DalvoLor._pgPreferencesApply = (byte)(this.chkApply.Checked ? 1 : 0);
            DalvoLor._pgPreferencesLayersResult = new ResultBuffer(values.ToArray());
            this._applied = true;
            this.Close();
        }

        /// <summary>
        /// Process click on the Cancel button; FormClosing sets the result.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unless Apply closed the window, the result is the list ("cancel").
        /// </summary>
        private void PgPreferencesLayers_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this._applied)
                DalvoLor._pgPreferencesLayersResult = DalvoLor.getDefaultRbReturnObject("");
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblStandards = new System.Windows.Forms.Label();
            this.clbStandards = new System.Windows.Forms.CheckedListBox();
            this.chkApply = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStandards
            // 
            this.lblStandards.AutoSize = true;
            this.lblStandards.Location = new System.Drawing.Point(12, 12);
            this.lblStandards.Name = "lblStandards";
            this.lblStandards.Size = new System.Drawing.Size(120, 13);
            this.lblStandards.TabIndex = 0;
            this.lblStandards.Text = "Layer standards:";
            // 
            // clbStandards
            // 
            this.clbStandards.CheckOnClick = true;
            this.clbStandards.FormattingEnabled = true;
            this.clbStandards.IntegralHeight = false;
            this.clbStandards.Location = new System.Drawing.Point(12, 32);
            this.clbStandards.Name = "clbStandards";
            this.clbStandards.Size = new System.Drawing.Size(300, 200);
            this.clbStandards.TabIndex = 1;
            // 
            // chkApply
            // 
            this.chkApply.AutoSize = true;
            this.chkApply.Location = new System.Drawing.Point(12, 242);
            this.chkApply.Name = "chkApply";
            this.chkApply.Size = new System.Drawing.Size(60, 17);
            this.chkApply.TabIndex = 2;
            this.chkApply.Text = "Apply";
            this.chkApply.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(146, 270);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(80, 25);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(232, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PgPreferencesLayers
            // 
            this.AcceptButton = this.btnApply;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 307);
            this.Controls.Add(this.lblStandards);
            this.Controls.Add(this.clbStandards);
            this.Controls.Add(this.chkApply);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PgPreferencesLayers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Layer Standards Preferences";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PgPreferencesLayers_FormClosing);
            this.Load += new System.EventHandler(this.PgPreferencesLayers_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
