// Stand-in for the outside library ICC.UI.Dialogs (error report dialog): shows the exception and where to
// report it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ICC.UI.Dialogs
{
    public static class ErrorMessage
    {
        // message: an optional line shown above the report.
        public static void ShowException(Exception ex, string message, string supportAddress)
        {
            using (Form dlg = new Form())
            {
                dlg.Text = Application.ProductName + " - Error";
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.ClientSize = new Size(520, 320);
                dlg.MinimizeBox = dlg.MaximizeBox = false;

                Label lbl = new Label();
                lbl.Dock = DockStyle.Top;
                lbl.Height = 60;
                lbl.Padding = new Padding(8);
                lbl.Text = (string.IsNullOrEmpty(message) ? "" : message + "\n") + "An unexpected error has occurred: " +
                           ex.Message + "\nPlease send the details below to " + supportAddress + ".";

                TextBox details = new TextBox();
                details.Multiline = true;
                details.ReadOnly = true;
                details.ScrollBars = ScrollBars.Both;
                details.Dock = DockStyle.Fill;
                details.Text = ex.ToString().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);

                Button ok = new Button();
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                Panel bottom = new Panel();
                bottom.Dock = DockStyle.Bottom;
                bottom.Size = new Size(dlg.ClientSize.Width, 36);
                ok.Location = new Point(dlg.ClientSize.Width - ok.Width - 8, 6);
                ok.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                bottom.Controls.Add(ok);

                dlg.Controls.Add(details);
                dlg.Controls.Add(lbl);
                dlg.Controls.Add(bottom);
                dlg.AcceptButton = ok;
                dlg.ActiveControl = ok;
                dlg.ShowDialog();
            }
        }
    }
}
