// Stands in for ICC.UI.HTML (the HTML browser control of the ICC UI library): writes an HTML page and
// renders it from a file in the temp folder into a WinForms WebBrowser.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ICC.UI.HTML
{
    public class HTMLBrowser : UserControl
    {
        public WebBrowser browser;
        private readonly ToolStrip toolbar;
        private readonly ToolStripLabel lblFile;
        private readonly StringBuilder page = new StringBuilder();

        public HTMLBrowser()
        {
            browser = new WebBrowser();
            browser.Dock = DockStyle.Fill;
            toolbar = new ToolStrip();
            toolbar.Visible = false;
            toolbar.Items.Add("Refresh", null, delegate { browser.Refresh(); });
            lblFile = new ToolStripLabel();
            toolbar.Items.Add(lblFile);
            Controls.Add(browser);
            Controls.Add(toolbar);
        }

        public bool ShowToolbar
        {
            get { return toolbar.Visible; }
            set { toolbar.Visible = value; }
        }

        /// <summary>
        /// The file the page was last rendered to, or null before the first Render.
        /// </summary>
        public string FileName { get; private set; }

        public void HTMLStart(string title)
        {
            page.Length = 0;
            page.AppendLine("<html><head>");
            page.AppendLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
            page.AppendFormat("<title>{0}</title>", HTMLEncodeSpecialChars(title)).AppendLine();
            page.AppendLine("</head><body>");
        }

        public void HTMLEnd()
        {
            page.AppendLine("</body></html>");
        }

        public void H1(string text) { page.AppendFormat("<h1>{0}</h1>", text).AppendLine(); }
        public void H2(string text) { page.AppendFormat("<h2>{0}</h2>", text).AppendLine(); }
        public void H3(string text) { page.AppendFormat("<h3>{0}</h3>", text).AppendLine(); }
        public void P(string text) { page.AppendFormat("<p>{0}</p>", text).AppendLine(); }
        public void WriteLine(string text) { page.AppendLine(text); }
        public void WriteLineBreak(string text) { page.Append(text).AppendLine("<br>"); }
        public void ListOrdered() { page.AppendLine("<ol>"); }
        public void ListOrdered_() { page.AppendLine("</ol>"); }
        public void ListItem() { page.AppendLine("<li>"); }
        public void ListItem_() { page.AppendLine("</li>"); }

        public void Image(string src, string alt, string width, string height)
        {
            page.AppendFormat("<img src=\"{0}\" alt=\"{1}\"", HTMLEncodeSpecialChars(src), HTMLEncodeSpecialChars(alt));
            if (width.Length > 0)
                page.AppendFormat(" width=\"{0}\"", width);
            if (height.Length > 0)
                page.AppendFormat(" height=\"{0}\"", height);
            page.AppendLine(">");
        }

        public string HTMLEncodeSpecialChars(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        /// <summary>
        /// Writes the page to a file in the temp folder, where relative image names resolve, and shows it.
        /// </summary>
        public void Render()
        {
            FileName = Path.Combine(Path.GetTempPath(), Name + ".html");
            File.WriteAllText(FileName, page.ToString(), Encoding.UTF8);
            lblFile.Text = FileName;
            browser.Navigate(new Uri(FileName));
        }
    }
}
