namespace Widgets.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Widgets.Enums;
    using Widgets.Helpers;

    /// <summary>
    /// Image-based toggle that also acts as a dialog button. Each of the checked and normal states
    /// has a resting and a hover picture, plus one picture for the disabled state. The caption,
    /// border and tooltip are drawn or managed by this class rather than by PictureBox.
    /// </summary>
    public class ImgCheckBox : PictureBox, IButtonControl
    {
        private bool _isDefault;
        private DialogResult _DialogResult;
        private Image _checkedImage;
        private Image _normalImage;
        private Image _checkedHoverImage;
        private Image _normalHoverImage;
        private Image _disableImage;
        private bool _checked;
        private Color _fontColor = SystemColors.ControlText;
        private Color _borderColor = Color.FromArgb(200, 255, 255, 255);
        private Color _innerBorderColor = Color.FromArgb(20, 255, 255, 255);
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private ToolTip _toolTip = new ToolTip();
        private RoundStyle _roundStyle = RoundStyle.All;
        private int _radius = 4;
        private bool _showBorder = true;

        public ImgCheckBox()
        {
            // Double buffering with full repaint on resize keeps the caption and border from
            // flickering or leaving stale edges when the size changes.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.BackColor = Color.Transparent;
            // Matches the standard Button default size, so the control drops into dialogs in place
            // of one.
            this.Size = new Size(75, 23);
        }

        [Category("Appearance")]
        [Description("静音的值")]
        public bool Checked
        {
            get { return this._checked; }
            set
            {
                this._checked = value;
                // The state picture may be null; in that case the control shows no picture and the
                // caption falls back to centred.
                this.Image = this._checked ? this._checkedImage : this._normalImage;
            }
        }

        #region Images for the checked, normal, hover and disabled states

        /// <summary>
        /// Gets or sets the image used to display this button.
        /// </summary>
        /// <value>The image.</value>
        [Category("Appearance"), Description("Image to show when the button is depressed.")]
        public Image CheckedImage
        {
            get { return _checkedImage; }
            set
            {
                _checkedImage = value;
                // Reassigned so that a change to the picture for the current state shows
                // immediately.
                this.Image = this._checked ? this._checkedImage : this._normalImage;
            }
        }

        /// <summary>
        /// Gets or sets the image used to display this button.
        /// </summary>
        /// <value>The image.</value>
        [Category("Appearance"), Description("Image to show when the button is not in any other state.")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                this.Image = this._checked ? this._checkedImage : this._normalImage;
            }
        }

        /// <summary>
        /// Gets or sets the image used to display this button.
        /// </summary>
        /// <value>The image.</value>
        [Category("Appearance"), Description("Image to show when the button is not in any other state.")]
        public Image NormalHoverImage
        {
            get { return _normalHoverImage; }
            set { _normalHoverImage = value; }
        }

        /// <summary>
        /// Gets or sets the image used to display this button.
        /// </summary>
        /// <value>The image.</value>
        [Category("Appearance"), Description("Image to show when the button is not in any other state.")]
        public Image CheckedHoverImage
        {
            get { return _checkedHoverImage; }
            set { _checkedHoverImage = value; }
        }

        /// <summary>
        /// Gets or sets the image used to display this button.
        /// </summary>
        /// <value>The image.</value>
        [Category("Appearance"), Description("Image to show when the button is not in any other state.")]
        public Image DisableImage
        {
            get { return _disableImage; }
            set { _disableImage = value; }
        }

        /// <summary>
        /// set to disable or enable
        /// </summary>
        /// <param name="isEnabled">if set to <c>true</c> [is enabled].</param>
        public void SetEnabled(bool isEnabled)
        {
            this.Enabled = isEnabled;
            if (!isEnabled)
            {
                this.Image = _disableImage;
                return;
            }
            // Enabled is changed along with the picture, so a disabled control receives no mouse
            // enter, leave or click that would replace the disabled picture.
            this.Image = this._checked ? this._checkedImage : this._normalImage;
        }

        #endregion

        #region

        /// <summary>
        /// The text associated with the control.
        /// </summary>
        /// <returns>The text associated with this control.</returns>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance"), Description("The text associated with the control.")]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // The caption is painted in OnPaint, not by PictureBox itself, so the control is
                // repainted at once to show the new text.
                Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the font of the text displayed by the control.
        /// </summary>
        /// <returns>The <see cref="T:System.Drawing.Font"></see> to apply to the text displayed by the control. The default is the value of the <see cref="P:System.Windows.Forms.Control.DefaultFont"></see> property.</returns>
        /// <exception cref="T:System.ComponentModel.WarningException">The assigned font is null. </exception>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$PublicDownload$"/><IPermission class="System.Security.Permissions.EnvironmentPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="USERNAME"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="NoFlags"/></PermissionSet>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance"), Description("The font used to display text in the control.")]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        /// <summary>
        /// 字体颜色
        /// </summary>
        /// <value>The color of the text.</value>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance"), Description("字体颜色")]
        public Color FontColor
        {
            get { return this._fontColor; }
            set
            {
                // Equal values return early so that no repaint is queued.
                if (this._fontColor == value) { return; }
                else
                {
                    this._fontColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 字体位置
        /// </summary>
        /// <value>The text align.</value>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance"), Description("字体位置")]
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set
            {
                if (_textAlign == value)
                    return;
                _textAlign = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 当鼠标放在控件可见处的提示文本
        /// </summary>
        /// <value>The tool tip text.</value>
        [Description("当鼠标放在控件可见处的提示文本")]
        public string ToolTipText { set; get; }

        #endregion

        #region

        /// <summary>
        /// 圆弧的路径样式
        /// </summary>
        /// <value>The round style.</value>
        [DefaultValue(typeof(RoundStyle), "1")]
        [Description("圆角路径样式")]
        [Category("附加属性")]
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

        /// <summary>
        /// 圆弧大小
        /// </summary>
        /// <value>The radius.</value>
        [DefaultValue(4)]
        [Description("圆弧大小")]
        [Category("附加属性")]
        public int Radius
        {
            get { return _radius; }
            set
            {
                if (_radius != value)
                {
                    // The check runs against the raw value, but the stored value is clamped to at
                    // least 1. For example, Radius = -5 stores 1. Setting 0 while the radius is
                    // already 1 still repaints.
                    _radius = value < 1 ? 1 : value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 是否显示边框
        /// </summary>
        /// <value><c>true</c> if [show border]; otherwise, <c>false</c>.</value>
        [DefaultValue(true)]
        [Description("是否显示边框")]
        [Category("附加属性")]
        public bool ShowBorder
        {
            get { return _showBorder; }
            set
            {
                _showBorder = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 边框色
        /// </summary>
        /// <value>The color of the border.</value>
        [DefaultValue(typeof(Color), "128, 208, 255")]
        [Description("边框色")]
        [Category("附加属性")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 边框色
        /// </summary>
        /// <value>The color of the border.</value>
        [DefaultValue(typeof(Color), "128, 208, 255")]
        [Description("边框色")]
        [Category("附加属性")]
        public Color InnerBorderColor
        {
            get { return _innerBorderColor; }
            set
            {
                _innerBorderColor = value;
                Invalidate();
            }
        }
        #endregion

        #region

        /// <summary>
        /// Gets or sets the Image property.
        /// </summary>
        /// <value>The image.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image Image
        {
            get { return base.Image; }
            set { base.Image = value; }
        }

        /// <summary>
        /// Gets or sets the BackgroundImageLayout property.
        /// </summary>
        /// <returns>One of the <see cref="T:System.Windows.Forms.ImageLayout"></see> values. The default is System.Windows.Forms.ImageLayout.Tile for most controls or System.Windows.Forms.ImageLayout.Center for the <see cref="T:System.Windows.Forms.PictureBox"></see> control.</returns>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }
            set { base.BackgroundImageLayout = value; }
        }

        /// <summary>
        /// Gets or sets the BackgroundImage property.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Drawing.Image"></see> to set as the background image for the control.
        /// </returns>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string ImageLocation
        {
            get { return base.ImageLocation; }
            set { base.ImageLocation = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image ErrorImage
        {
            get { return base.ErrorImage; }
            set { base.ErrorImage = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image InitialImage
        {
            get { return base.InitialImage; }
            set { base.InitialImage = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool WaitOnLoad
        {
            get { return base.WaitOnLoad; }
            set { base.WaitOnLoad = value; }
        }


        #endregion

        #region Event handlers

        /// <summary>
        /// Raises the <see cref="MouseEnter"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            // If the hover picture for the current state was never set, Image becomes null here.
            // OnPaint then centres the caption whatever TextAlign says.
            this.Image = this._checked ? this._checkedHoverImage : this._normalHoverImage;
            if (ToolTipText != string.Empty)
            {
                // The tooltip is deactivated and then activated again with the current ToolTipText
                // on every enter, so a text changed since the last hover is the one shown.
                HideToolTip();
                ShowTooTip(ToolTipText);
            }
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Raises the <see cref="MouseLeave"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving always restores the resting picture for the current state, including after
            // SetEnabled(false).
            this.Image = this._checked ? this._checkedImage : this._normalImage;
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Raises the <see cref="MouseDown"/> event.
        /// </summary>
        /// <param name="e">An <see cref="MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Pressing keeps the hover picture; the state only changes in OnClick.
            this.Image = this._checked ? _checkedHoverImage : _normalHoverImage;
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Raises the <see cref="MouseUp"/> event.
        /// </summary>
        /// <param name="e">An <see cref="MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.Image = this._checked ? this._checkedHoverImage : this._normalHoverImage;
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // The field is flipped directly rather than through Checked, because the setter would
            // show the resting picture. The pointer is still over the control, so the hover
            // picture for the new state is shown instead. The flip happens before base.OnClick, so
            // Click handlers already read the new Checked value.
            this._checked = (!_checked);
            this.Image = this._checked ? this._checkedHoverImage : this._normalHoverImage;
            Form form = this.FindForm();
            if (form != null)
                form.DialogResult = this.DialogResult;
            base.OnClick(e);
        }

        /// <summary>
        /// Raises the <see cref="OnPaint"/> event.
        /// </summary>
        /// <param name="pe">An <see cref="PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Order matters: the base draws the picture first, the border is painted over it, and
            // the caption is drawn last so it sits on top of both.
            base.OnPaint(pe);
            if (_showBorder)
            {
                RenderHelper.RenderBackgroundInternal(pe.Graphics,
                       this.ClientRectangle,
                       this.BackColor,
                       _borderColor,
                       _innerBorderColor,
                       _roundStyle,
                       Radius,
                       1f,
                       _showBorder,
                       false,
                       System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            }
            if (string.IsNullOrEmpty(this.Text))
            {
                return;
            }
            // The same Graphics and Font are used for measuring as for drawing, so the computed
            // offsets match the drawn text.
            SizeF sz = pe.Graphics.MeasureString(this.Text, this.Font);
            // Every ContentAlignment value has a case, so drawPoint is always set below. The fixed
            // 2 to 4 pixel offsets keep the text off the border.
            PointF drawPoint = new PointF();
            // TextAlign is honoured only while a picture is shown. With no picture the caption is
            // always centred. Worked example for MiddleCenter on the default 75x23 control with
            // text measuring 40x15: x = 75/2 - 20 = 37 - 20 = 17 (Width/2 is integer division),
            // and y = 23/2 - 7.5 = 11 - 7.5 = 3.5.
            if (this.Image != null)
            {
                switch (_textAlign)
                {
                    case ContentAlignment.BottomCenter:
                        drawPoint = new PointF((this.Width / 2 - sz.Width / 2), (this.Height - sz.Height - 2));
                        break;

                    case ContentAlignment.BottomLeft:
                        drawPoint = new PointF(2, (this.Height - sz.Height - 2));
                        break;

                    case ContentAlignment.BottomRight:
                        drawPoint = new PointF((this.Width - sz.Width - 2), (this.Height - sz.Height - 2));
                        break;

                    case ContentAlignment.MiddleCenter:
                        drawPoint = new PointF((this.Width / 2 - sz.Width / 2), (this.Height / 2 - sz.Height / 2));
                        break;

                    case ContentAlignment.MiddleLeft:
                        drawPoint = new PointF(2, (this.Height / 2 - sz.Height / 2));
                        break;

                    case ContentAlignment.MiddleRight:
                        drawPoint = new PointF((this.Width - sz.Width - 2), (this.Height / 2 - sz.Height / 2));
                        break;

                    case ContentAlignment.TopCenter:
                        drawPoint = new PointF((this.Width / 2 - sz.Width / 2), 4);
                        break;

                    case ContentAlignment.TopLeft:
                        drawPoint = new PointF(2, 2);
                        break;

                    case ContentAlignment.TopRight:
                        drawPoint = new PointF((this.Width - sz.Width - 2), 3);
                        break;
                }
            }
            else
            {
                drawPoint = new PointF((this.Width / 2 - sz.Width / 2), (this.Height / 2 - sz.Height / 2));
            }

            using (System.Drawing.SolidBrush brush2 = new SolidBrush(this._fontColor))
            {
                pe.Graphics.DrawString(this.Text, this.Font, brush2, drawPoint);
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.PictureBox"></see> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The tooltip is a managed component, so it is disposed only on the disposing path.
            // The reference is dropped on both paths.
            if (disposing && _toolTip != null)
                _toolTip.Dispose();
            _toolTip = null;
            base.Dispose(disposing);
        }

        #endregion

        #region IButtonControl Implementation

        /// <summary>
        /// Gets or sets a value that is returned to the parent form when the button is clicked .
        /// </summary>
        /// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
        public DialogResult DialogResult
        {
            get
            {
                return this._DialogResult;
            }
            set
            {
                // Values outside the DialogResult enum are ignored and the previous result is
                // kept. For example, (DialogResult)99 leaves the old value in place.
                if (Enum.IsDefined(typeof(DialogResult), value))
                {
                    this._DialogResult = value;
                }
            }
        }

        /// <summary>
        /// Notifies a control that it is the default button so that its appearance and behavior is adjusted accordingly.
        /// </summary>
        /// <param name="value">true if the control should behave as a default button; otherwise false.</param>
        public void NotifyDefault(bool value)
        {
            if (this._isDefault != value)
            {
                this._isDefault = value;
            }
        }

        /// <summary>
        /// Generates a <see cref="E:System.Windows.Forms.Control.Click"/> event for a control.
        /// </summary>
        public void PerformClick()
        {
            // Raises Click through the base handler, not this class's OnClick override. Checked is
            // not flipped and the picture is not swapped, so dialog code can trigger the button
            // without changing its toggle state.
            Form form = this.FindForm();
            if (form != null)
                form.DialogResult = this.DialogResult;
            base.OnClick(System.EventArgs.Empty);
        }

        #endregion
        #region

        private void ShowTooTip(string toolTipText)
        {
            _toolTip.Active = true;
            _toolTip.SetToolTip(this, toolTipText);
        }

        private void HideToolTip()
        {
            _toolTip.Active = false;
        }

        #endregion
    }
}
