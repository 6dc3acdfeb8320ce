/*
 * Edits two application settings stored through iccRegistry.AppSetting: an update address and a
 * flag. They are loaded each time the form becomes visible and saved only by OK. Cancel writes
 * nothing, since its button has no handler.
 */
using System;
using System.Windows.Forms;
using ICC.Services;

namespace BelraVio
{
	/// <summary>
	/// Edit > Options: the settings the program reads (UpdateURL for Help > Check for update,
	/// ShowMasterEditor for the Dev menu at the next start).
	/// </summary>
	public class frmOptions : Form
	{
		/// <summary>
		/// Used when no UpdateURL setting is stored yet.
		/// </summary>
		public const string DEFAULT_UPDATE_URL = "http://updates.example/BelraVio.xml";

		private Label lblUpdateURL;
		private TextBox txtUpdateURL;
		private CheckBox chkShowMasterEditor;
		private Button cmdOK;
		private Button cmdCancel;

		public frmOptions()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The form is created once and shown again on each use, so the settings are read each
		/// time it becomes visible.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible)
			{
				txtUpdateURL.Text = iccRegistry.AppSetting.Load("UpdateURL", DEFAULT_UPDATE_URL);
				chkShowMasterEditor.Checked = iccRegistry.AppSetting.LoadBool("ShowMasterEditor", false);
			}
			base.OnVisibleChanged(e);
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// Runs before the form closes, as the button's DialogResult takes effect after Click
			// is handled.
			iccRegistry.AppSetting.Save("UpdateURL", txtUpdateURL.Text);
			iccRegistry.AppSetting.SaveBool("ShowMasterEditor", chkShowMasterEditor.Checked);
		}

		private void InitializeComponent()
		{
			this.lblUpdateURL = new System.Windows.Forms.Label();
			this.txtUpdateURL = new System.Windows.Forms.TextBox();
			this.chkShowMasterEditor = new System.Windows.Forms.CheckBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblUpdateURL
			// 
			this.lblUpdateURL.AutoSize = true;
			this.lblUpdateURL.Location = new System.Drawing.Point(12, 15);
			this.lblUpdateURL.Name = "lblUpdateURL";
			this.lblUpdateURL.Text = "Update URL:";
			// 
			// txtUpdateURL
			// 
			this.txtUpdateURL.Location = new System.Drawing.Point(90, 12);
			this.txtUpdateURL.Name = "txtUpdateURL";
			this.txtUpdateURL.Size = new System.Drawing.Size(290, 20);
			this.txtUpdateURL.TabIndex = 0;
			// 
			// chkShowMasterEditor
			// 
			this.chkShowMasterEditor.AutoSize = true;
			this.chkShowMasterEditor.Location = new System.Drawing.Point(90, 42);
			this.chkShowMasterEditor.Name = "chkShowMasterEditor";
			this.chkShowMasterEditor.TabIndex = 1;
			this.chkShowMasterEditor.Text = "Show the master question editor (Dev menu)";
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(224, 75);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(305, 75);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "Cancel";
			// 
			// frmOptions
			// 
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(392, 110);
			this.Controls.Add(this.lblUpdateURL);
			this.Controls.Add(this.txtUpdateURL);
			this.Controls.Add(this.chkShowMasterEditor);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
