/*
 * Modal dialog that shows the current surface settings read-only: the ASE data path
 * (AseDesign.sDataPath, which DalvoLor.AseSurfaceOptions refreshes from the registry just before
 * opening it), the existing-ground surface (AseSurfaces.sSurfaceEG) and the active finished-grade
 * surface (AseSurfaces.surfaceNameActive, brought in line with the registry's road model output
 * type first). The values are read once, on Load; a value that is not set shows as "(none)". Close shuts the dialog and changes nothing.
 */
using System;
using System.Windows.Forms;

namespace ValleZo
{
    public class AseSurfaceOptionsDialog : System.Windows.Forms.Form
    {
        #region Fields
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDataPath;
        private System.Windows.Forms.TextBox tbxDataPath;
        private System.Windows.Forms.Label lblSurfaceEG;
        private System.Windows.Forms.TextBox tbxSurfaceEG;
        private System.Windows.Forms.Label lblSurfaceActive;
        private System.Windows.Forms.TextBox tbxSurfaceActive;
        private System.Windows.Forms.Button btnClose;
        #endregion

        #region Procedures

        /// <summary>
        /// Constructor.
        /// </summary>
        public AseSurfaceOptionsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the data path and the two surface names. The active surface is first brought in
        /// line with the road model output type in the registry, so it names the surface that a
        /// build would use.
        /// </summary>
        private void AseSurfaceOptionsDialog_Load(object sender, System.EventArgs e)
        {
            DalvoLor.getRoadModelSurfaceType();
            this.tbxDataPath.Text = string.IsNullOrEmpty(AseDesign.sDataPath) ? "(none)" : AseDesign.sDataPath;
            this.tbxSurfaceEG.Text = string.IsNullOrEmpty(AseSurfaces.sSurfaceEG) ? "(none)" : AseSurfaces.sSurfaceEG;
            this.tbxSurfaceActive.Text = string.IsNullOrEmpty(AseSurfaces.surfaceNameActive) ? "(none)" : AseSurfaces.surfaceNameActive;
            return;
        }

        /// <summary>
        /// Process click on the Close button.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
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
        /// Creates the labels, read-only text boxes and the Close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDataPath = new System.Windows.Forms.Label();
            this.tbxDataPath = new System.Windows.Forms.TextBox();
            this.lblSurfaceEG = new System.Windows.Forms.Label();
            this.tbxSurfaceEG = new System.Windows.Forms.TextBox();
            this.lblSurfaceActive = new System.Windows.Forms.Label();
            this.tbxSurfaceActive = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDataPath
            // 
            this.lblDataPath.AutoSize = true;
            this.lblDataPath.Location = new System.Drawing.Point(12, 15);
            this.lblDataPath.Name = "lblDataPath";
            this.lblDataPath.Size = new System.Drawing.Size(58, 13);
            this.lblDataPath.TabIndex = 0;
            this.lblDataPath.Text = "Data path:";
            // 
            // tbxDataPath
            // 
            this.tbxDataPath.Location = new System.Drawing.Point(130, 12);
            this.tbxDataPath.Name = "tbxDataPath";
            this.tbxDataPath.ReadOnly = true;
            this.tbxDataPath.Size = new System.Drawing.Size(300, 20);
            this.tbxDataPath.TabIndex = 1;
            // 
            // lblSurfaceEG
            // 
            this.lblSurfaceEG.AutoSize = true;
            this.lblSurfaceEG.Location = new System.Drawing.Point(12, 44);
            this.lblSurfaceEG.Name = "lblSurfaceEG";
            this.lblSurfaceEG.Size = new System.Drawing.Size(112, 13);
            this.lblSurfaceEG.TabIndex = 2;
            this.lblSurfaceEG.Text = "Existing ground (EG):";
            // 
            // tbxSurfaceEG
            // 
            this.tbxSurfaceEG.Location = new System.Drawing.Point(130, 41);
            this.tbxSurfaceEG.Name = "tbxSurfaceEG";
            this.tbxSurfaceEG.ReadOnly = true;
            this.tbxSurfaceEG.Size = new System.Drawing.Size(300, 20);
            this.tbxSurfaceEG.TabIndex = 3;
            // 
            // lblSurfaceActive
            // 
            this.lblSurfaceActive.AutoSize = true;
            this.lblSurfaceActive.Location = new System.Drawing.Point(12, 73);
            this.lblSurfaceActive.Name = "lblSurfaceActive";
            this.lblSurfaceActive.Size = new System.Drawing.Size(82, 13);
            this.lblSurfaceActive.TabIndex = 4;
            this.lblSurfaceActive.Text = "Active surface:";
            // 
            // tbxSurfaceActive
            // 
            this.tbxSurfaceActive.Location = new System.Drawing.Point(130, 70);
            this.tbxSurfaceActive.Name = "tbxSurfaceActive";
            this.tbxSurfaceActive.ReadOnly = true;
            this.tbxSurfaceActive.Size = new System.Drawing.Size(300, 20);
            this.tbxSurfaceActive.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(355, 102);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // AseSurfaceOptionsDialog
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 139);
            this.Controls.Add(this.lblDataPath);
            this.Controls.Add(this.tbxDataPath);
            this.Controls.Add(this.lblSurfaceEG);
            this.Controls.Add(this.tbxSurfaceEG);
            this.Controls.Add(this.lblSurfaceActive);
            this.Controls.Add(this.tbxSurfaceActive);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AseSurfaceOptionsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ASE Surface Options";
            this.Load += new System.EventHandler(this.AseSurfaceOptionsDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
