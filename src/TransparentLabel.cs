using System.Drawing;
using System.Windows.Forms;

namespace TotalCopier
{
    /// <summary>
    /// A label whose background shows what lies behind it.
    /// </summary>
    public class TransparentLabel : Label
    {
        public TransparentLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }
}
