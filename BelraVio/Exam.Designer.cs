namespace BelraVio
{
    partial class Exam
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.HTML = new ICC.UI.HTML.HTMLBrowser();
            this.htmlGrade = new ICC.UI.HTML.HTMLBrowser();
            this.SuspendLayout();
            // 
            // HTML
            // 
            this.HTML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HTML.Location = new System.Drawing.Point(0, 0);
            this.HTML.Name = "HTML";
            this.HTML.ShowToolbar = true;
            this.HTML.Size = new System.Drawing.Size(827, 548);
            this.HTML.TabIndex = 0;
            // 
            // htmlGrade
            // 
            this.htmlGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlGrade.Location = new System.Drawing.Point(0, 0);
            this.htmlGrade.Name = "htmlGrade";
            this.htmlGrade.ShowToolbar = false;
            this.htmlGrade.Size = new System.Drawing.Size(827, 548);
            this.htmlGrade.TabIndex = 2;
            // 
            // Exam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.HTML);
            this.Controls.Add(this.htmlGrade);
            this.Name = "Exam";
            this.Size = new System.Drawing.Size(827, 548);
            this.ResumeLayout(false);
        }

        #endregion

        private ICC.UI.HTML.HTMLBrowser HTML;
        private ICC.UI.HTML.HTMLBrowser htmlGrade;
        private ICC.UI.Plastic.PlasticToolStrip toolbarExam;
    }
}
