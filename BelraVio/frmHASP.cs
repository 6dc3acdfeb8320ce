/*
 * A fixed message dialog with a picture and an OK button, with no logic beyond its layout.
 */
using System.Windows.Forms;

namespace BelraVio
{
	/// <summary>
	/// Shown by frmMain's licence check while the HASP key with the product's feature is absent.
	/// </summary>
	public class frmHASP : Form
	{
		private PictureBox imgHASP;
		private Label lblMessage;
		private Button cmdOK;

		public frmHASP()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.imgHASP = new System.Windows.Forms.PictureBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.imgHASP)).BeginInit();
			this.SuspendLayout();
			// 
			// imgHASP
			// 
			this.imgHASP.Image = global::BelraVio.Properties.Resources.HASP;
			this.imgHASP.Location = new System.Drawing.Point(12, 12);
			this.imgHASP.Name = "imgHASP";
			this.imgHASP.Size = new System.Drawing.Size(64, 64);
			this.imgHASP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(90, 12);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(280, 64);
			this.lblMessage.Text = "The BelraVio key was not found.\n\nPlease attach the HASP key to this computer. The check is repeated while the program runs.";
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(295, 90);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.Text = "OK";
			// 
			// frmHASP
			// 
			this.AcceptButton = this.cmdOK;
			this.ClientSize = new System.Drawing.Size(382, 125);
			this.Controls.Add(this.imgHASP);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.cmdOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmHASP";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "HASP Key";
			((System.ComponentModel.ISupportInitialize)(this.imgHASP)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
