/*
 * A small modeless tool window that stays on top and hands each button click to one static
 * surface command on DalvoLor, as the tools window does for its commands: Options opens the
 * surface options dialog, Build builds the finished-grade surface and Select EG Surface opens the
 * surface library. The window keeps no state of its own and passes nothing to the commands.
 */
using System;
using System.Windows.Forms;

namespace ValleZo
{
    public class AseSurfacesToolBar : System.Windows.Forms.Form
    {
        #region Fields
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSurfaceOptions;
        private System.Windows.Forms.Button btnSurfaceBuild;
        private System.Windows.Forms.Button btnSelectSurfaceEG;
        #endregion

        #region Procedures

        /// <summary>
        /// Constructor.
        /// </summary>
        public AseSurfacesToolBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the surface options dialog.
        /// </summary>
        private void btnSurfaceOptions_Click(object sender, System.EventArgs e)
        {
            DalvoLor.AseSurfaceOptions();
        }

        /// <summary>
        /// Builds the finished-grade surface.
        /// </summary>
        private void btnSurfaceBuild_Click(object sender, System.EventArgs e)
        {
            DalvoLor.AseSurfaceBuild();
        }

        /// <summary>
        /// Opens the surface library to choose the existing-ground surface.
        /// </summary>
        private void btnSelectSurfaceEG_Click(object sender, System.EventArgs e)
        {
            DalvoLor.aseSelectSurfaceEG();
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
        /// Creates the buttons and attaches their Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSurfaceOptions = new System.Windows.Forms.Button();
            this.btnSurfaceBuild = new System.Windows.Forms.Button();
            this.btnSelectSurfaceEG = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSurfaceOptions
            // 
            this.btnSurfaceOptions.Location = new System.Drawing.Point(6, 6);
            this.btnSurfaceOptions.Name = "btnSurfaceOptions";
            this.btnSurfaceOptions.Size = new System.Drawing.Size(80, 30);
            this.btnSurfaceOptions.TabIndex = 0;
            this.btnSurfaceOptions.Text = "Options";
            this.btnSurfaceOptions.UseVisualStyleBackColor = true;
            this.btnSurfaceOptions.Click += new System.EventHandler(this.btnSurfaceOptions_Click);
            // 
            // btnSurfaceBuild
            // 
            this.btnSurfaceBuild.Location = new System.Drawing.Point(92, 6);
            this.btnSurfaceBuild.Name = "btnSurfaceBuild";
            this.btnSurfaceBuild.Size = new System.Drawing.Size(80, 30);
            this.btnSurfaceBuild.TabIndex = 1;
            this.btnSurfaceBuild.Text = "Build";
            this.btnSurfaceBuild.UseVisualStyleBackColor = true;
            this.btnSurfaceBuild.Click += new System.EventHandler(this.btnSurfaceBuild_Click);
            // 
            // btnSelectSurfaceEG
            // 
            this.btnSelectSurfaceEG.Location = new System.Drawing.Point(178, 6);
            this.btnSelectSurfaceEG.Name = "btnSelectSurfaceEG";
            this.btnSelectSurfaceEG.Size = new System.Drawing.Size(120, 30);
            this.btnSelectSurfaceEG.TabIndex = 2;
            this.btnSelectSurfaceEG.Text = "Select EG Surface";
            this.btnSelectSurfaceEG.UseVisualStyleBackColor = true;
            this.btnSelectSurfaceEG.Click += new System.EventHandler(this.btnSelectSurfaceEG_Click);
            // 
            // AseSurfacesToolBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 42);
            this.Controls.Add(this.btnSurfaceOptions);
            this.Controls.Add(this.btnSurfaceBuild);
            this.Controls.Add(this.btnSelectSurfaceEG);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AseSurfacesToolBar";
            this.ShowInTaskbar = false;
            this.Text = "ASE Surfaces";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
