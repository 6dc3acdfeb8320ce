// Stands in for the rest of the outside SYTAREX library: the data binder's column interface,
// the spinning progress indicator and the image kept as a blob (PNG bytes).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace SYTAREX.Interfaces
{
    public interface ISimpleDataBinderColumn
    {
        object Value { get; set; }
    }
}

namespace SYTAREX.Parsers
{
    // A namespace from a referenced library exists only through a type in it.
    internal class Parser
    {
    }
}

namespace SYTAREX.UI.Plastic
{
    public class ProgressSpinner : Control
    {
        private const int Spokes = 12;
        private readonly Timer _timer = new Timer();
        private int _step;

        public ProgressSpinner()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            _timer.Interval = 80;
            _timer.Tick += delegate { _step = (_step + 1) % Spokes; Invalidate(); };
            _timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float radius = Math.Min(Width, Height) / 2f - 2;
            if (radius <= 0) return;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.TranslateTransform(Width / 2f, Height / 2f);
            for (int i = 0; i < Spokes; i++)
            {
                int alpha = 255 - ((_step - i + Spokes) % Spokes) * 200 / Spokes;
                using (Pen pen = new Pen(Color.FromArgb(alpha, ForeColor), Math.Max(2f, radius / 5)))
                {
                    pen.StartCap = pen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                    e.Graphics.DrawLine(pen, 0, -radius / 2, 0, -radius);
                }
                e.Graphics.RotateTransform(360f / Spokes);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace SYTAREX.UI.Misc
{
    public class CompressedImage
    {
        public Image Image { get; set; }

        public byte[] Blob
        {
            get
            {
                if (Image == null) return null;
                using (MemoryStream stream = new MemoryStream())
                {
                    Image.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
            // The stream stays open for the life of the image, as Image.FromStream needs.
            set { Image = value == null ? null : Image.FromStream(new MemoryStream(value)); }
        }

        public int Width
        {
            get { return Image.Width; }
        }

        public int Height
        {
            get { return Image.Height; }
        }

        public void FileSave(string fileName)
        {
            Image.Save(fileName, ImageFormat.Bmp);
        }
    }
}
