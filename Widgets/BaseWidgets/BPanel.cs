/*
 * Adds an optional rounded border to a Panel and lets mouse-wheel scrolling be switched off.
 * OnPaint first runs the base painting; when ShowBorder is set, it shrinks the client rectangle by
 * BorderShrink on every side. It then strokes a path from GraphicsPathHelper.CreatePath built from
 * that rectangle, Radius and RoundStyles, with a BorderColor pen of BorderWith width. When
 * MouseWheelScroll is false, OnMouseWheel returns before the base handler, so no wheel scrolling
 * happens.
 */
using Widgets.Helpers;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Widgets.Enums;
using System.ComponentModel;

namespace Widgets.BaseWidgets
{
    /// <summary>
    /// Panel
    /// </summary>
    public class BPanel : Panel
    {
        public BPanel()
        {
            // ResizeRedraw repaints the whole client area on resize so the border follows the new
            // size; the other flags buffer drawing to avoid flicker.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true
                );
            UpdateStyles();
        }
        bool _showBorder = false;
        int _shrink = 0;
        bool _mouseWheelScroll = true;

        Color _borderColor = Color.FromArgb(180, 180, 180);

        float _borderWith = 1f;
        int _radius = 4;
        RoundStyle _roundStyle = RoundStyle.All;

        [DefaultValue(typeof(Color)), Description("边框颜色"), Category("附加属性")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        [DefaultValue(1F), Description("边框线条大小"), Category("附加属性")]
        public float BorderWith
        {
            get { return _borderWith; }
            set
            {
                _borderWith = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(RoundStyle), "1"), Description("圆角路径样式"), Category("附加属性")]
        public RoundStyle RoundStyles
        {
            get { return _roundStyle; }
            set
            {
                if (_roundStyle != value)
                {
                    _roundStyle = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(4), Description("圆弧大小"), Category("附加属性")]
        public int Radius
        {
            get { return _radius; }
            set
            {
                if (_radius != value)
                {
                    // Values below 1, including 0 and negatives, are stored as 1.
                    _radius = value < 1 ? 1 : value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(4), Description("圆弧大小"), Category("附加属性")]
        public int BorderShrink
        {
            get { return _shrink; }
            set
            {
                if (_shrink != value)
                {
                    // Negative values are stored as 0. The shrink applies to every side, so the
                    // border rectangle loses twice this value in width and in height.
                    _shrink = value < 0 ? 0 : value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(false), Description("是否显示边框"), Category("附加属性")]
        public bool ShowBorder
        {
            get { return _showBorder; }
            set
            {
                _showBorder = value;
                Invalidate();
            }
        }

        [DefaultValue(1F), Description("指示鼠标滚轮滚动时是否引起滚动条滑动"), Category("附加属性")]
        public bool MouseWheelScroll
        {
            get { return this._mouseWheelScroll; }
            set
            {
                // No repaint is needed because this only affects later wheel events.
                this._mouseWheelScroll = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            if (_showBorder)
            {
                Pen pen = new Pen(_borderColor, _borderWith);
                Rectangle rec = ClientRectangle;
                // A 200x100 panel with BorderShrink 2 strokes its border inside (2, 2, 196, 96).
                rec.Inflate(-_shrink, -_shrink);
                GraphicsPath path = GraphicsPathHelper.CreatePath(rec, _radius, _roundStyle, true);
                g.DrawPath(pen, path);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Returning before base.OnMouseWheel also keeps the MouseWheel event from reaching its
            // handlers.
            if (!this._mouseWheelScroll)
                return;
            base.OnMouseWheel(e);
        }
    }
}
