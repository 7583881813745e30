/*
 * Turns on double buffering, full repainting on resize, user painting and transparent back-color
 * support for this table layout panel.
 */
using System.Windows.Forms;

namespace EldeNia.Controls
{
    public class OCDTableLayoutPanel : TableLayoutPanel
    {
        public OCDTableLayoutPanel()
        {
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint
                           | ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
