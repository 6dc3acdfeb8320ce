namespace BelraVio
{
    partial class rptQuestions
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule2 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule3 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule5 = new Telerik.Reporting.Drawing.StyleRule();
            this.pageHeader = new Telerik.Reporting.PageHeaderSection();
            this.txtTitle = new Telerik.Reporting.TextBox();
            this.pageFooter = new Telerik.Reporting.PageFooterSection();
            this.pageInfoTextBox = new Telerik.Reporting.TextBox();
            this.txtFileName = new Telerik.Reporting.TextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.txtQuestion = new Telerik.Reporting.TextBox();
            this.txtAnswerA = new Telerik.Reporting.TextBox();
            this.txtAnswerB = new Telerik.Reporting.TextBox();
            this.txtAnswerD = new Telerik.Reporting.TextBox();
            this.txtAnswerC = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.lblC = new Telerik.Reporting.TextBox();
            this.lblD = new Telerik.Reporting.TextBox();
            this.txtQuestionNum = new Telerik.Reporting.TextBox();
            this.picture = new Telerik.Reporting.PictureBox();
            this.reportHeaderSection1 = new Telerik.Reporting.ReportHeaderSection();
            this.txtIntro = new Telerik.Reporting.TextBox();
            this.txtInstructor = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = new Telerik.Reporting.Drawing.Unit(0.29305559396743774, Telerik.Reporting.Drawing.UnitType.Inch);
            this.pageHeader.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.txtTitle});
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.493016242980957, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.20000000298023224, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtTitle.Style.Font.Bold = true;
            this.txtTitle.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.txtTitle.Style.Visible = true;
            this.txtTitle.StyleName = "PageInfo";
            this.txtTitle.Value = "BelraVio Questions";
            // 
            // pageFooter
            // 
            this.pageFooter.Height = new Telerik.Reporting.Drawing.Unit(0.22083324193954468, Telerik.Reporting.Drawing.UnitType.Inch);
            this.pageFooter.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageInfoTextBox,
            this.txtFileName});
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // pageInfoTextBox
            // 
            this.pageInfoTextBox.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.0069451332092285, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.0208333339542150492, Telerik.Reporting.Drawing.UnitType.Inch));
            this.pageInfoTextBox.Name = "pageInfoTextBox";
            this.pageInfoTextBox.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.2861112356185913, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.20000000298023224, Telerik.Reporting.Drawing.UnitType.Inch));
            this.pageInfoTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.pageInfoTextBox.StyleName = "PageInfo";
            this.pageInfoTextBox.Value = "=PageNumber";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.006983863189816475, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.0208333339542150492, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.9859938621521, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19999991357326508, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtFileName.Value = "FileName";
            // 
            // detail
            // 
            this.detail.Height = new Telerik.Reporting.Drawing.Unit(3.6968743801116943, Telerik.Reporting.Drawing.UnitType.Inch);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.txtQuestion,
            this.txtAnswerA,
            this.txtAnswerB,
            this.txtAnswerD,
            this.txtAnswerC,
            this.textBox1,
            this.textBox2,
            this.lblC,
            this.lblD,
            this.txtQuestionNum,
            this.picture});
            this.detail.Name = "detail";
            // 
            // txtQuestion
            // 
            this.txtQuestion.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.40000003576278687, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.10694445669651031, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.093016624450684, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.2000001221895218, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtQuestion.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(11D, Telerik.Reporting.Drawing.UnitType.Point);
            this.txtQuestion.Value = "=Question";
            // 
            // txtAnswerA
            // 
            this.txtAnswerA.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.70260417461395264, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.30702346563339233, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtAnswerA.Name = "txtAnswerA";
            this.txtAnswerA.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.397396087646484, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19523358345031738, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtAnswerA.Value = "=AnswerA";
            // 
            // txtAnswerB
            // 
            this.txtAnswerB.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.7020833492279053, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.50486129522323608, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtAnswerB.Name = "txtAnswerB";
            this.txtAnswerB.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.3979167938232422, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19739596545696259, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtAnswerB.Value = "=AnswerB";
            // 
            // txtAnswerD
            // 
            this.txtAnswerD.CanShrink = true;
            this.txtAnswerD.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.7020833492279053, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.90642303228378296, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtAnswerD.Name = "txtAnswerD";
            this.txtAnswerD.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.3979167938232422, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19739580154418945, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtAnswerD.Value = "=AnswerD";
            this.txtAnswerD.ItemDataBound += new System.EventHandler(this.txtAnswerD_ItemDataBound);
            // 
            // txtAnswerC
            // 
            this.txtAnswerC.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.7020833492279053, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.70806431770324707, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtAnswerC.Name = "txtAnswerC";
            this.txtAnswerC.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.3979167938232422, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19419224560260773, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtAnswerC.Value = "=AnswerC";
            this.txtAnswerC.ItemDataBound += new System.EventHandler(this.txtAnswerC_ItemDataBound);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.40000003576278687, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.30702346563339233, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.29739585518836975, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19523374736309052, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textBox1.Style.Font.Bold = true;
            this.textBox1.Value = "A)";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.40000003576278687, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.50754386186599731, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.29739585518836975, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19523374736309052, Telerik.Reporting.Drawing.UnitType.Inch));
            this.textBox2.Style.Font.Bold = true;
            this.textBox2.Value = "B)";
            // 
            // lblC
            // 
            this.lblC.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.40000003576278687, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.70806431770324707, Telerik.Reporting.Drawing.UnitType.Inch));
            this.lblC.Name = "lblC";
            this.lblC.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.29739585518836975, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19523374736309052, Telerik.Reporting.Drawing.UnitType.Inch));
            this.lblC.Style.Font.Bold = true;
            this.lblC.Value = "C)";
            this.lblC.ItemDataBound += new System.EventHandler(this.lblC_ItemDataBound);
            // 
            // lblD
            // 
            this.lblD.CanShrink = true;
            this.lblD.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.40264353156089783, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.90858513116836548, Telerik.Reporting.Drawing.UnitType.Inch));
            this.lblD.Name = "lblD";
            this.lblD.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.2947522699832916, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19523374736309052, Telerik.Reporting.Drawing.UnitType.Inch));
            this.lblD.Style.Font.Bold = true;
            this.lblD.Value = "D)";
            this.lblD.ItemDataBound += new System.EventHandler(this.lblD_ItemDataBound);
            // 
            // txtQuestionNum
            // 
            this.txtQuestionNum.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.00698386132717132568, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.11392825841903687, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtQuestionNum.Name = "txtQuestionNum";
            this.txtQuestionNum.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.39293739199638367, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19301638007164001, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtQuestionNum.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtQuestionNum.Value = "0";
            this.txtQuestionNum.ItemDataBound += new System.EventHandler(this.txtQuestionNum_ItemDataBound);
            // 
            // picture
            // 
            this.picture.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.40000003576278687, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(1.1038975715637207, Telerik.Reporting.Drawing.UnitType.Inch));
            this.picture.Name = "picture";
            this.picture.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.4973564147949219, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(2.4961814880371094, Telerik.Reporting.Drawing.UnitType.Inch));
            this.picture.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.Stretch;
            this.picture.ItemDataBinding += new System.EventHandler(this.picture_ItemDataBinding);
            this.picture.ItemDataBound += new System.EventHandler(this.picture_ItemDataBound);
            // 
            // reportHeaderSection1
            // 
            this.reportHeaderSection1.Height = new Telerik.Reporting.Drawing.Unit(0.50686568021774292, Telerik.Reporting.Drawing.UnitType.Inch);
            this.reportHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.txtIntro,
            this.txtInstructor});
            this.reportHeaderSection1.Name = "reportHeaderSection1";
            this.reportHeaderSection1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // txtIntro
            // 
            this.txtIntro.CanShrink = true;
            this.txtIntro.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.9418537198738381E-05, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.30694445967674255, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtIntro.Name = "txtIntro";
            this.txtIntro.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.483349323272705, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.19992119073867798, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtIntro.Style.Font.Name = "Consolas";
            this.txtIntro.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.75D, Telerik.Reporting.Drawing.UnitType.Point);
            // 
            // txtInstructor
            // 
            this.txtInstructor.CanShrink = true;
            this.txtInstructor.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.0069444412365555763, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtInstructor.Name = "txtInstructor";
            this.txtInstructor.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.483349323272705, Telerik.Reporting.Drawing.UnitType.Inch), new Telerik.Reporting.Drawing.Unit(0.20694446563720703, Telerik.Reporting.Drawing.UnitType.Inch));
            this.txtInstructor.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(11D, Telerik.Reporting.Drawing.UnitType.Point);
            // 
            // rptQuestions
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeader,
            this.pageFooter,
            this.detail,
            this.reportHeaderSection1});
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Title")});
            styleRule1.Style.Color = System.Drawing.Color.Black;
            styleRule1.Style.Font.Bold = true;
            styleRule1.Style.Font.Italic = false;
            styleRule1.Style.Font.Name = "Tahoma";
            styleRule1.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(20D, Telerik.Reporting.Drawing.UnitType.Point);
            styleRule1.Style.Font.Strikeout = false;
            styleRule1.Style.Font.Underline = false;
            styleRule2.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Caption")});
            styleRule2.Style.Color = System.Drawing.Color.Black;
            styleRule2.Style.Font.Name = "Tahoma";
            styleRule2.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(11D, Telerik.Reporting.Drawing.UnitType.Point);
            styleRule2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            styleRule3.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Data")});
            styleRule3.Style.Font.Name = "Tahoma";
            styleRule3.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(11D, Telerik.Reporting.Drawing.UnitType.Point);
            styleRule3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            styleRule5.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("PageInfo")});
            styleRule5.Style.Font.Name = "Tahoma";
            styleRule5.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(11D, Telerik.Reporting.Drawing.UnitType.Point);
            styleRule5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1,
            styleRule2,
            styleRule3,
            styleRule5});
            this.Width = new Telerik.Reporting.Drawing.Unit(7.493016242980957, Telerik.Reporting.Drawing.UnitType.Inch);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        private Telerik.Reporting.PageHeaderSection pageHeader;
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox pageInfoTextBox;
        private Telerik.Reporting.DetailSection detail;
        public Telerik.Reporting.TextBox txtFileName;
        private Telerik.Reporting.TextBox txtQuestionNum;
        private Telerik.Reporting.PictureBox picture;

        private void txtQuestionNum_ItemDataBound(object sender, System.EventArgs e)
        {
            Telerik.Reporting.Processing.TextBox txtQuestionNum = (Telerik.Reporting.Processing.TextBox) sender;
            QuestionNumber++;
            
            txtQuestionNum.Value = string.Format("{0}.", QuestionNumber);
        }

        private void picture_ItemDataBound(object sender, System.EventArgs e)
        {
            Telerik.Reporting.Processing.PictureBox picture = (Telerik.Reporting.Processing.PictureBox)sender;
            System.Data.DataRowView rowView = (System.Data.DataRowView)picture.DataObject.RawData;

            if (rowView["Bitmap"] != System.DBNull.Value)
            {
                SYTAREX.UI.Misc.CompressedImage image = new SYTAREX.UI.Misc.CompressedImage();
                image.Blob = (byte[])rowView["Bitmap"];
                picture.Image = image.Image;
            }
        }

        private void picture_ItemDataBinding(object sender, System.EventArgs e)
        {
            Telerik.Reporting.Processing.PictureBox picture = (Telerik.Reporting.Processing.PictureBox)sender;
            System.Data.DataRowView rowView = (System.Data.DataRowView)picture.DataObject.RawData;

            if (rowView["Bitmap"] != System.DBNull.Value)
            {
                SYTAREX.UI.Misc.CompressedImage image = new SYTAREX.UI.Misc.CompressedImage();
                image.Blob = (byte[])rowView["Bitmap"];

                if (image.Height < 240 && image.Width < 624)
                {
                    picture.Height = Telerik.Reporting.Drawing.Unit.Inch(image.Height * .0104);
                    picture.Width = Telerik.Reporting.Drawing.Unit.Inch(image.Width * .0104); 
                }
                
                picture.Image = image.Image;
            }
            else
            {
                picture.Height = Telerik.Reporting.Drawing.Unit.Inch(.1);
                picture.Width = Telerik.Reporting.Drawing.Unit.Inch(.1);
            }

            detail.Height = Telerik.Reporting.Drawing.Unit.Inch(1);
        }
        private Telerik.Reporting.TextBox txtQuestion;
        private Telerik.Reporting.TextBox txtAnswerA;
        private Telerik.Reporting.TextBox txtAnswerB;
        private Telerik.Reporting.TextBox txtAnswerD;
        private Telerik.Reporting.TextBox txtAnswerC;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox lblC;
        private Telerik.Reporting.TextBox lblD;
        private Telerik.Reporting.ReportHeaderSection reportHeaderSection1;
        public Telerik.Reporting.TextBox txtIntro;
        public Telerik.Reporting.TextBox txtTitle;

        private void txtAnswerD_ItemDataBound(object sender, System.EventArgs e)
        {
            Telerik.Reporting.Processing.TextBox textBox = (Telerik.Reporting.Processing.TextBox)sender;
            System.Data.DataRowView rowView = (System.Data.DataRowView)textBox.DataObject.RawData;
            textBox.Visible = talreRen.SafeDataCaster.ToString(rowView["AnswerD"]).Length > 0;
        }

        private void lblD_ItemDataBound(object sender, System.EventArgs e)
        {
            Telerik.Reporting.Processing.TextBox textBox = (Telerik.Reporting.Processing.TextBox)sender;
            System.Data.DataRowView rowView = (System.Data.DataRowView)textBox.DataObject.RawData;
            System.Diagnostics.Debug.Print(talreRen.SafeDataCaster.ToString(rowView["AnswerD"]));
            textBox.Visible = talreRen.SafeDataCaster.ToString(rowView["AnswerD"]).Length > 0;
        }

        private void txtAnswerC_ItemDataBound(object sender, System.EventArgs e)
        {
            Telerik.Reporting.Processing.TextBox textBox = (Telerik.Reporting.Processing.TextBox)sender;
            System.Data.DataRowView rowView = (System.Data.DataRowView)textBox.DataObject.RawData;
            textBox.Visible = talreRen.SafeDataCaster.ToString(rowView["AnswerC"]).Length > 0;
        }

        private void lblC_ItemDataBound(object sender, System.EventArgs e)
        {
            Telerik.Reporting.Processing.TextBox textBox = (Telerik.Reporting.Processing.TextBox)sender;
            System.Data.DataRowView rowView = (System.Data.DataRowView)textBox.DataObject.RawData;
            System.Diagnostics.Debug.Print(talreRen.SafeDataCaster.ToString(rowView["AnswerC"]));
            textBox.Visible = talreRen.SafeDataCaster.ToString(rowView["AnswerC"]).Length > 0;
        }
        public Telerik.Reporting.TextBox txtInstructor;
        public int QuestionNumber = 0;
    }
}
