/*
 * Modal dialog that lists the Civil 3D surfaces of the active drawing and lets the user choose the
 * existing-ground (EG) surface. On Load the names are read through AseSurfaces.SurfaceNames and
 * the current AseSurfaces.sSurfaceEG is preselected when the drawing still has it. OK writes the chosen name
 * to AseSurfaces.sSurfaceEG and closes with DialogResult.OK; Cancel (or Esc) closes with
 * DialogResult.Cancel and leaves sSurfaceEG as it was. OK stays disabled while nothing is
 * selected, so an empty drawing cannot clear the choice.
 */
using System;
using System.Windows.Forms;

namespace ValleZo
{
    public class AseSurfacesLibrary : System.Windows.Forms.Form
    {
        #region Fields
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSurfaces;
        private System.Windows.Forms.ListBox lstSurfaces;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        #endregion

        #region Procedures

        /// <summary>
        /// Constructor.
        /// </summary>
        public AseSurfacesLibrary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the list with the drawing's surface names and preselects the current EG surface.
        /// </summary>
        private void AseSurfacesLibrary_Load(object sender, System.EventArgs e)
        {
            this.lstSurfaces.Items.AddRange(AseSurfaces.SurfaceNames().ToArray());

            for (int index = 0; index < this.lstSurfaces.Items.Count; index++)
            {
                if (string.Equals((string)this.lstSurfaces.Items[index], AseSurfaces.sSurfaceEG, StringComparison.OrdinalIgnoreCase))
                {
                    this.lstSurfaces.SelectedIndex = index;
                    break;
                }
            }
            this.btnOk.Enabled = this.lstSurfaces.SelectedIndex >= 0;
            return;
        }

        /// <summary>
        /// Allows OK only while a surface is selected.
        /// </summary>
        private void lstSurfaces_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.btnOk.Enabled = this.lstSurfaces.SelectedIndex >= 0;
            return;
        }

        /// <summary>
        /// Process click on the OK button: the selected surface becomes the EG surface.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            AseSurfaces.sSurfaceEG = (string)this.lstSurfaces.SelectedItem;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
            return;
        }

        /// <summary>
        /// Process click on the Cancel button: the EG surface stays as it was.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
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
        /// Creates the controls and attaches the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSurfaces = new System.Windows.Forms.Label();
            this.lstSurfaces = new System.Windows.Forms.ListBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSurfaces
            // 
            this.lblSurfaces.AutoSize = true;
            this.lblSurfaces.Location = new System.Drawing.Point(12, 9);
            this.lblSurfaces.Name = "lblSurfaces";
            this.lblSurfaces.Size = new System.Drawing.Size(150, 13);
            this.lblSurfaces.TabIndex = 0;
            this.lblSurfaces.Text = "Existing ground (EG) surface:";
            // 
            // lstSurfaces
            // 
            this.lstSurfaces.FormattingEnabled = true;
            this.lstSurfaces.Location = new System.Drawing.Point(12, 28);
            this.lstSurfaces.Name = "lstSurfaces";
            this.lstSurfaces.Size = new System.Drawing.Size(236, 160);
            this.lstSurfaces.Sorted = true;
            this.lstSurfaces.TabIndex = 1;
            this.lstSurfaces.SelectedIndexChanged += new System.EventHandler(this.lstSurfaces_SelectedIndexChanged);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(92, 198);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(173, 198);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AseSurfacesLibrary
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 235);
            this.Controls.Add(this.lblSurfaces);
            this.Controls.Add(this.lstSurfaces);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AseSurfacesLibrary";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ASE Surfaces Library";
            this.Load += new System.EventHandler(this.AseSurfacesLibrary_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
