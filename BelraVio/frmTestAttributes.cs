/*
 * Edits the title, instructor and introduction of Program.TestInfo in a modal dialog: ShowEditor
 * copies the three values into the text boxes, shows the form, and copies them back only on OK.
 */
using System.Windows.Forms;

namespace BelraVio
{
	/// <summary>
	/// Edits the title, instructor and introduction of Program.TestInfo.
	/// </summary>
	public class frmTestAttributes : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.Label lblInstructor;
		private System.Windows.Forms.TextBox txtInstructor;
		private System.Windows.Forms.Label lblIntro;
		private System.Windows.Forms.TextBox txtIntro;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private System.ComponentModel.IContainer components = null;

		public frmTestAttributes()
		{
			InitializeComponent();
		}

		/// <summary>
		/// OK writes the fields back to Program.TestInfo; Cancel leaves it as it was.
		/// </summary>
		public static void ShowEditor()
		{
			// ShowDialog closes a modal form without disposing it, so the using block does that
			// once it returns.
			using (frmTestAttributes dialog = new frmTestAttributes())
			{
				dialog.txtTitle.Text = Program.TestInfo.Title;
				dialog.txtInstructor.Text = Program.TestInfo.Instructor;
				// A loaded question set gives bare line feeds, which a Windows text box does not break on.
				dialog.txtIntro.Text = Program.TestInfo.Intro.Replace("\r\n", "\n").Replace("\n", "\r\n");

				// Both buttons carry DialogResult values, so either one closes the dialog without
				// a click handler.
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					Program.TestInfo.Title = dialog.txtTitle.Text;
					Program.TestInfo.Instructor = dialog.txtInstructor.Text;
					// The intro is saved with CRLF breaks: "a\nb" comes back as "a\r\nb", and an
					// intro already in CRLF stays unchanged, since the first Replace stops "\r\n"
					// from becoming "\r\r\n".
					Program.TestInfo.Intro = dialog.txtIntro.Text;
				}
			}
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
			this.lblTitle = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.lblInstructor = new System.Windows.Forms.Label();
			this.txtInstructor = new System.Windows.Forms.TextBox();
			this.lblIntro = new System.Windows.Forms.Label();
			this.txtIntro = new System.Windows.Forms.TextBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(12, 15);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(31, 13);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Title:";
			// 
			// txtTitle
			// 
			this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTitle.Location = new System.Drawing.Point(88, 12);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(324, 21);
			this.txtTitle.TabIndex = 1;
			// 
			// lblInstructor
			// 
			this.lblInstructor.AutoSize = true;
			this.lblInstructor.Location = new System.Drawing.Point(12, 42);
			this.lblInstructor.Name = "lblInstructor";
			this.lblInstructor.Size = new System.Drawing.Size(59, 13);
			this.lblInstructor.TabIndex = 2;
			this.lblInstructor.Text = "Instructor:";
			// 
			// txtInstructor
			// 
			this.txtInstructor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtInstructor.Location = new System.Drawing.Point(88, 39);
			this.txtInstructor.Name = "txtInstructor";
			this.txtInstructor.Size = new System.Drawing.Size(324, 21);
			this.txtInstructor.TabIndex = 3;
			// 
			// lblIntro
			// 
			this.lblIntro.AutoSize = true;
			this.lblIntro.Location = new System.Drawing.Point(12, 69);
			this.lblIntro.Name = "lblIntro";
			this.lblIntro.Size = new System.Drawing.Size(70, 13);
			this.lblIntro.TabIndex = 4;
			this.lblIntro.Text = "Introduction:";
			// 
			// txtIntro
			// 
			this.txtIntro.AcceptsReturn = true;
			this.txtIntro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtIntro.Location = new System.Drawing.Point(88, 66);
			this.txtIntro.Multiline = true;
			this.txtIntro.Name = "txtIntro";
			this.txtIntro.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtIntro.Size = new System.Drawing.Size(324, 120);
			this.txtIntro.TabIndex = 5;
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(256, 198);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 6;
			this.cmdOK.Text = "OK";
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(337, 198);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 7;
			this.cmdCancel.Text = "Cancel";
			// 
			// frmTestAttributes
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(424, 233);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.lblInstructor);
			this.Controls.Add(this.txtInstructor);
			this.Controls.Add(this.lblIntro);
			this.Controls.Add(this.txtIntro);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTestAttributes";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Test Properties";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
