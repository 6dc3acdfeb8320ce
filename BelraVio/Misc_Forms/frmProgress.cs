/*
 * A fixed progress dialog with no control box, centred on screen, that shows a status line and a
 * 0–100 bar. Callers show it and then call ProgressInc or ProgressPercent from their own loop, and
 * each call pumps messages so the bar repaints while the work holds the UI thread.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BelraVio.Misc_Forms
{
	/// <summary>
	/// Summary description for frmProgress.
	/// </summary>
	public class frmProgress : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel statusBox;
		private System.Windows.Forms.Label lblSubStatus;
		private SYTAREX.UI.Plastic.ProgressSpinner progressSpinner1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox imgStatus;
		/// <summary>
		/// Only the bar is changed after construction, and its Value stays between 0 and Maximum.
		/// </summary>
		private System.Windows.Forms.ProgressBar progressBar;
		private System.ComponentModel.IContainer components = null;

		public frmProgress()
		{
			InitializeComponent();

			// A Maximum of 100 lets Value read directly as a percentage.
			this.progressBar.Maximum = 100;
			this.progressBar.Value = 0;
			// DoEvents lets the form paint while the caller keeps the UI thread busy.
			Application.DoEvents();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgress));
			this.statusBox = new System.Windows.Forms.Panel();
			this.lblSubStatus = new System.Windows.Forms.Label();
			this.progressSpinner1 = new SYTAREX.UI.Plastic.ProgressSpinner();
			this.label1 = new System.Windows.Forms.Label();
			this.imgStatus = new System.Windows.Forms.PictureBox();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.statusBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// statusBox
			// 
			this.statusBox.BackColor = System.Drawing.Color.WhiteSmoke;
			this.statusBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.statusBox.Controls.Add(this.lblSubStatus);
			this.statusBox.Controls.Add(this.progressSpinner1);
			this.statusBox.Controls.Add(this.label1);
			this.statusBox.Controls.Add(this.imgStatus);
			this.statusBox.Controls.Add(this.progressBar);
			this.statusBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statusBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.statusBox.Location = new System.Drawing.Point(0, 0);
			this.statusBox.Margin = new System.Windows.Forms.Padding(9);
			this.statusBox.Name = "statusBox";
			this.statusBox.Padding = new System.Windows.Forms.Padding(9);
			this.statusBox.Size = new System.Drawing.Size(425, 111);
			this.statusBox.TabIndex = 24;
			// 
			// lblSubStatus
			// 
			this.lblSubStatus.AutoSize = true;
			this.lblSubStatus.Location = new System.Drawing.Point(71, 49);
			this.lblSubStatus.Name = "lblSubStatus";
			this.lblSubStatus.Size = new System.Drawing.Size(0, 13);
			this.lblSubStatus.TabIndex = 5;
			// 
			// progressSpinner1
			// 
			this.progressSpinner1.Location = new System.Drawing.Point(359, 11);
			this.progressSpinner1.Name = "progressSpinner1";
			this.progressSpinner1.Size = new System.Drawing.Size(32, 51);
			this.progressSpinner1.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(71, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(133, 14);
			this.label1.TabIndex = 3;
			this.label1.Text = "Merging questions...";
			// 
			// imgStatus
			// 
			this.imgStatus.Image = ((System.Drawing.Image)(resources.GetObject("imgStatus.Image")));
			this.imgStatus.Location = new System.Drawing.Point(15, 12);
			this.imgStatus.Name = "imgStatus";
			this.imgStatus.Size = new System.Drawing.Size(50, 50);
			this.imgStatus.TabIndex = 2;
			this.imgStatus.TabStop = false;
			// 
			// progressBar
			// 
			this.progressBar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.progressBar.Location = new System.Drawing.Point(15, 74);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(399, 23);
			this.progressBar.TabIndex = 0;
			// 
			// frmProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(425, 111);
			this.ControlBox = false;
			this.Controls.Add(this.statusBox);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProgress";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.statusBox.ResumeLayout(false);
			this.statusBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgStatus)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Methods
		/// <summary>
		/// Steps by one and stops at Maximum.
		/// </summary>
		public void ProgressInc()
		{
			// Without this guard, stepping past Maximum would throw; at 100, further calls leave
			// it at 100.
			if (this.progressBar.Value < this.progressBar.Maximum)
				this.progressBar.Value += 1;

			Application.DoEvents();
		}

		/// <summary>
		/// Values from 1 to 100 can move the bar up or down, but this method can never set it back
		/// to 0.
		/// </summary>
		public void ProgressPercent(int percent)
		{
			// Values of 0 or less, or above 100, leave the bar unchanged.
			if ((percent > 0) && (percent <= 100))
				this.progressBar.Value = percent;

			Application.DoEvents();
		}
		#endregion
	}
}
