// Stand-in for the outside library ICC.UI.Popups (rich tool tips): a plain ToolTip for controls and the
// tool tip text of strip items; an image set for a control is drawn left of its text.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ICC.UI.Popups
{
    public class SuperTooltip : Component
    {
        private readonly ToolTip _tip;
        private readonly Dictionary<Control, Image> _images = new Dictionary<Control, Image>();

        public SuperTooltip(IContainer container)
        {
            container.Add(this);
            _tip = new ToolTip(container);
            _tip.ShowAlways = true;   // tips show whether or not the window is the active one
            _tip.Popup += delegate(object s, PopupEventArgs e)
            {
                Image img;
                if (_tip.OwnerDraw && _images.TryGetValue(e.AssociatedControl, out img))
                    e.ToolTipSize = new Size(e.ToolTipSize.Width + img.Width + 4, System.Math.Max(e.ToolTipSize.Height, img.Height + 4));
            };
            _tip.Draw += delegate(object s, DrawToolTipEventArgs e)
            {
                e.DrawBackground();
                e.DrawBorder();
                Image img;
                int x = 3;
                if (_images.TryGetValue(e.AssociatedControl, out img)) { e.Graphics.DrawImage(img, 2, 2, img.Width, img.Height); x += img.Width + 4; }
                TextRenderer.DrawText(e.Graphics, e.ToolTipText, e.Font, new Rectangle(x, 0, e.Bounds.Width - x, e.Bounds.Height),
                    SystemColors.InfoText, TextFormatFlags.VerticalCenter);
            };
        }

        public int InitialDelay { get { return _tip.InitialDelay; } set { _tip.InitialDelay = value; } }

        // How long a tip stays up, in milliseconds.
        public int ShowDelay { get { return _tip.AutoPopDelay; } set { _tip.AutoPopDelay = value; } }

        public void SetToolTip(Component target, string text)
        {
            ToolStripItem item = target as ToolStripItem;
            if (item != null)
            {
                item.ToolTipText = text;
                if (item.Owner != null) item.Owner.ShowItemToolTips = true;
            }
            else if (target is Control) _tip.SetToolTip((Control)target, text);
        }

        // Strip items show text only; for a control the image goes beside its tip (null removes it).
        public void SetToolTipImage(Component target, Image image)
        {
            Control control = target as Control;
            if (control == null) return;
            if (image == null) _images.Remove(control);
            else _images[control] = image;
            _tip.OwnerDraw = _images.Count > 0;
        }
    }
}
