/*
 * An empty window whose only setup is a component container and its title; Dispose releases that
 * container first.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ValleZo
{
	public class profileDisplay : Form
	{
		private IContainer components = null;

		public profileDisplay()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "profileDisplay";
		}
	}
}
