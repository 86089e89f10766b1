/*
 * Draws a gray line of the given width along a control's right and bottom edges, shifted down by
 * that width, in its parent's coordinates.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Quanovex.Helpers
{
    public class PaintHelper
    {
        public static void DrawBRLineOfBox(Graphics g, Control c, float width)
        {
            Pen p = new Pen(Color.FromArgb(109, 108, 108), width);
            g.DrawLine(p, c.Right, c.Top + width, c.Right, c.Bottom + width);
            g.DrawLine(p, c.Left, c.Bottom + width, c.Right, c.Bottom + width);
        }
    }
}
