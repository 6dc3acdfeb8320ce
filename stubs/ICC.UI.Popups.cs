// Stand-in for the outside library ICC.UI.Popups (rich tool tips): a plain ToolTip for controls and the
// tool tip text of strip items.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ICC.UI.Popups
{
    public class SuperTooltip : Component
    {
        private readonly ToolTip _tip;

        public SuperTooltip(IContainer container)
        {
            container.Add(this);
            _tip = new ToolTip(container);
            _tip.ShowAlways = true;   // tips show whether or not the window is the active one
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

        // The designers set no tip image (null): tips show text only.
        public void SetToolTipImage(Component target, Image image)
        {
        }
    }
}
