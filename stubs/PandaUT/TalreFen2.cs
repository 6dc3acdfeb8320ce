// Stands in for PandaUT's TalreFen2.exe (another program): a small window saying it is the stand-in.
using System;
using System.Windows.Forms;

static class TalreFen2
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Form form = new Form();
        form.Text = "PANDA-UT";
        form.ClientSize = new System.Drawing.Size(320, 80);
        form.StartPosition = FormStartPosition.CenterScreen;
        Label label = new Label();
        label.Dock = DockStyle.Fill;
        label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        label.Text = "Stand-in for PANDA-UT (TalreFen2.exe): the calculator itself is not part of this build.";
        form.Controls.Add(label);
        Application.Run(form);
    }
}
