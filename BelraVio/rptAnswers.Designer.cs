namespace BelraVio
{
    partial class rptAnswers
    {
        private Telerik.Reporting.PageHeaderSection pageHeader;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox Question;
        private Telerik.Reporting.TextBox pageInfoTextBox;
        public Telerik.Reporting.TextBox txtFileName;
        private Telerik.Reporting.TextBox txtQuestionNum;
        public Telerik.Reporting.TextBox reportNameTextBox;
        private Telerik.Reporting.TextBox textLabelD;
        private Telerik.Reporting.TextBox textLabelC;
        private Telerik.Reporting.TextBox textLabelB;
        private Telerik.Reporting.TextBox textLabelA;
        private Telerik.Reporting.TextBox textAnswerC;
        private Telerik.Reporting.TextBox textAnswerB;
        private Telerik.Reporting.TextBox textAnswerA;
        private Telerik.Reporting.TextBox textAnswerD;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.pageHeader = new Telerik.Reporting.PageHeaderSection();
            this.reportNameTextBox = new Telerik.Reporting.TextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.Question = new Telerik.Reporting.TextBox();
            this.txtQuestionNum = new Telerik.Reporting.TextBox();
            this.textLabelD = new Telerik.Reporting.TextBox();
            this.textLabelC = new Telerik.Reporting.TextBox();
            this.textLabelB = new Telerik.Reporting.TextBox();
            this.textLabelA = new Telerik.Reporting.TextBox();
            this.textAnswerC = new Telerik.Reporting.TextBox();
            this.textAnswerB = new Telerik.Reporting.TextBox();
            this.textAnswerA = new Telerik.Reporting.TextBox();
            this.textAnswerD = new Telerik.Reporting.TextBox();
            this.pageFooter = new Telerik.Reporting.PageFooterSection();
            this.pageInfoTextBox = new Telerik.Reporting.TextBox();
            this.txtFileName = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = new Telerik.Reporting.Drawing.Unit(0.28958335518836975D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.pageHeader.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.reportNameTextBox});
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Double;
            // 
            // reportNameTextBox
            // 
            this.reportNameTextBox.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.024344125762581825D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.010456085205078125D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.reportNameTextBox.Name = "reportNameTextBox";
            this.reportNameTextBox.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.465199947357178D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.20000000298023224D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.reportNameTextBox.Style.Font.Bold = true;
            this.reportNameTextBox.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.reportNameTextBox.StyleName = "PageInfo";
            this.reportNameTextBox.Value = "BelraVio Answers";
            // 
            // detail
            // 
            this.detail.Height = new Telerik.Reporting.Drawing.Unit(1.4104167222976685D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.Question,
            this.txtQuestionNum,
            this.textLabelD,
            this.textLabelC,
            this.textLabelB,
            this.textLabelA,
            this.textAnswerC,
            this.textAnswerB,
            this.textAnswerA,
            this.textAnswerD});
            this.detail.Name = "detail";
            this.detail.ItemDataBound += new System.EventHandler(this.Detail_ItemDataBound);
            // 
            // Question
            // 
            this.Question.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.11033789068460464D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.Question.Name = "Question";
            this.Question.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.989543914794922D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.2000001221895218D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.Question.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(11D, Telerik.Reporting.Drawing.UnitType.Point);
            this.Question.Value = "=Question";
            // 
            // txtQuestionNum
            // 
            this.txtQuestionNum.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.11033789068460464D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtQuestionNum.Name = "txtQuestionNum";
            this.txtQuestionNum.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.39293739199638367D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19301638007164001D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtQuestionNum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtQuestionNum.Value = "0";
            this.txtQuestionNum.ItemDataBound += new System.EventHandler(this.txtQuestionNum_ItemDataBound);
            // 
            // textLabelD
            // 
            this.textLabelD.CanShrink = true;
            this.textLabelD.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.6875D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(1.0057291984558105D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textLabelD.Name = "textLabelD";
            this.textLabelD.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.2947522699832916D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19992120563983917D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textLabelD.Style.Font.Bold = true;
            this.textLabelD.Value = "D)";
            // 
            // textLabelC
            // 
            this.textLabelC.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.6848564147949219D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.8104165196418762D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textLabelC.Name = "textLabelC";
            this.textLabelC.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.29739585518836975D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19523374736309052D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textLabelC.Style.Font.Bold = true;
            this.textLabelC.Value = "C)";
            // 
            // textLabelB
            // 
            this.textLabelB.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.6875D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.6057289242744446D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textLabelB.Name = "textLabelB";
            this.textLabelB.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.2947522699832916D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.20460867881774902D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textLabelB.Style.Font.Bold = true;
            this.textLabelB.Value = "B)";
            // 
            // textLabelA
            // 
            this.textLabelA.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.6848564147949219D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.4104166030883789D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textLabelA.Name = "textLabelA";
            this.textLabelA.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.29739585518836975D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19523374736309052D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textLabelA.Style.Font.Bold = true;
            this.textLabelA.Value = "A)";
            // 
            // textAnswerC
            // 
            this.textAnswerC.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.9823310971260071D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.8104165196418762D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textAnswerC.Name = "textAnswerC";
            this.textAnswerC.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.397916793823242D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19419224560260773D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textAnswerC.Value = "=AnswerC";
            // 
            // textAnswerB
            // 
            this.textAnswerB.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.9828516840934753D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.6057288646697998D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textAnswerB.Name = "textAnswerB";
            this.textAnswerB.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.397396087646484D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.20460884273052216D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textAnswerB.Value = "=AnswerB";
            // 
            // textAnswerA
            // 
            this.textAnswerA.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.9823310971260071D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.4104166030883789D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textAnswerA.Name = "textAnswerA";
            this.textAnswerA.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.397396087646484D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19523358345031738D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textAnswerA.Value = "=AnswerA";
            // 
            // textAnswerD
            // 
            this.textAnswerD.CanShrink = true;
            this.textAnswerD.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.9823310971260071D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(1.0057291984558105D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textAnswerD.Name = "textAnswerD";
            this.textAnswerD.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.397916793823242D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.2020832747220993D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textAnswerD.Value = "=AnswerD";
            // 
            // pageFooter
            // 
            this.pageFooter.Height = new Telerik.Reporting.Drawing.Unit(0.2312895506620407D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.pageFooter.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageInfoTextBox,
            this.txtFileName});
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            // 
            // pageInfoTextBox
            // 
            this.pageInfoTextBox.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.110416889190674D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.010456085205078125D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.pageInfoTextBox.Name = "pageInfoTextBox";
            this.pageInfoTextBox.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.3686708211898804D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.20000000298023224D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.pageInfoTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.pageInfoTextBox.StyleName = "PageInfo";
            this.pageInfoTextBox.Value = "=PageNumber";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.010416666977107525D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.9859938621521D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19999991357326508D, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtFileName.Value = "FileName";
            // 
            // rptAnswers
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeader,
            this.detail,
            this.pageFooter});
            this.Name = "rptAnswersSimple";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = new Telerik.Reporting.Drawing.Unit(7.5D, Telerik.Reporting.Drawing.UnitType.Inch);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
