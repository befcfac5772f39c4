// Stand-in for the maker's Bloomberg.Util library, which this repo lacks: only the members that
// the program calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bloomberg.Util
{
    public static class ControlsAdjuster
    {
        const float DesignDpi = 96f;

        /// <summary>
        /// Scales the control's font by the screen's DPI against the 96 DPI the layout was
        /// designed at, so its text keeps the size it had in the layout.
        /// </summary>
        public static void AdjustFontForResolution(Control control)
        {
            float dpi;
            using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                dpi = graphics.DpiY;
            }
            if (dpi != DesignDpi)
            {
                var font = control.Font;
                control.Font = new Font(font.FontFamily, font.Size * DesignDpi / dpi, font.Style);
            }
        }
    }
}
