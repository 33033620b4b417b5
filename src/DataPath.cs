/*
 * Lets the user choose the ASE data folder. On Load the text box shows the static current path, or,
 * when that is empty, the active data path recorded in the registry. A folder can be typed or
 * picked with Browse. OK stores the text box in the static m_strCurrentPath and closes; Cancel
 * closes and leaves it as it was. ProjectDataPath's AsePath LISP function reads m_strCurrentPath
 * once this modal dialog has closed.
 */
using System.Windows.Forms;

namespace ValleZo
{
    public class DataPath : Form
    {
        #region Fields
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.TextBox tbxPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// The data path last accepted with OK. Static, so it outlasts the dialog and the caller
        /// reads it after ShowModalDialog returns.
        /// </summary>
        public static string m_strCurrentPath = "";
        #endregion

        #region Initialize
        /// <summary>
        /// Constructor.
        /// </summary>
        public DataPath()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the current path, or the registry's active data path when no path is current.
        /// </summary>
        private void DataPath_Load(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(m_strCurrentPath))
                this.tbxPath.Text = AseRegistry.RegKeyActiveDataPathGet();
            else
                this.tbxPath.Text = m_strCurrentPath;
        }
        #endregion

        #region Methodology
        /// <summary>
        /// Opens a folder browser, starting at the folder in the text box when it exists, and
        /// puts the chosen folder in the text box.
        /// </summary>
        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            using (FolderBrowserDialog browser = new FolderBrowserDialog())
            {
                browser.Description = "Select the ASE data folder";
                if (System.IO.Directory.Exists(this.tbxPath.Text))
                    browser.SelectedPath = this.tbxPath.Text;
                if (browser.ShowDialog(this) == DialogResult.OK)
                    this.tbxPath.Text = browser.SelectedPath;
            }
        }

        /// <summary>
        /// Stores the text box as the current path and closes.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            m_strCurrentPath = this.tbxPath.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closes without changing the current path.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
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
            this.lblPath = new System.Windows.Forms.Label();
            this.tbxPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(12, 15);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(90, 13);
            this.lblPath.TabIndex = 0;
            this.lblPath.Text = "Data path folder:";
            // 
            // tbxPath
            // 
            this.tbxPath.Location = new System.Drawing.Point(12, 35);
            this.tbxPath.Name = "tbxPath";
            this.tbxPath.Size = new System.Drawing.Size(380, 20);
            this.tbxPath.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(400, 33);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 25);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(314, 72);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(400, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DataPath
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 109);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.tbxPath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataPath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ASE Data Path";
            this.Load += new System.EventHandler(this.DataPath_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
