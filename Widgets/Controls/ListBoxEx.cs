/*
 * A drop-down selector drawn entirely by this control. It draws a rounded border, a square arrow
 * button at the right edge, and the current text in the space left of that button. A left press
 * inside the button square calls Btn_Click, which either builds a new ContextMenuStripEx from
 * Items and the styling fields (when InnerMenu is true) or reuses the menu given to SetMenu, then
 * shows it below the control. Picking a built item runs Item_Click, which sets index and the shown
 * text, raises ValueChanged when the text changed, and repaints. index, _text and _items are kept
 * in step by Value, Items and Item_Click, while most other setters only store a value and call
 * Invalidate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Widgets;
using Widgets.Enums;
using Widgets.Helpers;

namespace Widgets.Controls
{
    public class ListBoxEx : UserControl
    {
        /// <summary>
        /// Position in _items of the current selection. Value exposes it, and Item_Click sets it
        /// from the clicked item's Name.
        /// </summary>
        private int index = 0;
        private float _penwidth = 1f;
        private int _radius = 4;
        /// <summary>
        /// True from a left press inside ConRect until a release inside ConRect. DrawArrowButton
        /// draws a smaller triangle while it is set.
        /// </summary>
        private bool _isDown = false;
        private bool _itemAutoSize = false;
        private bool _showImageMargin = false;
        private bool _showCheckMargin = false;
        private bool _showItemBorder = false;
        /// <summary>
        /// When true, every click discards _menu and builds a new one from Items, so a menu passed
        /// to SetMenu is replaced.
        /// </summary>
        private bool _innerMenu = true;
        private bool _isDpiScale = false;

        private Color _borderColor = Color.FromArgb(200, 128, 208, 255);
        private Color _arrowColor = Color.FromArgb(200, 128, 208, 255);
        private Color _menuBackColor = Color.Black;
        private Color _itemBorderColor = Color.White;
        private Color _dropDownSeparatorColor = Color.White;
        private Color _itemSplitterColor = Color.White;
        private RoundStyle _roundStyle = RoundStyle.All;
        private RoundStyle _menuroundStyle = RoundStyle.All;
        private RoundStyle _itemroundStyle = RoundStyle.All;
        private RoundStyle _titleroundStyle = RoundStyle.All;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private ContentAlignment _itemTextAlign = ContentAlignment.MiddleCenter;
        /// <summary>
        /// Menu shown on click, either built by Btn_Click or supplied through SetMenu. While it is
        /// null, a click shows nothing.
        /// </summary>
        private ContextMenuStripEx _menu = null;

        /// <summary>
        /// Text painted in the control. With Items set, it mirrors the selected entry, and
        /// Btn_Click checks every item whose text equals it.
        /// </summary>
        private string _text = "";
        /// <summary>
        /// Used for the painted text, for the popup menu and each of its items, and as the font
        /// measured to size menu rows.
        /// </summary>
        private Font _font = new System.Drawing.Font("Calibri", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        private string[] _items;
        private Image _checkImg = null;
        private System.ComponentModel.IContainer components;

        public ListBoxEx()
        {
            // Designer setup runs first. The styles then make OnPaint do all drawing into a double
            // buffer and repaint on resize, and UpdateStyles applies them at once.
            InitializeComponent();
            //启用双缓存
            SetStyle(ControlStyles.UserPaint |
                         ControlStyles.ResizeRedraw |
                         ControlStyles.SupportsTransparentBackColor |
                         ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
        }

        [DefaultValue(typeof(Color), "128, 208, 255")]
        [Description("边框色"), Category("附加属性")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "128, 208, 255")]
        [Description("箭头色"), Category("附加属性")]
        public Color ArrowColor
        {
            get { return _arrowColor; }
            set
            {
                _arrowColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "0, 0, 0")]
        [Description("菜单背景颜色"), Category("附加属性")]
        public Color MenuBackColor
        {
            get { return _menuBackColor; }
            set
            {
                _menuBackColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "0, 0, 0")]
        [Description("子菜单边框颜色"), Category("附加属性")]
        public Color ItemBorderColor
        {
            get { return _itemBorderColor; }
            set
            {
                _itemBorderColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "0, 0, 0")]
        [Description("弹出菜单分隔线颜色"), Category("附加属性")]
        public Color DropDownSeparatorColor
        {
            get { return _dropDownSeparatorColor; }
            set
            {
                _dropDownSeparatorColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "0, 0, 0")]
        [Description("菜单分隔线颜色"), Category("附加属性")]
        public Color ItemSplitterColor
        {
            get { return _itemSplitterColor; }
            set
            {
                _itemSplitterColor = value;
                Invalidate();
            }
        }

        [DefaultValue(4)]
        [Description("画笔宽度"), Category("附加属性")]
        public float PenWidth
        {
            get { return _penwidth; }
            set
            {
                if (_penwidth != value)
                {
                    // Values below 1 are stored as 1. For example, setting 0.5 gives a 1-pixel
                    // border pen. The equality test uses the raw value, so setting 0 while the
                    // width is 1 still stores 1 and repaints.
                    _penwidth = value < 1 ? 1 : value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(4)]
        [Description("圆弧大小"), Category("附加属性")]
        public int Radius
        {
            get { return _radius; }
            set
            {
                if (_radius != value)
                {
                    // Radius is kept at 1 or more. Setting 0 or a negative number stores 1.
                    _radius = value < 1 ? 1 : value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(typeof(RoundStyle), "1")]
        [Description("圆角路径样式"), Category("附加属性")]
        public RoundStyle RoundStyle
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

        [DefaultValue(typeof(RoundStyle), "1")]
        [Description("圆角路径样式"), Category("附加属性")]
        public RoundStyle MenuRoundStyle
        {
            get { return _menuroundStyle; }
            set
            {
                if (_menuroundStyle != value)
                {
                    _menuroundStyle = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(typeof(RoundStyle), "1")]
        [Description("圆角路径样式"), Category("附加属性")]
        public RoundStyle ItemRoundStyle
        {
            get { return _itemroundStyle; }
            set
            {
                if (_itemroundStyle != value)
                {
                    _itemroundStyle = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(typeof(RoundStyle), "1")]
        [Description("圆角路径样式"), Category("附加属性")]
        public RoundStyle TitleRoundStyle
        {
            get { return _titleroundStyle; }
            set
            {
                if (_titleroundStyle != value)
                {
                    _titleroundStyle = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(typeof(bool), "false")]
        [Description("菜单自动缩放"), Category("附加属性")]
        public bool ItemAutoSize
        {
            get { return _itemAutoSize; }
            set
            {
                if (_itemAutoSize != value)
                {
                    _itemAutoSize = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(typeof(bool), "false")]
        [Description("左边的空白按钮"), Category("附加属性")]
        public bool ShowImageMargin
        {
            get { return _showImageMargin; }
            set
            {
                if (_showImageMargin != value)
                {
                    _showImageMargin = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(typeof(bool), "false")]
        [Description("左边的Check按钮"), Category("附加属性")]
        public bool ShowCheckMargin
        {
            get { return _showCheckMargin; }
            set
            {
                if (_showCheckMargin != value)
                {
                    _showCheckMargin = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(typeof(bool), "false")]
        [Description("左边的Check按钮"), Category("附加属性")]
        public bool ShowItemBorder
        {
            get { return _showItemBorder; }
            set
            {
                if (_showItemBorder != value)
                {
                    _showItemBorder = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(typeof(bool), "true")]
        [Description("是否创建内置菜单"), Category("附加属性")]
        public bool InnerMenu
        {
            get { return _innerMenu; }
            set
            {
                if (_innerMenu != value)
                {
                    _innerMenu = value;
                    Invalidate();
                }
            }
        }

        [Description("屏幕是否DPI缩放"), Category("附加属性")]
        public bool IsDPIScale
        {
            get { return _isDpiScale; }
            set
            {
                _isDpiScale = value;
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance"), Description("The font used to display text in the control.")]
        public override Font Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
            }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                Invalidate();
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance"), Description("字体位置")]
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set
            {
                if (_textAlign == value) return;
                _textAlign = value;
                Invalidate();
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance"), Description("字体位置")]
        public ContentAlignment ItemTextAlign
        {
            get { return _itemTextAlign; }
            set
            {
                if (_itemTextAlign == value) return;
                _itemTextAlign = value;
                Invalidate();
            }
        }

        [Description("下拉菜单数组下标"), Category("附加属性")]
        public int Value
        {
            get { return index; }
            set
            {
                index = value;
                if(_items!=null)
                {
                    _text = _items[index];
                    Invalidate();
                }
            }
        }

        [Description("下拉菜单数组"), Category("附加属性")]
        public string[] Items
        {
            get { return _items; }
            set
            {
                _items = value;
                // A null or empty array is stored but leaves _text unchanged and requests no
                // repaint.
                if (_items != null && _items.Length > 0)
                {
                    // An index beyond the new array falls back to the first entry. For example,
                    // index 5 with three items becomes 0, and the text becomes the first item.
                    if (index>_items.Length-1)
                    {
                        index = 0;
                    }
                    _text = _items[index];
                    Invalidate();
                }
            }
        }

        [Description("选中时的Check图像"), Category("附加属性")]
        public Image CheckImage
        {
            get { return _checkImg; }
            set
            {
                _checkImg = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 设置菜单
        /// </summary>
        /// <param name="menu"></param>
        public void SetMenu(ContextMenuStripEx menu)
        {
            // This menu is shown only while InnerMenu is false, because Btn_Click otherwise
            // overwrites _menu with a new one.
            _menu = menu;
        }

        /// <summary>
        /// 获取菜单
        /// </summary>
        /// <returns></returns>
        public ContextMenuStripEx GetMenu()
        {
            return _menu;
        }

        #region 鼠标事件

        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The hand cursor appears only over the arrow square, which is also the only area that
            // reacts to clicks.
            if (ConRect.Contains(e.Location))
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Other buttons still reach base handlers but never open the menu.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // The pressed state is set and a repaint queued before the menu opens, so the arrow
            // shows as pressed while the menu is up.
            if (ConRect.Contains(e.Location))
            {
                _isDown = true;
                Invalidate(false);
                Btn_Click();
            }

        }

        /// <summary>
        /// 鼠标弹起
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // _isDown is cleared only when the release happens inside the square. A release
            // elsewhere leaves the smaller arrow drawn until a later release inside it.
            if (ConRect.Contains(e.Location))
            {
                _isDown = false;
                Invalidate(false);
            }
        }

        #endregion

        #region 绘制

        /// <summary>
        /// 大小改变
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Repaints on resize so the border path and the arrow square follow the new size.
            Invalidate(false);
        }

        /// <summary>
        /// 重绘
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            //实现抗锯齿
            g.SmoothingMode = SmoothingMode.AntiAlias;

            //背景边框
            Pen borderPen = new Pen(_borderColor, _penwidth);
            // The border follows ClientRectangle using the Radius and RoundStyle settings. The
            // pen, brush and paths created here are not disposed in this method.
            GraphicsPath gb_path = GraphicsPathHelper.CreatePath(ClientRectangle, _radius, _roundStyle, true);
            g.DrawPath(borderPen, gb_path);

            //下拉按钮
            DrawArrowButton(g, borderPen);

            //字体
            if (string.IsNullOrEmpty(_text)) return;
            // The text area is the width minus the arrow square. With the default 294x70 size, the
            // text gets a 224x70 rectangle and the square starts at x = 224.
            Rectangle rect = new Rectangle(0, 0, Width - Height, Height);
            RenderHelper.RenderText(g, rect, TextAlign, Font, ForeColor, _text);
        }

        /// <summary>
        /// 绘制下拉箭头
        /// </summary>
        /// <param name="g"></param>
        /// <param name="borderPen"></param>
        private void DrawArrowButton(Graphics g, Pen borderPen)
        {
            // Rectangle is a value type, so the Inflate below changes only this local copy and not
            // ConRect.
            Rectangle btnRect = ConRect;

            //绘制分割线
            g.DrawLine(borderPen, btnRect.Left, btnRect.Top, btnRect.Left, btnRect.Bottom);

            //绘制下拉
            SolidBrush borderColor = new SolidBrush(_arrowColor);
            if (_isDown)
            {
                // Shrinks the triangle's bounds by 2 pixels on every side. A 70x70 square at x =
                // 224 becomes 66x66 at (226, 2).
                btnRect.Inflate(-2, -2);
                GraphicsPath path2 = GraphicsPathHelper.CreateDownTriAnglePath(btnRect);
                g.FillPath(borderColor, path2);
            }
            else
            {
                GraphicsPath path2 = GraphicsPathHelper.CreateDownTriAnglePath(btnRect);
                g.FillPath(borderColor, path2);
            }
        }

        protected virtual Rectangle ConRect
        {
            // A square as wide as the control is tall, flush with the right edge. It is used both
            // for hit testing and for drawing the arrow, and it is virtual so subclasses can move
            // both together.
            get { return new Rectangle(Width - Height, 0, Height, Height); }
        }

        #endregion

        #region 菜单设置

        /// <summary>
        /// 按钮点击
        /// </summary>
        private void Btn_Click()
        {
            if(_innerMenu)
            {
                // With no Items, the method returns before the final Show, so even a menu set
                // earlier is not shown.
                if (_items == null) return;
                // A new menu is built on every click, and all styling fields are copied onto it at
                // that moment.
                _menu = new ContextMenuStripEx();
                _menu.Font = _font;
                _menu.ItemRadiusStyle = _itemroundStyle;
                _menu.RadiusStyle = _menuroundStyle;
                _menu.TitleRadiusStyle = _titleroundStyle;
                _menu.AutoSize = _itemAutoSize;
                _menu.Cursor = Cursors.Hand;
                _menu.Back = _menuBackColor;
                _menu.TitleColor = ForeColor;
                _menu.Fore = ForeColor;
                _menu.ItemBorder = _itemBorderColor;
                _menu.BackColor = _menuBackColor;
                _menu.DropDownImageSeparator = _dropDownSeparatorColor;
                _menu.ItemSplitter = _itemSplitterColor;
                _menu.ShowImageMargin = _showImageMargin;
                _menu.ShowCheckMargin = _showCheckMargin;
                _menu.CheckImage = _checkImg;
                // This overrides the MenuRoundStyle value assigned to RadiusStyle a few lines
                // earlier, so the shown menu always uses the Bottom style.
                _menu.RadiusStyle = RoundStyle.Bottom;
                // The menu is one pixel wider than the control, and each item is one pixel
                // narrower than the menu.
                _menu.Width = Width + 1;
                // The height of "a" in the current font sets the row height. Each item is twice
                // that, so a measured 12 pixels gives 24-pixel rows.
                Size size = CreateGraphics().MeasureString("a", _font).ToSize();
                if (_items != null)
                {
                    for (int i = 0; i < _items.Length; i++)
                    {
                        System.Windows.Forms.ToolStripMenuItem m_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                        m_ToolStripMenuItem.Font = _font;
                        // The array index is stored as the item Name, and Item_Click converts it
                        // back to set index.
                        m_ToolStripMenuItem.Name = i.ToString();
                        m_ToolStripMenuItem.Text = _items[i];
                        m_ToolStripMenuItem.TextAlign = _itemTextAlign;
                        m_ToolStripMenuItem.AutoSize = _itemAutoSize;
                        m_ToolStripMenuItem.Width = _menu.Width - 1;
                        m_ToolStripMenuItem.Height = size.Height * 2;
                        // The check mark is chosen by text, so duplicate entries that match the
                        // current text are all checked.
                        if (_text == m_ToolStripMenuItem.Text) m_ToolStripMenuItem.Checked = true;
                        m_ToolStripMenuItem.Click += new EventHandler(Item_Click);
                        // The menu height grows by each row on top of whatever height the new menu
                        // started with.
                        _menu.Height += m_ToolStripMenuItem.Height;
                        _menu.Items.Add(m_ToolStripMenuItem);
                    }
                }
            }

            // Reached with a null menu only when InnerMenu is false and SetMenu was never given
            // one.
            if (_menu == null) return;
            // Opens at the control's left edge, 2 pixels below its bottom.
            _menu.Show(this, 0, this.Height + 2);
        }

        /// <summary>
        /// 选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Item_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem m_ToolStripMenuItem = sender as System.Windows.Forms.ToolStripMenuItem;
            // Restores the array index from the Name set in Btn_Click, using Convert.ToInt16.
            index = Convert.ToInt16(m_ToolStripMenuItem.Name);
            // ValueChanged fires only when the text changes. Picking a duplicate entry with the
            // same text updates index silently.
            if (!_text.Equals(m_ToolStripMenuItem.Text))
            {
                _text = m_ToolStripMenuItem.Text;
                ValueChanged?.Invoke(this, e);
            }

            // Repaints even when nothing changed, so the displayed text matches _text.
            Invalidate(false);
        }



        #endregion

        #region ValueChanged事件

        /// <summary>
        /// Value改变事件
        /// </summary>
        [Description("Value改变事件"), Category("附加属性")]
        public event EventHandler ValueChanged;

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer component container is disposed here. Fonts, images and menus held
            // in fields are left to their owners.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ListBoxEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ListBoxEx";
            this.Size = new System.Drawing.Size(294, 70);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
