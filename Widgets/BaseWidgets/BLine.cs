/*
 * Paints a PictureBox as a two-tone separator: a LineColor line across the middle, horizontal or
 * vertical per Orientation, and a second line one pixel below or right of it. The second line's
 * colour comes from ColorHelper.GetColor applied to LineColor.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Widgets.Helpers;

namespace Widgets.BaseWidgets
{
    public class BLine : PictureBox
    {
        public BLine()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // UpdateStyles applies the flags above; with the 10-pixel starting height, a
            // horizontal line sits at y 5 and its companion at y 6.
            UpdateStyles();
            this.Height = 10;
        }

        /// <summary>
        /// Starts as Orientation.Horizontal, the enum's zero value.
        /// </summary>
        Orientation _orientation;
        Color _lineColor = Color.FromArgb(150, 150, 150);
        int _lineWith = 1;

        [DefaultValue(typeof(Color)), Description("线条颜色"), Category("附加属性")]
        public Color LineColor
        {
            get { return this._lineColor; }
            set
            {
                this._lineColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(1), Description("线条宽度"), Category("附加属性")]
        public int LineWith
        {
            get { return this._lineWith; }
            set
            {
                this._lineWith = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Orientation)), Description("线条方向"), Category("附加属性")]
        public Orientation Orientation
        {
            get { return this._orientation; }
            set
            {
                this._orientation = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is not called, so the PictureBox image is not drawn and Paint handlers
            // are not raised; only these two lines are drawn, and in horizontal mode the second
            // line starts at x 1.
            Color gzColor = ColorHelper.GetColor(_lineColor, 0, 35, 50, 50);
            if (_orientation == Orientation.Horizontal)
            {
                e.Graphics.DrawLine(new Pen(_lineColor, _lineWith), new Point(0, this.Height / 2), new Point(this.Width, this.Height / 2));
                e.Graphics.DrawLine(new Pen(gzColor, _lineWith), new Point(1, this.Height / 2 + 1), new Point(this.Width, this.Height / 2 + 1));
            }
            else
            {
                e.Graphics.DrawLine(new Pen(_lineColor, _lineWith), new Point(this.Width / 2, 0), new Point(this.Width / 2, this.Height));
                e.Graphics.DrawLine(new Pen(gzColor, _lineWith), new Point(this.Width / 2 + 1, 0), new Point(this.Width / 2 + 1, this.Height));
            }
        }
    }
}
