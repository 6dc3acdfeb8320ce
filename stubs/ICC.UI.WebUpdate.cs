// Stand-in for the outside library ICC.UI.WebUpdate (update check). It reads the update XML at the address it
// is given (a file path or a URL), e.g. <BelraVio version="2.1.0" URLHL="http://host/BelraVio-setup.exe"/>:
// the first element named after the product gives the newest version and, in the attribute named by
// UpdateDownloadAttribute, the download, which is started with the given arguments when the user takes it.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ICC.Services;

namespace ICC.UI.WebUpdate
{
    public class iccWebUpdate
    {
        private readonly string _product, _version, _url, _args;
        private readonly Utility.UpdateCompareLevel _level;

        public iccWebUpdate(string productName, string version, string url, string args, Utility.UpdateCompareLevel compareLevel)
        {
            _product = productName;
            _version = version;
            _url = url;
            _args = args;
            _level = compareLevel;
        }

        public string UpdateDownloadAttribute { get; set; }
        public Image AppIcon { get; set; }

        // Returns whether the user took the update; silent shows nothing unless one is offered.
        public bool CheckForUpdate(bool silent)
        {
            string available, download;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(_url);
                XmlElement entry = doc.GetElementsByTagName(_product)[0] as XmlElement;
                if (entry == null) throw new FormatException("The update information names no " + _product + ".");
                available = entry.GetAttribute("version");
                download = entry.GetAttribute(UpdateDownloadAttribute);
            }
            catch (Exception ex)
            {
                if (!silent) Ask("Unable to check for an update at " + _url + ".\n\n" + ex.Message, MessageBoxButtons.OK);
                return false;
            }

            if (Compare(available, _version) <= 0)
            {
                if (!silent) Ask(_product + " is up to date (version " + _version + ").", MessageBoxButtons.OK);
                return false;
            }
            if (Ask("A new version of " + _product + " is available.\n\nInstalled: " + _version + "\nAvailable: " + available +
                    "\n\nDownload and install it now?", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;
            Process.Start(download, _args);
            return true;
        }

        // Compares the first parts of two versions, as many as the compare level names.
        private int Compare(string a, string b)
        {
            for (int i = 0; i < (int)_level; i++)
            {
                int d = Part(a, i).CompareTo(Part(b, i));
                if (d != 0) return d;
            }
            return 0;
        }

        // Part i of a version such as "2.0.1+build": its leading digits, 0 when missing.
        private static int Part(string version, int i)
        {
            string[] parts = version.Split('+', '-')[0].Split('.');
            if (i >= parts.Length) return 0;
            int n = 0;
            foreach (char c in parts[i].Trim())
            {
                if (!char.IsDigit(c)) break;
                n = n * 10 + (c - '0');
            }
            return n;
        }

        private DialogResult Ask(string text, MessageBoxButtons buttons)
        {
            using (Form dlg = new Form())
            {
                dlg.Text = _product + " Update";
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.MinimizeBox = dlg.MaximizeBox = false;
                dlg.ClientSize = new Size(420, 170);

                PictureBox pic = new PictureBox();
                pic.Image = AppIcon;
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.Bounds = new Rectangle(12, 12, 48, 48);
                Label lbl = new Label();
                lbl.Text = text;
                lbl.Bounds = new Rectangle(72, 12, 336, 110);
                dlg.Controls.Add(pic);
                dlg.Controls.Add(lbl);

                DialogResult[] results = buttons == MessageBoxButtons.YesNo
                    ? new DialogResult[] { DialogResult.Yes, DialogResult.No } : new DialogResult[] { DialogResult.OK };
                int x = dlg.ClientSize.Width - 12;
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    Button b = new Button();
                    b.Text = results[i].ToString();
                    b.DialogResult = results[i];
                    x -= b.Width;
                    b.Location = new Point(x, 132);
                    x -= 8;
                    dlg.Controls.Add(b);
                    if (i == 0) dlg.AcceptButton = b;
                }
                return dlg.ShowDialog();
            }
        }
    }
}
