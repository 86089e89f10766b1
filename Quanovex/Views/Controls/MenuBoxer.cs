/*
 * Draws a drop-down style selector: an optional rounded border, an optional flat button face, a
 * downward triangle in an arrow area at the right, and the current text at the left. A left press
 * inside the arrow area (ConRect) raises ButtonClicked. When InnerMenu is on and Items is set,
 * that press then builds a fresh ContextMenuStripEx with one item per string and shows it under
 * the control; otherwise it shows whatever menu SetMenu supplied. Picking an item writes its
 * position back into index through the item's Name and, with ShowSelectText on, copies its text
 * into the displayed text. The font is rebuilt from the SetFontFamily values on every paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Widgets.Controls;
using Widgets.Enums;
using Widgets.Helpers;

namespace Quanovex.Views.Controls
{
	public class MenuBoxer : UserControl
	{
		/// <summary>
		/// Position in _items of the current choice, exposed as Value and set by Item_Click from
		/// the clicked item's Name.
		/// </summary>
		private int index;

		private float _penwidth = 1f;

		private float _fSize = 7.5f;

		/// <summary>
		/// Set by a left press inside ConRect and cleared by a release inside it; DrawArrowButton
		/// shrinks the triangle while it is true.
		/// </summary>
		private bool _isDown;

		private bool _itemAutoSize;

		private bool _showImageMargin;

		private bool _showCheckMargin;

		private bool _showItemBorder;

		private bool _showBorder;

		private bool _smallArrow;

		private bool _solidArrow;

		private bool _showSelectedText;

		private bool _showButton;

		/// <summary>
		/// Set by any mouse press on the control and cleared on mouse leave; only read when
		/// ShowButton is on, to pick the pressed face colors.
		/// </summary>
		private bool _mouseDown;

		private int _radius = 4;

		private int _arrowWidth = 6;

		private bool _innerMenu = true;

		private Color _borderColor = Color.FromArgb(200, 128, 208, 255);

		private Color _arrowColor = Color.FromArgb(200, 128, 208, 255);

		private Color _menuBackColor = Color.Black;

		private Color _itemBorderColor = Color.White;

		private Color _dropDownSeparatorColor = Color.White;

		private RoundStyle _roundStyle = RoundStyle.All;

		private RoundStyle _menuroundStyle = RoundStyle.All;

		private RoundStyle _itemroundStyle = RoundStyle.All;

		private RoundStyle _titleroundStyle = RoundStyle.All;

		private Color _itemSplitterColor = Color.White;

		private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;

		private ContentAlignment _itemTextAlign = ContentAlignment.MiddleCenter;

		/// <summary>
		/// Text painted at the left; Btn_Click also compares it with each item's text to decide
		/// which item is checked.
		/// </summary>
		private string _text = "请选择";

		private bool _showSelectButton = true;

		private bool _isChinese = true;

		private Color _focusColor = Color.FromArgb(2, 147, 214);

		/// <summary>
		/// Either passed in through SetMenu or, with InnerMenu on and Items set, replaced by a
		/// newly built menu on every click.
		/// </summary>
		private ContextMenuStripEx _menu;

		private SizeF _fontSize;

		private string[] _items;

		private Image _checkImg;

		/// <summary>
		/// Stays null until SetFontFamily is called, and SetFont leaves Font untouched while it is
		/// null.
		/// </summary>
		private FontFamily _family;

		private IContainer components;

		[DefaultValue(typeof(Color), "128, 208, 255")]
		[Description("边框色")]
		[Category("附加属性")]
		public Color BorderColor
		{
			get
			{
				return _borderColor;
			}
			set
			{
				_borderColor = value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(Color), "128, 208, 255")]
		[Description("箭头色")]
		[Category("附加属性")]
		public Color ArrowColor
		{
			get
			{
				return _arrowColor;
			}
			set
			{
				_arrowColor = value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(Color), "0, 0, 0")]
		[Description("菜单背景颜色")]
		[Category("附加属性")]
		public Color MenuBackColor
		{
			get
			{
				return _menuBackColor;
			}
			set
			{
				_menuBackColor = value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(Color), "0, 0, 0")]
		[Description("子菜单边框颜色")]
		[Category("附加属性")]
		public Color ItemBorderColor
		{
			get
			{
				return _itemBorderColor;
			}
			set
			{
				_itemBorderColor = value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(Color), "0, 0, 0")]
		[Description("弹出菜单分隔线颜色")]
		[Category("附加属性")]
		public Color DropDownSeparatorColor
		{
			get
			{
				return _dropDownSeparatorColor;
			}
			set
			{
				_dropDownSeparatorColor = value;
				Invalidate();
			}
		}

		[Category("附加属性")]
		[Description("菜单分隔线颜色")]
		[DefaultValue(typeof(Color), "0, 0, 0")]
		public Color ItemSplitterColor
		{
			get
			{
				return _itemSplitterColor;
			}
			set
			{
				_itemSplitterColor = value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(Color), "0, 0, 0")]
		[Description("聚焦时的颜色")]
		[Category("附加属性")]
		public Color FocusColor
		{
			get
			{
				return _focusColor;
			}
			set
			{
				_focusColor = value;
				Invalidate();
			}
		}

		[Description("画笔宽度")]
		[Category("附加属性")]
		[DefaultValue(4)]
		public float PenWidth
		{
			get
			{
				return _penwidth;
			}
			set
			{
				if (_penwidth != value)
				{
					// Values below 1 are raised to 1, so 0.5 stores 1.
					_penwidth = ((value < 1f) ? 1f : value);
					Invalidate();
				}
			}
		}

		[Description("圆弧大小")]
		[Category("附加属性")]
		[DefaultValue(4)]
		public int Radius
		{
			get
			{
				return _radius;
			}
			set
			{
				if (_radius != value)
				{
					// Values below 1 are stored as 1.
					_radius = ((value >= 1) ? value : 1);
					Invalidate();
				}
			}
		}

		[Category("附加属性")]
		[Description("箭头宽度")]
		[DefaultValue(4)]
		public int ArrowWidth
		{
			get
			{
				return _arrowWidth;
			}
			set
			{
				if (_arrowWidth != value)
				{
					// Values below 6 are stored as 6, so 4 becomes 6.
					_arrowWidth = ((value >= 6) ? value : 6);
					Invalidate();
				}
			}
		}

		[DefaultValue(typeof(RoundStyle), "1")]
		[Description("圆角路径样式")]
		[Category("附加属性")]
		public RoundStyle RoundStyle
		{
			get
			{
				return _roundStyle;
			}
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
		[Category("附加属性")]
		[Description("圆角路径样式")]
		public RoundStyle MenuRoundStyle
		{
			get
			{
				return _menuroundStyle;
			}
			set
			{
				if (_menuroundStyle != value)
				{
					_menuroundStyle = value;
					Invalidate();
				}
			}
		}

		[Description("圆角路径样式")]
		[Category("附加属性")]
		[DefaultValue(typeof(RoundStyle), "1")]
		public RoundStyle ItemRoundStyle
		{
			get
			{
				return _itemroundStyle;
			}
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
		[Description("圆角路径样式")]
		[Category("附加属性")]
		public RoundStyle TitleRoundStyle
		{
			get
			{
				return _titleroundStyle;
			}
			set
			{
				if (_titleroundStyle != value)
				{
					_titleroundStyle = value;
					Invalidate();
				}
			}
		}

		[DefaultValue(typeof(bool))]
		[Description("菜单自动缩放")]
		[Category("附加属性")]
		public bool ItemAutoSize
		{
			get
			{
				return _itemAutoSize;
			}
			set
			{
				if (_itemAutoSize != value)
				{
					_itemAutoSize = value;
					Invalidate();
				}
			}
		}

		[Category("附加属性")]
		[Description("左边的空白按钮")]
		[DefaultValue(typeof(bool))]
		public bool ShowImageMargin
		{
			get
			{
				return _showImageMargin;
			}
			set
			{
				if (_showImageMargin != value)
				{
					_showImageMargin = value;
					Invalidate();
				}
			}
		}

		[Category("附加属性")]
		[DefaultValue(typeof(bool))]
		[Description("左边的Check按钮")]
		public bool ShowCheckMargin
		{
			get
			{
				return _showCheckMargin;
			}
			set
			{
				if (_showCheckMargin != value)
				{
					_showCheckMargin = value;
					Invalidate();
				}
			}
		}

		[DefaultValue(typeof(bool))]
		[Category("附加属性")]
		[Description("左边的Check按钮")]
		public bool ShowItemBorder
		{
			get
			{
				return _showItemBorder;
			}
			set
			{
				if (_showItemBorder != value)
				{
					_showItemBorder = value;
					Invalidate();
				}
			}
		}

		[Description("是否创建内置菜单")]
		[Category("附加属性")]
		[DefaultValue(typeof(bool))]
		public bool InnerMenu
		{
			get
			{
				return _innerMenu;
			}
			set
			{
				_innerMenu = value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(bool))]
		[Category("附加属性")]
		[Description("是否显示边框")]
		public bool ShowBorder
		{
			get
			{
				return _showBorder;
			}
			set
			{
				_showBorder = value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(bool))]
		[Category("附加属性")]
		[Description("是否显示小箭头")]
		public bool SmallArrow
		{
			get
			{
				return _smallArrow;
			}
			set
			{
				_smallArrow = value;
				Invalidate();
			}
		}

		[Category("附加属性")]
		[Description("是否实心箭头")]
		[DefaultValue(typeof(bool))]
		public bool SolidArrow
		{
			get
			{
				return _solidArrow;
			}
			set
			{
				_solidArrow = value;
				Invalidate();
			}
		}

		[Category("附加属性")]
		[Description("是否显示选中的文字")]
		[DefaultValue(typeof(bool))]
		public bool ShowSelectText
		{
			get
			{
				return _showSelectedText;
			}
			set
			{
				_showSelectedText = value;
				Invalidate();
			}
		}

		[Category("附加属性")]
		[Description("是否显示为按钮")]
		[DefaultValue(typeof(bool))]
		public bool ShowButton
		{
			get
			{
				return _showButton;
			}
			set
			{
				_showButton = value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(bool))]
		[Category("附加属性")]
		[Description("是否显示下拉按钮")]
		public bool ShowSelectButton
		{
			get
			{
				return _showSelectButton;
			}
			set
			{
				_showSelectButton = value;
				Invalidate(false);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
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

		[Category("Appearance")]
		[Description("字体位置")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public ContentAlignment TextAlign
		{
			get
			{
				return _textAlign;
			}
			set
			{
				if (_textAlign != value)
				{
					_textAlign = value;
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[Description("字体位置")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public ContentAlignment ItemTextAlign
		{
			get
			{
				return _itemTextAlign;
			}
			set
			{
				if (_itemTextAlign != value)
				{
					_itemTextAlign = value;
					Invalidate();
				}
			}
		}

		[Category("附加属性")]
		[Description("下拉菜单数组下标")]
		public int Value
		{
			get
			{
				return index;
			}
			set
			{
				index = value;
				// The displayed text follows the index only when Items is set and ShowSelectText
				// is on. The index must lie within Items, or the array access throws. ValueChanged
				// is not raised here.
				if (_items != null && _showSelectedText)
				{
					_text = _items[index];
					Invalidate();
				}
			}
		}

		[Description("下拉菜单数组")]
		[Category("附加属性")]
		public string[] Items
		{
			get
			{
				return _items;
			}
			set
			{
				_items = value;
				// An empty or null array leaves index and text as they were.
				if (_items != null && _items.Length != 0 && _showSelectedText)
				{
					// Keeps the stored index valid for the new array: index 5 with a 3-item array
					// resets to 0, and the text becomes the first item.
					if (index > _items.Length - 1)
					{
						index = 0;
					}
					_text = _items[index];
					Invalidate();
				}
			}
		}

		[Category("附加属性")]
		[Description("选中时的Check图像")]
		public Image CheckImage
		{
			get
			{
				return _checkImg;
			}
			set
			{
				_checkImg = value;
				Invalidate();
			}
		}

		[Category("附加属性")]
		[Description("Value改变事件")]
		public event EventHandler ValueChanged;

		[Category("附加属性")]
		[Description("点击菜单改变事件")]
		public event EventHandler MenuClicked;

		[Category("附加属性")]
		[Description("点击按钮事件")]
		public event EventHandler ButtonClicked;

		public MenuBoxer()
		{
			InitializeComponent();
			// Together these make OnPaint draw the whole control into a back buffer without a
			// separate background erase, and ResizeRedraw repaints everything on every resize.
			SetStyle(ControlStyles.DoubleBuffer, value: true);
			SetStyle(ControlStyles.ResizeRedraw, value: true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
			SetStyle(ControlStyles.UserPaint, value: true);
		}

		public void SetMenu(ContextMenuStripEx menu)
		{
			_menu = menu;
		}

		public void SetFontFamily(FontFamily family, bool isChinese, float fontSize)
		{
			_isChinese = isChinese;
			_family = family;
			_fSize = fontSize;
			SetFont();
		}

		public ContextMenuStripEx GetMenu()
		{
			return _menu;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// The hand cursor marks only the arrow area, which is the only region that opens the
			// menu.
			if (ConRect.Contains(e.Location))
			{
				base.Cursor = Cursors.Hand;
			}
			else
			{
				base.Cursor = Cursors.Default;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// Only the left button opens the menu.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			if (ConRect.Contains(e.Location))
			{
				_isDown = true;
				Invalidate(false);
				Btn_Click();
				// MenuClicked is raised after Btn_Click has raised ButtonClicked and shown any
				// menu.
				this.MenuClicked?.Invoke(this, e);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (ConRect.Contains(e.Location))
			{
				_isDown = false;
				Invalidate(false);
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			Invalidate(false);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics graphics = e.Graphics;
			// Runs first so that MeasureString below uses the family and size from SetFontFamily.
			SetFont();
			Pen pen = new Pen(_borderColor, _penwidth);
			Color color = base.BackColor;
			// The disabled color only affects the button face fill.
			if (!Enabled)
			{
				color = SystemColors.ControlDark;
			}
			if (_showBorder)
			{
				GraphicsPath borderPath = GraphicsPathHelper.CreatePath(base.ClientRectangle, _radius, _roundStyle, redu: true);
				graphics.DrawPath(pen, borderPath);
			}
			if (_showButton)
			{
				// Button face: fill the client area, then draw a top line (light grey, or the
				// focus color while pressed) and black right and bottom lines. The bottom line is
				// drawn at width 1 after the pen is narrowed.
				Pen pen2 = new Pen(Color.FromArgb(37, 31, 29), 2f);
				if (_mouseDown)
				{
					// While pressed, the face is filled with a variant of FocusColor produced by
					// ColorHelper rather than with BackColor.
					SolidBrush brush = new SolidBrush(ColorHelper.GetColor(_focusColor, 0, -35, -24, -9));
					graphics.FillRectangle(brush, base.ClientRectangle);
					pen2.Color = _focusColor;
				}
				else
				{
					SolidBrush brush2 = new SolidBrush(color);
					graphics.FillRectangle(brush2, base.ClientRectangle);
					pen2.Color = Color.FromArgb(183, 183, 183);
				}
				graphics.DrawLine(pen2, 0, 0, base.Width - 2, 0);
				pen2.Color = Color.Black;
				graphics.DrawLine(pen2, base.Width - 1, 1, base.Width - 1, base.Height);
				pen2.Width = 1f;
				graphics.DrawLine(pen2, 0, base.Height - 1, base.Width, base.Height - 1);
			}
			if (_showSelectButton)
			{
				DrawArrowButton(graphics, pen);
			}
			if (!string.IsNullOrEmpty(_text) && Font != null)
			{
				// Only the height of this rectangle is used, to centre the text vertically at x =
				// 2. For example, height 68 with text height 18 gives y = 25.
				Rectangle textRect = new Rectangle(0, 0, base.Width - ConRect.Width, base.Height);
				_fontSize = graphics.MeasureString(_text, Font);
				graphics.DrawString(_text, Font, new SolidBrush(ForeColor), 2f, (textRect.Height - _fontSize.Height) / 2f);
			}
		}

		/// <summary>
		/// Does nothing until a family is given. The comparison builds a temporary Font on each
		/// call.
		/// </summary>
		private void SetFont()
		{
			// An unchanged font is not set again: setting it repaints under Mono, and OnPaint calls this.
			if (_family != null && !Font.Equals(new Font(_family, _fSize)))
			{
				Font = new Font(_family, _fSize);
			}
		}

		private void DrawArrowButton(Graphics g, Pen borderPen)
		{
			// A copy of ConRect, so Inflate below shrinks only the local rectangle.
			Rectangle conRect = ConRect;
			if (_showBorder)
			{
				// With a border shown, a vertical line divides the arrow area from the text area.
				g.DrawLine(borderPen, conRect.Left, conRect.Top, conRect.Left, conRect.Bottom);
			}
			SolidBrush brush = new SolidBrush(_arrowColor);
			Pen pen = new Pen(_arrowColor, _penwidth);
			// Pressed feedback is a triangle inset 2 px more on each side than when released. A
			// normal 44x44 area becomes 40x40 when pressed; a small arrow goes from 40x40 to
			// 36x36.
			if (_isDown)
			{
				if (_smallArrow)
				{
					conRect.Inflate(-4, -4);
				}
				else
				{
					conRect.Inflate(-2, -2);
				}
				GraphicsPath downPath = GraphicsPathHelper.CreateDownTriAnglePath(conRect);
				if (_solidArrow)
				{
					g.FillPath(brush, downPath);
				}
				else
				{
					g.DrawPath(pen, downPath);
				}
				return;
			}
			if (_smallArrow)
			{
				conRect.Inflate(-2, -2);
			}
			GraphicsPath arrowPath = GraphicsPathHelper.CreateDownTriAnglePath(conRect);
			if (_solidArrow)
			{
				g.FillPath(brush, arrowPath);
			}
			else
			{
				g.DrawPath(pen, arrowPath);
			}
		}

		protected virtual Rectangle ConRect
		{
			get
			{
				// The side length is two thirds of the height, divided before multiplying: height
				// 68 gives 68/3 = 22, then 44. With width 262, the square starts at x = 218.
				int num = base.Height / 3 * 2;
				if (_smallArrow)
				{
					// The small arrow sits in the bottom-right corner (y = 68 - 44 = 24);
					// otherwise the square is centred vertically (y = 12).
					return new Rectangle(base.Width - num, base.Height - num, num, num);
				}
				return new Rectangle(base.Width - num, (base.Height - num) / 2, num, num);
			}
		}

		private void Btn_Click()
		{
			// Raised on every arrow click, before any menu is built.
			this.ButtonClicked?.Invoke(this, new EventArgs());
			if (_innerMenu)
			{
				if (_items == null)
				{
					// With InnerMenu on and no Items, nothing is shown, not even a menu given
					// through SetMenu.
					return;
				}
				// A new menu is built on each click from the current property values, so property
				// changes take effect on the next open.
				_menu = new ContextMenuStripEx();
				_menu.Font = Font;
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
				_menu.RadiusStyle = RoundStyle.Bottom;
				// The menu is one pixel wider than the control, and each item is one pixel
				// narrower than the menu.
				_menu.Width = base.Width + 1;
				// One line height of the current font. Each item is three line heights tall, e.g.
				// 16 gives 48, and the menu height grows by each item's height.
				int num = (int)CreateGraphics().MeasureString("a", Font).Height;
				if (_items != null)
				{
					for (int i = 0; i < _items.Length; i++)
					{
						ToolStripMenuItem item = new ToolStripMenuItem();
						// The item's position is kept as its Name so Item_Click can recover the
						// index.
						item.Name = i.ToString();
						item.Text = _items[i];
						item.Font = Font;
						item.TextAlign = _itemTextAlign;
						item.AutoSize = _itemAutoSize;
						item.Width = _menu.Width - 1;
						item.Height = num * 3;
						// Every item whose text equals the displayed text is checked, so duplicate
						// strings are all checked.
						if (_text == item.Text)
						{
							item.Checked = true;
						}
						item.Click += Item_Click;
						_menu.Height += item.Height;
						_menu.Items.Add(item);
					}
				}
			}
			if (_menu != null)
			{
				// Opens aligned with the control's left edge, 2 px below its bottom.
				_menu.Show(this, new Point(0, base.Height + 2));
			}
		}

		private void Item_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
			// Parses the Name set in Btn_Click back into index. Convert.ToInt16 throws
			// OverflowException for positions above 32767.
			index = Convert.ToInt16(toolStripMenuItem.Name);
			// The index is updated even when the text matches. ValueChanged fires only when the
			// picked text differs from the displayed text. With ShowSelectText off, _text never
			// changes, so picking the same differing item again raises ValueChanged again.
			if (!_text.Equals(toolStripMenuItem.Text))
			{
				if (_showSelectedText)
				{
					_text = toolStripMenuItem.Text;
				}
				this.ValueChanged?.Invoke(this, e);
			}
			Invalidate(false);
		}

		/// <summary>
		/// Wired in InitializeComponent and fires for any button anywhere on the control, unlike
		/// OnMouseDown.
		/// </summary>
		private void MenuBoxer_MouseDown(object sender, MouseEventArgs e)
		{
			_mouseDown = true;
			Invalidate(false);
		}

		/// <summary>
		/// Leaving the control is what clears the pressed button face; releasing the mouse does
		/// not.
		/// </summary>
		private void MenuBoxer_MouseLeave(object sender, EventArgs e)
		{
			_mouseDown = false;
			Invalidate(false);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when called from Dispose() and one exists, then
			// lets the base class release the window.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is scaled against a 12x24 font baseline. The default size of 262x68 gives a
		/// 44-pixel arrow area through ConRect.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			base.AutoScaleDimensions = new SizeF(12f, 24f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Margin = new Padding(6);
			base.Name = "MenuBoxer";
			base.Size = new Size(262, 68);
			MouseDown += MenuBoxer_MouseDown;
			MouseLeave += MenuBoxer_MouseLeave;
			ResumeLayout(performLayout: false);
		}
	}
}
