// Stand-in for the maker's Bloomberg.OfficeTools.Controls library, which this repo lacks: only
// the members that the program's designer code uses.
using System.Drawing;
using System.Windows.Forms;

namespace Bloomberg.OfficeTools.Controls
{
    /// <summary>
    /// A panel whose Section text is drawn as a heading along its top, above its children,
    /// with a rule from its end to the panel's right edge.
    /// </summary>
    public class SectionPanel : Panel
    {
        string _section;

        public string Section
        {
            get => _section;
            set
            {
                _section = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var font = new Font(Font, FontStyle.Bold))
            {
                var size = TextRenderer.MeasureText(_section ?? string.Empty, font);
                TextRenderer.DrawText(e.Graphics, _section, font, Point.Empty, ForeColor);
                e.Graphics.DrawLine(SystemPens.ControlDark, size.Width, size.Height / 2, Width, size.Height / 2);
            }
        }
    }
}
