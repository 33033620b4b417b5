/*
 * A small topmost window that shows a stretched logo panel above a success button. It closes as
 * soon as the button is clicked or the pointer enters it. Otherwise timer1_Tick counts elapsed
 * milliseconds, lowers Opacity after the first second and closes the window once the limit is
 * reached.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

using ValleZo.Properties;

namespace ValleZo
{
    public class Splash_Initialized : Form
    {
        #region Fields
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnSuccess;
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        public double splashOpacity = 100;

        /// <summary>
        /// Both values are in milliseconds, and each tick of the one-second timer adds 1000.
        /// </summary>
        private int timeLimit = 3000;
        private int timeElapsed = 0;                 
        #endregion
          
        #region Initialize
        public Splash_Initialized()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Splash_Initialized));
            this.btnSuccess = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnSuccess
            // 
            this.btnSuccess.Location = new System.Drawing.Point(-1, 67);
            this.btnSuccess.Name = "btnSuccess";
            this.btnSuccess.Size = new System.Drawing.Size(189, 33);
            this.btnSuccess.TabIndex = 1;
            this.btnSuccess.Text = "Initialization Successful";
            this.btnSuccess.UseVisualStyleBackColor = true;
            this.btnSuccess.Click += new System.EventHandler(this.btnSuccess_Click);
            this.btnSuccess.MouseEnter += new System.EventHandler(this.btnSuccess_MouseEnter);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::ValleZo.Properties.Resources.AseLogo_150109_0804;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(188, 67);
            this.panel1.TabIndex = 2;
            // 
            // Splash_Initialized
            // 
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(188, 100);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSuccess);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Splash_Initialized";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Initialized_Load);
            this.ResumeLayout(false);
        }

        private void Initialized_Load(object sender, System.EventArgs e)
        {
            // Enabling the timer on Load starts the countdown, and the window is then placed at a
            // fixed screen point.
            timer1.Enabled = true;
            this.Location = new System.Drawing.Point(100, 100);
        }
        #endregion

        #region Methodology
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            timeElapsed = timeElapsed + 1000;

            // Trace: the first tick gives 1000 and Opacity 1, the second gives 2000 and (100 -
            // 0.05 * 1000) / 100 = 0.5, and the third reaches 3000 and closes.
            if (timeElapsed >= timeLimit)
            {
                timer1.Stop();
                this.Close();
            }
            else if (timeElapsed >= 1000)
            {
                this.Opacity = (100 - 0.05 * (timeElapsed - 1000)) / 100;
                this.Refresh();
            }
        }

        private void btnSuccess_MouseEnter(object sender, System.EventArgs e)
        {
            closeForm();
        }

        private void btnSuccess_Click(object sender, System.EventArgs e)
        {
            closeForm();
        }

        private void closeForm()
        { 
            timer1.Stop();
            this.Close();
        }
        #endregion

    }
}
