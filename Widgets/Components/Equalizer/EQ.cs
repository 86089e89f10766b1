/*
 * Draws an interactive audio equalizer graph on a PictureBox: a cached grid bitmap with a
 * logarithmic frequency axis starting at 10 Hz and a decibel axis, a filled response curve
 * computed by Filters from the parameter arrays, and draggable round PEQ points plus hexagonal
 * high/low-pass points. Filter parameters live in _peqList and _hLpList, and the on-screen points
 * live in EqItems and HlpItems; mouse handlers and the public Set methods keep the two in step by
 * converting between pixel positions and frequency or gain. ResetTable must run once a handle
 * exists and the size is known, because it computes the scale factors, rebuilds points and
 * parameters to defaults, and allocates the bitmaps that OnPaint and DrawCurve use. Mouse down
 * picks the active point, mouse move drags it with the left button or changes its Q with the right
 * button, and mouse up raises release events or shows the lock menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

using Widgets.Controls;
using Widgets.Enums;
using Widgets.Helpers;
using Widgets.Interfaces;


namespace Widgets.Components.Equalizer
{
    /// <summary>
    /// 均衡器控件
    /// </summary>
    /// 
    [DefaultProperty("Items")]
    [DefaultEvent("SelectedIndexChanged")]
    public class EQ : PictureBox, IText
    {
        #region 变量

        //参数列表
        private bool _itemDiffColor = true;//是否显示不同颜色
        /// <summary>
        /// Read by DrawCurve; when true the phase array is also computed and drawn over the table.
        /// </summary>
        private bool _showPhase;//是否显示相频曲线
        private bool _isDrawText = true;//是否显示文本信息
        private bool _allByPass;//旁通
        private bool _allVisible = true;
        /// <summary>
        /// Set by OnMouseDown when a point is hit and cleared at the very start of OnMouseUp; while
        /// it is true, OnMouseMove drags or adjusts the chosen point instead of updating hover
        /// states.
        /// </summary>
        private bool _isBtnDown;//指示鼠标左键是否按下
        private bool _showLockMenu = true;//右键时显示锁定菜单
        /// <summary>
        /// When true, MoveEqItem never changes a point's X position or frequency, and right-button
        /// Q dragging in OnMouseMove is ignored, so only gain can be moved with the mouse.
        /// </summary>
        private bool _isGEQ;

        /// <summary>
        /// PEQ points whose EqIndex is at or above this count are created hidden by InitPeq and
        /// hidden again by ShowNum; hidden points are skipped by hit tests and drawing.
        /// </summary>
        private int _showNum = 31;
        /// <summary>
        /// Number of grid rows; OffsetY is TableHeight divided by this, so it must stay above zero.
        /// </summary>
        private int _decCount = 12;//几格，大于0，小于100
        /// <summary>
        /// Together with _maxTickGain this sets the full vertical scale: with -18..18 the table
        /// spans 36 dB and 0 dB sits exactly in the middle.
        /// </summary>
        private int _minTickGain = -18;//刻度的增益下限
        private int _maxTickGain = 18;//刻度的增益上限
        /// <summary>
        /// Gain range a dragged point is clamped to; it must lie inside the tick range for the
        /// clamping in MoveEqItem to stay inside the table.
        /// </summary>
        private int _minGain = -15;//增益下限
        private int _maxGain = 15;//增益上限
        /// <summary>
        /// Tick labels are drawn on every _tickStep-th grid row.
        /// </summary>
        private int _tickStep = 2;//刻度步进值
        /// <summary>
        /// Decibels per grid row in the tick labels; with 12 rows of 3 dB the labels run from +18
        /// to -18, matching the default tick range.
        /// </summary>
        private int _stepGain = 3;//增益步进值
        /// <summary>
        /// Number of high/low-pass pairs, 0 to 3; each pair gives one H and one L point.
        /// </summary>
        private int _hLpCount = 1;//高低通站的路数
        /// <summary>
        /// Number of PEQ bands and points; InitPeq builds this many.
        /// </summary>
        private int _peqCount = 31;//31路PEQ
        /// <summary>
        /// Width in pixels of the response curve, from 10 Hz to 22 kHz; it is the length of the
        /// output and point arrays and the count handed to Filters.
        /// </summary>
        private int _pixl;

        /// <summary>
        /// Pixel X of 10 Hz, which equals TableLeft because log10(10) - 1 is zero; it is subtracted
        /// to bring curve points into the coordinates of the curve bitmap.
        /// </summary>
        private int buttonleft;//按钮左偏移
        /// <summary>
        /// Pixel row of 0 dB in control coordinates; curve Y values are measured up or down from
        /// it.
        /// </summary>
        private int std_y;//输出为：=0的纵坐标
        private int _currEqIndex;//当前选中Eq控点索引
        /// <summary>
        /// Key into _peqList that the drag code, DrawText and most Set methods read and write.
        /// </summary>
        private int _currPEQListIndex;//当前PEQ索引(0-7)
        private int _selectedHlpIndex;//当前选中高低通控点的索引

        private float _tableLeft = 50;//表格左边距
        private float _tableRight = 15;//表格右边距
        private float _tableTop = 20;//表格上边距
        private float _tableBottom = 20;//表格下边距

        /// <summary>
        /// Filled by Filters.FilterCurve with one value per pixel column; DrawCurve scales each by
        /// _ratio.
        /// </summary>
        private float[] _yOutList;//幅频响应的输出列表
        /// <summary>
        /// Phase values per pixel column, filled only while ShowPhase is on and scaled by
        /// _phaseRatio.
        /// </summary>
        private float[] _yPhaseOutList;//相频响应的输出列表
        /// <summary>
        /// Horizontal offsets inside one decade for 20, 30 … 90 Hz; index 0 is the 20 position and
        /// index 3 the 50 position used for grid lines and labels.
        /// </summary>
        private float[] _pStepList = new float[8];//刻度偏移列表
        /// <summary>
        /// Pixels per dB, computed by InitDrawParameters; with a 360 px table and the 36 dB default
        /// scale it is 10.
        /// </summary>
        private float _ratio;//y轴放大比例
        /// <summary>
        /// Pixels per degree of phase; with default gains it makes 360 degrees span the full table
        /// height.
        /// </summary>
        private float _phaseRatio;//相位的放大比例
        private float _formRatio = 1.0f;//控件自适应比例,暂未使用

        /// <summary>
        /// Upper limit for every frequency set by dragging, and the initial low-pass cutoff in
        /// InitHlp.
        /// </summary>
        private ushort _maxFC = 22000;//最大截止频率

        private Size _hlpItemSize = new Size(18, 18);//高低通控点大小
        private Size _eqItemSize = new Size(16, 16);//Eq控点大小
        private Color _darkLineColor = Color.FromArgb(0, 127, 0);//网格暗线颜色
        private Color _brightLineColor = Color.FromArgb(0, 255, 0);//网格亮线颜色
        private Color _tickColor = Color.Yellow;//刻度字体颜色
        private Color _itemColor = Color.FromArgb(199, 210, 216);//控点的颜色
        private Color _mainCurveColor = Color.FromArgb(0, 100, 0);//可控曲线的颜色
        private Color _activeItemColor = Color.Yellow;//活动控点的颜色
        private Color _chnColor = Color.White;//中文字体颜色
        private Color _textColor = Color.FromArgb(0, 255, 0);//文字颜色
        private Color _bpsColor = Color.FromArgb(255, 246, 143); //整个表格并路的背景文字颜色
        private Color _fontColor = SystemColors.ControlText;//字体颜色
        private Point[] _eqPointList;//均衡曲线点坐标
        private Point[] _phasePointList;//相位曲线点坐标
        /// <summary>
        /// Reference point for left-button drags: set to the click location on mouse down and to
        /// the moved point's centre after each move step.
        /// </summary>
        private PointF p = new PointF();
        /// <summary>
        /// Last mouse position for right-button Q dragging; OnMouseMove updates its X after each
        /// step so Q changes by the step's movement, not the total.
        /// </summary>
        private PointF p1 = new PointF();

        /// <summary>
        /// Fos4_20Hz draws a grid line on every row and nine minor lines per decade; the other
        /// style draws every second row and only the 20 and 50 positions per decade.
        /// </summary>
        private EqStyle _formStyle;//对数表格样式0(10-20-100-1k-10k-20k)和1(20-200-2k-20k)
        private Font m_font = new Font("Arial", 8);//表格文字
        private Font _btnTextFont = new Font("Calibri", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));//字体
        private Font _chnFont = new Font("Calibri", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        private Font _allpsFont = new Font("微软雅黑", 42, FontStyle.Bold);

        private EqItemCollection _eqItems;//Eq控点列表
        private EqItem _currEqItem;//当前Eq控点
        private HlpItemCollection _hlpItems;//高低通控点列表
        private HlpItem _selectedHlpItem;//当前选中的高低通控点
        /// <summary>
        /// Label strings keyed by Gain, Num, Freq, Q, Bp, LockGain, LockFreq, HPF and LPF; the
        /// constructor must add all of them because drawing, InitMenu and GetText index them
        /// directly and would throw on a missing key.
        /// </summary>
        private Dictionary<string, string> _textList = new Dictionary<string, string>();//默认字符
        /// <summary>
        /// Entry 0 is kept equal to MainCurveColor by that property and by the constructor.
        /// </summary>
        private Dictionary<int, Color> _colorList = new Dictionary<int, Color>();//曲线颜色列表
        /// <summary>
        /// Filter parameter sets keyed by index; InitPeq only creates key 0, and DrawCurve always
        /// computes the curve from key 0.
        /// </summary>
        private Dictionary<int, Peq[]> _peqList = new Dictionary<int, Peq[]>();//peq参数,主要用于底层回调
        /// <summary>
        /// Keyed by pair index; each value holds two entries, [0] for the high-pass (H point) and
        /// [1] for the low-pass (L point).
        /// </summary>
        private Dictionary<int, Hlp[]> _hLpList = new Dictionary<int, Hlp[]>();//高低通参数

        /// <summary>
        /// Transparent layer the size of the table that DrawCurve clears and redraws each paint; it
        /// is recreated by ResetTable and stays null until then, which makes DrawCurve skip
        /// drawing.
        /// </summary>
        private Bitmap bmp;
        /// <summary>
        /// Cached grid and tick labels; OnPaint copies it instead of redrawing the grid, so changes
        /// that only invalidate do not alter the grid until ResetTable rebuilds it.
        /// </summary>
        private Bitmap tb_bmp;//表格图片
        /// <summary>
        /// Semi-transparent brush for the area under the response curve.
        /// </summary>
        private SolidBrush fillBrush = new SolidBrush(Color.FromArgb(70, Color.Gainsboro));//曲线填充的画刷
        private Pen phcurve_pen = new Pen(Color.FromArgb(255, 255, 128, 0), 2);//相频线的画笔
        private Pen curve_pen = new Pen(Color.FromArgb(255, Color.Red), 2); //频响曲线的画笔
        private IContainer components;//窗体自带定义，内存回收容器
        private ContextMenuStripEx CtextMenu = new ContextMenuStripEx();//右键菜单
        private List<Color> _peqBtnColorList = new List<Color>();

        /// <summary>
        /// Tells OnMouseMove whether a drag moves a PEQ point (Peq) or a high/low-pass point (Hp or
        /// Lp).
        /// </summary>
        private Selects _selectType;//指示选中的是Eq控点还是Hlp控点
        /// <summary>
        /// Default palette of 33 colors; points take the color at their index modulo the palette
        /// size, so each of 31 PEQ points gets its own color.
        /// </summary>
        private Color[] colorlist = new Color[]{ 
                Color.Gold,
                Color.FromArgb(56, 157, 2),
                Color.FromArgb(193, 227, 247),
                Color.FromArgb(191, 188, 132),
                Color.FromArgb(192, 0, 192),
                Color.Red,
                Color.FromArgb(103, 165, 216),
                Color.SpringGreen,
                Color.FromArgb(114, 121, 60),
                Color.FromArgb(233, 238, 238),
                Color.FromArgb(156, 116, 132),
                Color.FromArgb(145, 230, 232),
                Color.FromArgb(255, 192, 255),
                Color.FromArgb(185, 244, 45),
                Color.FromArgb(238, 106, 167),
                Color.GreenYellow,
                Color.Honeydew,
                Color.HotPink ,
                Color.Ivory ,
                Color.LavenderBlush ,
                Color.LemonChiffon ,
                Color.LightCyan ,
                Color.LimeGreen ,
                Color.MediumVioletRed ,
                Color.Navy ,
                Color.PaleGoldenrod ,
                Color.RosyBrown,
                Color.Salmon ,
                Color.SeaShell ,
                Color.SlateBlue ,
                Color.Tan ,
                Color.Tomato ,
                Color.YellowGreen
        };
        #endregion

        #region 构造函数
        /// <summary>
        /// Sets painting styles, copies the palette, fills the default labels, builds the lock menu
        /// and seeds curve color 0; points and bitmaps are only created later by ResetTable.
        /// </summary>
        public EQ()
        {
            // Creates the components container that Dispose releases.
            InitializeComponent();

            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer route all drawing
            // through OnPaint into an off-screen buffer, which keeps dragging from flickering;
            // ResizeRedraw repaints on every resize.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer,
                     true);//双缓冲
            UpdateStyles();

            // ToList makes a new list, so replacing or editing PeqBtnColorList leaves colorlist
            // unchanged.
            _peqBtnColorList = colorlist.ToList();
            // These entries must be added before InitMenu, which reads LockGain and LockFreq for
            // the menu texts.
            _textList.Add("Gain", "Gain∶ ");
            _textList.Add("Num", "Num∶ ");
            _textList.Add("Freq", "Freq∶ ");
            _textList.Add("Q", "Q∶ ");

            _textList.Add("Bp", "EQ BYPASS");

            _textList.Add("LockGain", "Lock Gain");
            _textList.Add("LockFreq", "Lock Freq");
            _textList.Add("HPF", "HPF∶ ");
            _textList.Add("LPF", "LPF∶ ");

            // Menu colors are derived from BackColor as it is at construction; later BackColor
            // changes do not update them.
            InitMenu();

            // Curve color 0 must exist before anything reads ColorList[0].
            if (_colorList.Count == 0)
            {
                _colorList.Add(0, _mainCurveColor);
            }
        }
        #endregion

        #region 属性

        #region 自定义属性
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("The text associated with the control.")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Text is drawn by OnPaint as a faint watermark, so a change needs a repaint.
                base.Text = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("The font used to display text in the control.")]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("字体颜色")]
        public Color FontColor
        {
            get
            {
                return _fontColor;
            }
            set
            {
                // Skips the repaint when the color is unchanged.
                if (_fontColor == value)
                {
                    return;
                }
                _fontColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("字体颜色")]
        public Color InfoTextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                // Used for the header labels drawn by DrawText.
                _textColor = value;
                Invalidate();
            }
        }

        public EqStyle FormStyle
        {
            get { return _formStyle; }
            set
            {
                // ResetTable redraws the grid but also rebuilds all PEQ and Hlp points and
                // parameters to their defaults, as do every setter below that calls it.
                _formStyle = value;
                ResetTable();
            }
        }

        public int DecCount//几格，大于0，小于100
        {
            get { return _decCount; }
            set
            {
                // Only repaints; the cached grid and the scale factors keep the old row count
                // until ResetTable runs, for example on resize.
                _decCount = value;
                Invalidate();
            }
        }

        public Color DarkLineColor//网格暗线颜色
        {
            get { return _darkLineColor; }
            set
            {
                _darkLineColor = value;
                // Grid colors are baked into tb_bmp, so the grid must be rebuilt.
                ResetTable();
            }
        }

        public Color BrightLineColor//网格亮线颜色
        {
            get { return _brightLineColor; }
            set
            {
                _brightLineColor = value;
                ResetTable();
            }
        }

        [Description("全旁通字体颜色")]
        [Category("附加属性")]
        public Color AllByPassColor
        {
            get { return _bpsColor; }
            set
            {
                // Read only when AllByPass draws its banner; no repaint is requested here.
                _bpsColor = value;
            }
        }


        [Description("全旁通字体")]
        [Category("附加属性")]
        public Font AllByPassFont
        {
            get { return _allpsFont; }
            set
            {
                _allpsFont = value;
            }
        }

        public float TableLeft//表格左边距
        {
            get { return _tableLeft; }
            set
            {
                // OnSizeChanged overwrites the left, top and bottom margins from font
                // measurements, so values set here last only until the next resize.
                _tableLeft = value;
                ResetTable();
            }
        }

        public float TableRight//表格右边距
        {
            get { return _tableRight; }
            set
            {
                _tableRight = value;
                ResetTable();
            }
        }

        public float TableTop//表格上边距
        {
            get { return _tableTop; }
            set
            {
                _tableTop = value;
                ResetTable();
            }
        }

        public float TableBottom//表格下边距
        {
            get { return _tableBottom; }
            set
            {
                _tableBottom = value;
                ResetTable();
            }
        }

        public float TableWidth//表格宽度
        {
            // Drawable table width after both margins.
            get { return this.Width - _tableLeft - _tableRight; }
        }

        public float TableHeight//表格高度
        {
            get { return this.Height - _tableTop - _tableBottom; }
        }

        public float OffsetX//x偏移
        {
            // Width in pixels of one frequency decade: the table holds 3.39 decades from 10 Hz, so
            // with a 678 px table a decade is 200 px and 1 kHz sits 400 px from the left edge.
            get { return TableWidth / 3.39f; }
        }

        public float OffsetY//y偏移
        {
            // Height of one grid row.
            get { return TableHeight / _decCount; }
        }

        public float ControlRatio//控件自适应比例
        {
            // Stored only; nothing in the drawing or hit-testing reads it.
            get { return _formRatio; }
            set { _formRatio = value; }
        }

        public int MaxTickGain//刻度的增益上限
        {
            get { return _maxTickGain; }
            set
            {
                // Tick labels and _ratio are computed from this when the grid and parameters are
                // rebuilt, so a plain repaint leaves both unchanged until ResetTable.
                _maxTickGain = value;
                Invalidate();
            }
        }

        public int MinTickGain//刻度的增益下限
        {
            get { return _minTickGain; }
            set
            {
                _minTickGain = value;
                Invalidate();
            }
        }

        public int MinGain//增益下限
        {
            get { return _minGain; }
            // Read by InitDrawParameters and MoveEqItem; no repaint or rebuild is triggered here.
            set { _minGain = value; }
        }

        public int MaxGain//增益上限
        {
            get { return _maxGain; }
            set { _maxGain = value; }
        }

        [Description("指示纵向多少格画一度数字")]
        [Category("附加属性")]
        public int TickStep//刻度步进值
        {
            get { return _tickStep; }
            set
            {
                // Accepts only 1 to half the row count, so with 12 rows values 1 to 6 are kept and
                // anything else is ignored silently.
                if (value <= 0 || value > _decCount / 2)
                {
                    return;
                }
                _tickStep = value;
                Invalidate();
            }
        }

        public Font TickTextFont//表格文字
        {
            get { return m_font; }
            set
            {
                m_font = value;
                Invalidate();
            }
        }

        public Font BtnTextFont//控点文字
        {
            get { return _btnTextFont; }
            set
            {
                _btnTextFont = value;
                Invalidate();
            }
        }

        public Font ChnFont//中文字体
        {
            get { return _chnFont; }
            set
            {
                _chnFont = value;
                Invalidate();
            }
        }

        public Color TickColor//刻度字体颜色
        {
            get { return _tickColor; }
            set
            {
                _tickColor = value;
                ResetTable();
            }
        }

        [Description("可控曲线颜色")]
        [Category("附加属性")]
        public Color MainCurveColor//可控曲线颜色
        {
            get { return _mainCurveColor; }
            set
            {
                _mainCurveColor = value;
                // The curve pen and color entry 0 follow this color.
                curve_pen.Color = _mainCurveColor;

                if (_colorList.Count == 0)//没有数据？
                {
                    _colorList.Add(0, _mainCurveColor);
                }
                else//有数据
                {
                    _colorList[0] = _mainCurveColor;
                }

                Invalidate();
            }
        }

        [Description("画笔宽度")]
        [Category("附加属性")]
        public float CurvePenWidth
        {
            get { return curve_pen.Width; }
            set
            {
                // Both the response and phase pens get the same width.
                curve_pen.Width = value;
                phcurve_pen.Width = value;
            }
        }

        [Description("增益步进值")]
        [Category("附加属性")]
        public int StepGain//增益步进值
        {
            get { return _stepGain; }
            set
            {
                // Zero or negative steps are ignored, keeping tick labels distinct.
                if (value <= 0)
                {
                    return;
                }
                _stepGain = value;
                Invalidate();
            }
        }

        [Description("高低通对数，最多3对")]
        [DefaultValue(1)]
        [Category("附加属性")]
        public int HLpCount//高低通的路数
        {
            get { return _hLpCount; }
            set
            {
                // Values outside 0 to 3 are ignored; a kept value rebuilds all pairs through
                // InitHlp, which resets every cutoff to 20 Hz and MaxFrequency.
                if (value < 0 || value > 3)
                {
                    return;
                }
                _hLpCount = value;
                InitHlp();
                Invalidate();
            }
        }

        [Description("控点的颜色列表")]
        [Category("附加属性")]
        public List<Color> PeqBtnColorList
        {
            get { return _peqBtnColorList; }
            set
            {
                // Point colors are taken from this list modulo its count, so it must not be empty.
                _peqBtnColorList = value;
                Invalidate();
            }
        }

        [Description("Hlp控点的大小")]
        public Size HlpItemSize//HLp控点大小
        {
            get { return _hlpItemSize; }
            set
            {
                _hlpItemSize = value;
                Invalidate();
            }
        }

        [Description("显示段数")]
        [DefaultValue(31)]
        [Category("附加属性")]
        public int ShowNum//段数
        {
            get { return _showNum; }
            set
            {
                // Values above PeqCount are clamped to it, so at most every point can be shown.
                if (value > _peqCount)
                {
                    _showNum = _peqCount;
                }
                else
                {
                    _showNum = value;
                }

                if (EqItems.Count == 0)
                {
                    return;
                }

                // Visits the first PeqCount items by position and hides those whose EqIndex is at
                // or above the new count.
                for (int i = 0; i < _peqCount; i++)
                {
                    EqItem item = EqItems[i];
                    if (item.EqIndex >= _showNum)
                    {
                        item.Visible = false;
                    }
                    else
                    {
                        item.Visible = true;
                    }
                }
                Invalidate();
            }
        }

        [Description("Peq段数")]
        [DefaultValue(31)]
        [Category("附加属性")]
        public int PeqCount
        {
            get { return _peqCount; }
            set
            {
                // An unchanged count leaves existing points and parameters alone.
                if (_peqCount == value)
                {
                    return;
                }

                _peqCount = value;

                // Counts above 31 are stored, but the points and parameters are not rebuilt.
                if (value > 31)
                {
                    return;
                }

                // Rebuilds every point and replaces parameter set 0 with defaults.
                InitPeq(_peqCount, _showNum);
                Invalidate();
            }
        }

        [Description("Eq控点的大小")]
        public Size EqItemSize//EQ控点大小
        {
            get { return _eqItemSize; }
            set
            {
                _eqItemSize = value;
                Invalidate();
            }
        }

        [Description("控点是否显示不同的颜色")]
        [Category("附加属性")]
        public bool ItemDiffColor//控点是否显示不同颜色
        {
            get { return _itemDiffColor; }
            set
            {
                if (_itemDiffColor == value)
                {
                    return;
                }
                _itemDiffColor = value;

                // Before any points exist only the flag changes; InitPeq reads it later.
                if (_eqItems == null)
                {
                    return;
                }

                foreach (EqItem item in _eqItems)
                {
                    // Each point gets the palette color at its EqIndex modulo the palette size, or
                    // the single ItemColor when the flag is off.
                    int index = item.EqIndex % _peqBtnColorList.Count;
                    item.BackColor = _itemDiffColor ? _peqBtnColorList[index] : _itemColor;
                }
                Invalidate();
            }
        }

        [Description("指示均衡器是否全部旁通")]
        [Category("附加属性")]
        public bool AllByPass//全旁通
        {
            get { return _allByPass; }
            set
            {
                // Only adds the bypass banner in OnPaint; parameters and the curve are not
                // changed.
                _allByPass = value;
                Invalidate();
            }
        }

        [Description("控点颜色")]
        [Category("附加属性")]
        public Color ItemColor//控点的颜色
        {
            get { return _itemColor; }
            set
            {
                if (_itemColor == value)
                {
                    return;
                }
                _itemColor = value;

                // Points are recolored only when they exist and the per-point palette is off;
                // otherwise they keep their palette colors.
                if (_eqItems == null)
                {
                    return;
                }

                if (_itemDiffColor)
                {
                    return;
                }

                foreach (EqItem item in _eqItems)
                {
                    //此处判断。以区分正常显示状态和设置时候产生的活动状态
                    if (!item.IsSelect)
                    {
                        item.BackColor = _itemColor;
                    }
                }
                Invalidate();
            }
        }

        public Color ChnFontColor
        {
            get { return _chnColor; }
            set
            {
                if (_chnColor == value)
                {
                    return;
                }
                _chnColor = value;
                Invalidate();
            }
        }

        [Description("是否显示相位曲线")]
        [Category("附加属性")]
        public bool ShowPhase//是否显示相频曲线
        {
            get { return _showPhase; }
            set
            {
                _showPhase = value;
                Invalidate();
            }
        }

        public bool IsDrawText//是否画文本(Gain Freq Q)
        {
            get { return _isDrawText; }
            set
            {
                _isDrawText = value;
                Invalidate();
            }
        }

        [Description("隐藏所有控点")]
        [Category("附加属性")]
        public bool AllVisible//指示所有控点是否可见
        {
            get { return _allVisible; }
            set
            {
                // Only the first ShowNum points are toggled, so points hidden by ShowNum stay
                // hidden.
                _allVisible = value;

                if (EqItems == null || EqItems.Count == 0)
                {
                    return;
                }

                for (int i = 0; i < _showNum; i++)
                {
                    EqItems[i].Visible = _allVisible;
                }
                
                Invalidate();
            }
        }

        [Description("右键控点时是否显示锁定菜单")]
        [Category("附加属性")]
        public bool ShowLockMenu//是否显示右键时的锁定菜单
        {
            get { return _showLockMenu; }
            // Checked by OnMouseUp before showing the lock menu.
            set { _showLockMenu = value; }
        }
        [Description("选中控点颜色")]
        [Category("附加属性")]
        public Color ActiveItemColor//选中控点的颜色
        {
            get { return _activeItemColor; }
            set
            {
                if (_activeItemColor == value)
                {
                    return;
                }

                _activeItemColor = value;

                if (_eqItems == null)
                {
                    return;
                }

                // With the palette on, DrawOneItem colors a selected point from its own color, so
                // only the single-color mode is updated here.
                if (_itemDiffColor)
                {
                    return;
                }

                foreach (EqItem item in _eqItems)
                {
                    if (item.IsSelect)
                    {
                        item.BackColor = _activeItemColor;
                    }
                }
                Invalidate();
            }
        }

        [Description("选中 Hlp控点 的索引")]
        public int SelectedHlpIndex
        {
            get { return _selectedHlpIndex; }
            set
            {
                // The value indexes the flat HlpItems collection, where InitHlp puts pair n's H
                // point at 2n and its L point at 2n + 1; it becomes the only selected Hlp point.
                if (_hlpItems == null)
                {
                    return;
                }

                if (value >= _hlpItems.Count)
                {
                    return;
                }

                _selectedHlpIndex = value;
                foreach (HlpItem item in _hlpItems)
                {
                    item.IsSelect = false;
                }
                _selectedHlpItem = _hlpItems[_selectedHlpIndex];
                _hlpItems[_selectedHlpIndex].IsSelect = true;
                Invalidate();
            }
        }

        public Selects SelectType
        {
            get { return _selectType; }
            set { _selectType = value; }
        }

        [Browsable(false)]
        [Description("当前选中的Eq控点")]
        public HlpItem SelectedHlpItem
        {
            get
            {
                // Falls back to the first Hlp point when none has been chosen, and stays null when
                // there are none.
                if (_selectedHlpItem == null)
                {
                    if (HlpItems.Count != 0)
                    {
                        _selectedHlpItem = HlpItems[0];
                    }
                }
                return _selectedHlpItem;
            }
        }

        public bool IsGEQ
        {
            get { return _isGEQ; }
            // Plain flag; see the field for what it changes in dragging.
            set
            {
                _isGEQ = value;
            }
        }

        #endregion

        public string Num
        {
            // These label properties expose _textList entries; the stored text includes its
            // separator, as DrawText appends the value straight after it.
            get
            {
                return _textList["Num"];
            }
            set
            {
                _textList["Num"] = value;
            }
        }

        public string Freq
        {
            get
            {
                return _textList["Freq"];
            }
            set
            {
                _textList["Freq"] = value;
            }
        }

        public string Q
        {
            get
            {
                return _textList["Q"];
            }
            set
            {
                _textList["Q"] = value;
            }
        }

        public string Gain
        {
            get
            {
                return _textList["Gain"];
            }
            set
            {
                _textList["Gain"] = value;
            }
        }

        public string HPF
        {
            get
            {
                return _textList["HPF"];
            }
            set
            {
                _textList["HPF"] = value;
            }
        }

        public string LPF
        {
            get
            {
                return _textList["LPF"];
            }
            set
            {
                _textList["LPF"] = value;
            }
        }

        //当前PEQ索引(0-7)
        public int CurrPEQListIndex
        {
            get { return _currPEQListIndex; }
            set
            {
                // Values outside 0 to 7 are ignored; the chosen key must already exist in PeqList
                // before a drag or Set method writes through it.
                if (value < 0 || value > 7)
                {
                    return;
                }
                _currPEQListIndex = value;
            }
        }

        public Dictionary<int, Color> ColorList//曲线颜色列表
        {
            get { return _colorList; }
            set { _colorList = value; }
        }

        public ushort MaxFrequency//最大截至频率
        {
            get { return _maxFC; }
            set { _maxFC = value; }
        }

        [Description("选中 Eq控点 的索引")]
        public int CurrEqIndex//Eq控点索引
        {
            get { return _currEqIndex; }
            set
            {
                // Ignored before points exist or when out of range; otherwise the matching point
                // becomes current and the only selected one.
                if (_eqItems == null)
                {
                    return;
                }

                if (value >= _eqItems.Count)
                {
                    return;
                }

                _currEqIndex = value;
                _currEqItem = _eqItems[_currEqIndex];
                foreach (EqItem item in EqItems)
                {
                    if (item.EqIndex == _currEqIndex)
                    {
                        item.IsSelect = true;
                    }
                    else
                    {
                        item.IsSelect = false;
                    }
                }
                Invalidate();
            }
        }

        public Dictionary<int, Peq[]> PeqList//PEQ列表
        {
            // The dictionary itself is returned, so callers can add keys for other parameter sets.
            get { return _peqList; }
        }

        [Description("Eq控点")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public EqItemCollection EqItems
        {
            get
            {
                // Created lazily with this control as owner, so the designer and InitPeq share one
                // collection.
                if (_eqItems == null)
                {
                    _eqItems = new EqItemCollection(this);
                }
                return _eqItems;
            }
        }

        [Browsable(false)]
        [Description("当前选中的Eq控点")]
        public EqItem CurrEqItem//当前选中的Eq控点
        {
            get
            {
                // Falls back to the point at CurrEqIndex when none has been picked by the mouse
                // yet.
                if (_currEqItem == null  && EqItems.Count != 0)
                {
                    _currEqItem = _eqItems[_currEqIndex];
                }
                return _currEqItem;
            }
        }

        public Dictionary<int, Hlp[]> HLpList//高低通参数
        {
            // Each value holds the H entry at [0] and the L entry at [1].
            get { return _hLpList; }
        }

        [Description("Hlp控点")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public HlpItemCollection HlpItems
        {
            get
            {
                if (_hlpItems == null)
                {
                    // Created lazily with this control as owner.
                    _hlpItems = new HlpItemCollection(this);
                }
                return _hlpItems;
            }
        }

        #endregion

        #region 事件处理
        /// <summary>
        /// Raised from OnMouseDown for both left and right clicks on a PEQ point; the sender is
        /// this control and the mouse arguments are passed on.
        /// </summary>
        [Description("在Eq控点上按下鼠标时触发")]
        [Category("附加属性")]
        public event EventHandler EqPressed;//鼠标在均衡控点上按下事件

        [Description("在高低通控点上按下鼠标时触发")]
        [Category("附加属性")]
        public event EventHandler HLpPressed;//鼠标在高低通控点上按下事件

        /// <summary>
        /// Raised after a drag step changes a point's position, and after each right-drag Q change.
        /// </summary>
        [Description("鼠标拖动EQ控点时触发")]
        [Category("附加属性")]
        public event EventHandler PeqMoved;//PEQ的增益或频率改变事件

        [Description("鼠标拖动高低通控点时触发")]
        [Category("附加属性")]
        public event EventHandler HlpMoved;//高低通的频率改变事件

        /// <summary>
        /// Raised from OnMouseUp when a left release lands on any Hlp point and not on a PEQ point.
        /// </summary>
        [Description("鼠标高低通控点按下松开时触发")]
        [Category("附加属性")]
        public event EventHandler HlpMouseUp;//鼠标的松开事件

        [Description("鼠标Eq控点按下松开时触发")]
        [Category("附加属性")]
        public event EventHandler EqMouseUp;//鼠标的松开事件
        #endregion

        #region 事件

        /// <summary>
        /// 改变控件大小时重新初始化控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            // Margins are sized from text so labels fit: the left margin fits "+18dB", the top the
            // Num label and the bottom "20KHz", each plus 2 px; ResetTable then rebuilds
            // everything for the new size.
            base.OnSizeChanged(e);
            Graphics gp = CreateGraphics();
            _tableLeft = gp.MeasureString("+18dB", m_font).Width + 2;
            _tableTop = gp.MeasureString(_textList["Num"], m_font).Height + 2;
            _tableBottom = gp.MeasureString("20KHz", m_font).Height + 2;
            ResetTable();
            gp.Dispose();
        }


        /// <summary>
        /// 鼠标移动事件，实现控点的移动
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The hand cursor is shown over any point while no button is held; with the left
            // button it updates hover states or drags, with the right button it changes Q.
            base.OnMouseMove(e);

            if (DesignMode)
            {
                return;
            }

            Point point = e.Location;
            bool flag;
            RectangleF rectangle;

            //设置光标形状
            if (!_isBtnDown)
            {
                // Checks Hlp points first and then PEQ points; the first hit stops the search.
                flag = false;

                foreach (HlpItem item in _hlpItems)
                {
                    rectangle = item.Rectangle;

                    if (rectangle.Contains(point))
                    {
                        flag = true;
                        break;
                    }
                }

                if (!flag)
                {
                    foreach (EqItem item in EqItems)
                    {
                        rectangle = item.Rectangle;
                        if (rectangle.Contains(point))
                        {
                            flag = true;
                            break;
                        }
                    }
                }

                Cursor = flag ? Cursors.Hand : Cursors.Default;
            }

            if (e.Button == MouseButtons.Left)
            {
                if (!_isBtnDown)
                {
                    // With the left button held but nothing grabbed, other PEQ points get Hover or
                    // Normal states; the current point keeps its state.
                    bool InNor = false;

                    foreach (EqItem item in EqItems)
                    {
                        if (item != CurrEqItem)
                        {
                            rectangle = item.Rectangle;
                            if (rectangle.Contains(point))
                            {
                                item.MouseState = ControlState.Hover;
                                InNor = true;
                            }
                            else
                            {
                                item.MouseState = ControlState.Normal;
                            }
                        }
                    }

                    // When a PEQ point is under the cursor the Hlp hover states are left as they
                    // are.
                    if (InNor)
                    {
                        return;
                    }

                    foreach (HlpItem item in _hlpItems)
                    {
                        if (item != SelectedHlpItem)
                        {
                            rectangle = item.Rectangle;
                            if (rectangle.Contains(point))
                            {
                                item.MouseState = ControlState.Hover;
                            }
                            else
                            {
                                item.MouseState = ControlState.Normal;
                            }
                        }
                    }
                }
                else
                {
                    // _selectType decides which point follows the mouse: the current PEQ point or
                    // the selected Hlp point.
                    if (_selectType == Selects.Peq)
                    {
                        MoveEqItem(CurrEqItem, e);
                    }
                    else
                    {
                        MoveHlpItem(SelectedHlpItem, e);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)//右键调整Eq控点的Q值
            {
                // Q changes only after a right click grabbed a point in OnMouseDown, and never in
                // GEQ mode.
                if (!_isBtnDown)
                {
                    return;
                }

                if (_isGEQ)
                {
                    return;
                }

                float oldQ = _peqList[_currPEQListIndex][CurrEqItem.EqIndex].Q;
                // Each pixel of horizontal movement changes Q by 0.05: moving 10 px right from Q
                // 1.0 gives 1.5, moving left lowers it.
                float newQ = ((e.Location.X - p1.X) / 2) * 0.1f + oldQ;
                p1.X = e.X;

                // Q is kept between 0.27 and 15.
                if (newQ > 15)
                {
                    newQ = 15;
                }

                if (newQ < 0.27f)
                {
                    newQ = 0.27f;
                }
                // Rounded to three decimals by a string round trip, so the stored and displayed
                // value match.
                _peqList[_currPEQListIndex][CurrEqItem.EqIndex].Q = float.Parse(newQ.ToString("0.000"));
                Invalidate();

                if (PeqMoved != null)
                {
                    PeqMoved(this, e);
                }
            }
        }

        /// <summary>
        /// 鼠标移开当前窗体时触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            if (DesignMode)
            {
                return;
            }

            // Hover highlights clear when the mouse leaves; the current point keeps its state.
            foreach (EqItem item in EqItems)
            {
                if (item != CurrEqItem)
                {
                    item.MouseState = ControlState.Normal;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 鼠标按下时需要，设置控点状态
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (DesignMode)
            {
                return;
            }

            Point point = e.Location;
            bool flag = false;
            bool inEqNor, inFlag;
            RectangleF rectangle;

            // A left click first tests whether the already current PEQ point was hit, then whether
            // a Hlp point on the same side as the selected one was hit, and raises the matching
            // pressed event for the current selection type.
            if (e.Button == MouseButtons.Left)
            {
                inEqNor = false;
                inFlag = false;

                foreach (EqItem item in EqItems)
                {
                    if (item.Visible)
                    {
                        rectangle = item.Rectangle;
                        if (rectangle.Contains(point))
                        {
                            // Hitting a different PEQ point ends this check; the later pass makes
                            // that point current.
                            if (_currEqIndex != item.EqIndex)
                            {
                                break;
                            }
                            inEqNor = true;
                            _isBtnDown = true;
                            p.X = e.X;
                            p.Y = e.Y;
                            break;
                        }
                    }
                }

                if (!inEqNor)
                {
                    foreach (HlpItem item in _hlpItems)
                    {
                        // Without a selected Hlp point there is nothing to compare sides with.
                        if (_selectedHlpItem == null)
                        {
                            break;
                        }
                        rectangle = item.Rectangle;
                        if (rectangle.Contains(point) && _selectedHlpItem.HorL == item.HorL)
                        {
                            inFlag = true;
                            _isBtnDown = true;
                            p.X = e.X;
                            p.Y = e.Y;
                            break;
                        }
                    }
                }

                if (inEqNor && _selectType == Selects.Peq)
                {
                    CurrEqItem.IsSelect = true;
                    _selectType = Selects.Peq;
                    if (EqPressed != null)
                    {
                        EqPressed(this, e);
                    }
                }

                if (inFlag && (_selectType == Selects.Hp || _selectType == Selects.Lp))
                {
                    _selectedHlpItem.IsSelect = true;
                    if (HLpPressed != null)
                    {
                        HLpPressed(this, e);
                    }
                }

                // Every PEQ point under the cursor that is visible becomes current, pressed and
                // selected, starting a drag; every point not under the cursor is deselected and
                // reset to Normal.
                foreach (EqItem item in EqItems)
                {
                    rectangle = item.Rectangle;
                    if (rectangle.Contains(point))
                    {
                        if (item.Visible)
                        {
                            if (item != CurrEqItem)
                            {
                                _currEqItem = item;
                                _currEqIndex = item.EqIndex;
                                item.MouseState = ControlState.Pressed;
                                Invalidate();
                            }
                            else
                            {
                                item.MouseState = ControlState.Pressed;
                                Invalidate();
                            }
                            item.IsSelect = true;
                            _selectType = Selects.Peq;
                            _isBtnDown = true;
                            p.X = e.X;
                            p.Y = e.Y;
                            flag = true;
                        }
                    }
                    else
                    {
                        item.IsSelect = false;
                        item.MouseState = ControlState.Normal;
                        Invalidate();
                    }
                }

                // A PEQ hit ends handling so Hlp points are not tested.
                if (flag)
                {
                    if (EqPressed != null)
                    {
                        EqPressed(this, e);
                    }
                    return;
                }

                // Same pass for Hlp points; the selection type becomes Hp or Lp from the point's
                // HorL, which MoveHlpItem relies on.
                foreach (HlpItem item in _hlpItems)
                {
                    rectangle = item.Rectangle;
                    if (rectangle.Contains(point))
                    {
                        if (item != SelectedHlpItem)
                        {
                            _selectedHlpItem = item;
                            _selectedHlpIndex = item.HlpIndex;
                            item.MouseState = ControlState.Pressed;
                            Invalidate();
                        }
                        else
                        {
                            item.MouseState = ControlState.Pressed;
                            Invalidate();
                        }
                        item.IsSelect = true;
                        _selectType = item.HorL == "H" ? Selects.Hp : Selects.Lp;
                        _isBtnDown = true;
                        p.X = e.X;
                        p.Y = e.Y;
                        flag = true;
                    }
                    else
                    {
                        item.IsSelect = false;
                        item.MouseState = ControlState.Normal;
                        Invalidate();
                    }
                }

                if (flag)
                {
                    if (HLpPressed != null)
                    {
                        HLpPressed(this, e);
                    }
                    return;
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // A right click on a visible PEQ point makes it current and records p1, starting Q
                // adjustment in OnMouseMove; a hidden point under the cursor ends handling.
                foreach (EqItem item in EqItems)
                {
                    rectangle = item.Rectangle;
                    if (rectangle.Contains(point))
                    {
                        if (!item.Visible)
                        {
                            return;
                        }

                        _selectType = Selects.Peq;
                        _currEqItem = item;
                        _currEqIndex = item.EqIndex;
                        item.MouseState = ControlState.Pressed;
                        _isBtnDown = true;
                        p1.X = e.X;
                        p1.Y = e.Y;
                        flag = true;
                    }
                }

                if (flag)
                {
                    if (EqPressed != null)
                    {
                        EqPressed(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// 鼠标松开时进行操作
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Point point = e.Location;
            bool flag = false;

            // Cleared before anything else, so any later handler sees no drag in progress.
            _isBtnDown = false;

            if (e.Button == MouseButtons.Left)
            {
                // Visible points under the cursor get Hover, or stay selected if current; the
                // current point loses its selection when released off it.
                foreach (EqItem item in EqItems)
                {
                    if (item.Visible)
                    {
                        if (item != CurrEqItem)
                        {
                            if (item.Rectangle.Contains(point))
                            {
                                item.MouseState = ControlState.Hover;
                                flag = true;
                            }
                            else
                            {
                                item.MouseState = ControlState.Normal;
                            }
                        }
                        else
                        {
                            if (item.Rectangle.Contains(point))
                            {
                                item.IsSelect = true;
                                flag = true;
                            }
                            else
                            {
                                item.IsSelect = false;
                            }
                        }
                    }
                }

                // A release on a PEQ point raises EqMouseUp and skips the Hlp test and
                // base.OnMouseUp.
                if (flag)
                {
                    if (EqMouseUp != null)
                    {
                        EqMouseUp(this, e);
                    }
                    return;
                }

                // Any Hlp point under the cursor counts, whether or not it was the one dragged.
                foreach (HlpItem item in _hlpItems)
                {
                    if (item.Rectangle.Contains(point))
                    {
                        flag = true;
                    }
                }

                if (flag)
                {
                    if (HlpMouseUp != null)
                    {
                        HlpMouseUp(this, e);
                    }
                }

                base.OnMouseUp(e);
            }
            else if (e.Button == MouseButtons.Right)
            {
                // A right release on the current PEQ point checks the menu entry whose Tag matches
                // its lock, then shows the menu at the cursor if ShowLockMenu allows it.
                if (CurrEqItem.Rectangle.Contains(e.Location))
                {
                    foreach (var item in CtextMenu.Items)
                    {
                        if (item is ToolStripMenuItem)
                        {
                            ToolStripMenuItem tmitem = item as ToolStripMenuItem;
                            // Each menu item's Tag must hold a LockType; InitMenu sets them for
                            // both entries.
                            if ((LockType)tmitem.Tag == CurrEqItem.LockParameter && CurrEqItem.LockParameter != LockType.None)
                            {
                                tmitem.Checked = true;
                            }
                            else
                            {
                                tmitem.Checked = false;
                            }
                        }
                    }

                    if (_showLockMenu)
                    {
                        CtextMenu.Show(this, e.Location);
                    }
                }
                else
                {
                    if (!_isBtnDown)
                    {
                        base.OnMouseUp(e);
                    }
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Paints in layers so later ones cover earlier ones: grid, curve, points, header text,
            // Text watermark and the bypass banner.
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            StringFormat format = new StringFormat(StringFormatFlags.FitBlackBox);

            // DrawTable fills tb_bmp; later paints copy the cached grid.
            if (tb_bmp == null)//如果是第一次画表格
            {
                DrawTable(format);
            }
            else
            {
                g.DrawImage(tb_bmp, 0, 0);
            }

            DrawCurve(g);
            format.Alignment = StringAlignment.Far;
            format.LineAlignment = StringAlignment.Far;

            DrawItems(g, format);

            if (_isDrawText)
            {
                DrawText(g);
            }

            format.Alignment = StringAlignment.Near;//文本左对齐
            // Text is drawn with alpha 50 near the upper left of the table as a faint watermark.
            SizeF size = g.MeasureString(Text, _chnFont);
            RectangleF rectangle = new RectangleF(_tableLeft + 10, _tableTop + 30, size.Width, size.Height);
            g.DrawString(Text, _chnFont, new SolidBrush(Color.FromArgb(50, _chnColor)), rectangle, format);//绘制文字
            format.Dispose();

            // The bypass banner is centred horizontally and placed one point height below the
            // table's middle.
            if (_allByPass)
            {
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                SizeF len = g.MeasureString(_textList["Bp"], _allpsFont);
                g.DrawString(_textList["Bp"], _allpsFont, new SolidBrush(_bpsColor), new PointF(_tableLeft + (TableWidth - len.Width) / 2, TableTop + (TableHeight / 2)+_eqItemSize.Height));
            }
        }
        #endregion

        #region 自定义方法

        //画表格
        private void DrawTable(StringFormat format)
        {
            // Renders into a new bitmap the size of the whole control so OnPaint can copy it at
            // (0, 0).
            tb_bmp = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(tb_bmp);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Fos4_20Hz lines every row, the other style every second row; the top and bottom
            // edges are drawn separately below.
            int step = _formStyle == EqStyle.Fos4_20Hz ? 1 : 2;
            Pen darkPen = new Pen(_darkLineColor, 1);
            Pen brightPen = new Pen(_brightLineColor, 1);

            //绘制横向网格
            for (int i = step; i < _decCount; i += step)
            {
                g.DrawLine(darkPen, _tableLeft, _tableTop + OffsetY * i, _tableLeft + TableWidth, _tableTop + OffsetY * i);
            }

            //绘制竖向亮线
            for (int i = 1; i < 4; i++)
            {
                // Bright lines mark the decades at 100 Hz, 1 kHz and 10 kHz.
                g.DrawLine(brightPen, _tableLeft + OffsetX * i, _tableTop, _tableLeft + OffsetX * i, _tableTop + OffsetY * _decCount);
            }

            // _pStepList must hold the in-decade offsets before the minor lines are placed.
            if (_pStepList == null || _pStepList.Length < 1)
            {
                InitDrawParameters();
            }

            //绘制竖向暗线
            if (_formStyle == EqStyle.Fos4_20Hz)//5段线
            {
                // Dark lines at 20 to 90 Hz inside each of the first three decades.
                for (int i = 0; i < 8; i++)
                {
                    g.DrawLine(darkPen, _tableLeft + _pStepList[i], _tableTop, _tableLeft + _pStepList[i], _tableTop + OffsetY * _decCount);
                    g.DrawLine(darkPen, _tableLeft + OffsetX + _pStepList[i], _tableTop, _tableLeft + OffsetX + _pStepList[i], _tableTop + OffsetY * _decCount);
                    g.DrawLine(darkPen, _tableLeft + OffsetX * 2 + _pStepList[i], _tableTop, _tableLeft + OffsetX * 2 + _pStepList[i], _tableTop + OffsetY * _decCount);
                }
                // A last dark line at 22 kHz in the fourth decade.
                g.DrawLine(darkPen, _tableLeft + OffsetX * 3 + ((float)Math.Log10(22) - 1f) * OffsetX, _tableTop, _tableLeft + OffsetX * 3 + ((float)Math.Log10(22) - 1f) * OffsetX, _tableTop + OffsetY * _decCount);
            }
            else//3段线
            {
                // Only offsets 0 and 3, the 20 and 50 positions, are drawn in each decade.
                for (int i = 0; i < 4; i++)
                {
                    if (i == 0 || i == 3)
                    {
                        g.DrawLine(darkPen, _tableLeft + _pStepList[i], _tableTop, _tableLeft + _pStepList[i], _tableTop + OffsetY * _decCount);
                        g.DrawLine(darkPen, _tableLeft + OffsetX + _pStepList[i], _tableTop, _tableLeft + OffsetX + _pStepList[i], _tableTop + OffsetY * _decCount);
                        g.DrawLine(darkPen, _tableLeft + OffsetX * 2 + _pStepList[i], _tableTop, _tableLeft + OffsetX * 2 + _pStepList[i], _tableTop + OffsetY * _decCount);
                    }
                }
            }
            // Both styles draw a line at 20 kHz.
            g.DrawLine(darkPen, _tableLeft + OffsetX * 3 + _pStepList[0], _tableTop, _tableLeft + OffsetX * 3 + _pStepList[0], _tableTop + OffsetY * _decCount);

            //绘制边框亮线
            g.DrawLine(brightPen, _tableLeft, _tableTop, _tableLeft + TableWidth, _tableTop);
            g.DrawLine(brightPen, _tableLeft, _tableTop + OffsetY * _decCount, _tableLeft + TableWidth, _tableTop + OffsetY * _decCount);
            g.DrawLine(brightPen, _tableLeft, _tableTop, _tableLeft, _tableTop + OffsetY * _decCount);
            g.DrawLine(brightPen, _tableLeft + TableWidth, _tableTop, _tableLeft + TableWidth, _tableTop + OffsetY * _decCount);

            format.Alignment = StringAlignment.Far;//文本右对齐
            format.LineAlignment = StringAlignment.Far;//文本下对齐
            Brush brush = new SolidBrush(_tickColor);

            //绘制刻度
            for (int i = 0; i <= _decCount; i += _tickStep)
            {
                // Labels run down from the top: with defaults row 0 is +18, row 2 +12, row 6 reads
                // 0dB and row 12 -18; positive values get a plus sign and only zero gets the unit.
                int gain = _maxTickGain - _stepGain * i;
                string goregain = gain.ToString();
                if (gain != 0)
                {
                    goregain = gain > 0 ? "+" + gain : goregain;
                }
                else
                {
                    goregain = gain + "dB";
                }

                float height = g.MeasureString(goregain, m_font).Height;
                // Each label is right-aligned in the left margin and vertically centred on its
                // row.
                RectangleF rec = new RectangleF(0, _tableTop + OffsetY * i - height / 2, _tableLeft - 2, height);
                g.DrawString(goregain, m_font, brush, rec, format);
            }

            //绘制横轴的刻度
            g.DrawString("20Hz", m_font, brush, new Point((int)(_tableLeft + _pStepList[0]) - 15, (int)(_tableTop + OffsetY * 12 + 3)));
            // Frequency labels sit at the decade and 20/50 positions, just below row 12, which is
            // the bottom edge only while DecCount is 12.
            g.DrawString("50Hz", m_font, brush, new Point((int)(_tableLeft + _pStepList[3]) - 14, (int)(_tableTop + OffsetY * 12 + 3)));
            g.DrawString("100Hz", m_font, brush, new Point((int)(_tableLeft + OffsetX * 1) - 16, (int)(_tableTop + OffsetY * 12 + 3)));
            g.DrawString("200Hz", m_font, brush, new Point((int)(_tableLeft + OffsetX * 1 + _pStepList[0]) - 16, (int)(_tableTop + OffsetY * 12 + 3)));
            g.DrawString("500Hz", m_font, brush, new Point((int)(_tableLeft + OffsetX * 1 + _pStepList[3]) - 15, (int)(_tableTop + OffsetY * 12 + 3)));
            g.DrawString("1kHz", m_font, brush, new Point((int)(_tableLeft + OffsetX * 2) - 13, (int)(_tableTop + OffsetY * 12 + 3)));
            g.DrawString("2kHz", m_font, brush, new Point((int)(_tableLeft + OffsetX * 2 + _pStepList[0]) - 14, (int)(_tableTop + OffsetY * 12 + 3)));
            g.DrawString("5kHz", m_font, brush, new Point((int)(_tableLeft + OffsetX * 2 + _pStepList[3]) - (int)g.MeasureString("50kHz", m_font).Width / 3, (int)(_tableTop + OffsetY * 12 + 3)));
            g.DrawString("10kHz", m_font, brush, new Point((int)(_tableLeft + OffsetX * 3) - (int)g.MeasureString("10kHz", m_font).Width / 2, (int)(_tableTop + OffsetY * 12 + 3)));
            g.DrawString("20kHz", m_font, brush, new Point((int)(_tableLeft + OffsetX * 3 + _pStepList[0]) - (int)g.MeasureString("20kHz", m_font).Width / 2, (int)(_tableTop + OffsetY * 12 + 3)));
            // Only the bitmap's Graphics is released; tb_bmp stays cached.
            g.Dispose();
        }

        //画幅频响应
        private void DrawCurve(Graphics g)
        {
            // The curve needs parameters and the bitmap from ResetTable, so it is skipped in the
            // designer and before the first reset.
            if (DesignMode)
            {
                return;
            }

            if (bmp == null)
            {
                return;
            }

            Graphics gh = Graphics.FromImage(bmp);
            // Clears to fully transparent so the grid shows through everywhere except the curve
            // and fill.
            gh.Clear(Color.FromArgb(0));
            Point leftPoint = new Point(0, 0);
            Point rightPoint = new Point(Width, 0);
            List<Point> curvePointList = new List<Point>();
            Point firstpoint = new Point(0, 0);
            Peq[] eqList = new Peq[] { _peqList[0][_currEqIndex] };
            int num = 0;
            Hlp[] hlp = new Hlp[2];
            // With pairs present, pair 0 is filtered with both its entries; otherwise an empty
            // pair with count 0 is passed.
            if (_hLpCount > 0)
            {
                hlp = _hLpList[0];
                num = 2;
            }

            // Filters receives PEQ set 0, the band count, the Hlp pair, and a reference to the
            // first element of _yOutList together with _pixl, and the loop below reads one value
            // per pixel column back from that array.
            Filters.FilterCurve(_peqList[0], PeqCount, hlp, num, ref _yOutList[0], _pixl);

            if (_showPhase)
            {
                Filters.FilterPhaseCurve(_peqList[0], PeqCount, hlp, num, ref _yPhaseOutList[0], _pixl);
            }

            //计算点的坐标，并换算坐标系
            float start = Convert.ToInt32(_tableTop);
            // The table's top and bottom rows in control coordinates, used to clamp the curve.
            float end = Convert.ToInt32(_tableTop + TableHeight);
            for (int i = 0; i < _pixl; i++)
            {
                _eqPointList[i].X = i + buttonleft;
                // A value is turned into a row by going up _ratio pixels per unit from std_y: with
                // 10 px per dB and std_y 200, +6 lands on row 141.
                _eqPointList[i].Y = Convert.ToInt32(std_y - (_ratio * _yOutList[i])) + 1;
                firstpoint = _eqPointList[i];
                // The drawn line is clamped one pixel beyond the table edges, while firstpoint,
                // used for the fill, is clamped exactly to the edges.
                if (_eqPointList[i].Y > end)
                {
                    _eqPointList[i].Y = (int)end + 1;
                    firstpoint.Y = (int)end;
                }
                else if (_eqPointList[i].Y < start)
                {
                    _eqPointList[i].Y = (int)start - 1;
                    firstpoint.Y = (int)start;
                }

                if (firstpoint.Y <= end)
                {
                    firstpoint.X -= buttonleft;
                    firstpoint.Y -= Convert.ToInt32(_tableTop);
                    curvePointList.Add(firstpoint);
                }

                // Converts to bitmap coordinates; since buttonleft is TableLeft, X becomes the
                // column index i.
                _eqPointList[i].X -= buttonleft;
                _eqPointList[i].Y -= Convert.ToInt32(_tableTop);

                if (_showPhase)
                {
                    // Phase points follow the same clamp and shift, using _phaseRatio.
                    _phasePointList[i].X = i + buttonleft;
                    _phasePointList[i].Y = Convert.ToInt32(std_y - (_phaseRatio * _yPhaseOutList[i])) + 1;
                    if (_phasePointList[i].Y > end)
                    {
                        _phasePointList[i].Y = (int)end + 1;
                    }
                    else if (_phasePointList[i].Y < start)
                    {
                        _phasePointList[i].Y = (int)start - 1;
                    }
                    _phasePointList[i].X -= buttonleft;
                    _phasePointList[i].Y -= Convert.ToInt32(_tableTop);
                }
            }

            // Without any curve point there is nothing to fill.
            if (curvePointList.Count == 0)
            {
                return;
            }
            leftPoint = curvePointList[0];
            rightPoint = curvePointList[curvePointList.Count - 1];


            //左边填满
            int leftOffsetH = (int)end - leftPoint.Y;
            // Vertical runs of points from each end of the curve down to the bottom row, plus a
            // run along the bottom, close the outline so FillPolygon shades the area under the
            // curve.
            for (int i = 0; i < leftOffsetH; i++)
            {
                curvePointList.Insert(0, new Point(leftPoint.X, leftPoint.Y + i));
            }

            //右边填满
            int rightOffsetH = (int)end - rightPoint.Y;
            for (int i = 0; i < rightOffsetH; i++)
            {
                curvePointList.Add(new Point(rightPoint.X, rightPoint.Y + i));
            }

            //下边填满
            int offsetw = rightPoint.X - leftPoint.X;
            for (int i = 0; i < offsetw; i++)
            {
                curvePointList.Add(new Point(leftPoint.X + 1, ((int)end)));
            }

            if (_showPhase)
            {
                gh.DrawLines(phcurve_pen, _phasePointList);
            }

            // The fill is drawn before the curve line so the line stays on top.
            gh.FillPolygon(fillBrush, curvePointList.ToArray());
            gh.DrawLines(curve_pen, _eqPointList);
            // The layer is placed one pixel right of the table's left edge and at its top.
            g.DrawImage(bmp, _tableLeft + 1, _tableTop);
            gh.Dispose();
        }

        //画所有控点
        private void DrawItems(Graphics g, StringFormat format)
        {
            // PEQ points are drawn first and Hlp points after them, so Hlp points appear on top
            // where they overlap.
            foreach (EqItem item in EqItems)
            {
                DrawOneItem(g, format, item);
            }

            // With no pairs configured no Hlp points are drawn.
            if (_hLpCount < 1)
            {
                return;
            }

            foreach (HlpItem item in _hlpItems)
            {
                DrawOneItem(g, format, item);
            }
        }

        //画一个控点
        private void DrawOneItem(Graphics g, StringFormat format, IItem item)
        {
            // Fill and border alphas show the state: selected 100/215, hover 100/225, pressed
            // 150/255 and normal 50/200; a selected point uses ActiveItemColor only when the
            // per-point palette is off.
            if (!item.Visible)
            {
                return;
            }
            Color backColor;
            Color borderColor;

            if (item.IsSelect)
            {
                if (_itemDiffColor)
                {
                    backColor = Color.FromArgb(100, item.BackColor);
                    borderColor = Color.FromArgb(215, item.BackColor);
                }
                else
                {
                    backColor = Color.FromArgb(100, _activeItemColor);
                    borderColor = Color.FromArgb(215, _activeItemColor);
                }
            }
            else
            {
                switch (item.MouseState)
                {
                    case ControlState.Hover:
                        backColor = Color.FromArgb(100, item.BackColor);
                        borderColor = Color.FromArgb(225, item.BackColor);
                        break;
                    case ControlState.Pressed:
                        backColor = Color.FromArgb(150, item.BackColor);
                        borderColor = Color.FromArgb(255, item.BackColor);
                        break;
                    default:
                        backColor = Color.FromArgb(50, item.BackColor);
                        borderColor = Color.FromArgb(200, item.BackColor);
                        break;
                }
            }

            // PEQ points are circles; Hlp points are hexagons.
            if (item is EqItem)
            {
                g.FillEllipse(new SolidBrush(backColor), item.Rectangle);
                g.DrawEllipse(new Pen(borderColor, 2), item.Rectangle);
            }
            else
            {
                DrawRegularPoly(g, (HlpItem)item, backColor, borderColor);
            }

            format.Alignment = StringAlignment.Center;//文本居中
            format.LineAlignment = StringAlignment.Center;//文本居中
            SizeF size = g.MeasureString(item.Text, _btnTextFont);
            // The label is centred in the point's rectangle with a 1 px right and down nudge and
            // drawn in the border color.
            RectangleF rectangle = new RectangleF(item.Rectangle.X + (item.Rectangle.Width - size.Width) / 2 + 1,
                                                  item.Rectangle.Y + (item.Rectangle.Height - size.Height) / 2 + 1,
                                                  size.Width,
                                                  size.Height);
            g.DrawString(item.Text, _btnTextFont, new SolidBrush(borderColor), rectangle, format);
        }

        //画正六边形
        private void DrawRegularPoly(Graphics g, HlpItem item, Color backcolor, Color bordercolor)
        {
            // Six vertices at 60 degree steps on the ellipse inscribed in the rectangle, starting
            // at its rightmost point; with screen Y pointing down they run clockwise.
            const double angle = Math.PI / 3;
            List<PointF> plist = new List<PointF>();
            int n = 6;
            for (int i = 0; i < n; i++)
            {
                double j = angle * i;
                PointF point = new PointF();
                point.X = (float)(item.Rectangle.X + item.Rectangle.Width / 2f + ((item.Rectangle.Width / 2f) * Math.Cos(j)));
                point.Y = (float)(item.Rectangle.Y + item.Rectangle.Height / 2f + ((item.Rectangle.Height / 2f) * Math.Sin(j)));
                plist.Add(point);
            }

            // The outline is drawn before the fill, so the fill covers the inner half of the
            // border.
            g.DrawPolygon(new Pen(bordercolor, 2), plist.ToArray());
            GraphicsPath path = new GraphicsPath();
            path.AddLines(plist.ToArray());
            g.FillPath(new SolidBrush(backcolor), path);
        }

        //画文本
        private void DrawText(Graphics g)
        {
            SolidBrush textBrush = new SolidBrush(_textColor);

            // No labels are drawn before a parameter set exists.
            if (_peqList.Keys.Count == 0)
            {
                return;
            }

            float gain = _peqList[_currPEQListIndex][_currEqIndex].Gain;
            // The header is split into eighths of the width right of the margin: with Width 850
            // and a 50 px margin each label column is 100 px.
            int width = (Width - (int)_tableLeft) >> 3;
            // Shows the current point's number, counted from 1, and its frequency, Q and gain from
            // the current parameter set.
            g.DrawString(_textList["Num"] + (_currEqIndex + 1), Font, textBrush, _tableLeft, 4f);
            g.DrawString(_textList["Freq"] + _peqList[_currPEQListIndex][_currEqIndex].Fc + "Hz", Font, textBrush, _tableLeft + width, 4f);
            g.DrawString(_textList["Q"] + _peqList[_currPEQListIndex][_currEqIndex].Q, Font, textBrush, _tableLeft + width * 2, 4f);
            g.DrawString(_textList["Gain"] + gain + "dB", Font, textBrush, _tableLeft + width * 3, 4f);

            if (_hLpCount == 0)
            {
                return;
            }

            // Cutoffs of pair 0 only, high-pass then low-pass.
            if (_hLpList != null && _hLpList.Count > 0)
            {
                g.DrawString(_textList["HPF"] + _hLpList[0][0].Fc, Font, textBrush, _tableLeft + width * 4, 4f);
                g.DrawString(_textList["LPF"] + _hLpList[0][1].Fc, Font, textBrush, _tableLeft + width * 5, 4f);
            }
        }

        /// <summary>
        /// 初始化绘图中间参数
        /// </summary>
        private void InitDrawParameters()
        {
            //计算刻度的偏移值
            int index = 0;
            // Offsets for 20 to 90 Hz in steps of 10 give the 8 entries of _pStepList.
            for (int i = 20; i < 100; i += 10)
            {
                _pStepList[index] = (float)(OffsetX * (Math.Log10(i) - 1));
                index++;
            }

            //计算放大比例
            _pixl = Convert.ToInt32(OffsetX * 3 + ((float)Math.Log10(22) - 1f) * OffsetX);
            // The per-column arrays are sized to the curve width.
            _yOutList = new float[_pixl];
            _yPhaseOutList = new float[_pixl];
            _eqPointList = new Point[_pixl];

            // With defaults VRange is 36, VMax 18 and SVRange 30, so SVRangeHeight is 30/36 of the
            // table height and std_y lands halfway down the table, on the 0 dB row.
            float VRange = Math.Abs(_maxTickGain - _minTickGain);
            float VMax = Math.Abs((float)_maxTickGain);
            float SVRange = Math.Abs(_maxGain - _minGain);
            float SVRangeHeight = (float)TableHeight * SVRange / VRange;
            float std_y_f = (float)TableHeight * VMax / VRange + TableTop;
            // Pixels per dB: SVRangeHeight divided by SVRange is TableHeight/36, e.g. 10 px per dB
            // for a 360 px table.
            _ratio = SVRangeHeight / Math.Abs(_maxGain - _minGain);//y轴放大比例
            _phasePointList = new Point[_pixl];
            // With a 360 px table SVRangeHeight is 300 and the divisor 360 * 30 / 36 is 300,
            // giving 1 px per degree.
            _phaseRatio = SVRangeHeight / (360 * SVRange / VRange);
            buttonleft = (int)(TableLeft + ((float)Math.Log10(10) - 1) * OffsetX);
            std_y = (int)std_y_f;
        }

        /// <summary>
        /// 初始化高低通参数和控点
        /// </summary>
        private void InitHlp()
        {
            // Out-of-range counts leave the existing pairs in place.
            if (_hLpCount < 0 || _hLpCount > 3)
            {
                return;
            }

            // A new dictionary replaces the old one, so all earlier cutoffs, slopes and enable
            // flags are lost.
            _hLpList = new Dictionary<int, Hlp[]>();

            for (int i = 0; i < _hLpCount; i++)
            {
                // Array elements are written in place without construction, which relies on Hlp
                // being a value type; the high-pass starts at 20 Hz and the low-pass at
                // MaxFrequency.
                Hlp[] newHlpList = new Hlp[2];
                newHlpList[0].Type = 0;
                newHlpList[0].Enable = 0;
                newHlpList[0].Fc = 20;
                newHlpList[0].Slope = 0;
                newHlpList[1].Type = 1;
                newHlpList[1].Enable = 0;
                newHlpList[1].Fc = _maxFC;
                newHlpList[1].Slope = 0;
                _hLpList.Add(i, newHlpList);
            }

            float VRange = Math.Abs(MaxTickGain - MinTickGain);
            float VMax = Math.Abs(MaxTickGain);
            // Height from the table top to the 0 dB row.
            float SVRangeHeight = TableHeight * VMax / VRange;

            //初始化Hlp控点参数
            HlpItems.Clear();
            // Pair i adds its H point and then its L point, giving the flat H, L, H, L order that
            // SelectedHlpIndex relies on.
            for (int i = 0; i < _hLpCount; i++)
            {
                HlpItem h = new HlpItem();
                // Names of the form "0_H" and "0_L" let MoveHlpItem find a point's partner by
                // swapping the letter.
                h.Name = i + "_H";
                h.HorL = "H";
                h.Text = "H";
                h.HlpIndex = i;
                HlpItem l = new HlpItem();
                l.Name = i + "_L";
                l.HorL = "L";
                l.Text = "L";
                l.HlpIndex = i;
                // Both points of a pair share the palette color at the pair index.
                int index = i % _peqBtnColorList.Count;
                h.BackColor = _peqBtnColorList[index];
                l.BackColor = _peqBtnColorList[index];
                // H sits half a point below the 0 dB row; with 18 px points the integer division
                // gives 27 for L, so L sits one point height lower than H.
                int iy = Convert.ToInt32(TableTop + SVRangeHeight + _hlpItemSize.Height / 2);
                int iy2 = Convert.ToInt32(TableTop + SVRangeHeight + _hlpItemSize.Height / 2 * 3);
                // Each point is centred horizontally on its cutoff's log position.
                int ix = Convert.ToInt32(TableLeft + ((float)Math.Log10(_hLpList[i][0].Fc) - 1) * OffsetX - _hlpItemSize.Width / 2f);
                int ix2 = Convert.ToInt32(TableLeft + ((float)Math.Log10(_hLpList[i][1].Fc) - 1) * OffsetX - _hlpItemSize.Width / 2f);

                RectangleF rh = new RectangleF(ix, iy, _hlpItemSize.Width, _hlpItemSize.Height);
                h.Rectangle = rh;
                RectangleF rl = new RectangleF(ix2, iy2, _hlpItemSize.Width, _hlpItemSize.Height);
                l.Rectangle = rl;
                _hlpItems.Add(h);
                _hlpItems.Add(l);
            }

        }

        /// <summary>
        /// Rebuilds the PEQ points spaced evenly in pixels, and so evenly in log frequency,
        /// strictly between 20 Hz and 22 kHz, all at 0 dB, and replaces parameter set 0 with
        /// matching defaults.
        /// </summary>
        public void InitPeq(int peqCount, int shownum)
        {
            // The span from 20 Hz to 22 kHz divided into peqCount + 1 steps, so no point sits on
            // either end; with 31 points each step is about a 32nd of that span.
            float EqItemstep = (TableLeft + OffsetX * 3 + ((float)Math.Log10(22) - 1f) * OffsetX - (TableLeft + ((float)Math.Log10(20) - 1f) * OffsetX)) / (peqCount + 1);
            // Sized by the field, while the loop uses the parameter; callers pass the same value.
            Peq[] peqlist = new Peq[_peqCount];
            float VRange = Math.Abs(MaxTickGain - MinTickGain);
            float VMax = Math.Abs(MaxTickGain);
            float SVRangeHeight = TableHeight * VMax / VRange;

            // Old points are discarded, so selection and lock settings on them are lost.
            EqItems.Clear();
            for (int i = 0; i < peqCount; i++)
            {
                float x = TableLeft + ((float)Math.Log10(20) - 1) * OffsetX + EqItemstep * (i + 1) - _eqItemSize.Width / 2f;
                // Points start centred on the 0 dB row.
                float y = TableTop + SVRangeHeight - _eqItemSize.Height / 2f;

                //换算频率，并截取有效位数
                int HV = (int)((x + _eqItemSize.Width / 2f - TableLeft) / OffsetX);
                // The point's centre is split into a whole number of decades HV and a remainder
                // ox; 10 to the power of ox / OffsetX + 1 gives 10 to 100 Hz, and the switch
                // scales by the decade.
                float ox = x + _eqItemSize.Width / 2f - TableLeft - (OffsetX * HV);
                float d = (float)Math.Pow(10, ox / OffsetX + 1);

                // Example: a centre 1.5 decades right of the margin gives HV 1 and 10^1.5 about
                // 31.6, times 10 is about 316 Hz.
                switch (HV)
                {
                    case 1:
                        d *= 10;
                        break;
                    case 2:
                        d *= 100;
                        break;
                    case 3:
                        d *= 1000;
                        break;
                    default:
                        break;
                }

                // The format has no fractional digits, so the frequency is rounded to a whole
                // number before conversion.
                string format = "0.".PadRight(2, '0');//比对所保留的有效位数，和实现方法。
                d = (float)Convert.ToDecimal(d.ToString(format));

                peqlist[i].Type = 0;
                peqlist[i].Gain = 0;
                peqlist[i].Q = 1.0f;
                peqlist[i].Bypass = 0;
                // Every band starts as type 0 with gain 0, Q 1.0 and bypass off.
                peqlist[i].Fc = Convert.ToUInt32(d);
                EqItem item = new EqItem();
                Rectangle r = new Rectangle((int)x, (int)y, _eqItemSize.Width, _eqItemSize.Height);
                item.Rectangle = r;
                if (_itemDiffColor)
                {
                    int index = i % _peqBtnColorList.Count;
                    item.BackColor = _peqBtnColorList[index];
                }
                else
                {
                    item.BackColor = _itemColor;
                }
                item.EqIndex = i;
                item.Name = i.ToString();
                item.Text = (i + 1).ToString();

                // Points beyond ShowNum are created hidden.
                if (item.EqIndex >= shownum)
                {
                    item.Visible = false;
                }
                EqItems.Add(item);
            }

            // Only key 0 is written; any other parameter sets in PeqList keep their values.
            _peqList[0] = peqlist;
        }



        /// <summary>
        /// 重置表格
        /// </summary>
        private void ResetTable()
        {
            // Before a handle exists the control may not have its final size, so nothing is
            // computed yet.
            if (!IsHandleCreated)
            {
                return;
            }

            // A table with no area (for example while the parent is minimized) is rebuilt on the
            // next resize.
            if (TableWidth < 1 || TableHeight < 1)
            {
                return;
            }

            // Order matters: the scale factors and per-column arrays must exist before the curve
            // is drawn, and points are placed from the current table size.
            InitDrawParameters();
            InitPeq(_peqCount, _showNum);
            InitHlp();

            if (bmp != null)
            {
                bmp.Dispose();
            }
            // The curve layer is sized to the table, not the whole control.
            bmp = new Bitmap(Convert.ToInt32(TableWidth), Convert.ToInt32(TableHeight));

            if (tb_bmp != null)
            {
                tb_bmp.Dispose();
            }
            // Clearing the cache makes DrawTable build a fresh grid with the new size and colors.
            tb_bmp = null;
            DrawTable(new StringFormat(StringFormatFlags.FitBlackBox));
            Invalidate();
        }

        //移动Eq控点
        private void MoveEqItem(EqItem item, MouseEventArgs e)
        {
            // Drags only while a point was grabbed on mouse down, and never for hidden points.
            if (!_isBtnDown)//鼠标是否按下
            {
                return;
            }

            if (!item.Visible)
            {
                return;
            }

            // A copy of the bounds; it is written back only if the position changes.
            RectangleF rec = item.Rectangle;

            //控点的左右限制值
            float minValue = TableLeft + (float)(OffsetX * (Math.Log10(20) - 1)) - item.Rectangle.Width / 2;
            // Horizontal limits centre the point between 20 Hz and 22 kHz.
            float maxValue = TableLeft + OffsetX * 3 + ((float)Math.Log10(22) - 1) * OffsetX - rec.Width / 2;

            //控点的上下限制值
            float VRange = Math.Abs(MaxTickGain - MinTickGain);
            float VMax = Math.Abs(MaxTickGain - MaxGain);
            // With a 360 px table and defaults, ltop is 22 px below the table top, a centre at +15
            // dB, and lbottom 322 px, a centre at -15 dB.
            float maxListValue = TableHeight * VMax / VRange - rec.Height / 2;

            float VMin = Math.Abs(MaxTickGain - MinGain);
            float minListValue = TableHeight * VMin / VRange - rec.Height / 2;

            float ltop = TableTop + maxListValue;
            float lbottom = TableTop + minListValue;

            // New position is the old one moved by the mouse's offset from the reference point p.
            float x = rec.X + e.X - p.X;
            float y = rec.Y + e.Y - p.Y;

            //限制移动的距离
            if (x < minValue)
            {
                x = minValue;
            }
            // Clamps the point inside the frequency and gain limits.
            if (x > maxValue)
            {
                x = maxValue;
            }
            if (y < ltop)
            {
                y = ltop;
            }
            if (y > lbottom)
            {
                y = lbottom;
            }

            //在图形窗体里面移动
            if (!_isGEQ && item.LockParameter != LockType.Fc)
            {
                // Frequency follows X unless the control is in GEQ mode or the point's frequency
                // is locked.
                rec.X = Convert.ToInt32(x);

                //换算频率，并比对，截取有效位数
                int HV = (int)((x + rec.Width / 2 - TableLeft) / OffsetX);
                // Same decade split as InitPeq: the centre gives HV decades plus a remainder,
                // converted to Hz and rounded to a whole number.
                float ox = x + rec.Width / 2 - TableLeft - (OffsetX * HV);
                float fc = (float)Math.Pow(10, ox / OffsetX + 1);

                switch (HV)
                {
                    case 1:
                        fc *= 10;
                        break;
                    case 2:
                        fc *= 100;
                        break;
                    case 3:
                        fc *= 1000;
                        break;
                    default:
                        break;
                }

                string format = "0.".PadRight(2, '0');//比对所保留的有效位数，和实现方法。
                fc = (float)Convert.ToDecimal(fc.ToString(format));
                // Frequencies above MaxFrequency are clamped to it.
                if (fc > _maxFC)
                {
                    fc = _maxFC;
                }

                //换算并设置均衡频率
                _peqList[_currPEQListIndex][item.EqIndex].Fc = Convert.ToUInt32(fc);
            }

            // Gain follows Y unless the point's gain is locked.
            if (item.LockParameter != LockType.Gain)
            {
                //换算控点的增益
                rec.Y = Convert.ToInt32(y);
                float maxrang = MaxTickGain;
                float minrang = MinTickGain;
                // The centre's distance from the top as a share of the table, times the tick
                // range: a centre 90 px down a 360 px table gives 9, so the gain is 18 - 9 = 9 dB.
                float yrang = (y + rec.Height / 2 - TableTop) / TableHeight * (maxrang - minrang);
                float gain = MaxTickGain - yrang;

                //设置均衡增益
                _peqList[_currPEQListIndex][item.EqIndex].Gain = (float)Convert.ToDecimal(gain.ToString("0.0"));
            }

            // Parameters are already written above; an unchanged position skips the repaint and
            // PeqMoved.
            if (item.Rectangle.Location == rec.Location)
            {
                return;
            }
            item.Rectangle = rec;
            Invalidate();

            //移动的控点的中心位为基准
            p.X = rec.X + rec.Width / 2;
            // The next drag step measures its offset from the point's centre rather than from the
            // raw mouse position.
            p.Y = rec.Y + rec.Width / 2;

            if (PeqMoved != null)
            {
                PeqMoved(this, e);
            }
        }

        //移动高低通控点 
        private void MoveHlpItem(HlpItem item, MouseEventArgs e)
        {
            if (!_isBtnDown)
            {
                return;
            }

            if (!item.Visible)
            {
                return;
            }

            // The point's pair must exist in HLpList.
            if (item.HlpIndex >= _hLpList.Count)
            {
                return;
            }

            RectangleF rec = item.Rectangle;
            //控点的左右限制值
            float minValue = TableLeft + (float)(OffsetX * (Math.Log10(20) - 1)) - rec.Width / 2;
            // Same horizontal limits as PEQ points: centre between 20 Hz and 22 kHz.
            float maxValue = TableLeft + (float)(OffsetX * 3 + ((float)Math.Log10(22) - 1) * OffsetX - rec.Width / 2);

            //控制滑动范围
            float x = rec.Left + e.X - p.X;
            if (x < minValue)
            {
                x = minValue;
            }
            if (x > maxValue)
            {
                x = maxValue;
            }
            // An H point cannot move right of its partner's left edge, and an L point cannot move
            // left of its partner's, so the high-pass cutoff stays at or below the low-pass one;
            // both partners must exist, as InitHlp creates them.
            if (item.HorL == "H")
            {
                HlpItem high = null;
                foreach (HlpItem temp in _hlpItems)
                {
                    // The partner is found by name, "0_H" becoming "0_L".
                    if (temp.Name == item.Name.Replace("H", "L"))
                    {
                        high = temp;
                        break;
                    }
                }

                if (x > high.Rectangle.Left)
                {
                    x = high.Rectangle.Left;
                }
            }
            else if (item.HorL == "L")
            {
                HlpItem lower = null;
                foreach (HlpItem temp in _hlpItems)
                {
                    if (temp.Name == item.Name.Replace("L", "H"))
                    {
                        lower = temp;
                        break;
                    }
                }

                if (x < lower.Rectangle.Left)
                {
                    x = lower.Rectangle.Left;
                }
            }

            // Only X changes; Hlp points keep their rows.
            rec.X = x;

            //将控件物理位置，转换为频率
            int HV = (int)((rec.Left + _hlpItemSize.Width / 2f - TableLeft) / OffsetX);
            // Decade split as in InitPeq, using the Hlp point width to find the centre.
            float ox = rec.Left + _hlpItemSize.Width / 2f - TableLeft - (OffsetX * HV);
            float Fc = (float)Math.Pow(10, ox / OffsetX + 1);

            switch (HV)
            {
                case 1:
                    Fc *= 10;
                    break;
                case 2:
                    Fc *= 100;
                    break;
                case 3:
                    Fc *= 1000;
                    break;
                default:
                    break;
            }

            string format = "0.".PadRight(2, '0');//比对所保留的有效位数，和实现方法。
            Fc = (float)Convert.ToDecimal(Fc.ToString(format));

            // Clamped to MaxFrequency, which also keeps it within the ushort range.
            if (Fc > _maxFC)
            {
                Fc = _maxFC;
            }

            //根据HLp的高低设置Hlp参数
            if (item.HorL == "H")
            {
                // H writes the pair's entry [0], L its entry [1].
                _hLpList[item.HlpIndex][0].Fc = Convert.ToUInt16(Fc);
            }
            else
            {
                _hLpList[item.HlpIndex][1].Fc = Convert.ToUInt16(Fc);
            }

            // An unchanged position skips the repaint and HlpMoved, though the cutoff is already
            // stored.
            if (item.Rectangle.Location == rec.Location)
            {
                return;
            }
            item.Rectangle = rec;
            p.X = rec.X + rec.Width / 2;
            p.Y = rec.Y + rec.Width / 2;
            Invalidate();

            if (HlpMoved != null)
            {
                HlpMoved(this, e);
            }
        }

        /// <summary>
        /// 初始化自定义右键菜单
        /// </summary>
        private void InitMenu()
        {
            // Square corners, with hover, pressed and border colors derived from the control's
            // BackColor at construction.
            CtextMenu.RadiusStyle = RoundStyle.None;
            CtextMenu.ItemRadiusStyle = RoundStyle.None;
            CtextMenu.ItemAnamorphosis = false;

            Color backcolor = BackColor;
            CtextMenu.ItemHover = ColorHelper.GetColor(backcolor, 0, -35, -24, -9);
            CtextMenu.ItemPressed = backcolor;
            CtextMenu.TitleColor = backcolor;
            CtextMenu.ItemSplitter = CtextMenu.ItemHover;
            CtextMenu.ItemBorder = CtextMenu.ItemHover;

            ToolStripMenuItem item1 = new ToolStripMenuItem();
            item1.Text = _textList["LockGain"];
            item1.Name = "LockGain";
            // Tags carry the LockType that Item_Click applies and OnMouseUp compares against; the
            // Names let SetText find the items.
            item1.Tag = LockType.Gain;
            item1.TextAlign = ContentAlignment.MiddleCenter;
            item1.Click += Item_Click;
            CtextMenu.Items.Add(item1);

            ToolStripMenuItem item2 = new ToolStripMenuItem();
            item2.Text = _textList["LockFreq"];
            item2.Name = "LockFreq";
            item2.Tag = LockType.Fc;
            item2.TextAlign = ContentAlignment.MiddleCenter;
            item2.Click += Item_Click;
            CtextMenu.Items.Add(item2);
        }

        //菜单的点击事件
        private void Item_Click(object sender, EventArgs e)
        {
            // Clicking a checked entry unlocks the current point; clicking an unchecked one locks
            // it to that entry's LockType, replacing any other lock.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item.Checked)
            {
                item.Checked = false;
                CurrEqItem.LockParameter = LockType.None;
            }
            else
            {
                item.Checked = true;
                CurrEqItem.LockParameter = (LockType)item.Tag;
            }
        }

        //获取Hlp控点
        private HlpItem GetHlpItem(int Index, string HorL)
        {
            // Returns the point of pair Index on side HorL, or null when none exists.
            if (_hlpItems == null)
            {
                return null;
            }

            foreach (HlpItem item in _hlpItems)
            {
                if (item.HlpIndex == Index && item.HorL == HorL)
                {
                    return item;
                }
            }
            return null;
        }

        #endregion

        #region 外部接口
        /// <summary>
        /// 设置高低通控点位置
        /// </summary>
        /// <param name="Index">控点索引</param>
        /// <param name="HorL">高通还是低通</param>
        /// <param name="fc">截止频率</param>
        public void SetHlpFc(int Index, string HorL, float fc)
        {
            // Unknown pairs are ignored; fc must be positive for the logarithm and fit a ushort
            // for the conversion, which rounds it.
            HlpItem item = GetHlpItem(Index, HorL);
            if (item == null)
            {
                return;
            }

            //设置高低通控点位置
            RectangleF rec = item.Rectangle;
            // Centres the point on fc's log position; the Y position is kept.
            rec.X = _tableLeft + ((float)Math.Log10(fc) - 1) * OffsetX - _hlpItemSize.Width / 2f;
            item.Rectangle = rec;

            //根据HLp的高低更改Hlp参数
            if (HorL == "H")
            {
                _hLpList[Index][0].Fc = Convert.ToUInt16(fc);
            }
            else
            {
                _hLpList[Index][1].Fc = Convert.ToUInt16(fc);
            }

            Invalidate();
        }

        /// <summary>
        /// Writes entry [0] for "H" and entry [1] for any other value; the pair must exist in
        /// HLpList.
        /// </summary>
        public void SetHlpSlope(int Index, string HorL, byte slope)
        {
            if (HorL == "H")
            {
                _hLpList[Index][0].Slope = slope;
            }
            else
            {
                _hLpList[Index][1].Slope = slope;
            }
            Invalidate();
        }

        /// <summary>
        /// Writes the given byte into the Enable field, [0] for "H" and [1] otherwise.
        /// </summary>
        public void SetHlpBypass(int Index, string HorL, byte bypass)
        {
            if (HorL == "H")
            {
                _hLpList[Index][0].Enable = bypass;
            }
            else
            {
                _hLpList[Index][1].Enable = bypass;
            }
            Invalidate();
        }

        /// <summary>
        /// 设置Hlp的所有参数
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="HorL"></param>
        /// <param name="fc"></param>
        /// <param name="slope"></param>
        /// <param name="bypass"></param>
        public void SetHlp(int Index, string HorL, float fc, byte slope, byte bypass)
        {
            // Moves the point and writes cutoff, slope and enable in one call; unknown pairs are
            // ignored.
            HlpItem item = GetHlpItem(Index, HorL);
            if (item == null)
            {
                return;
            }

            //设置高低通控点位置
            RectangleF rec = item.Rectangle;
            rec.X = _tableLeft + ((float)Math.Log10(fc) - 1) * OffsetX - _hlpItemSize.Width / 2f;
            item.Rectangle = rec;

            if (HorL == "H")
            {
                _hLpList[Index][0].Fc = Convert.ToUInt16(fc);
                _hLpList[Index][0].Slope = slope;
                _hLpList[Index][0].Enable = bypass;
            }
            else
            {
                _hLpList[Index][1].Fc = Convert.ToUInt16(fc);
                _hLpList[Index][1].Slope = slope;
                _hLpList[Index][1].Enable = bypass;
            }
            Invalidate();
        }

        /// <summary>
        /// 设置Eq控点的增益
        /// </summary>
        /// <param name="eqIndex"></param>
        /// <param name="gain"></param>
        public void SetEqGain(int eqIndex, float gain)
        {
            // eqIndex must be a valid point index and the current parameter set must exist.
            EqItem item = _eqItems[eqIndex];

            //获取控点的高度范围
            float VRange = Math.Abs(_maxTickGain - _minTickGain);
            // Distance from the top tick down to the gain: with defaults and a 360 px table, 6 dB
            // gives (18 - 6) / 36 * 360 = 120 px, so the point centres 120 px below the table top.
            float VMax = Math.Abs(_maxTickGain - gain);
            float SVRangeHeight = (float)TableHeight * VMax / VRange;

            //设置物理位置
            RectangleF rec = item.Rectangle;
            // The extra half pixel is subtracted after centring the point on that row.
            rec.Y = _tableTop + SVRangeHeight - _eqItemSize.Height / 2f - 0.5f;

            //设置均衡参数
            _peqList[_currPEQListIndex][eqIndex].Gain = gain;

            item.Rectangle = rec;
            Invalidate();
        }

        /// <summary>
        /// 设置Eq控点的频率
        /// </summary>
        /// <param name="eqIndex"></param>
        /// <param name="fc"></param>
        public void SetEqFc(int eqIndex, float fc)
        {
            //找出参数，以及控点
            EqItem item = _eqItems[eqIndex];

            //设置滑块的物理图形位置
            RectangleF rec = item.Rectangle;
            // fc must be positive; the X position is rounded to a whole pixel and the frequency
            // rounded to a whole number by the ushort conversion.
            rec.X = Convert.ToInt32(_tableLeft + ((float)Math.Log10((double)fc) - 1f) * OffsetX - _eqItemSize.Width / 2f);
            //设置均衡参数
            _peqList[_currPEQListIndex][eqIndex].Fc = Convert.ToUInt16(fc);

            item.Rectangle = rec;
            Invalidate();
        }

        /// <summary>
        /// 设置Eq类型
        /// </summary>
        /// <param name="eqIndex"></param>
        /// <param name="type"></param>
        public void SetEqType(int eqIndex, byte type)
        {
            // These single-field setters write the current parameter set only and do not move any
            // point.
            _peqList[_currPEQListIndex][eqIndex].Type = type;
            Invalidate();
        }

        /// <summary>
        /// 设置Eq的Q值
        /// </summary>
        /// <param name="eqIndex"></param>
        /// <param name="Qvalue"></param>
        public void SetEqQ(int eqIndex, float Qvalue)
        {
            _peqList[_currPEQListIndex][eqIndex].Q = Qvalue;
            Invalidate();
        }

        /// <summary>
        /// 设置Eq的bypass值
        /// </summary>
        /// <param name="eqIndex"></param>
        /// <param name="bypass"></param>
        public void SetEqBypass(int eqIndex, byte bypass)
        {
            _peqList[_currPEQListIndex][eqIndex].Bypass = bypass;
            Invalidate();
        }

        /// <summary>
        /// 设置Eq的所有参数
        /// </summary>
        /// <param name="eqIndex"></param>
        /// <param name="type"></param>
        /// <param name="fc"></param>
        /// <param name="gain"></param>
        /// <param name="Qvalue"></param>
        /// <param name="bypass"></param>
        public void SetEq(int eqIndex, byte type, float fc, float gain, float Qvalue, byte bypass)
        {
            // Q at or below zero is replaced by 0.001, keeping it positive.
            if (Qvalue <= 0)
            {
                Qvalue = 0.001f;
            }

            //找出参数，以及控点
            EqItem item = _eqItems[eqIndex];

            //设置滑块的物理图形位置
            RectangleF rec = item.Rectangle;

            //获取控点的高度范围
            float VRange = Math.Abs(_maxTickGain - _minTickGain);
            // Same vertical placement as SetEqGain.
            float VMax = Math.Abs(_maxTickGain - gain);
            float SVRangeHeight = (float)TableHeight * VMax / VRange;
            rec.Y = _tableTop + SVRangeHeight - _eqItemSize.Height / 2f - 0.5f;
            // Centres the point on fc's log position without rounding to a whole pixel.
            rec.X = _tableLeft + ((float)Math.Log10(fc) - 1) * OffsetX - _eqItemSize.Width / 2f;

            //设置均衡参数
            _peqList[_currPEQListIndex][eqIndex].Gain = gain;
            // The cast drops the fraction, so 99.9 Hz is stored as 99, whereas SetEqFc rounds.
            _peqList[_currPEQListIndex][eqIndex].Fc = (uint)fc;
            _peqList[_currPEQListIndex][eqIndex].Type = type;
            _peqList[_currPEQListIndex][eqIndex].Q = Qvalue;
            _peqList[_currPEQListIndex][eqIndex].Bypass = bypass;

            item.Rectangle = rec;
            Invalidate();
        }

        /// <summary>
        /// 设置其他PEQ的参数
        /// </summary>
        /// <param name="index"></param>
        /// <param name="eqIndex"></param>
        /// <param name="type"></param>
        /// <param name="fc"></param>
        /// <param name="gain"></param>
        /// <param name="Qvalue"></param>
        /// <param name="bypass"></param>
        public void SetOtherEq(int index, int eqIndex, byte type, float fc, float gain, float Qvalue, byte bypass)
        {
            // Writes parameter set index, which must already be a key in PeqList; no point moves,
            // since points belong to the displayed set.
            _peqList[index][eqIndex].Gain = gain;
            _peqList[index][eqIndex].Fc = Convert.ToUInt16(fc);
            _peqList[index][eqIndex].Type = type;
            _peqList[index][eqIndex].Q = Qvalue;
            _peqList[index][eqIndex].Bypass = bypass;
            Invalidate();
        }

        /// <summary>
        /// 根据高低通设置Hlp参数
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="HorL"></param>
        /// <param name="fc"></param>
        /// <param name="slope"></param>
        /// <param name="bypass"></param>
        public void SetOtherHlp(int Index, string HorL, float fc, byte slope, byte bypass)
        {
            // Same as SetHlp for pair Index, but without moving any point.
            if (HorL == "H")
            {
                _hLpList[Index][0].Fc = Convert.ToUInt16(fc);
                _hLpList[Index][0].Slope = slope;
                _hLpList[Index][0].Enable = bypass;
            }
            else
            {
                _hLpList[Index][1].Fc = Convert.ToUInt16(fc);
                _hLpList[Index][1].Slope = slope;
                _hLpList[Index][1].Enable = bypass;
            }
            Invalidate();
        }
        #endregion

        #region 接口实现

        /// <summary>
        /// 获取字符相关参数
        /// </summary>
        /// <returns></returns>
        public string GetText()
        {
            // Produces "Name|Text" pairs joined by ';', the format SetText reads; HPF and LPF are
            // not included.
            string language = "";
            language += "Gain|" + _textList["Gain"] + ";";
            language += "Num|" + _textList["Num"] + ";";
            language += "Freq|" + _textList["Freq"] + ";";
            language += "Q|" + _textList["Q"] + ";";
            language += "Bp|" + _textList["Bp"] + ";";
            language += "LockGain|" + _textList["LockGain"] + ";";
            language += "LockFreq|" + _textList["LockFreq"];
            return language;
        }

        /// <summary>
        /// 设置字符参数
        /// </summary>
        /// <param name="NameAndTexts"></param>
        public void SetText(string NameAndTexts)
        {
            // Any exception from parsing or lookups is swallowed, so a bad string leaves the
            // labels partly updated.
            try
            {
                if (String.IsNullOrEmpty(NameAndTexts))
                {
                    return;
                }

                // Example: "Gain|G: ;Q|Quality" sets Gain to "G: " and Q to "Quality"; entries
                // without a '|' are skipped, and unknown names are added to the label table.
                foreach (string item in NameAndTexts.Split(';'))
                {
                    string[] NameAndText = item.Split('|');
                    if (NameAndText.Length >= 2)
                    {
                        _textList[NameAndText[0]] = NameAndText[1];
                        if (NameAndText[0] == "LockGain" || NameAndText[0] == "LockFreq")
                        {
                            // The two lock labels also rename the matching menu items, found by
                            // the Names set in InitMenu.
                            CtextMenu.Items[NameAndText[0]].Text = NameAndText[1];
                        }
                    }
                }
                Invalidate();
            }
            catch { }
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
