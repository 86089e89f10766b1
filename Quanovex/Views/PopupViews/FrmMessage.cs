/*
 * Shows a localized popup message box. The constructor looks up the title, message and button
 * captions through the language service for the current user's language id, centres one, two or
 * three buttons and picks an icon image. Each button click stops the timer, sets the matching
 * DialogResult and closes the form. Calling SetAutoCloseForm(true) after construction starts the
 * timer so that its tick acts like a Yes click and closes the form unattended.
 */
namespace Quanovex.Views.PopupViews
{
    using Quanovex.Common;
    using Quanovex.DB;
    using Quanovex.Helpers;
    using Widgets.BaseWidgets;
    using Widgets.Controls;
    using Widgets.Enums;
    using DataBase;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Timers;
    using System.Windows.Forms;

    public class FrmMessage : BasePopupForm
    {
        /// <summary>
        /// True when the current language id equals the fixed code compared in the constructor; it
        /// is passed to FontHelper.GetFont for every captioned control.
        /// </summary>
        private bool _isChinese;
        private IContainer components;
        private Panel panel1;
        private BPanel bPanel1;
        private PictureBox pbImage;
        private BButton btnCancel;
        private BButton btnNo;
        private BButton btnYes;
        private Label lbl_title;
        private Panel panel2;
        private Label txt_Message;
        /// <summary>
        /// Auto-close timer: SetAutoCloseForm enables it, and every button handler disables it
        /// again.
        /// </summary>
        private TimerEx tm;

        public FrmMessage(string text, string errtxt, string title, MessageBoxButtons button, MessageBoxIcon icon)
        {
            this.InitializeComponent();
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Font = new Font("Microsoft Sans Serif", DataPool.FontSize, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this._isChinese = DataPool.UseRecord.LId.Equals("L001");
            this.lbl_title.Text = DBController.GetInstance().GetLangService().GetLangOfMessage(DataPool.UseRecord.LId, title);
            // The message text itself is the lookup key under this form's name; an empty result
            // falls back to the raw text.
            string singleText = DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, base.Name, text);
            string str3 = null;
            if (singleText == "")
            {
                str3 = text;
            }
            else
            {
                str3 = singleText;
            }
            if (errtxt != null)
            {
                // Error detail is appended with no separator, so "Save failed" plus ": disk full"
                // gives "Save failed: disk full".
                str3 = str3 + errtxt;
            }
            this.setMainLabel(str3);
            // Recentre the auto-sized title, since the localized text may have changed its width.
            this.lbl_title.Location = new Point((base.Width - this.lbl_title.Width) / 2, this.lbl_title.Top);
            // Gap in pixels between adjacent buttons.
            int num = 15;
            if (button == MessageBoxButtons.OK)
            {
                this.btnYes.Visible = true;
                this.btnNo.Visible = false;
                this.btnCancel.Visible = false;
                this.btnYes.Left = (base.Width - this.btnYes.Width) / 2;
                this.btnYes.Text = DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, "Control", "C0027");
                this.btnYes.Font = FontHelper.GetFont(this.btnYes.Font, this._isChinese);
            }
            else if (button == MessageBoxButtons.YesNoCancel)
            {
                this.btnYes.Visible = true;
                this.btnNo.Visible = true;
                this.btnCancel.Visible = true;
                // Centres three buttons and two gaps. With a form width of 324 and a button width
                // of 69, Yes lands at (324 - 207 - 30) / 2 = 43, No at 127 and Cancel at 211.
                this.btnYes.Left = ((base.Width - (this.btnYes.Width * 3)) - (num * 2)) / 2;
                this.btnNo.Left = this.btnYes.Right + num;
                this.btnCancel.Left = this.btnNo.Right + num;
                this.btnYes.Text = DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, "Control", "C0028");
                this.btnYes.Font = FontHelper.GetFont(this.btnYes.Font, this._isChinese);
                this.btnNo.Text = DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, "Control", "C0029");
                this.btnNo.Font = FontHelper.GetFont(this.btnNo.Font, this._isChinese);
                this.btnCancel.Text = DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, "Control", "C0030");
                this.btnCancel.Font = FontHelper.GetFont(this.btnCancel.Font, this._isChinese);
            }
            else
            {
                // Every other MessageBoxButtons value, such as YesNo or OKCancel, gets this
                // two-button layout with Yes and No captions.
                this.btnYes.Visible = true;
                this.btnNo.Visible = true;
                this.btnCancel.Visible = false;
                this.btnYes.Left = ((base.Width - (this.btnYes.Width * 2)) - num) / 2;
                this.btnNo.Left = this.btnYes.Right + num;
                this.btnYes.Text = DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, "Control", "C0028");
                this.btnYes.Font = FontHelper.GetFont(this.btnYes.Font, this._isChinese);
                this.btnNo.Text = DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, "Control", "C0029");
                this.btnNo.Font = FontHelper.GetFont(this.btnNo.Font, this._isChinese);
            }
            // Any other icon value leaves the picture box without an image.
            if (icon == MessageBoxIcon.Asterisk)
            {
                this.pbImage.Image = ImageHelper.GetImageFromFile("Message/Information.png");
            }
            else if (icon == MessageBoxIcon.Exclamation)
            {
                this.pbImage.Image = ImageHelper.GetImageFromFile("Message/Warning.png");
            }
            else if (icon == MessageBoxIcon.Question)
            {
                this.pbImage.Image = ImageHelper.GetImageFromFile("Message/Question.png");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Disabling the timer first keeps a later tick from running the Yes handler again
            // after the form has closed.
            this.tm.Enabled = false;
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.tm.Enabled = false;
            base.DialogResult = DialogResult.No;
            base.Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.tm.Enabled = false;
            base.DialogResult = DialogResult.Yes;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The timer is not added to components, so it is disposed here separately.
            if (disposing && (this.tm != null))
            {
                this.tm.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmMessage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the controls with default captions and positions; the constructor afterwards
        /// overrides the captions, fonts, button positions and visibility.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnCancel = new BButton();
            this.btnNo = new BButton();
            this.btnYes = new BButton();
            this.bPanel1 = new BPanel();
            this.panel2 = new Panel();
            this.txt_Message = new Label();
            this.pbImage = new PictureBox();
            this.lbl_title = new Label();
            this.tm = new TimerEx();
            this.panel1.SuspendLayout();
            this.bPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.pbImage).BeginInit();
            ((ISupportInitialize)this.tm).BeginInit();
            this.SuspendLayout();
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnNo);
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.bPanel1);
            this.panel1.Location = new Point(2, 0x1d);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x141, 0x8c);
            this.panel1.TabIndex = 0;
            this.btnCancel.BaseColor = Color.White;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnCancel.ForeColor = SystemColors.ControlText;
            this.btnCancel.GlassMode = LinearGradientMode.Vertical;
            this.btnCancel.GlassPosition = 0.25f;
            this.btnCancel.HoverColor = Color.DodgerBlue;
            this.btnCancel.InnerBorderColor = Color.Navy;
            this.btnCancel.Location = new Point(0xc9, 0x65);
            this.btnCancel.Margin = new Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressColor = Color.SteelBlue;
            this.btnCancel.Radius = 14;
            this.btnCancel.RightToLeft = RightToLeft.No;
            this.btnCancel.RoundStyle = RoundStyle.None;
            this.btnCancel.ShowGlass = false;
            this.btnCancel.ShowNice = true;
            this.btnCancel.Size = new Size(0x45, 0x1d);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "No";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnNo.BaseColor = Color.White;
            this.btnNo.Cursor = Cursors.Hand;
            this.btnNo.DialogResult = DialogResult.Cancel;
            this.btnNo.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnNo.ForeColor = SystemColors.ControlText;
            this.btnNo.GlassMode = LinearGradientMode.Vertical;
            this.btnNo.GlassPosition = 0.25f;
            this.btnNo.HoverColor = Color.DodgerBlue;
            this.btnNo.InnerBorderColor = Color.Navy;
            this.btnNo.Location = new Point(0x76, 0x65);
            this.btnNo.Margin = new Padding(3, 4, 3, 4);
            this.btnNo.Name = "btnNo";
            this.btnNo.PressColor = Color.SteelBlue;
            this.btnNo.Radius = 14;
            this.btnNo.RightToLeft = RightToLeft.No;
            this.btnNo.RoundStyle = RoundStyle.None;
            this.btnNo.ShowGlass = false;
            this.btnNo.ShowNice = true;
            this.btnNo.Size = new Size(0x45, 0x1d);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            this.btnYes.BaseColor = Color.White;
            this.btnYes.Cursor = Cursors.Hand;
            this.btnYes.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnYes.ForeColor = SystemColors.ControlText;
            this.btnYes.GlassMode = LinearGradientMode.Vertical;
            this.btnYes.GlassPosition = 0.25f;
            this.btnYes.HoverColor = Color.DodgerBlue;
            this.btnYes.InnerBorderColor = Color.DodgerBlue;
            this.btnYes.Location = new Point(0x25, 0x65);
            this.btnYes.Margin = new Padding(3, 4, 3, 4);
            this.btnYes.Name = "btnYes";
            this.btnYes.PressColor = Color.SteelBlue;
            this.btnYes.Radius = 14;
            this.btnYes.RightToLeft = RightToLeft.No;
            this.btnYes.RoundStyle = RoundStyle.None;
            this.btnYes.ShowGlass = false;
            this.btnYes.ShowNice = true;
            this.btnYes.Size = new Size(0x45, 0x1d);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            this.bPanel1.BorderColor = Color.SteelBlue;
            this.bPanel1.BorderShrink = 0;
            this.bPanel1.Controls.Add(this.panel2);
            this.bPanel1.Controls.Add(this.pbImage);
            this.bPanel1.Location = new Point(-3, 8);
            this.bPanel1.Margin = new Padding(3, 4, 3, 4);
            this.bPanel1.MouseWheelScroll = true;
            this.bPanel1.Name = "bPanel1";
            this.bPanel1.Size = new Size(320, 0x55);
            this.bPanel1.TabIndex = 2;
            this.panel2.Controls.Add(this.txt_Message);
            this.panel2.Location = new Point(0x5e, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0xdf, 0x4f);
            this.panel2.TabIndex = 1;
            this.txt_Message.BackColor = Color.Transparent;
            this.txt_Message.Dock = DockStyle.Fill;
            this.txt_Message.Font = new Font("微软雅黑", 9f);
            this.txt_Message.Location = new Point(0, 0);
            this.txt_Message.Name = "txt_Message";
            this.txt_Message.Size = new Size(0xdf, 0x4f);
            this.txt_Message.TabIndex = 3;
            this.txt_Message.Text = "label1";
            this.txt_Message.TextAlign = ContentAlignment.MiddleLeft;
            this.pbImage.Location = new Point(20, 13);
            this.pbImage.Margin = new Padding(3, 4, 3, 4);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new Size(0x3a, 0x3a);
            this.pbImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            this.lbl_title.AutoSize = true;
            this.lbl_title.BackColor = Color.Transparent;
            this.lbl_title.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lbl_title.ForeColor = Color.White;
            this.lbl_title.Location = new Point(0x74, 5);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new Size(0x47, 0x24);
            this.lbl_title.TabIndex = 5;
            this.lbl_title.Text = "登录";
            this.lbl_title.TextAlign = ContentAlignment.MiddleCenter;
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = null;
            this.tm.Interval = 2000.0;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            base.AcceptButton = this.btnYes;
            base.AutoScaleDimensions = new SizeF(14f, 31f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnNo;
            base.ClientSize = new Size(0x144, 0xaa);
            base.Controls.Add(this.lbl_title);
            base.Controls.Add(this.panel1);
            base.Name = "FrmMessage";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmMessage";
            base.Load += new EventHandler(this.FrmMessage_Load);
            this.panel1.ResumeLayout(false);
            this.bPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.pbImage).EndInit();
            ((ISupportInitialize)this.tm).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void setMainLabel(string str)
        {
            this.txt_Message.Text = str;
            this.txt_Message.Font = FontHelper.GetFont(this.txt_Message.Font, this._isChinese);
        }

        /// <summary>
        /// Treats the tick as a Yes click, which also disables the timer so it acts only once.
        /// </summary>
        private void Tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.btnYes_Click(sender, e);
        }

        /// <summary>
        /// Call this after construction. Passing false does nothing, so it cannot cancel an earlier
        /// call with true.
        /// </summary>
        public void SetAutoCloseForm(bool autoClose)
        {
            if (autoClose)
            {
                this.tm.Elapsed += new ElapsedEventHandler(this.Tm_Elapsed);
                this.tm.Enabled = true;
            }
        }
    }
}
