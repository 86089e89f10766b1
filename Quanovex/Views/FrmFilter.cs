/*
 * Edits the high-pass and low-pass crossover filter for the channel in DataPool.Channel. It sets
 * the filter kind (OFF, HP, BP, LP), the two cutoff frequencies, the two slopes and the filter
 * family, and also holds the input layout buttons and the track color picker. User changes reach
 * the FilterBoxer bars and the buttons. Their handlers write Fc, Type and Bypass into that
 * channel's Hlpf records in DataPool and ask the FrmController singleton to send them. RefreshForm
 * copies those records back onto the controls. The form stays hidden until InitParam has wired the
 * handlers, and SetSize places every control and the three family squares that painting and mouse
 * hit tests use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Widgets.Helpers;
using Quanovex.Common;
using Quanovex.Controller;
using Quanovex.Helpers;
using Quanovex.Views.Controls;
using Quanovex.DB;
using Quanovex.DB.Model;
using Widgets.Enums;

namespace Quanovex.Views
{
    /// <summary>
    /// Owner-drawn form: the divider lines, the two scales and the family squares are painted by
    /// hand, and the other parts are child controls.
    /// </summary>
    public class FrmFilter : BaseForm, IForm
    {
        #region 组件声明
        private IContainer components;
        private Widgets.BaseWidgets.BCheckBox btn_off;
        private Widgets.BaseWidgets.BCheckBox btn_hp;
        private Widgets.BaseWidgets.BCheckBox btn_bp;
        private Widgets.BaseWidgets.BCheckBox btn_lp;
        private FilterBoxer fc_lp;
        private FilterBoxer slope_hp;
        private FilterBoxer slope_lp;
        private Panel pnl_ch;
        private Widgets.BaseWidgets.BCheckBox btn_2ch;
        private Widgets.BaseWidgets.BCheckBox btn_mix;
        private Widgets.BaseWidgets.BCheckBox btn_6ch;
        private Widgets.BaseWidgets.BCheckBox btn_4ch;
        private ColorBoxer colorBoxer;
        private Label lbl_lw;
        private Label lbl_bs;
        private Label lbl_bw;
        private Label lbl_setting;
        private Label lbl_cross;
        private Label lbl_fc;
        private Label lbl_slope;
        private Label lbl_fm;
        private Label lbl_color; 
        #endregion

        #region 私有变量
        /// <summary>
        /// Checked state of the Linkwitz, Bessel and Butterworth squares. FrmFilter_Paint reads
        /// them, and the mouse handler, RestoreFilter, RefreshForm and InitParam set them.
        /// </summary>
        private Boolean _isLW;
        private Boolean _isBL;
        private Boolean _isBW;
        /// <summary>
        /// Name of the layout button chosen last, so that Set2CH(false) can check it again. It
        /// starts empty, so nothing matches it until a layout has been chosen.
        /// </summary>
        private String _ch = "";
        /// <summary>
        /// Layout index passed to SwitchInputType: 0 = 2ch, 1 = 4ch, 2 = 6ch, 3 = mix.
        /// </summary>
        private int _data;

        /// <summary>
        /// Linkwitz 选择框区域
        /// </summary>
        private Rectangle _lwRect;
        /// <summary>
        /// Bessel 选择框区域
        /// </summary>
        private Rectangle _blRect;

        /// <summary>
        /// Butterworth 选择框区域
        /// </summary>
        private Rectangle _bwRect;
        /// <summary>
        /// Lower label of the slope scale. CheckBox_Clicked sets it to "12" for family 0 and to "6"
        /// for the others.
        /// </summary>
        private string _slope_down = "6";
        private FilterBoxer fc_hp;

        #endregion

        #region 构造函数
        /// <summary>
        /// The form starts hidden; InitParam makes it visible once every handler is attached.
        /// </summary>
        public FrmFilter()
        {
            this.InitializeComponent();
            this.Visible = false;
            // User painting with double buffering, so the hand-drawn lines and squares are drawn
            // off-screen before they are shown.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this._isRightLine = true;
            this._isTopLine = true;
        } 
        #endregion

        #region 基类重绘
        /// <summary>
        /// Applies the shared text box font size to the FilterBoxer bars placed directly on the
        /// form; controls inside pnl_ch are not visited.
        /// </summary>
        private void FrmFilter_Load(object sender, EventArgs e)
        {
            foreach (Control control in this.Controls)
            {
                if(control is FilterBoxer)
                    (control as FilterBoxer).SetFontSize(DataPool.TextBoxFontSize);
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the default 570x452 layout. SetSize later replaces every position and size with
        /// fractions of the size it is given. The Tag "CH" marks the four layout buttons for
        /// CheckBoxClicked. Only the OFF, HP, BP and LP clicks are wired here; InitParam adds
        /// BCheckBox_Click after these, so it runs after the kind handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_off = new Widgets.BaseWidgets.BCheckBox();
            this.btn_hp = new Widgets.BaseWidgets.BCheckBox();
            this.btn_bp = new Widgets.BaseWidgets.BCheckBox();
            this.btn_lp = new Widgets.BaseWidgets.BCheckBox();
            this.fc_lp = new FilterBoxer();
            this.slope_hp = new FilterBoxer();
            this.slope_lp = new FilterBoxer();
            this.pnl_ch = new Panel();
            this.btn_2ch = new Widgets.BaseWidgets.BCheckBox();
            this.btn_mix = new Widgets.BaseWidgets.BCheckBox();
            this.btn_6ch = new Widgets.BaseWidgets.BCheckBox();
            this.btn_4ch = new Widgets.BaseWidgets.BCheckBox();
            this.lbl_setting = new Label();
            this.colorBoxer = new ColorBoxer();
            this.lbl_lw = new Label();
            this.lbl_bs = new Label();
            this.lbl_bw = new Label();
            this.lbl_cross = new Label();
            this.lbl_fc = new Label();
            this.lbl_slope = new Label();
            this.lbl_fm = new Label();
            this.lbl_color = new Label();
            this.fc_hp = new FilterBoxer();
            this.pnl_ch.SuspendLayout();
            this.SuspendLayout();
            // btn_off
            this.btn_off.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_off.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_off.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_off.CheckHoverImage = null;
            this.btn_off.CheckImage = null;
            this.btn_off.Cursor = Cursors.Hand;
            this.btn_off.DisableImage = null;
            this.btn_off.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_off.ForeColor = SystemColors.HighlightText;
            this.btn_off.GlassMode = LinearGradientMode.Vertical;
            this.btn_off.GlassPosition = 0.2F;
            this.btn_off.Location = new Point(228, 38);
            this.btn_off.Margin = new Padding(6);
            this.btn_off.Name = "btn_off";
            this.btn_off.RoundStyles = RoundStyle.None;
            this.btn_off.ShowBorder = false;
            this.btn_off.ShowFlatStyle = true;
            this.btn_off.ShowGlass = false;
            this.btn_off.ShowNice = true;
            this.btn_off.Size = new Size(76, 40);
            this.btn_off.TabIndex = 0;
            this.btn_off.Text = "OFF";
            this.btn_off.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_off.UnCheckHoverImage = null;
            this.btn_off.UnCheckImage = null;
            this.btn_off.UseVisualStyleBackColor = false;
            this.btn_off.Click += new EventHandler(this.btn_off_Click);
            // btn_hp
            this.btn_hp.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_hp.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_hp.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_hp.CheckHoverImage = null;
            this.btn_hp.CheckImage = null;
            this.btn_hp.Cursor = Cursors.Hand;
            this.btn_hp.DisableImage = null;
            this.btn_hp.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_hp.ForeColor = SystemColors.HighlightText;
            this.btn_hp.GlassMode = LinearGradientMode.Vertical;
            this.btn_hp.GlassPosition = 0.2F;
            this.btn_hp.Location = new Point(310, 38);
            this.btn_hp.Margin = new Padding(6);
            this.btn_hp.Name = "btn_hp";
            this.btn_hp.RoundStyles = RoundStyle.None;
            this.btn_hp.ShowBorder = false;
            this.btn_hp.ShowFlatStyle = true;
            this.btn_hp.ShowGlass = false;
            this.btn_hp.ShowNice = true;
            this.btn_hp.Size = new Size(76, 40);
            this.btn_hp.TabIndex = 1;
            this.btn_hp.Text = "HP";
            this.btn_hp.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_hp.UnCheckHoverImage = null;
            this.btn_hp.UnCheckImage = null;
            this.btn_hp.UseVisualStyleBackColor = false;
            this.btn_hp.Click += new EventHandler(this.btn_hp_Click);
            // btn_bp
            this.btn_bp.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_bp.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_bp.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_bp.CheckHoverImage = null;
            this.btn_bp.CheckImage = null;
            this.btn_bp.Cursor = Cursors.Hand;
            this.btn_bp.DisableImage = null;
            this.btn_bp.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_bp.ForeColor = SystemColors.HighlightText;
            this.btn_bp.GlassMode = LinearGradientMode.Vertical;
            this.btn_bp.GlassPosition = 0.2F;
            this.btn_bp.Location = new Point(392, 38);
            this.btn_bp.Margin = new Padding(6);
            this.btn_bp.Name = "btn_bp";
            this.btn_bp.RoundStyles = RoundStyle.None;
            this.btn_bp.ShowBorder = false;
            this.btn_bp.ShowFlatStyle = true;
            this.btn_bp.ShowGlass = false;
            this.btn_bp.ShowNice = true;
            this.btn_bp.Size = new Size(76, 40);
            this.btn_bp.TabIndex = 2;
            this.btn_bp.Text = "BP";
            this.btn_bp.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_bp.UnCheckHoverImage = null;
            this.btn_bp.UnCheckImage = null;
            this.btn_bp.UseVisualStyleBackColor = false;
            this.btn_bp.Click += new EventHandler(this.btn_bp_Click);
            // btn_lp
            this.btn_lp.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_lp.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_lp.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_lp.CheckHoverImage = null;
            this.btn_lp.CheckImage = null;
            this.btn_lp.Cursor = Cursors.Hand;
            this.btn_lp.DisableImage = null;
            this.btn_lp.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_lp.ForeColor = SystemColors.HighlightText;
            this.btn_lp.GlassMode = LinearGradientMode.Vertical;
            this.btn_lp.GlassPosition = 0.2F;
            this.btn_lp.Location = new Point(474, 38);
            this.btn_lp.Margin = new Padding(6);
            this.btn_lp.Name = "btn_lp";
            this.btn_lp.RoundStyles = RoundStyle.None;
            this.btn_lp.ShowBorder = false;
            this.btn_lp.ShowFlatStyle = true;
            this.btn_lp.ShowGlass = false;
            this.btn_lp.ShowNice = true;
            this.btn_lp.Size = new Size(76, 40);
            this.btn_lp.TabIndex = 3;
            this.btn_lp.Text = "LP";
            this.btn_lp.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_lp.UnCheckHoverImage = null;
            this.btn_lp.UnCheckImage = null;
            this.btn_lp.UseVisualStyleBackColor = false;
            this.btn_lp.Click += new EventHandler(this.btn_lp_Click);
            // fc_lp
            this.fc_lp.BackColor = Color.FromArgb(73, 74, 73);
            this.fc_lp.Checked = false;
            this.fc_lp.EditWidth = 38;
            this.fc_lp.FilterSlope = 0;
            this.fc_lp.IsFcBar = true;
            this.fc_lp.Location = new Point(300, 116);
            this.fc_lp.Margin = new Padding(12);
            this.fc_lp.MaxValue = 22000;
            this.fc_lp.MinValue = 20;
            this.fc_lp.Name = "fc_lp";
            this.fc_lp.Size = new Size(76, 320);
            this.fc_lp.TabIndex = 5;
            this.fc_lp.Tag = "LP";
            this.fc_lp.TrackLineColor = Color.FromArgb(18, 205, 101);
            this.fc_lp.Value = 0;
            // slope_hp
            this.slope_hp.BackColor = Color.FromArgb(73, 74, 73);
            this.slope_hp.Checked = false;
            this.slope_hp.EditWidth = 32;
            this.slope_hp.FilterSlope = 0;
            this.slope_hp.IsFcBar = true;
            this.slope_hp.Location = new Point(390, 116);
            this.slope_hp.Margin = new Padding(12);
            this.slope_hp.MaxValue = 22000;
            this.slope_hp.MinValue = 20;
            this.slope_hp.Name = "slope_hp";
            this.slope_hp.Size = new Size(72, 320);
            this.slope_hp.TabIndex = 6;
            this.slope_hp.Tag = "HP";
            this.slope_hp.TrackLineColor = Color.FromArgb(18, 205, 101);
            this.slope_hp.Value = 0;
            // slope_lp
            this.slope_lp.BackColor = Color.FromArgb(73, 74, 73);
            this.slope_lp.Checked = false;
            this.slope_lp.EditWidth = 32;
            this.slope_lp.FilterSlope = 0;
            this.slope_lp.IsFcBar = true;
            this.slope_lp.Location = new Point(488, 116);
            this.slope_lp.Margin = new Padding(12);
            this.slope_lp.MaxValue = 22000;
            this.slope_lp.MinValue = 20;
            this.slope_lp.Name = "slope_lp";
            this.slope_lp.Size = new Size(72, 320);
            this.slope_lp.TabIndex = 7;
            this.slope_lp.Tag = "LP";
            this.slope_lp.TrackLineColor = Color.FromArgb(18, 205, 101);
            this.slope_lp.Value = 0;
            // pnl_ch
            this.pnl_ch.BackColor = Color.Transparent;
            this.pnl_ch.Controls.Add(this.btn_2ch);
            this.pnl_ch.Controls.Add(this.btn_mix);
            this.pnl_ch.Controls.Add(this.btn_6ch);
            this.pnl_ch.Controls.Add(this.btn_4ch);
            this.pnl_ch.Controls.Add(this.lbl_setting);
            this.pnl_ch.Location = new Point(2, 2);
            this.pnl_ch.Margin = new Padding(6);
            this.pnl_ch.Name = "pnl_ch";
            this.pnl_ch.Size = new Size(184, 152);
            this.pnl_ch.TabIndex = 13;
            // btn_2ch
            this.btn_2ch.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_2ch.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_2ch.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_2ch.CheckHoverImage = null;
            this.btn_2ch.CheckImage = null;
            this.btn_2ch.Cursor = Cursors.Hand;
            this.btn_2ch.DisableImage = null;
            this.btn_2ch.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_2ch.ForeColor = SystemColors.HighlightText;
            this.btn_2ch.GlassMode = LinearGradientMode.Vertical;
            this.btn_2ch.GlassPosition = 0.2F;
            this.btn_2ch.Location = new Point(10, 40);
            this.btn_2ch.Margin = new Padding(6);
            this.btn_2ch.Name = "btn_2ch";
            this.btn_2ch.RoundStyles = RoundStyle.None;
            this.btn_2ch.ShowBorder = false;
            this.btn_2ch.ShowFlatStyle = true;
            this.btn_2ch.ShowGlass = false;
            this.btn_2ch.ShowNice = true;
            this.btn_2ch.Size = new Size(76, 40);
            this.btn_2ch.TabIndex = 8;
            this.btn_2ch.Tag = "CH";
            this.btn_2ch.Text = "";
            this.btn_2ch.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_2ch.UnCheckHoverImage = null;
            this.btn_2ch.UnCheckImage = null;
            this.btn_2ch.UseVisualStyleBackColor = false;
            // btn_mix
            this.btn_mix.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_mix.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_mix.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_mix.CheckHoverImage = null;
            this.btn_mix.CheckImage = null;
            this.btn_mix.Cursor = Cursors.Hand;
            this.btn_mix.DisableImage = null;
            this.btn_mix.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_mix.ForeColor = SystemColors.HighlightText;
            this.btn_mix.GlassMode = LinearGradientMode.Vertical;
            this.btn_mix.GlassPosition = 0.2F;
            this.btn_mix.Location = new Point(104, 90);
            this.btn_mix.Margin = new Padding(6);
            this.btn_mix.Name = "btn_mix";
            this.btn_mix.RoundStyles = RoundStyle.None;
            this.btn_mix.ShowBorder = false;
            this.btn_mix.ShowFlatStyle = true;
            this.btn_mix.ShowGlass = false;
            this.btn_mix.ShowNice = true;
            this.btn_mix.Size = new Size(76, 40);
            this.btn_mix.TabIndex = 11;
            this.btn_mix.Tag = "CH";
            this.btn_mix.Text = "";
            this.btn_mix.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_mix.UnCheckHoverImage = null;
            this.btn_mix.UnCheckImage = null;
            this.btn_mix.UseVisualStyleBackColor = false;
            // btn_6ch
            this.btn_6ch.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_6ch.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_6ch.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_6ch.CheckHoverImage = null;
            this.btn_6ch.CheckImage = null;
            this.btn_6ch.Cursor = Cursors.Hand;
            this.btn_6ch.DisableImage = null;
            this.btn_6ch.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_6ch.ForeColor = SystemColors.HighlightText;
            this.btn_6ch.GlassMode = LinearGradientMode.Vertical;
            this.btn_6ch.GlassPosition = 0.2F;
            this.btn_6ch.Location = new Point(10, 90);
            this.btn_6ch.Margin = new Padding(6);
            this.btn_6ch.Name = "btn_6ch";
            this.btn_6ch.RoundStyles = RoundStyle.None;
            this.btn_6ch.ShowBorder = false;
            this.btn_6ch.ShowFlatStyle = true;
            this.btn_6ch.ShowGlass = false;
            this.btn_6ch.ShowNice = true;
            this.btn_6ch.Size = new Size(76, 40);
            this.btn_6ch.TabIndex = 10;
            this.btn_6ch.Tag = "CH";
            this.btn_6ch.Text = "";
            this.btn_6ch.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_6ch.UnCheckHoverImage = null;
            this.btn_6ch.UnCheckImage = null;
            this.btn_6ch.UseVisualStyleBackColor = false;
            // btn_4ch
            this.btn_4ch.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_4ch.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_4ch.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_4ch.CheckHoverImage = null;
            this.btn_4ch.CheckImage = null;
            this.btn_4ch.Cursor = Cursors.Hand;
            this.btn_4ch.DisableImage = null;
            this.btn_4ch.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_4ch.ForeColor = SystemColors.HighlightText;
            this.btn_4ch.GlassMode = LinearGradientMode.Vertical;
            this.btn_4ch.GlassPosition = 0.2F;
            this.btn_4ch.Location = new Point(104, 40);
            this.btn_4ch.Margin = new Padding(6);
            this.btn_4ch.Name = "btn_4ch";
            this.btn_4ch.RoundStyles = RoundStyle.None;
            this.btn_4ch.ShowBorder = false;
            this.btn_4ch.ShowFlatStyle = true;
            this.btn_4ch.ShowGlass = false;
            this.btn_4ch.ShowNice = true;
            this.btn_4ch.Size = new Size(76, 40);
            this.btn_4ch.TabIndex = 9;
            this.btn_4ch.Tag = "CH";
            this.btn_4ch.Text = "";
            this.btn_4ch.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_4ch.UnCheckHoverImage = null;
            this.btn_4ch.UnCheckImage = null;
            this.btn_4ch.UseVisualStyleBackColor = false;
            // lbl_setting
            this.lbl_setting.Font = new Font("微软雅黑", 9F);
            this.lbl_setting.ForeColor = SystemColors.HighlightText;
            this.lbl_setting.Location = new Point(4, 2);
            this.lbl_setting.Margin = new Padding(6, 0, 6, 0);
            this.lbl_setting.Name = "lbl_setting";
            this.lbl_setting.Size = new Size(172, 32);
            this.lbl_setting.TabIndex = 19;
            this.lbl_setting.TextAlign = ContentAlignment.MiddleCenter;
            // colorBoxer
            this.colorBoxer.BackColor = Color.FromArgb(73, 74, 73);
            this.colorBoxer.Font = new Font("微软雅黑", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.colorBoxer.Location = new Point(6, 388);
            this.colorBoxer.Margin = new Padding(4, 6, 4, 6);
            this.colorBoxer.Name = "colorBoxer";
            this.colorBoxer.Size = new Size(172, 36);
            this.colorBoxer.Space = 4;
            this.colorBoxer.TabIndex = 12;
            // lbl_lw
            this.lbl_lw.BackColor = Color.FromArgb(73, 74, 73);
            this.lbl_lw.Font = new Font("微软雅黑", 7.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbl_lw.ForeColor = SystemColors.HighlightText;
            this.lbl_lw.Location = new Point(48, 206);
            this.lbl_lw.Margin = new Padding(6, 0, 6, 0);
            this.lbl_lw.Name = "lbl_lw";
            this.lbl_lw.Size = new Size(126, 32);
            this.lbl_lw.TabIndex = 23;
            this.lbl_lw.TextAlign = ContentAlignment.MiddleLeft;
            // lbl_bs
            this.lbl_bs.BackColor = Color.FromArgb(73, 74, 73);
            this.lbl_bs.Font = new Font("微软雅黑", 7.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbl_bs.ForeColor = SystemColors.HighlightText;
            this.lbl_bs.Location = new Point(48, 242);
            this.lbl_bs.Margin = new Padding(6, 0, 6, 0);
            this.lbl_bs.Name = "lbl_bs";
            this.lbl_bs.Size = new Size(126, 32);
            this.lbl_bs.TabIndex = 24;
            this.lbl_bs.TextAlign = ContentAlignment.MiddleLeft;
            // lbl_bw
            this.lbl_bw.BackColor = Color.FromArgb(73, 74, 73);
            this.lbl_bw.Font = new Font("微软雅黑", 7.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbl_bw.ForeColor = SystemColors.HighlightText;
            this.lbl_bw.Location = new Point(48, 282);
            this.lbl_bw.Margin = new Padding(6, 0, 6, 0);
            this.lbl_bw.Name = "lbl_bw";
            this.lbl_bw.Size = new Size(126, 32);
            this.lbl_bw.TabIndex = 25;
            this.lbl_bw.TextAlign = ContentAlignment.MiddleLeft;
            // lbl_cross
            this.lbl_cross.Font = new Font("微软雅黑", 9F);
            this.lbl_cross.ForeColor = SystemColors.HighlightText;
            this.lbl_cross.Location = new Point(282, 4);
            this.lbl_cross.Margin = new Padding(6, 0, 6, 0);
            this.lbl_cross.Name = "lbl_cross";
            this.lbl_cross.Size = new Size(240, 32);
            this.lbl_cross.TabIndex = 26;
            this.lbl_cross.TextAlign = ContentAlignment.MiddleCenter;
            // lbl_fc
            this.lbl_fc.BackColor = Color.Transparent;
            this.lbl_fc.Font = new Font("微软雅黑", 9F);
            this.lbl_fc.ForeColor = SystemColors.HighlightText;
            this.lbl_fc.Location = new Point(200, 88);
            this.lbl_fc.Margin = new Padding(6, 0, 6, 0);
            this.lbl_fc.Name = "lbl_fc";
            this.lbl_fc.Size = new Size(172, 32);
            this.lbl_fc.TabIndex = 27;
            this.lbl_fc.TextAlign = ContentAlignment.MiddleCenter;
            // lbl_slope
            this.lbl_slope.BackColor = Color.Transparent;
            this.lbl_slope.Font = new Font("微软雅黑", 9F);
            this.lbl_slope.ForeColor = SystemColors.HighlightText;
            this.lbl_slope.Location = new Point(390, 88);
            this.lbl_slope.Margin = new Padding(6, 0, 6, 0);
            this.lbl_slope.Name = "lbl_slope";
            this.lbl_slope.Size = new Size(172, 32);
            this.lbl_slope.TabIndex = 28;
            this.lbl_slope.TextAlign = ContentAlignment.MiddleCenter;
            // lbl_fm
            this.lbl_fm.Font = new Font("微软雅黑", 9F);
            this.lbl_fm.ForeColor = SystemColors.HighlightText;
            this.lbl_fm.Location = new Point(4, 166);
            this.lbl_fm.Margin = new Padding(6, 0, 6, 0);
            this.lbl_fm.Name = "lbl_fm";
            this.lbl_fm.Size = new Size(172, 32);
            this.lbl_fm.TabIndex = 29;
            this.lbl_fm.TextAlign = ContentAlignment.MiddleCenter;
            // lbl_color
            this.lbl_color.Font = new Font("微软雅黑", 9F);
            this.lbl_color.ForeColor = SystemColors.HighlightText;
            this.lbl_color.Location = new Point(2, 348);
            this.lbl_color.Margin = new Padding(6, 0, 6, 0);
            this.lbl_color.Name = "lbl_color";
            this.lbl_color.Size = new Size(172, 32);
            this.lbl_color.TabIndex = 30;
            this.lbl_color.TextAlign = ContentAlignment.MiddleCenter;
            // fc_hp
            this.fc_hp.BackColor = Color.FromArgb(73, 74, 73);
            this.fc_hp.Checked = false;
            this.fc_hp.EditWidth = 38;
            this.fc_hp.FilterSlope = 0;
            this.fc_hp.IsFcBar = true;
            this.fc_hp.Location = new Point(196, 116);
            this.fc_hp.Margin = new Padding(12);
            this.fc_hp.MaxValue = 22000;
            this.fc_hp.MinValue = 20;
            this.fc_hp.Name = "fc_hp";
            this.fc_hp.Size = new Size(76, 320);
            this.fc_hp.TabIndex = 4;
            this.fc_hp.Tag = "HP";
            this.fc_hp.TrackLineColor = Color.FromArgb(18, 205, 101);
            this.fc_hp.Value = 0;
            // FrmFilter
            this.AutoScaleDimensions = new SizeF(9F, 22F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(570, 452);
            this.Controls.Add(this.lbl_cross);
            this.Controls.Add(this.lbl_bw);
            this.Controls.Add(this.lbl_bs);
            this.Controls.Add(this.lbl_lw);
            this.Controls.Add(this.colorBoxer);
            this.Controls.Add(this.pnl_ch);
            this.Controls.Add(this.slope_lp);
            this.Controls.Add(this.slope_hp);
            this.Controls.Add(this.btn_lp);
            this.Controls.Add(this.btn_bp);
            this.Controls.Add(this.btn_hp);
            this.Controls.Add(this.btn_off);
            this.Controls.Add(this.fc_lp);
            this.Controls.Add(this.fc_hp);
            this.Controls.Add(this.lbl_fc);
            this.Controls.Add(this.lbl_slope);
            this.Controls.Add(this.lbl_fm);
            this.Controls.Add(this.lbl_color);
            this.Font = new Font("Calibri", 6.75F);
            this.ForeColor = SystemColors.HighlightText;
            this.Margin = new Padding(12);
            this.Name = "FrmFilter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.FrmFilter_Load);
            this.SizeChanged += new EventHandler(this.FrmFilter_SizeChanged);
            this.Paint += new PaintEventHandler(this.FrmFilter_Paint);
            this.MouseDown += new MouseEventHandler(this.FrmFilter_MouseDown);
            this.MouseMove += new MouseEventHandler(this.FrmFilter_MouseMove);
            this.pnl_ch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Draws the dividers, the frequency and slope scales, and the three family squares. Every
        /// coordinate is a fraction of the current form size.
        /// </summary>
        private void FrmFilter_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Dark pen, 2 pixels wide, for every divider line.
            Pen pen = new Pen(Color.FromArgb(37, 31, 29), 2F);
            //绘制竖线
            int posY = (int)(this.Height * 0.1854);
            // Left column edge. At 570x452 this gives posX = 184 and the first horizontal line at
            // y = 83.
            int posX = (int)(this.Width * 0.3244);
            g.DrawLine(pen, posX + 2, 1, posX + 2, this.Height);
            g.DrawLine(dPen, posX, 1, posX, this.Height);
            //绘制横线
            g.DrawLine(pen, posX + 3, posY, this.Width, posY);
            //绘制横线
            posY = (int)(this.Height * 0.3186);
            // These horizontal lines split the left column into layout, family and color parts.
            // They stop at posX + 1 so that they meet the vertical edge.
            g.DrawLine(pen, 0, posY, posX + 1, posY);
            //绘制横线
            posY = (int)(this.Height * 0.7522);
            g.DrawLine(pen, 0, posY, posX + 1, posY);
            //绘制竖线
            posX = (int)(this.Width * 0.6755);
            // Second vertical line, between the Fc bars and the slope bars. It starts just below
            // the band that holds the kind buttons.
            posY = (int)(this.Height * 0.1824);
            g.DrawLine(pen, posX, posY, posX, this.Height);
            //绘制刻度
            posX = (int)(this.Width * 0.0363f);
            posY = (int)(this.Height * 0.4525f);
            var rc = new Rectangle((int)(this.Width * 0.485f), (int)(this.Height * 0.376f), posX, posY);
            // The frequency scale shows 20K at the top and 20 at the bottom, matching the
            // 20..22000 range of the Fc bars.
            DrawTick(g, rc, "20K", "20");
            posY = (int)(this.Height * 0.4625f);
            rc = new Rectangle((int)(this.Width * 0.817f), (int)(this.Height * 0.366f), posX, posY);
            // The slope scale sits between slope_hp and slope_lp. Its bottom label follows the
            // chosen family through _slope_down.
            DrawTick(g, rc, "48", _slope_down);
            
        
            // The squares come from fields that SetSize sets, so they stay empty and draw nothing
            // until SetSize has run. Each flag decides whether its square draws as checked.
            DrawRectHelper.DrawColorBlockRectangle(g, this._lwRect, Color.Black, Color.Red, Color.Gray, 1, true,this._isLW);
            DrawRectHelper.DrawColorBlockRectangle(g, this._blRect, Color.Black, Color.Red, Color.Gray, 1, true,this._isBL);
            DrawRectHelper.DrawColorBlockRectangle(g, this._bwRect, Color.Black, Color.Red, Color.Gray, 1, true,this._isBW);
        } 
        #endregion

        #region 计算坐标
        /// <summary>
        /// Draws a vertical ruler inside rc: a text band at the top and at the bottom, a spine down
        /// the middle, and 8 equal steps between the bands.
        /// </summary>
        private void DrawTick(Graphics g, Rectangle rc, string upTxt, string downTxt)
        {
            Pen pen = new Pen(this.ForeColor, 1);
            // The band height is measured from upTxt only and is used for both labels.
            int height = (int)g.MeasureString(upTxt, this.Font).Height;
            Rectangle rc1 = new Rectangle(rc.Left, rc.Top, rc.Width, height);
            RenderHelper.RenderText(g, rc1, ContentAlignment.MiddleCenter, this.Font, this.ForeColor, upTxt);
            rc1 = new Rectangle(rc.Left, rc.Bottom - height, rc.Width, height);
            RenderHelper.RenderText(g, rc1, ContentAlignment.MiddleCenter, this.Font, this.ForeColor, downTxt);

            // Horizontal lines close the space between the top band and the bottom band, and the
            // spine runs down the middle between them.
            int beginY = rc.Top + height;
            g.DrawLine(pen, rc.Left, beginY, rc.Right, beginY);
            g.DrawLine(pen, rc.Left, rc.Bottom - height, rc.Right, rc.Bottom - height);
            g.DrawLine(pen, rc.Left + rc.Width / 2, beginY, rc.Left + rc.Width / 2, rc.Bottom - height);

            // Example: with rc 204 high and text 12 high, the free span is 180, so sepY = 22.5.
            float sepY = (rc.Bottom - height - beginY) / 8f;
            // With i = 0, 2, 4 and 6, odd steps (22.5, 67.5, ...) get a quarter-width tick to the
            // right of the spine. Even steps (45, 90, ..., 180) reach the right edge, and the last
            // one lies on the bottom line.
            for (int i = 0; i < 8; i += 2)
            {
                g.DrawLine(pen, rc.Left + rc.Width / 2, beginY + (i + 1) * sepY, rc.Left + rc.Width / 2 + rc.Width / 4, beginY + (i + 1) * sepY);
                g.DrawLine(pen, rc.Left + rc.Width / 2, beginY + (i + 2) * sepY, rc.Right, beginY + (i + 2) * sepY);
            }
        }

        #endregion

        #region 窗口自适应
        /// <summary>
        /// 获取 Linkwitz 选择框区域
        /// </summary>
        protected virtual Rectangle LwRect
        {
            // Square with side 0.0421 of the width, at x = 0.01754 of the width. At 570x452 it is
            // 23 pixels at (9,209).
            get
            {
                int width = (int)(this.Width * 0.0421f);
                int startX = (int)(this.Width * 0.01754f);
                int startY = (int)(this.Height * 0.4646);
                return new Rectangle(startX, startY, width, width);
            }
        }

        /// <summary>
        /// 获取 Bessel 选择框区域
        /// </summary>
        protected virtual Rectangle BlRect
        {
            // Same square as LwRect, moved down to 0.5442 of the height (245 at a height of 452).
            get
            {
                int width = (int)(this.Width * 0.0421f);
                int startX = (int)(this.Width * 0.01754f);
                int startY = (int)(this.Height * 0.5442f);
                return new Rectangle(startX, startY, width, width);
            }
        }

        /// <summary>
        /// 获取 Butterworth 选择框区域
        /// </summary>
        protected virtual Rectangle BwRect
        {
            // Same square again at 0.6327 of the height (285 at a height of 452).
            get
            {
                int width = (int)(this.Width * 0.0421f);
                int startX = (int)(this.Width * 0.01754f);
                int startY = (int)(this.Height * 0.6327f);
                return new Rectangle(startX, startY, width, width);
            }
        }

        /// <summary>
        /// Lays out every child as a fraction of wid and hig, stores the three square rectangles
        /// and repaints. The lines in FrmFilter_Paint use the form's own Width and Height, so they
        /// meet these controls when wid and hig equal that size.
        /// </summary>
        public void SetSize(int wid, int hig)
        {
            this.pnl_ch.Size = new Size((int)(wid * 0.3228f), (int)(hig * 0.3363));
            this.pnl_ch.Location = new Point(1, 1);
            // Shared button size and the first grid cell. At 570x452 the buttons are 75x39, 2ch
            // sits at (9,39) and 4ch at (103,39) inside pnl_ch.
            int width = (int)(wid * 0.1333f), height = (int)(hig * 0.08849f), startX = (int)(wid * 0.01754f), startY = (int)(hig * 0.08849f);
            btn_2ch.Size = new Size(width, height);
            btn_2ch.Location = new Point(startX, startY);
            startX = (int)(wid * 0.18245f);
            btn_4ch.Size = new Size(width, height);
            btn_4ch.Location = new Point(startX, startY);
            startX = (int)(wid * 0.01754f);
            startY = (int)(hig * 0.1990f);
            btn_6ch.Size = new Size(width, height);
            btn_6ch.Location = new Point(startX, startY);
            btn_mix.Size = new Size(width, height);
            btn_mix.Location = new Point((int)(wid * 0.18245f), startY);

            // Label heights depend on btn_2ch.Top, which is in pnl_ch coordinates, so the layout
            // buttons must be placed first. At 452 high this gives 39 - 4 = 35.
            this.lbl_setting.Size = new Size((int)(wid * 0.30175f), this.btn_2ch.Top - 4);
            this.lbl_setting.Location = new Point(1, 2);
            this.lbl_cross.Size = new Size((int)(wid * 0.4210f), this.btn_2ch.Top - 4);
            this.lbl_cross.Location = new Point((int)(wid * 0.4947f), 2);

            // The four kind buttons share the top row of the right part and reuse the layout
            // button size.
            startY = (int)(hig * 0.08849f);
            btn_off.Size = new Size(width, height);
            btn_off.Location = new Point((int)(wid * 0.4f), startY);
            btn_hp.Size = new Size(width, height);
            btn_hp.Location = new Point((int)(wid * 0.54386f), startY);
            btn_bp.Size = new Size(width, height);
            btn_bp.Location = new Point((int)(wid * 0.6877f), startY);
            btn_lp.Size = new Size(width, height);
            btn_lp.Location = new Point((int)(wid * 0.83158f), startY);

            // The Fc and slope headers sit above their two bars each and take their height from
            // btn_2ch.
            width = (int)(wid * 0.3117f);
            startY = (int)(hig * 0.18469f);
            lbl_fc.Size = new Size(width, this.btn_2ch.Height - 2);
            lbl_fc.Location = new Point((int)(wid * 0.35087f), startY);
            lbl_slope.Size = new Size(width, this.btn_2ch.Height - 2);
            lbl_slope.Location = new Point((int)(wid * 0.68421f), startY);

            // All four bars have the same size. At 570x452 they are 75x319 and start at y = 129.
            width = (int)(wid * 0.13333f);
            height = (int)(hig * 0.70796f);
            startX = (int)(wid * 0.34386f);
            startY = (int)(hig * 0.2866f);
            fc_hp.Size = new Size(width, height);
            fc_hp.Location = new Point(startX, startY);
            fc_lp.Size = new Size(width, height);
            fc_lp.Location = new Point((int)(wid * 0.5263f), startY);
            slope_hp.Size = new Size(width, height);
            slope_hp.Location = new Point((int)(wid * 0.68421f), startY);
            slope_lp.Size = new Size(width, height);
            slope_lp.Location = new Point((int)(wid * 0.8561f), startY);

            this.lbl_fm.Size = new Size((int)(wid * 0.30175f), this.btn_2ch.Top - 2);
            this.lbl_fm.Location = new Point(1, (int)(hig * 0.36725f));

            // The same formulas as the LwRect, BlRect and BwRect properties. These fields are what
            // painting and the mouse handlers read.
            int widt = (int)(wid * 0.0421f);
            int sta = (int)(wid * 0.01754f);
            int sto = (int)(hig * 0.4646);
            _lwRect = new Rectangle(sta, sto, widt, widt);
            widt = (int)(wid * 0.0421f);
            sta = (int)(wid * 0.01754f);
            sto = (int)(hig * 0.5442f);
            _blRect = new Rectangle(sta, sto, widt, widt);
            widt = (int)(wid * 0.0421f);
            sta = (int)(wid * 0.01754f);
            sto = (int)(hig * 0.6327f);
            _bwRect = new Rectangle(sta, sto, widt, widt);

            // Each family label sits right of its square and starts a little above it (0.45575
            // against 0.4646 of the height).
            height = this.btn_2ch.Top - 2;
            width = (int)(wid * 0.2210f);
            startX = (int)(wid * 0.0842f);
            this.lbl_lw.Size = new Size(width, height);
            this.lbl_lw.Location = new Point(startX, (int)(hig * 0.45575f));
            this.lbl_bs.Size = new Size(width, height);
            this.lbl_bs.Location = new Point(startX, (int)(hig * 0.5354f));
            this.lbl_bw.Size = new Size(width, height);
            this.lbl_bw.Location = new Point(startX, (int)(hig * 0.6239f));

            this.lbl_color.Size = new Size((int)(wid * 0.30175f), this.btn_2ch.Top - 2);
            this.lbl_color.Location = new Point(1, (int)(hig * 0.7699f));
            this.colorBoxer.Size = new Size((int)(wid * 0.30175f), (int)(hig * 0.0796f));
            this.colorBoxer.Location = new Point((int)(wid * 0.010526f), (int)(hig * 0.8584f));

            // Repaints the form without its children, so the dividers follow the new layout.
            Invalidate(false);
        }

        private void FrmFilter_SizeChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 基础的点击事件
        #region Linkwitz，Bessel，Butterworth单击事件

        /// <summary>
        /// 鼠标按下时事件(单击按钮后)
        /// </summary>
        private void FrmFilter_MouseDown(object sender, MouseEventArgs e)
        {
            //判断左键
            if (e.Button != MouseButtons.Left) return;
            // type uses the codes that SetType and FilterType use: 0 Linkwitz, 1 Bessel, 2
            // Butterworth.
            int type = 0;
            // Squares are tested in the order Linkwitz, Bessel, Butterworth. The clicked flag
            // toggles and the other two take the opposite value, so if _isLW was false, a click
            // sets it true and clears the others.
            if (this._lwRect.Contains(e.Location))
            {
                this._isLW = !this._isLW;
                this._isBL = !this._isLW;
                this._isBW = !this._isLW;
                type = 0;
            }
            else if (this._blRect.Contains(e.Location))
            {
                this._isBL = !this._isBL;
                this._isLW = !this._isBL;
                this._isBW = !this._isBL;
                type = 1;
            }
            else if (this._bwRect.Contains(e.Location))
            {
                this._isBW = !this._isBW;
                this._isBL = !this._isBW;
                this._isLW = !this._isBW;
                type = 2;
            }
            else
                return;
            // Applies the chosen family to the slope bars and sends it before the squares are
            // repainted.
            this.CheckBox_Clicked(type);
            //重绘
            Invalidate(false);
        }

        /// <summary>
        /// 当鼠标移动在按钮上时改变鼠标形状
        /// </summary>
        private void FrmFilter_MouseMove(object sender, MouseEventArgs e)
        {
            //鼠标手形
            if (this._blRect.Contains(e.Location) || this._bwRect.Contains(e.Location) || this._lwRect.Contains(e.Location))
            {
                // A hand cursor shows over any of the three squares and the default cursor
                // elsewhere; other parts of the form are not tested.
                this.Cursor = Cursors.Hand;
                return;
            }
            this.Cursor = Cursors.Default;
            return;
        }

        /// <summary>
        /// 选中Linkwitz，Bessel或者Butterworth事件(勾选框)
        /// </summary>
        /// <param name="type"></param>
        private void CheckBox_Clicked(int type)
        {
            // Both slope bars get the same family, so high-pass and low-pass always share one.
            this.slope_hp.SetType(type);
            this.slope_lp.SetType(type);
            // Family 0 puts "12" at the bottom of the slope scale; Bessel and Butterworth put "6".
            if (type == 0)
                _slope_down = "12";
            else
                _slope_down = "6";
            //发送消息
            if (!this.btn_off.Checked)
            {
                //发送斜率
                if (this.btn_hp.Checked || this.btn_bp.Checked)
                    this.FilterChanged(this.slope_hp, new EventArgs());
                // Together with the HP test above, BP sends both sides, HP or LP sends only its
                // own side, and nothing is sent while OFF is checked.
                if (this.btn_lp.Checked || this.btn_bp.Checked)
                    this.FilterChanged(this.slope_lp, new EventArgs());
            }
            // Repaints so that the new lower label of the slope scale shows.
            Invalidate(false);
        } 
        #endregion

        #region 滤波器类型(HP,BP,LP单击事件)

        /// <summary>
        /// checkBox按下时触发(off,hp.bp,lp)
        /// </summary>
        private void BCheckBox_Click(object sender, EventArgs e)
        {
            // Passes T as BCheckBox, so the closing loop of CheckBoxClicked matches every
            // BCheckBox placed directly on the form.
            this.CheckBoxClicked<Widgets.BaseWidgets.BCheckBox>(sender as Widgets.BaseWidgets.BCheckBox);
        }

        /// <summary>
        /// 竖直按键按下事件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="s"></param>
        private void CheckBoxClicked<T>(T s) where T : class
        {
            // Makes the clicked button the only checked one in its group: the layout group in
            // pnl_ch, or the kind buttons on the form.
            if (s is Widgets.BaseWidgets.BCheckBox)
            {
                var ckb = s as Widgets.BaseWidgets.BCheckBox;
                // If the button is unchecked when this runs, it is checked again and nothing else
                // happens, so a click never leaves the group with no choice.
                if (!ckb.Checked)
                {
                    ckb.Checked = true;
                    return;
                }
                // Layout buttons carry the Tag "CH". They are handled inside pnl_ch and never
                // reach the loop over the form.
                if (ckb.Tag != null && ckb.Tag.Equals("CH"))
                {
                    // Stored so that Set2CH(false) can check this button again later.
                    this._ch = ckb.Name;
                    // A CH button other than 2ch, 4ch and 6ch counts as mix (3).
                    if (ckb.Equals(this.btn_2ch))
                        _data = 0;
                    else if (ckb.Equals(this.btn_4ch))
                        _data = 1;
                    else if (ckb.Equals(this.btn_6ch))
                        _data = 2;
                    else
                        _data = 3;
                    // ckb is checked at this point, so every other button in the panel is set
                    // unchecked; lbl_setting is skipped because it is not a BCheckBox.
                    foreach (Control c in this.pnl_ch.Controls)
                        if ((c is Widgets.BaseWidgets.BCheckBox) && (!c.Equals(ckb)))
                        {
                            (c as Widgets.BaseWidgets.BCheckBox).Checked = !ckb.Checked;
                        }
                    // Sends the layout index through the controller.
                    FrmController.GetInstance().SwitchInputType(this._data);
                    return;
                }
            }
            // Unchecks every other control of the same type on the form: the kind buttons (OFF,
            // HP, BP, LP). A layout button has returned above and leaves them as they are.
            foreach (Control c in this.Controls)
            {
                // RefreshForm also calls this directly with a kind button, which unchecks the
                // others without running the btn_*_Click handlers.
                if ((c is T) && (!c.Equals(s)) && (s is Widgets.BaseWidgets.BCheckBox))
                    (c as Widgets.BaseWidgets.BCheckBox).Checked = !(s as Widgets.BaseWidgets.BCheckBox).Checked;
            }
        } 
        #endregion

        /// <summary>
        /// 好像是设置某个值得设置框为可输入状态
        /// </summary>
        private void BarActivate(object sender, EventArgs e)
        {
            // Makes the activated bar the only checked one among bars of the same group: Fc bars
            // or slope bars.
            var bar = sender as FilterBoxer;
            // If the bar is unchecked when activated, it is checked again and nothing more
            // happens.
            if (!bar.Checked)
            {
                bar.Checked = true;
                return;
            }
            // The group is chosen by whether the name contains "fc", so activating fc_lp unchecks
            // fc_hp and leaves both slope bars as they are.
            var flag = bar.Name.Contains("fc");
            foreach (Control c in this.Controls)
            {
                if ((c is FilterBoxer) && (!c.Equals(bar)) && c.Name.Contains("fc") == flag)
                {
                    (c as FilterBoxer).Checked = !bar.Checked;
                }
            }
        } 
        #endregion

        #region 具体的哪个滤波器的变化消息
        /// <summary>
        /// OFF: resets the family, opens both frequencies to the full 20..22000 band, bypasses both
        /// sides, then sends the slopes.
        /// </summary>
        private void btn_off_Click(object sender , EventArgs e)
        {
            // RestoreFilter sends Butterworth slopes while the Bypass values from before are still
            // in place.
            this.RestoreFilter();
            this.fc_hp.Value = 20;
            this.fc_lp.Value = 22000;
            this.FcChanged(this.fc_hp, e);
            this.FcChanged(this.fc_lp, e);
            // Bypass must be written before the FilterChanged calls below, because FilterChanged
            // stores type 14 for a bypassed side.
            this.SetEnable(false, false, 1, 1);
            this.FilterChanged(slope_hp, e);
            this.FilterChanged(slope_lp, e);
        }

        /// <summary>
        /// HP点击事件
        /// </summary>
        private void btn_hp_Click(object sender, EventArgs e)
        {
            // HP: the high-pass side is active, the low-pass side is bypassed, and its cutoff goes
            // back to 22000.
            this.RestoreFilter();
            // The bars of the low-pass side are disabled, and its record gets Bypass 1.
            this.SetEnable(true, false, 0, 1);
            // FcChanged clamps and sends only when the value differs from the stored Fc.
            this.fc_lp.Value = 22000;
            this.FcChanged(fc_lp, e);
            this.FilterChanged(slope_hp, e);
            this.FilterChanged(slope_lp, e);
        }

        private void btn_lp_Click(object sender, EventArgs e)
        {
            // LP mirrors HP: the high-pass side is bypassed and its cutoff goes back to 20.
            this.RestoreFilter();
            this.SetEnable(false, true, 1, 0);
            this.fc_hp.Value = 20;
            this.FcChanged(this.fc_hp, e);
            this.FilterChanged(this.slope_hp, e);
            this.FilterChanged(this.slope_lp, e);
        }

        private void btn_bp_Click(object sender, EventArgs e)
        {
            // BP: both sides are active, and the stored cutoff frequencies are kept.
            this.RestoreFilter();
            this.SetEnable(true, true, 0, 0);
            this.FilterChanged(this.slope_hp, e);
            this.FilterChanged(this.slope_lp, e);
        }

        /// <summary>
        /// 恢复滤波器的默认状态(Butterworth)
        /// </summary>
        private void RestoreFilter()
        {
            // Butterworth becomes the checked square.
            this._isBW = true;
            this._isBL = false;
            this._isLW = false;
            //设置高通斜率
            this.CheckBox_Clicked(2);
            // Slope 1 is in the 0..5 range that FilterType reads as Butterworth, so the bars match
            // the square. Each side is sent at once with the Bypass it has now.
            this.slope_hp.FilterSlope = 1;
            FilterChanged(slope_hp, new EventArgs());
            //设置低通斜率
            this.slope_lp.FilterSlope = 1;
            FilterChanged(slope_lp, new EventArgs());
            //重绘
            Invalidate(false);
        }

        /// <summary>
        /// 设置相应的可用性
        /// </summary>
        /// <param name="hp">高通滤波器可用性</param>
        /// <param name="lp">低通滤波器可用性</param>
        /// <param name="hbyp">bypass状态的高通滤波器</param>
        /// <param name="lbyp">bypass状态的低通滤波器</param>
        private void SetEnable(Boolean hp, Boolean lp, byte hbyp, byte lbyp)
        {
            // Enables or disables the Fc and slope bars of each side. It writes Bypass (1 =
            // bypassed) to the current channel's records but sends nothing; the callers'
            // FilterChanged calls do the sending.
            this.fc_hp.Enabled = hp;
            this.fc_lp.Enabled = lp;
            this.slope_hp.Enabled = hp;
            this.slope_lp.Enabled = lp;
            // The records are looked up again through DataPool.Channel on each call.
            Quanovex.DB.DataPool.GetHpfList(DataPool.Channel).Bypass = hbyp;
            Quanovex.DB.DataPool.GetLpfList(DataPool.Channel).Bypass = lbyp;
        }

        /// <summary>
        /// 通过斜率确定滤波器的属性
        /// </summary>
        /// <param name="slope"></param>
        /// <returns>滤波器标志 Linkwitz = 0 , Bessel = 1 ; Butterworth = 2;</returns>
        private int FilterType(byte slope)
        {
            // Maps a stored slope code to a family: 0..5 gives 2 (Butterworth), 6..9 gives 1
            // (Bessel), and 10 or more gives 0 (Linkwitz). Code 7 gives Bessel.
            if ((slope >= 0) && (slope < 6))
                return 2;
            if (slope > 5 && slope < 10)
                return 1;
            return 0;
        }
        #endregion

        #region 滤波器值改变事件
        /// <summary>
        /// Fc值发生改变，消息的发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FcChanged(object sender, EventArgs e)
        {
            //Fc有bypass 它的斜率没有也就是没有 type

            var bar = sender as FilterBoxer;
            // Both records of the current channel are needed for the cross check, so nothing
            // happens if either one is missing.
            var hpf = Quanovex.DB.DataPool.GetHpfList(DataPool.Channel);
            var lpf = Quanovex.DB.DataPool.GetLpfList(DataPool.Channel);
            //判断是不是有这样的滤波器
            if (hpf == null || lpf == null)
                return;
            //Hp -> True   Lp -> False
            var flag = false;
            // fc_hp has "hp" in its name, so flag is true for the high-pass side and is passed on
            // to the controller.
            if (bar.Name.Contains("hp"))
                flag = true;
            //判断是HP还是LP
            if (flag)
            {
                // The high-pass cutoff cannot pass the low-pass one. With lpf.Fc = 1000, moving
                // fc_hp to 1500 puts the bar back to 1000, and hpf.Fc becomes 1000.
                if (bar.Value > lpf.Fc)
                    bar.Value = lpf.Fc;
                // An unchanged value sends no message, so calling again with the same value does
                // nothing.
                if (bar.Value == hpf.Fc)
                    return;
                hpf.Fc = bar.Value;
                //发送有关Fc的消息
                FrmController.GetInstance().SetEQHLPFilterFc(flag);
            }
            else
            {
                // Mirror rule: the low-pass cutoff cannot fall below the high-pass cutoff.
                if (bar.Value < hpf.Fc)
                    bar.Value = hpf.Fc;
                if (bar.Value == lpf.Fc)
                    return;
                lpf.Fc = bar.Value;
                //发送有关Fc的消息
                FrmController.GetInstance().SetEQHLPFilterFc(flag);
            }
        }

        /// <summary>
        /// 滤波器改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilterChanged(object sender, EventArgs e)
        {
            // The bar name picks the record: a name with "hp" selects the high-pass record of the
            // current channel, and any other name selects the low-pass record.
            var bar = sender as FilterBoxer;
            Hlpf filter = null;
            var flag = false;
            if (bar.Name.Contains("hp"))
            {
                filter = Quanovex.DB.DataPool.GetHpfList(DataPool.Channel);
                flag = true;
            }
            else
            {
                filter = Quanovex.DB.DataPool.GetLpfList(DataPool.Channel);
                flag = false;
            }
            if (filter != null)
            {
                // A bypassed side (Bypass 1) stores type 14 instead of the bar slope.
                if (filter.Bypass == 1)
                    filter.Type = 14;
                else
                    filter.Type = bar.FilterSlope;
                // flag tells the controller which side changed: true for high-pass.
                FrmController.GetInstance().SetEQHLPFilter(flag);
            }
        } 
        #endregion

        #region 颜色值改变
        /// <summary>
        /// 颜色值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColorChanged(object sender, EventArgs e)
        {
            // The chosen color index is kept in the user record and saved through the use service
            // before it is applied.
            DataPool.UseRecord.ColorIndex = (short)this.colorBoxer.ColorIndex;
            DataBase.DBController.GetInstance().GetUseService().SaveUserLog(DataPool.UseRecord);
            // The controller receives the new color to apply to the track lines.
            FrmController.GetInstance().RefreshTrackLineColor(this.colorBoxer.TrackerColor);
        } 
        #endregion

        /// <summary>
        /// 设置滤波器fc的值
        /// </summary>
        /// <param name="isHpf">高通滤波器置为true；反之则被置为false</param>
        /// <param name="Fc">频率值</param>
        public void SetFilterFc(bool isHpf,int Fc)
        {
                // Sets the bar value only; this method writes nothing to DataPool itself.
                if (isHpf)
                {
                    fc_hp.Value = Fc;
                }
                else
                {
                    fc_lp.Value = Fc;
                }
        }

        /// <summary>
        /// 可用性设置
        /// </summary>
        /// <param name="isEnable"></param>
        public void EnableCH(bool isEnable)
        {
            // Enables or disables the four layout buttons together.
            btn_2ch.Enabled = isEnable;
            btn_4ch.Enabled = isEnable;
            btn_6ch.Enabled = isEnable;
            btn_mix.Enabled = isEnable;
        }

        public void CheckedCH(bool isChecked)
        {
            // Sets all four layout buttons to the same state, so true checks them all at once.
            btn_2ch.Checked = isChecked;
            btn_4ch.Checked = isChecked;
            btn_6ch.Checked = isChecked;
            btn_mix.Checked = isChecked;
        }

        public void Set2CH(bool is2CH)
        {
            // With is2CH, only 2ch is checked. Otherwise the button named in _ch is checked again
            // and DataPool.Select is set to 0, and the other buttons are left as they are.
            foreach (Control c in this.pnl_ch.Controls)
                if (c is Widgets.BaseWidgets.BCheckBox)
                {
                    var checkBox = c as Widgets.BaseWidgets.BCheckBox;
                    if (is2CH)
                    {
                        if (checkBox.Equals(this.btn_2ch))
                            checkBox.Checked = true;
                        else
                            checkBox.Checked = false;
                    }
                    else
                        if (checkBox.Name.Equals(this._ch))
                        {
                            checkBox.Checked = true;
                            DataPool.Select = 0;
                        }
                }
        }

        public void InitParam()
        {
            // One-time setup, to run after construction and before use; calling it again would
            // attach every handler a second time. Bar values are set before ValueChanged is
            // attached, so these first values send nothing.
            foreach (Control control in this.Controls)
                if (control is Widgets.BaseWidgets.BCheckBox)
                {
                    // Kind buttons keep their designer Click handler and also get the group
                    // handler, which runs second.
                    control.Click += BCheckBox_Click;
                }
                else if (control is FilterBoxer)
                {
                    var bar = control as FilterBoxer;
                    bar.BarActived += BarActivate;
                    // Fc bars cover 20..22000, high-pass starting at 20 and low-pass at 22000, and
                    // changes go to FcChanged.
                    if (bar.Name.Contains("fc"))
                    {
                        bar.MaxValue = 22000;
                        bar.MinValue = 20;
                        if (bar.Name.Contains("hp"))
                        {
                            bar.Value = 20;
                        }
                        else
                        {
                            bar.Value = 22000;
                        }
                        bar.IsFcBar = true;
                        bar.ValueChanged += FcChanged;
                    }
                    else
                    {
                        // Slope bars start at family 0 with slope 0, and changes go to
                        // FilterChanged.
                        bar.IsFcBar = false;
                        bar.SetType(0);
                        bar.FilterSlope = 0;
                        bar.ValueChanged += FilterChanged;
                    }
                }

            // The layout buttons are children of pnl_ch, not of the form, so they are wired in a
            // separate loop.
            foreach (Control c in this.pnl_ch.Controls)
            {
                if (c is Widgets.BaseWidgets.BCheckBox)
                    c.Click += BCheckBox_Click;
            }
            // The form opens with OFF selected, both sides disabled, and Bypass 0 written to the
            // current channel's records.
            this.btn_off.Checked = true;
            this.SetEnable(false, false, 0, 0);
            this._isLW = true;
            this._isBL = false;
            this._isBW = false;
            // One font is shared by the kind buttons and the HP/LP and unit texts of the bars.
            var font = FontHelper.GetFont(false);
            this.btn_off.SetFontFamily(font);
            this.btn_hp.SetFontFamily(font);
            this.btn_bp.SetFontFamily(font);
            this.btn_lp.SetFontFamily(font);
            this.fc_hp.SetHLPText("HP",font);
            this.fc_lp.SetHLPText("LP", font);
            this.slope_hp.SetHLPText("HP", font);
            this.slope_lp.SetHLPText("LP", font);
            this.fc_hp.SetUnitText("Hz", font);
            this.fc_lp.SetUnitText("Hz", font);
            this.slope_hp.SetUnitText("dB/oct", font);
            this.slope_lp.SetUnitText("dB/oct", font);

            // The picker starts at the saved color index, and that color is pushed to the track
            // lines at once.
            this.colorBoxer.ColorChanged += ColorChanged;
            this.colorBoxer.SetTrackerColor(DataPool.UseRecord.ColorIndex);
            FrmController.GetInstance().RefreshTrackLineColor(this.colorBoxer.TrackerColor);
            Invalidate(false);
            // The form becomes visible here, once wiring has finished.
            this.Visible = true;
        }

        public void RefreshForm()
        {
            // Copies the current channel's stored filters onto the controls, the reverse of the
            // change handlers.
            var hpf = Quanovex.DB.DataPool.HpfList[DataPool.Channel];
            var lpf = Quanovex.DB.DataPool.LpfList[DataPool.Channel];
            //设置频率
            this.fc_hp.Value = hpf.Fc;
            // Both cutoff frequencies are shown as stored, before the kind is chosen.
            this.fc_lp.Value = lpf.Fc;
            // The family comes from the high-pass type except when only low-pass is active.
            // Example: HP active with type 7 and LP bypassed selects HP and gives Bessel (1).
            var type = 0;
            //设置滤波器
            if (hpf.Bypass == 0 && lpf.Bypass == 0)
            {
                // Both sides active means BP. The button is checked and its group is updated
                // directly, so btn_bp_Click does not run and nothing is reset.
                this.btn_bp.Checked = true;
                this.CheckBoxClicked(btn_bp);
                type = FilterType(hpf.Type);
            }
            else if (hpf.Bypass == 0 && lpf.Bypass != 0)
            {
                this.btn_hp.Checked = true;
                this.CheckBoxClicked(btn_hp);
                type = FilterType(hpf.Type);
            }
            else if (hpf.Bypass != 0 && lpf.Bypass == 0)
            {
                this.btn_lp.Checked = true;
                this.CheckBoxClicked(btn_lp);
                type = FilterType(lpf.Type);
            }
            else
            {
                // Both sides bypassed means OFF.
                this.btn_off.Checked = true;
                this.CheckBoxClicked(btn_off);
                type = FilterType(hpf.Type);
            }
            // SetType moves the bars, whose change handlers overwrite the types: they are kept first.
            byte ht = hpf.Type, lt = lpf.Type;
            //设置形状
            this.slope_hp.SetType(type);
            this.slope_lp.SetType(type);

            // The stored slope codes are put back after SetType.
            this.slope_hp.FilterSlope = ht;
            this.slope_lp.FilterSlope = lt;
            //设置可见性
            this.SetEnable(hpf.Bypass == 0, lpf.Bypass == 0, hpf.Bypass, lpf.Bypass);
            // Exactly one square is checked, matching type.
            this._isBW = false;
            this._isBL = false;
            this._isLW = false;
            if (type == 0)
                this._isLW = true;
            else if (type == 1)
                this._isBL = true;
            else
                this._isBW = true;
            //发送改变重绘的消息
            Invalidate(false);

            //设置热键的触发
            this.SetInputShortCut();
        }

        public void SetLanguage()
        {
            // Applies the current UI language to this form through the language helper.
            LanguageHelper.SetLanguage(this);
        }

        #region 设置滤波器的颜色
        /// <summary>
        /// 给所有的滤波器设置颜色
        /// 单机事件后调用
        /// </summary>
        /// <param name="color"></param>
        public void SetTrackLineColor(Color color)
        {
            // Recolors the four bars placed directly on the form.
            foreach (Control c in this.Controls)
            {
                if (c is FilterBoxer)
                {
                    var bar = c as FilterBoxer;
                    bar.TrackLineColor = color;
                }
            }
        }
        #endregion

        /// <summary>
        /// 设置输入捷径
        /// </summary>
        private void SetInputShortCut()
        {
            // Finds which layout button matches DataPool.MainInputMode and checks it without
            // sending anything. It needs exactly 8 entries; any other count leaves the buttons
            // untouched.
            if (DataPool.MainInputMode.Count != 8)
                return;

            var flag = false;
            // The values are copied out for the first two tests, which do not depend on the keys.
            var arr = new int[8];

            // Values are copied in dictionary order; those two tests look only at which values are
            // present.
            DataPool.MainInputMode.Values.CopyTo(arr, 0);

            //设置为false
            this.btn_2ch.Checked = false;
            // All four buttons are cleared first. If no test below matches, none stays checked and
            // _ch keeps its old value.
            this.btn_4ch.Checked = false;
            this.btn_6ch.Checked = false;
            this.btn_mix.Checked = false;

            // 2ch: every input is L1 or L2.
            foreach (var value in arr)
            {
                if (value != (int)Quanovex.Enums.InputType.L1 && value != (int)Quanovex.Enums.InputType.L2)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                this._ch = this.btn_2ch.Name;
                this.btn_2ch.Checked = true;
                return;
            }
            flag = false;
            // Mix: every input is LC2 or LC8.
            foreach (var value in arr)
            {
                if (value != (int)Quanovex.Enums.InputType.LC2 && value != (int)Quanovex.Enums.InputType.LC8)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                this._ch = this.btn_mix.Name;
                this.btn_mix.Checked = true;
                return;
            }

            flag = false;
            // 4ch is tested per key, using the last digit of each key. Digits 0..3 need L1 when
            // even and L2 when odd, and 4, 5, 6 and 7 need C3, C4, C8 and C9.
            foreach (var key in DataPool.MainInputMode.Keys)
            {
                // A key whose last character is not a digit makes Convert.ToInt32 throw. A digit
                // of 8 or 9 fails the match below.
                var val = Convert.ToInt32(key.Substring(key.Length - 1));
                var isOdd = (val % 2 == 0) ? false : true;
                var type = DataPool.MainInputMode[key];
                // Example: digits 0..7 with values L1, L2, L1, L2, C3, C4, C8, C9 select 4ch.
                if (val < 4)
                {
                    if ((!isOdd && type == (int)Quanovex.Enums.InputType.L1) ||
                        (isOdd && type == (int)Quanovex.Enums.InputType.L2))
                        continue;
                    flag = true;
                    break;
                }
                else if (!((val == 4 && type == (int)Quanovex.Enums.InputType.C3) ||
                    (val == 5 && type == (int)Quanovex.Enums.InputType.C4) ||
                    (val == 6 && type == (int)Quanovex.Enums.InputType.C8) ||
                    (val == 7 && type == (int)Quanovex.Enums.InputType.C9)))
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                this._ch = this.btn_4ch.Name;
                this.btn_4ch.Checked = true;
                return;
            }

            // 6ch uses the same rule as 4ch, except that digits 6 and 7 need C5 and C6.
            flag = false;
            foreach (var key in DataPool.MainInputMode.Keys)
            {
                var val = Convert.ToInt32(key.Substring(key.Length - 1));
                var isOdd = (val % 2 == 0) ? false : true;
                var type = DataPool.MainInputMode[key];
                if (val < 4)
                {
                    if ((!isOdd && type == (int)Quanovex.Enums.InputType.L1) ||
                        (isOdd && type == (int)Quanovex.Enums.InputType.L2))
                        continue;
                    flag = true;
                    break;
                }
                else if (!((val == 4 && type == (int)Quanovex.Enums.InputType.C3) ||
                    (val == 5 && type == (int)Quanovex.Enums.InputType.C4) ||
                    (val == 6 && type == (int)Quanovex.Enums.InputType.C5) ||
                    (val == 7 && type == (int)Quanovex.Enums.InputType.C6)))
                {
                    flag = true;
                    break;
                }
            }
            // Only the button and _ch change here; SwitchInputType is not called.
            if (!flag)
            {
                this._ch = this.btn_6ch.Name;
                this.btn_6ch.Checked = true;
                return;
            }
        }
    }
}
