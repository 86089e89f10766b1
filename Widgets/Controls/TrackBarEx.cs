/*
 * A vertical slider control that shows float values on an inner BTrackBar (tBar), which stores
 * every value multiplied by 100 as an int, and draws its own tick marks and optional labels on a
 * PictureBox (pTick). Property setters convert user units to the bar's scaled units and invalidate
 * pTick so the scale is redrawn. OnSizeChanged lays out both children and computes tickRc and
 * textRc, which PTick_Paint later reads to draw ticks with DrawTickLine and labels with
 * DrawTickText. The tick geometry and label text are taken from the bar's current Minimum,
 * Maximum, TickFrequency and TickMultiple at paint time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Widgets.BaseWidgets.BTackBar;
using Widgets.Helpers;


namespace Widgets.Controls
{
    /// <summary>
    /// 简化版数值选择器/滑块
    /// </summary>
    public  class TrackBarEx : UserControl
    {
        public TrackBarEx()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            // Runs after InitializeComponent, so it copies the bar's designer value (150, already
            // in scaled units) into the field rather than the field's default of 1.
            _smallTickFrequency = tBar.SmallTickFrequency;
        }


        #region 属性字段

        /// <summary>
        /// 最大值
        /// </summary>
        private float _maxValue = 6.00f;
        /// <summary>
        /// 最小值
        /// </summary>
        private float _minValue = -60;
        /// <summary>
        /// 提供本组件的滑动条控件
        /// </summary>
        [Description("提供本组件的滑动条控件")]
        [Category("布局")]
        public BTrackBar Bar
        {
            // Exposes the inner bar directly; changing its Minimum or Maximum here does not update
            // _minValue or _maxValue, although pTick's painting will follow the bar.
            get { return tBar; }
        }
        
        /// <summary>
        /// 指示在TrackBar哪些位置显示刻度
        /// </summary>
        [Description("指示在TrackBar哪些位置显示刻度")]
        [Category("附加属性")]
        public TickStyle TickStyle
        {
            get { return _tickStyle; }
            set
            {
                _tickStyle = value;
                // Only the bar is updated; pTick's painting does not read TickStyle.
                tBar.TickStyle = _tickStyle;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 刻度线
        /// </summary>
        private int _tickFrequency = 5;
        /// <summary>
        /// 指示在 TrackBar 上两个刻度线之间的递增次数的值。
        /// </summary>
        [Description("指示在TrackBar刻度线间的位置数")]
        [Category("附加属性")]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set
            {
                _tickFrequency = value;
                // Scaled by 100 like every bar value, so TickFrequency 6 becomes 600 bar units
                // between major ticks.
                tBar.TickFrequency = Convert.ToInt32(_tickFrequency * 100);
                pTick.Invalidate();
            }
        }

        private int _smallTickFrequency = 1;
        /// <summary>
        /// 指示在 TrackBar 上两个小刻度线之间的递增次数
        /// </summary>
        [DefaultValue(1)]
        [Category("附加属性")]
        [Description("最小刻度线间的位置数")]
        public int SmallTickFrequency
        {
            get { return _smallTickFrequency; }
            set
            {
                // Values below 1 are raised to 1, so the bar always gets at least 100 and
                // DrawTickLine never divides by a zero small-tick frequency.
                if (_smallTickFrequency != value)
                {
                    _smallTickFrequency = value;
                    if (_smallTickFrequency < 1)
                    {
                        _smallTickFrequency = 1;
                    }
                    tBar.SmallTickFrequency = Convert.ToInt32(_smallTickFrequency * 100);
                    pTick.Invalidate();
                }
            }
        }

        /// <summary>
        /// 大刻度
        /// </summary>
        private int _tickLargeStep = 1;
        /// <summary>
        /// 获取或设置滑条在响应鼠标单击或Page Up,Page Down而移动的位置数。
        /// </summary>
        [DefaultValue(2)]
        [Category("附加属性")]
        [Description("为响应鼠标单击或Page Up,Page Down而移动的位置数")]
        public int TickLargeStep
        {
            get { return _tickLargeStep; }
            set
            {
                _tickLargeStep = value;
                // Scaled by 100, so a step of 2 moves the bar 200 units, that is 2.00 in user
                // units.
                tBar.LargeChange = _tickLargeStep*100;
                pTick.Invalidate();
            }
        }
        /// <summary>
        /// 小刻度
        /// </summary>
        private int _ticksmallStep = 1;


        /// <summary>
        /// 滑块为响应键盘输入（箭头键）而移动的位置数
        /// </summary>
        [DefaultValue(1)]
        [Category("附加属性")]
        [Description("滑块为响应键盘输入（箭头键）而移动的位置数")]
        public int TickSmallStep
        {
            get { return _ticksmallStep; }
            set
            {
                _ticksmallStep = value;
                tBar.SmallChange = _ticksmallStep * 100;
                pTick.Invalidate();
            }
        }


        /// <summary>
        /// 最大值
        /// </summary>
        [Description("最大值")]
        [Category("附加属性")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                // The bar's Maximum is set before Value is clamped, so lowering MaxValue below the
                // current value pulls the value down to the new maximum.
                tBar.Maximum = Convert.ToInt32(_maxValue * 100); 
                if(this.Value>_maxValue)
                {
                    this.Value = _maxValue;
                }
                pTick.Invalidate();
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        [Description("最小值")]

        [Category("附加属性")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                // Mirrors MaxValue: the bar's Minimum is set first, then a value below it is
                // raised to the new minimum.
                tBar.Minimum = Convert.ToInt32(_minValue * 100); 
                if (this.Value < _minValue)
                {
                    this.Value = _minValue;
                }
                pTick.Invalidate();
            }
        }


        /// <summary>
        /// 当前值
        /// </summary>
        [Description("控件滑块的值")]
        [Category("附加属性")]
        public float Value
        {
            // Returns the exact stored float while the bar still holds its rounded image,
            // otherwise the bar has moved and its position is read back; for example setting 1.234
            // stores 123 in the bar and reads back 1.234, while dragging to 150 reads back 1.5.
            get { return tBar.Value == Convert.ToInt32(_value * 100) ? _value : tBar.Value / 100f; }
            set 
            {
                _value = value;
                tBar.Value = Convert.ToInt32(value * 100);
            }
        }

        /// <summary>
        /// 滑块为响应键盘输入（箭头键）而移动的位置数
        /// </summary>
        [DefaultValue(1)]
        [Category("附加属性")]
        [Description("滑块为响应键盘输入（箭头键）而移动的位置数")]
        public int SmallChange
        {
            // Unlike TickSmallStep this works in raw bar units with no ×100 scaling.
            get { return tBar.SmallChange; }
            set 
            {
                tBar.SmallChange = value;
                // The clamp is applied after assignment, so any value below 1 leaves SmallChange
                // at 1.
                if(tBar.SmallChange<1)
                {
                    tBar.SmallChange = 1;  
                }
            }
        }


        private TickStyle _tickStyle = TickStyle.Both;

        /// <summary>
        /// 当前值
        /// </summary>
        private float _value = 0;

        /// <summary>
        /// Controls whether labels are drawn; the label rectangle and font are only computed in
        /// OnSizeChanged while this is true.
        /// </summary>
        private Boolean _drawText = false;
       
        public Boolean TickText
        {
            get { return _drawText; }
            set
            {
                _drawText = value;
                Invalidate(false);
            }
        }

        #endregion

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Layout needs a real handle and a non-zero size, because CreateGraphics is used below
            // and the sizes divide the control's dimensions.
            if(IsHandleCreated==false||Width<1||Height<1)
            {
                return;
            }
            // With the default 64×156 size pTick gets width 42 and tBar width 32, placed at x = 64
            // − 32 − 1 = 31, so the two children overlap.
            pTick.Width = (int)(this.Width * 0.666f);
            pTick.Height = this.Height;

            tBar.Width = (this.Width / 2);
            tBar.Height = this.Height;

            pTick.Location = new Point(0, 0);
            tBar.TrackerSize = new System.Drawing.Size((int)(this.Height / 5.51f), (int)(this.Height / 9.183f));
            tBar.TrackLineHeight = this.Height / 20;
            tBar.TrackBorderRadius = tBar.TrackLineHeight;
            tBar.TrackBorderWidth = tBar.TrackBorderRadius/3;
            tBar.Location = new Point(this.Width - tBar.Width-1, 0);
            // Tick lines use the right half of pTick; at width 42 this is x = 22, width 21.
            tickRc = new RectangleF((int)(pTick.Width*0.5)+1,0,(int)(pTick.Width * 0.5),pTick.Height);
            if(_drawText)
            {
                textRc = new RectangleF(0,0, (int)(pTick.Width * 0.5), pTick.Height);
                Graphics g = this.CreateGraphics();
                // Sizes the control font with FontZoomHelper so that the sample label "+25" suits
                // the left half of pTick, where labels are drawn.
                this.Font =FontZoomHelper.ZoomFontRectangleByWidth(g,new Rectangle(0,0,(int)(pTick.Width*0.5),this.Height),"+25",this.Font);
                g.Dispose();
                this.Invalidate();
            }
        }

        RectangleF tickRc= RectangleF.Empty;
        RectangleF textRc = RectangleF.Empty;




        private void PTick_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics ;
            RectangleF drawRect = tickRc;
            // Shrinks the tick area vertically by two thirds of the tracker width (28 / 3 * 2 = 18
            // with integer division at 156 pixels high), so the scale spans the tracker's travel
            // rather than the full height.
            drawRect.Inflate(0, -tBar.TrackerSize.Width/3*2);
            DrawTickLine(
                g,
                drawRect,
                tBar.TickFrequency,
                tBar.SmallTickFrequency,
                (drawRect.Width - tBar.TrackerSize.Width / 2),
                0,
                tBar.Minimum,
                tBar.Maximum,
                this.ForeColor);

            if(_drawText==true)
            {
                drawRect = textRc;
                drawRect.Inflate(0, -tBar.TrackerSize.Width / 2);
                DrawTickText(
                    g,
                    drawRect,
                    tBar.TickFrequency,
                    tBar.Minimum,
                    tBar.Maximum,
                    this.ForeColor,
                    this.Font);
            }
        }
  


        /// <summary>
        /// Draws major ticks across the full rectangle from the bottom (minimum) upward and shorter
        /// small ticks on the right half between them, then a final line at the top for the
        /// maximum.
        /// </summary>
        private void DrawTickLine(Graphics g, RectangleF drawRect, int tickFrequency, int smallTickFrequency,
            float smallX, float smallY, int minimum, int maximum, Color tickColor)
        {
            if (maximum <= minimum)
            {
                return;
            }

            Pen tickPen = new Pen(tickColor, 1);
            float tickPace, smallTickPace;
            int tickQuantity = (maximum - minimum) / tickFrequency;
            if (((maximum - minimum) % tickFrequency) == 0)
            {
                tickQuantity--;
            }
            // 600 / 150 − 1 gives 3 small ticks between each pair of major ticks.
            int tickSmallQuantity = tickFrequency / smallTickFrequency - 1;

            // Pixels per major step: rectangle height times the frequency's share of the whole
            // range.
            tickPace = drawRect.Height * tickFrequency / (maximum - minimum);
            smallTickPace = tickPace * (smallTickFrequency / (float)(tickFrequency));
            for (int i = 0; i <= tickQuantity; i++)
            {
                float lineX = drawRect.Left ;
                float lineY = drawRect.Bottom  - tickPace * i;
                g.DrawLine(tickPen, lineX, lineY, drawRect.Right, lineY);

                for (int j = 1; j <= tickSmallQuantity; j++)
                {
                    // Small ticks above the rectangle top are skipped, which happens in the last
                    // partial interval when the range is not a multiple of the frequency.
                    if ((lineY - smallTickPace * j) > drawRect.Top)
                    {
                        g.DrawLine(tickPen, lineX + drawRect.Width/2, lineY - smallTickPace * j, drawRect.Right,
                                   lineY - smallTickPace * j);
                    }
                }
            }

            g.DrawLine(tickPen, drawRect.Left, drawRect.Top, drawRect.Right, drawRect.Top);
        }

  
        /// <summary>
        /// Labels each major tick with its value divided by TickMultiple using integer division,
        /// prefixing positive values with "+", then labels the top edge with the maximum.
        /// </summary>
        private void DrawTickText(Graphics g, RectangleF drawRect, int tickFrequency, int minimum, int maximum,
            Color foreColor, Font font)
        {
            // A zero range would make the tick spacing divide by zero; only equality is checked
            // here.
            if (maximum == minimum)
            {
                return;
            }

            int tickQuantity = (maximum - minimum) / tickFrequency;
            if (((maximum - minimum) % tickFrequency) == 0)
            {
                tickQuantity--;
            }

            StringFormat stringFormat = new StringFormat();
            stringFormat.FormatFlags = StringFormatFlags.NoWrap;
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.Trimming = StringTrimming.EllipsisCharacter;
            stringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            Brush textBrush = new SolidBrush(foreColor);
            string tickText;
            float tickDist = drawRect.Height * tickFrequency / (maximum - minimum);
            int sqrt=0;
            for (int k = 0; k <= tickQuantity; k++)
            {
                // With TickMultiple 100, k = 0 gives −6000 / 100 = −60 and k = 10 gives 0, shown
                // without a sign.
                sqrt = (minimum + (tickFrequency * k)) / this.tBar.TickMultiple;
                tickText = sqrt.ToString() ;
                if (sqrt > 0)
                {
                    tickText = "+" + tickText;
                }
                g.DrawString(tickText, font, textBrush, drawRect.Left + drawRect.Width / 2, drawRect.Bottom - tickDist * k, stringFormat);
            }
            tickText =Convert.ToString(maximum/tBar.TickMultiple,10);
            // At the default maximum 600 this gives 6, shown as "+6" at the top edge.
            sqrt = maximum / tBar.TickMultiple;
            tickText = sqrt.ToString();
            if (sqrt > 0)
            {
                tickText = "+" + tickText;
            }
            g.DrawString(tickText, font, textBrush, drawRect.Left + drawRect.Width / 2, drawRect.Top, stringFormat);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The designer range −6000..600 with TickMultiple 100 matches the field defaults −60 and
        /// 6.00; TickFrequency 600 and SmallTickFrequency 150 mean major ticks every 6 and small
        /// ticks every 1.5 in user units.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrackBarEx));
            this.pTick = new System.Windows.Forms.PictureBox();
            this.tBar = new Widgets.BaseWidgets.BTackBar.BTrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.pTick)).BeginInit();
            this.SuspendLayout();
            // 
            // pTick
            // 
            this.pTick.BackColor = System.Drawing.Color.Transparent;
            this.pTick.Location = new System.Drawing.Point(0, 0);
            this.pTick.Margin = new System.Windows.Forms.Padding(6);
            this.pTick.Name = "pTick";
            this.pTick.Size = new System.Drawing.Size(26, 156);
            this.pTick.TabIndex = 0;
            this.pTick.TabStop = false;
            this.pTick.Paint += new System.Windows.Forms.PaintEventHandler(this.PTick_Paint);
            // 
            // tBar
            // 
            this.tBar.Activity = false;
            this.tBar.ActivityImage = ((System.Drawing.Image)(resources.GetObject("tBar.ActivityImage")));
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.BorderColor = System.Drawing.Color.Transparent;
            this.tBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tBar.DefaultValue = 0;
            this.tBar.DoubleClickDefault = false;
            this.tBar.EnableImage = null;
            this.tBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBar.ForeColor = System.Drawing.Color.White;
            this.tBar.HideTrackLine = false;
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 1;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(40, 6);
            this.tBar.Margin = new System.Windows.Forms.Padding(6);
            this.tBar.Maximum = 600;
            this.tBar.Minimum = -6000;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.PressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.PressedImage")));
            this.tBar.Size = new System.Drawing.Size(8, 150);
            this.tBar.SmallTickFrequency = 150;
            this.tBar.SmallTickWidth = 4;
            this.tBar.TabIndex = 0;
            this.tBar.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.tBar.TickFrequency = 600;
            this.tBar.TickMultiple = 100;
            this.tBar.TrackBackImage = null;
            this.tBar.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.tBar.TrackBorder = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.tBar.TrackBorderRadius = 3;
            this.tBar.TrackBorderWidth = 1F;
            this.tBar.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new System.Drawing.Size(12, 8);
            this.tBar.TrackInnerBorder = System.Drawing.Color.Transparent;
            this.tBar.TrackLineColor = System.Drawing.Color.Transparent;
            this.tBar.TrackLineHeight = 5;
            this.tBar.Value = 0;
            // 
            // TrackBarEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.pTick);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TrackBarEx";
            this.Size = new System.Drawing.Size(64, 156);
            ((System.ComponentModel.ISupportInitialize)(this.pTick)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Paint surface for the tick scale; its Paint event is wired to PTick_Paint in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.PictureBox pTick;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds all values in units of one hundredth, which every property converts to and from.
        /// </summary>
        private Widgets.BaseWidgets.BTackBar.BTrackBar tBar;
    }
}
