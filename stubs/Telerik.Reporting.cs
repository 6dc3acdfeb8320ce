// Stands in for Telerik Reporting (a commercial report renderer): the report model the designers build,
// the binding of each DataSource row to the detail section with the item events, the layout of the
// sections into pages, their drawing, and the PDF export (each page drawn to a bitmap, put on a
// PDFsharp page, so no font resolver is needed).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting.Drawing
{
    public enum UnitType { Inch, Point }
    public enum BorderType { None, Solid, Double }
    public enum HorizontalAlign { Left, Right }
    public enum VerticalAlign { Top, Middle }
    public enum ImageSizeMode { Stretch }

    public struct Unit
    {
        private readonly double _value;
        private readonly UnitType _type;

        public Unit(double value, UnitType type)
        {
            _value = value;
            _type = type;
        }

        public static Unit Inch(double value)
        {
            return new Unit(value, UnitType.Inch);
        }

        internal float Inches
        {
            get { return (float)(_type == UnitType.Point ? _value / 72 : _value); }
        }
    }

    public struct SizeU
    {
        internal readonly Unit Width, Height;

        public SizeU(Unit width, Unit height)
        {
            Width = width;
            Height = height;
        }
    }

    public struct PointU
    {
        internal readonly Unit X, Y;

        public PointU(Unit x, Unit y)
        {
            X = x;
            Y = y;
        }
    }

    public class MarginsU
    {
        public Unit Top { get; set; }
        public Unit Bottom { get; set; }
        public Unit Left { get; set; }
        public Unit Right { get; set; }
    }

    /// <summary>
    /// Unset values fall back to the defaults; Take lays the values set in another font over these.
    /// </summary>
    public class Font
    {
        private string _name;
        private Unit? _size;
        private bool? _bold, _italic, _underline, _strikeout;

        public string Name { get { return _name ?? "Arial"; } set { _name = value; } }
        public Unit Size { get { return _size ?? new Unit(10, UnitType.Point); } set { _size = value; } }
        public bool Bold { get { return _bold ?? false; } set { _bold = value; } }
        public bool Italic { get { return _italic ?? false; } set { _italic = value; } }
        public bool Underline { get { return _underline ?? false; } set { _underline = value; } }
        public bool Strikeout { get { return _strikeout ?? false; } set { _strikeout = value; } }

        internal void Take(Font f)
        {
            _name = f._name ?? _name;
            _size = f._size ?? _size;
            _bold = f._bold ?? _bold;
            _italic = f._italic ?? _italic;
            _underline = f._underline ?? _underline;
            _strikeout = f._strikeout ?? _strikeout;
        }

        internal System.Drawing.Font Create(float dpi)
        {
            FontStyle style = (Bold ? FontStyle.Bold : 0) | (Italic ? FontStyle.Italic : 0)
                | (Underline ? FontStyle.Underline : 0) | (Strikeout ? FontStyle.Strikeout : 0);
            return new System.Drawing.Font(Name, Size.Inches * dpi, style, GraphicsUnit.Pixel);
        }
    }

    public class BorderStyle
    {
        private BorderType? _top, _bottom;

        public BorderType Top { get { return _top ?? BorderType.None; } set { _top = value; } }
        public BorderType Bottom { get { return _bottom ?? BorderType.None; } set { _bottom = value; } }

        internal void Take(BorderStyle b)
        {
            _top = b._top ?? _top;
            _bottom = b._bottom ?? _bottom;
        }
    }

    public class Style
    {
        private Color? _color, _backgroundColor;
        private bool? _visible;
        private HorizontalAlign? _textAlign;
        private VerticalAlign? _verticalAlign;
        private readonly Font _font = new Font();
        private readonly BorderStyle _borderStyle = new BorderStyle();

        public Font Font { get { return _font; } }
        public BorderStyle BorderStyle { get { return _borderStyle; } }
        public Color Color { get { return _color ?? Color.Black; } set { _color = value; } }
        public Color BackgroundColor { get { return _backgroundColor ?? Color.Empty; } set { _backgroundColor = value; } }
        public bool Visible { get { return _visible ?? true; } set { _visible = value; } }
        public HorizontalAlign TextAlign { get { return _textAlign ?? HorizontalAlign.Left; } set { _textAlign = value; } }
        public VerticalAlign VerticalAlign { get { return _verticalAlign ?? VerticalAlign.Top; } set { _verticalAlign = value; } }

        internal void Take(Style s)
        {
            _color = s._color ?? _color;
            _backgroundColor = s._backgroundColor ?? _backgroundColor;
            _visible = s._visible ?? _visible;
            _textAlign = s._textAlign ?? _textAlign;
            _verticalAlign = s._verticalAlign ?? _verticalAlign;
            _font.Take(s._font);
            _borderStyle.Take(s._borderStyle);
        }
    }

    public interface ISelector
    {
        bool Selects(ReportItemBase item);
    }

    public class StyleSelector : ISelector
    {
        private readonly string _styleName;

        public StyleSelector(string styleName)
        {
            _styleName = styleName;
        }

        public bool Selects(ReportItemBase item)
        {
            ReportItem i = item as ReportItem;
            return i != null && i.StyleName == _styleName;
        }
    }

    public class StyleRule
    {
        private readonly List<ISelector> _selectors = new List<ISelector>();
        private readonly Style _style = new Style();

        public List<ISelector> Selectors { get { return _selectors; } }
        public Style Style { get { return _style; } }
    }
}

namespace Telerik.Reporting
{
    public class ReportItemBase
    {
        private readonly Style _style = new Style();

        public string Name { get; set; }
        public Style Style { get { return _style; } }

        public event EventHandler ItemDataBinding;
        public event EventHandler ItemDataBound;

        internal void Raise(bool bound, Processing.ReportItem item)
        {
            EventHandler handler = bound ? ItemDataBound : ItemDataBinding;
            if (handler != null) handler(item, EventArgs.Empty);
        }
    }

    public class ReportItem : ReportItemBase
    {
        public PointU Location { get; set; }
        public SizeU Size { get; set; }
        public string StyleName { get; set; }
        public System.Windows.Forms.DockStyle Dock { get; set; }
    }

    public class TextBox : ReportItem
    {
        public string Value { get; set; }
        public bool CanShrink { get; set; }
    }

    public class PictureBox : ReportItem
    {
        public ImageSizeMode Sizing { get; set; }
    }

    public class ReportSection : ReportItemBase
    {
        private readonly List<ReportItemBase> _items = new List<ReportItemBase>();

        public Unit Height { get; set; }
        public List<ReportItemBase> Items { get { return _items; } }
    }

    public class PageHeaderSection : ReportSection { }
    public class PageFooterSection : ReportSection { }
    public class ReportHeaderSection : ReportSection { }
    public class DetailSection : ReportSection { }

    public class PageSettings
    {
        private readonly MarginsU _margins = new MarginsU();

        public bool Landscape { get; set; }
        public MarginsU Margins { get { return _margins; } }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
    }

    public class Report : ReportItemBase, ISupportInitialize
    {
        private readonly List<ReportItemBase> _items = new List<ReportItemBase>();
        private readonly PageSettings _pageSettings = new PageSettings();
        private readonly List<StyleRule> _styleSheet = new List<StyleRule>();

        public List<ReportItemBase> Items { get { return _items; } }
        public PageSettings PageSettings { get { return _pageSettings; } }
        public List<StyleRule> StyleSheet { get { return _styleSheet; } }
        public Unit Width { get; set; }
        public string DocumentName { get; set; }
        public object DataSource { get; set; }

        // The pages of the last processing, kept for the viewer, the printer, the clipboard and PDF.
        internal List<Processing.Page> Pages;

        // The designer fills the model between these; nothing waits on it.
        public void BeginInit() { Pages = null; }
        public void EndInit() { }
    }
}

namespace Telerik.Reporting.Processing
{
    public class DataObject
    {
        public object RawData { get; internal set; }
    }

    /// <summary>
    /// One item as bound to one row; Bounds are in inches, relative to the section.
    /// </summary>
    public abstract class ReportItem
    {
        private readonly DataObject _dataObject = new DataObject();
        private readonly Style _style = new Style();
        internal RectangleF Bounds;
        internal string Name;

        public DataObject DataObject { get { return _dataObject; } }
        public Style Style { get { return _style; } }
        public bool Visible { get; set; }

        internal void Draw(Graphics g, float x, float y, float dpi)
        {
            RectangleF r = new RectangleF((x + Bounds.X) * dpi, (y + Bounds.Y) * dpi, Bounds.Width * dpi, Bounds.Height * dpi);
            if (!Style.BackgroundColor.IsEmpty)
                using (Brush b = new SolidBrush(Style.BackgroundColor)) g.FillRectangle(b, r);
            DrawContent(g, r, dpi);
            Border(g, Style.BorderStyle.Top, r.Left, r.Right, r.Top, -dpi / 32);
            Border(g, Style.BorderStyle.Bottom, r.Left, r.Right, r.Bottom, dpi / 32);
        }

        internal abstract void DrawContent(Graphics g, RectangleF r, float dpi);

        // A double border's second line lies outside the item, gap away.
        private static void Border(Graphics g, BorderType type, float x1, float x2, float y, float gap)
        {
            if (type == BorderType.None) return;
            using (Pen pen = new Pen(Color.Black, Math.Abs(gap) / 3))
            {
                g.DrawLine(pen, x1, y, x2, y);
                if (type == BorderType.Double) g.DrawLine(pen, x1, y + gap, x2, y + gap);
            }
        }
    }

    public class TextBox : ReportItem
    {
        private static readonly Graphics Measurer = Graphics.FromImage(new Bitmap(1, 1));

        internal bool CanShrink;

        public object Value { get; set; }

        internal float TextHeight()
        {
            using (System.Drawing.Font font = Style.Font.Create(96))
            using (StringFormat format = Format())
                return Measurer.MeasureString(Convert.ToString(Value), font, new SizeF(Bounds.Width * 96, 100000), format).Height / 96;
        }

        internal override void DrawContent(Graphics g, RectangleF r, float dpi)
        {
            using (System.Drawing.Font font = Style.Font.Create(dpi))
            using (Brush brush = new SolidBrush(Style.Color))
            using (StringFormat format = Format())
                g.DrawString(Convert.ToString(Value), font, brush, r, format);
        }

        private StringFormat Format()
        {
            StringFormat format = new StringFormat(StringFormatFlags.NoClip);
            format.Alignment = Style.TextAlign == HorizontalAlign.Right ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = Style.VerticalAlign == VerticalAlign.Middle ? StringAlignment.Center : StringAlignment.Near;
            return format;
        }
    }

    public class PictureBox : ReportItem
    {
        public Image Image { get; set; }
        public Unit Width { get { return Unit.Inch(Bounds.Width); } set { Bounds.Width = value.Inches; } }
        public Unit Height { get { return Unit.Inch(Bounds.Height); } set { Bounds.Height = value.Inches; } }

        internal override void DrawContent(Graphics g, RectangleF r, float dpi)
        {
            if (Image != null) g.DrawImage(Image, r);
        }
    }

    public class ElementCollection : List<ReportItem>
    {
        public ReportItem this[string name]
        {
            get { return Find(i => i.Name == name); }
        }
    }

    public class Section : ReportItem
    {
        private readonly ElementCollection _childElements = new ElementCollection();

        public ElementCollection ChildElements { get { return _childElements; } }

        internal override void DrawContent(Graphics g, RectangleF r, float dpi)
        {
            foreach (ReportItem item in ChildElements)
                if (item.Visible) item.Draw(g, r.X / dpi, r.Y / dpi, dpi);
        }
    }

    public class DetailSection : Section { }

    internal class Page
    {
        internal SizeF Size;
        internal Color Background;
        internal readonly List<Section> Sections = new List<Section>();
    }

    public static class ReportProcessor
    {
        /// <summary>
        /// The page (from 1) drawn at 96 dpi.
        /// </summary>
        public static Image RenderPage(Reporting.Report report, int pageNumber)
        {
            return Render(Pages(report)[pageNumber - 1], 96);
        }

        /// <summary>
        /// Every page drawn at 200 dpi onto a PDF page of its size.
        /// </summary>
        public static void RenderPdf(Reporting.Report report, string fileName)
        {
            using (PdfDocument pdf = new PdfDocument())
            {
                foreach (Page page in Pages(report))
                {
                    PdfPage pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromInch(page.Size.Width);
                    pdfPage.Height = XUnit.FromInch(page.Size.Height);
                    // Each page goes into the PDF as a 200 dpi picture, so its text can't be
                    // selected or searched, unlike Telerik Reporting's PDF export, which writes
                    // the text itself.
                    using (Bitmap bitmap = Render(page, 200))
                    using (MemoryStream stream = new MemoryStream())
                    {
                        bitmap.Save(stream, ImageFormat.Png);
                        stream.Position = 0;
                        using (XGraphics g = XGraphics.FromPdfPage(pdfPage))
                        using (XImage image = XImage.FromStream(stream))
                            g.DrawImage(image, 0, 0, pdfPage.Width.Point, pdfPage.Height.Point);
                    }
                }
                pdf.Save(fileName);
            }
        }

        internal static List<Page> Pages(Reporting.Report report)
        {
            if (report.Pages == null) Process(report);
            return report.Pages;
        }

        internal static Bitmap Render(Page page, float dpi)
        {
            Bitmap bitmap = new Bitmap((int)(page.Size.Width * dpi), (int)(page.Size.Height * dpi));
            bitmap.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bitmap)) Draw(g, page, dpi);
            return bitmap;
        }

        /// <summary>
        /// Draws the page in pixels at the given resolution from the Graphics' origin.
        /// </summary>
        internal static void Draw(Graphics g, Page page, float dpi)
        {
            using (Brush b = new SolidBrush(page.Background))
                g.FillRectangle(b, 0, 0, page.Size.Width * dpi, page.Size.Height * dpi);
            foreach (Section section in page.Sections)
                if (section.Visible) section.Draw(g, 0, 0, dpi);
        }

        /// <summary>
        /// Binds the report header and each DataSource row in turn, putting the sections on pages one
        /// under another, then each page's header and footer with its number.
        /// </summary>
        internal static void Process(Reporting.Report report)
        {
            Reporting.PageSettings settings = report.PageSettings;
            // Only A4 has its own size in this stub; every other PaperKind, Legal included, is
            // laid out on a Letter page, whereas Telerik Reporting uses the size of the chosen
            // paper.
            SizeF size = settings.PaperKind == System.Drawing.Printing.PaperKind.A4 ? new SizeF(8.27f, 11.69f) : new SizeF(8.5f, 11f);
            if (settings.Landscape) size = new SizeF(size.Height, size.Width);
            Reporting.ReportSection header = Find<Reporting.PageHeaderSection>(report), footer = Find<Reporting.PageFooterSection>(report);
            Reporting.ReportSection reportHeader = Find<Reporting.ReportHeaderSection>(report), detail = Find<Reporting.DetailSection>(report);
            float top = settings.Margins.Top.Inches, bottom = size.Height - settings.Margins.Bottom.Inches;
            float bodyTop = top + (header == null ? 0 : header.Height.Inches);
            float bodyBottom = bottom - (footer == null ? 0 : footer.Height.Inches);

            List<Page> pages = new List<Page>();
            Page page = null;
            float y = 0;
            Action<Section> place = s =>
            {
                if (page == null || (y + s.Bounds.Height > bodyBottom && page.Sections.Count > 0))
                {
                    page = new Page();
                    pages.Add(page);
                    y = bodyTop;
                }
                s.Bounds.Y = y;
                y += s.Bounds.Height;
                page.Sections.Add(s);
            };
            if (reportHeader != null) place(Bind(report, reportHeader, null, 0));
            // Only an IEnumerable gives detail rows: a DataView yields DataRowView rows, but a
            // DataTable, which is an IListSource and not IEnumerable, gives no detail sections
            // here, whereas Telerik Reporting accepts a DataTable as a data source.
            IEnumerable rows = report.DataSource as IEnumerable;
            if (detail != null && rows != null)
                foreach (object row in rows) place(Bind(report, detail, row, 0));
            if (page == null) pages.Add(new Page());

            for (int i = 0; i < pages.Count; i++)
            {
                pages[i].Size = size;
                pages[i].Background = report.Style.BackgroundColor.IsEmpty ? Color.White : report.Style.BackgroundColor;
                if (header != null)
                {
                    Section s = Bind(report, header, null, i + 1);
                    s.Bounds.Y = top;
                    pages[i].Sections.Add(s);
                }
                if (footer != null)
                {
                    Section s = Bind(report, footer, null, i + 1);
                    s.Bounds.Y = bottom - s.Bounds.Height;
                    pages[i].Sections.Add(s);
                }
            }
            report.Pages = pages;
        }

        private static Reporting.ReportSection Find<T>(Reporting.Report report) where T : Reporting.ReportSection
        {
            return (Reporting.ReportSection)report.Items.Find(i => i is T);
        }

        /// <summary>
        /// Makes the section's processing items for one row, raising ItemDataBinding, setting each
        /// TextBox's Value, raising ItemDataBound, then arranges them.
        /// </summary>
        private static Section Bind(Reporting.Report report, Reporting.ReportSection definition, object row, int pageNumber)
        {
            Section section = definition is Reporting.DetailSection ? new DetailSection() : new Section();
            Init(report, section, definition, row);
            section.Bounds = new RectangleF(report.PageSettings.Margins.Left.Inches, 0, report.Width.Inches, 0);
            definition.Raise(false, section);
            foreach (Reporting.ReportItem d in definition.Items)
            {
                // Every item that is not a TextBox becomes a PictureBox with no image, which only
                // an ItemDataBinding or ItemDataBound handler can set; in Telerik Reporting a
                // PictureBox's own Value supplies the image.
                ReportItem item = d is Reporting.TextBox ? (ReportItem)new TextBox() : new PictureBox();
                Init(report, item, d, row);
                // Only DockStyle.Top is honoured here, spanning the report width from the
                // section's top; any other Dock value places the item by its Location and Size,
                // while Telerik Reporting also docks to the other sides and Fill.
                item.Bounds = d.Dock == System.Windows.Forms.DockStyle.Top
                    ? new RectangleF(0, 0, report.Width.Inches, d.Size.Height.Inches)
                    : new RectangleF(d.Location.X.Inches, d.Location.Y.Inches, d.Size.Width.Inches, d.Size.Height.Inches);
                d.Raise(false, item);
                TextBox text = item as TextBox;
                if (text != null)
                {
                    text.CanShrink = ((Reporting.TextBox)d).CanShrink;
                    text.Value = Evaluate(((Reporting.TextBox)d).Value, row, pageNumber);
                }
                d.Raise(true, item);
                section.ChildElements.Add(item);
            }
            definition.Raise(true, section);
            Arrange(section, definition);
            return section;
        }

        private static void Init(Reporting.Report report, ReportItem item, Reporting.ReportItemBase definition, object row)
        {
            item.Name = definition.Name;
            item.DataObject.RawData = row;
            // Style comes from the matching rules in sheet order, then the item's own set values;
            // nothing is inherited from the enclosing section or report, while Telerik Reporting
            // lets items inherit style values set on their parents.
            foreach (StyleRule rule in report.StyleSheet)
                if (rule.Selectors.Exists(s => s.Selects(definition))) item.Style.Take(rule.Style);
            item.Style.Take(definition.Style);
            item.Visible = item.Style.Visible;
        }

        private static object Evaluate(string expression, object row, int pageNumber)
        {
            // Only =PageNumber and a plain column name, with or without Fields., are evaluated,
            // and fields are read only from DataRowView rows; any other expression, such as one
            // joining text or calling a function, is shown as written with its =, while Telerik
            // Reporting evaluates its whole expression language and binds object properties too.
            if (expression == null || !expression.StartsWith("=")) return expression;
            string name = expression.Substring(1).Trim();
            if (name == "PageNumber") return pageNumber;
            if (name.StartsWith("Fields.")) name = name.Substring(7);
            DataRowView rowView = row as DataRowView;
            return rowView != null && rowView.DataView.Table.Columns.Contains(name) ? rowView[name] : expression;
        }

        /// <summary>
        /// Each shown TextBox grows to its wrapped text (a CanShrink one with no text to nothing) and
        /// moves the items under it by as much; the section ends below its lowest shown item, keeping
        /// the space the designer left under its items.
        /// </summary>
        private static void Arrange(Section section, Reporting.ReportSection definition)
        {
            List<ReportItem> items = section.ChildElements;
            float pad = definition.Height.Inches;
            if (items.Count > 0) pad = Math.Max(0, pad - items.Max(i => i.Bounds.Bottom));
            List<ReportItem> byTop = new List<ReportItem>(items);
            byTop.Sort((a, b) => a.Bounds.Y.CompareTo(b.Bounds.Y));
            for (int n = 0; n < byTop.Count; n++)
            {
                TextBox text = byTop[n] as TextBox;
                if (text == null || !text.Visible) continue;
                // A CanShrink box shrinks only when it has no text; with text it keeps at least
                // its designed height, while Telerik Reporting shrinks it to the height of its
                // text.
                float height = Convert.ToString(text.Value).Length == 0 && text.CanShrink ? 0 : Math.Max(text.Bounds.Height, text.TextHeight());
                float delta = height - text.Bounds.Height, bottom = text.Bounds.Bottom;
                if (Math.Abs(delta) < 0.001) continue;
                foreach (ReportItem other in items)
                    if (other != text && other.Bounds.Y >= bottom - 0.01) other.Bounds.Y += delta;
                text.Bounds.Height = height;
            }
            float end = 0;
            foreach (ReportItem item in items)
                if (item.Visible) end = Math.Max(end, item.Bounds.Bottom);
            section.Bounds.Height = end + pad;
        }
    }
}
