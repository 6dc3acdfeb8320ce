/*
 * Shows a fixed picture and the application's name and version, which are read when the form is
 * built; OK closes it.
 */
using System.Windows.Forms;

namespace BelraVio
{
	/// <summary>
	/// Help > About: the product's picture, name and version.
	/// </summary>
	public class frmAbout : Form
	{
		private PictureBox imgAbout;
		private Label lblProduct;
		private Button cmdOK;

		public frmAbout()
		{
			InitializeComponent();
			Text = "About " + Application.ProductName;
			lblProduct.Text = string.Format("{0}\nVersion {1}", Application.ProductName, Application.ProductVersion);
		}

		private void InitializeComponent()
		{
			this.imgAbout = new System.Windows.Forms.PictureBox();
			this.lblProduct = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.imgAbout)).BeginInit();
			this.SuspendLayout();
			// 
			// imgAbout
			// 
			this.imgAbout.Image = global::BelraVio.Properties.Resources.About;
			this.imgAbout.Location = new System.Drawing.Point(12, 12);
			this.imgAbout.Name = "imgAbout";
			this.imgAbout.Size = new System.Drawing.Size(64, 64);
			this.imgAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// lblProduct
			// 
			this.lblProduct.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lblProduct.Location = new System.Drawing.Point(90, 12);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(220, 64);
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(235, 90);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.Text = "OK";
			// 
			// frmAbout
			// 
			this.AcceptButton = this.cmdOK;
			this.ClientSize = new System.Drawing.Size(322, 125);
			this.Controls.Add(this.imgAbout);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.cmdOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.imgAbout)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
