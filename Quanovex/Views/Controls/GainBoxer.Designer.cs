using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Quanovex.Views.Controls
{
    public partial class GainBoxer : UserControl
    {
        private bool _isActive;              //当前状态
        private bool _isMute;
        private bool _isLink;
        private bool _isBypass;
        private float _value;
        private Widgets.Enums.GainType _valueType;
        private Rectangle _linkRect;        //联调按钮矩形
        private Rectangle _muteRect;        //静音按钮矩形




        private Image _muteImage;
        private Image _normalImage;

        public GainBoxer()
        {
            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);

            this.btn_ch.Click += new EventHandler(BtnCh_Clicked);
            this.tbar.MouseDown += new MouseEventHandler(BtnCh_Clicked);
            this.tbar.ValueChanged += TBar_ValueChanged;
            this.edt.ValueChanged += new EventHandler(TextBox_ValueChanged);
            this.edt.KeyChanged += new Widgets.Controls.TextBoxEx.KeyHandler(TextBox_KeyChanged);
            this.edt.Click += new EventHandler(BtnCh_Clicked);
        }

        private void GainBoxer_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;

            //计算文本框的外矩形
            Quanovex.Helpers.PaintHelper.DrawBRLineOfBox(g, this.edt, 1.0F);

            if (_isLinkVisible) //绘制联调按钮
            {
                Widgets.Helpers.DrawRectHelper.DrawColorBlockRectangle(g, _linkRect, Color.Black, Color.Red, Color.Gray, 1f, true, _isLink);
            }
            //绘制静音按钮
            Widgets.Helpers.DrawRectHelper.DrawColorBlockRectangle(g, _muteRect, Color.FromArgb(51, 44, 43), Color.FromArgb(51, 44, 43), Color.Gray, 1f, true, false);

            if (_normalImage == null || _muteImage == null) return;
            //绘制图象
            if (_isMute)
            {
                #region 

                int height = _muteImage.Height;
                int width = (int)(((float)(_muteRect.Height - 4) / height) * _muteImage.Width);

                var dist = new Rectangle(_muteRect.Left + (_muteRect.Width - width) / 2,
                    _muteRect.Top + 2,
                    width,
                    _muteRect.Height - 4);

                var src = new Rectangle(0, 0,
                    _muteImage.Width,
                    _muteImage.Height);

                g.DrawImage(_muteImage, dist, src, GraphicsUnit.Pixel);
                #endregion
            }
            else
            {
                int height = _normalImage.Height;
                int width = (int)(((float)(_muteRect.Height - 4) / height) * _normalImage.Width);

                var dist = new Rectangle(_muteRect.Left + (_muteRect.Width - width) / 2,
                    _muteRect.Top + 2,
                    width,
                    _muteRect.Height - 4);

                var src = new Rectangle(0, 0,
                    _normalImage.Width,
                    _normalImage.Height);

                g.DrawImage(_normalImage, dist, src, GraphicsUnit.Pixel);
            }
        }

        protected virtual Rectangle LinkRect
        {
            get
            {
                int size = (int)(this.Width * 0.3333f);
                int left = (this.Width - size) / 2;
                int top = this.tbar.Bottom + 2;
                return new Rectangle(left, top, size, size);
            }
        }

        protected virtual Rectangle MuteRect
        {
            get
            {
                int width = (int)(this.Width * 0.77777f);
                int height = (int)(this.Height * 0.0729f);
                int left = (this.Width - width) / 2;
                int top = (int)(this.Height * 0.8385f);
                return new Rectangle(left, top, width, height);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Left)
            {
                if (_isLinkVisible && _linkRect.Contains(e.Location))
                {
                    this._isLink = !this._isLink;
                    if (LinkClicked != null)
                        LinkClicked(this, e);

                    Invalidate(false);
                    return;
                }
                else if (_muteRect.Contains(e.Location))
                {
                    _isMute = !_isMute;

                    _valueType = Widgets.Enums.GainType.Mute;

                    if (ValueChanged != null)
                        ValueChanged(this, e);

                    Invalidate(false);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (_isLinkVisible && _linkRect.Contains(e.Location))
            {
                Cursor = Cursors.Hand;
                return;
            }
            if (_muteRect.Contains(e.Location))
            {
                Cursor = Cursors.Hand;
            }
            else
                Cursor = Cursors.Default;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            this.btn_ch.Size = new System.Drawing.Size(this.Width, (int)(this.Height * 0.10416f));
            this.btn_ch.Location = new System.Drawing.Point(0, 4);

            this.edt.Size = new System.Drawing.Size((int)(this.Width * 0.8055f), (int)(this.Height * 0.0833f));
            this.edt.Location = new Point((this.Width - this.edt.Width) / 2, (int)(this.Height * 0.140625f));

            this.tbar.Size = new System.Drawing.Size((int)(this.Width * 0.7222f), (int)(this.Height * 0.5f));
            this.tbar.Location = new System.Drawing.Point((int)(this.Width * 0.16667f), (int)(this.Height * 0.23958f));

            this.lbl_unit.Size = new System.Drawing.Size((int)(this.Width * 0.72222f), (int)(this.Height * 0.0729f));
            this.lbl_unit.Location = new System.Drawing.Point((this.Width - this.lbl_unit.Width) / 2, (int)(this.Height * 0.921875f));

            _linkRect = LinkRect;
            _muteRect = MuteRect;
            this.Invalidate(false);
        }

        #region BTrackBar
        /// <summary>
        /// 获取或者设置进度条线的颜色
        /// </summary>
        public Color TrackLineColor
        {
            get { return this.tbar.TrackLineColor; }
            set { this.tbar.TrackLineColor = value; }
        }

        public int TickFrequency
        {
            get { return this.tbar.TickFrequency; }
            set { this.tbar.TickFrequency = value; }
        }
        public int SmallTickFrequency
        {
            get { return this.tbar.SmallTickFrequency; }
            set { this.tbar.SmallTickFrequency = value; }
        }
        #endregion

        public bool Checked
        {
            get { return _isActive; }
            set
            {
                _isActive = value;

                this.btn_ch.Checked = _isActive;
                this.tbar.Activity = _isActive;
                if (_isActive)
                {
                    this.edt.Focus();
                }
            }
        }

        public bool IsByPass
        {
            get { return _isBypass; }
            set
            {
                _isBypass = value;
                this.Invalidate(false);
            }
        }

        public bool Mute
        {
            get { return _isMute; }
            set
            {
                _isMute = value;
                this.Invalidate(false);
            }
        }

        public bool IsLink
        {
            get { return _isLink; }
            set
            {
                _isLink = value;
                _isBypass = _isLink;
                this.Invalidate(false);
            }
        }

        private bool _isLinkVisible = true;
        public bool LinkVisible
        {
            get
            {
                return _isLinkVisible;
            }
            set
            {
                _isLinkVisible = value;
            }
        }

        public Widgets.Enums.GainType ValueType { get { return _valueType; } }

        [Description("联调按钮点击事件")]
        [Category("附加属性")]
        public event EventHandler LinkClicked;
        [Description("控件激活改变事件")]
        [Category("附加属性")]
        public event EventHandler BarActived;

        #region 共享使用的属性
        [DefaultValue(0.01f)]
        [Description("步进值")]
        [Category("附加属性")]
        public float Increment
        {
            get { return _increment; }
            set
            {
                _increment = value;
                this.edt.Increment = _increment;
            }
        }
        private int _places = 1;
        [DefaultValue(1)]
        [Description("指定显示的小数位")]
        [Category("附加属性")]
        public virtual int Places
        {
            get { return _places; }
            set
            {
                if (value < 0)
                {
                    System.Windows.Forms.MessageBox.Show("小数位显示不能小于0！", "错误",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                _places = value;
                this.edt.Places = _places;
            }
        }

        private float _maxvalue = 15f;
        [DefaultValue(0)]
        [Description("最大值")]
        [Category("附加属性")]
        public float MaxValue
        {
            get { return _maxvalue; }
            set
            {
                _maxvalue = value;
                this.edt.MaxValue = _maxvalue;
                this.tbar.Maximum = (int)(_maxvalue * 100);
                SetBar();
            }
        }

        private float _minValue = -60;
        [Description("最小值")]
        [Category("附加属性")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                this.edt.MinValue = _minValue;
                this.tbar.Minimum = (int)(_minValue * 100);
                SetBar();
            }
        }

        private float _increment = 0.01f;
        [Description("增益的值")]
        [Category("附加属性")]
        public float Value
        {
            get { return _value; }
            set
            {
                _value = value;
                this.edt.Value = _value;
                this.tbar.Value = (int)(_value * 100);
            }
        }

        [Description("普通按钮图像")]
        [Category("附加属性")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                this.Invalidate(false);
            }
        }

        [Description("静音按钮图像")]
        [Category("附加属性")]
        public Image MuteImage
        {
            get { return _muteImage; }
            set
            {
                _muteImage = value;
                this.Invalidate(false);
            }
        }
        #endregion

        /// <summary>
        /// 设置显示的文本
        /// </summary>
        /// <param name="text"></param>
        public void SetText(string text, FontFamily fontFamily)
        {
            this.btn_ch.Text = text;
            if (fontFamily != null)
            {
                this.btn_ch.SetFontFamily(fontFamily);
                float fontsize = this.lbl_unit.Font.Size;
                this.lbl_unit.Font = new Font(fontFamily, fontsize);
            }
        }

        public void SetChannelImage(Image img)
        {
            this.btn_ch.Image = img;
        }

        /// <summary>
        /// Value值改变时触发
        /// </summary>
        [Description("控件的Value值改变时触发")]
        [Category("附加属性")]
        public event EventHandler ValueChanged;

        [Description("键盘按键改变时触发")]
        [Category("附加属性")]
        public event Widgets.Controls.TextBoxEx.KeyHandler KeyChanged;

        private void BtnCh_Clicked(object sender, EventArgs e)
        {
            if (sender as Widgets.BaseWidgets.BCheckBox == null)
            {
                this.btn_ch.Checked = true;
            }
            _isActive = this.btn_ch.Checked;
            this.tbar.Activity = _isActive;
            _isBypass = _isActive;
            this.Invalidate(false);

            if (BarActived != null)
                BarActived(this, e);
        }

        private void TBar_Scroll(object sender, EventArgs e)
        {
            string fmt = "0.".PadRight(4, '0');
            _value = float.Parse((tbar.Value / 100f).ToString(fmt));
            this.edt.Value = _value;
            _valueType = Widgets.Enums.GainType.Gain;

            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void TBar_MouseWheel(object sender, MouseEventArgs e)
        {
            int val = this.tbar.Value;
            if (e.Delta > 0)
            {
                val = val + this.tbar.SmallChange;
                if (val > this.tbar.Maximum)
                {
                    val = this.tbar.Maximum;
                }
            }
            else
            {
                val = val - this.tbar.SmallChange;
                if (val < this.tbar.Minimum)
                {
                    val = this.tbar.Minimum;
                }
            }
            this.tbar.Value = val;

            string fmt = "0.".PadRight(4, '0');
            _value = float.Parse((tbar.Value / 100f).ToString(fmt));
            this.edt.Value = _value;
            _valueType = Widgets.Enums.GainType.Gain;

            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        void TBar_ValueChanged(object sender, decimal v)
        {
            string fmt = "0.".PadRight(4, '0');
            _value = float.Parse(((int)v / 100f).ToString(fmt));
            this.edt.Value = _value;
            _valueType = Widgets.Enums.GainType.Gain;

            if (ValueChanged != null)
                ValueChanged(this, new EventArgs());
            
        }

        //text control
        private void TextBox_ValueChanged(object sender, EventArgs e)
        {
            _value = this.edt.Value;
            tbar.Value = (int)Math.Round(_value * 100);
            BtnCh_Clicked(sender, e);
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void TextBox_KeyChanged(object sender, int keyValue)
        {
            switch (keyValue)
            {
                case (int)Keys.Enter:
                case (int)Keys.Left:
                case (int)Keys.Right:
                    if (KeyChanged != null)
                        KeyChanged(this, keyValue);
                    break;
            }

        }

        private void SetBar()
        {
            tbar.TickFrequency = (tbar.Maximum - tbar.Minimum) / 5;
            tbar.SmallTickFrequency = (tbar.Maximum - tbar.Minimum) / 10;
        }

        public void SetFontSize(float fontSize)
        {
            this.edt.SetFontSize(fontSize);
        }

    }
}
