/*
 * Shows a borderless, screen-centred window with a stretched picture above a white bottom strip
 * where the constructor writes the product name and version.
 */
using System.Windows.Forms;

namespace BelraVio
{
	/// <summary>
	/// Start-up picture with the product name and version, shown while the main window is built.
	/// </summary>
	public class frmSplash : Form
	{
		private PictureBox imgSplash;
		private Label lblProduct;

		public frmSplash()
		{
			InitializeComponent();
			lblProduct.Text = string.Format("{0} {1}", Application.ProductName, Application.ProductVersion);
		}

		private void InitializeComponent()
		{
			this.imgSplash = new System.Windows.Forms.PictureBox();
			this.lblProduct = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.imgSplash)).BeginInit();
			this.SuspendLayout();
			// 
			// imgSplash
			// 
			this.imgSplash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imgSplash.Image = global::BelraVio.Properties.Resources.Splash;
			this.imgSplash.Name = "imgSplash";
			this.imgSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// lblProduct
			// 
			this.lblProduct.BackColor = System.Drawing.Color.White;
			this.lblProduct.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblProduct.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(400, 40);
			this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmSplash
			// 
			this.ClientSize = new System.Drawing.Size(400, 250);
			this.Controls.Add(this.imgSplash);
			this.Controls.Add(this.lblProduct);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmSplash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.imgSplash)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
