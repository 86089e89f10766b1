/*
 * Start popup that makes the user choose offline or online work. The buttons' own DialogResult
 * values close it with no click handlers: btn_Ok (脱机) gives OK and btnNo (联机) gives Yes. Enter
 * chooses btnNo and Esc chooses btn_Ok. SetButton is shared with the other popups for their button
 * look.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quanovex.Common;
using Quanovex.DB;
using Quanovex.Helpers;
using Widgets.BaseWidgets;

namespace Quanovex.Views.PopupViews
{
    /// <summary>
    /// 启动画面: OK starts offline, Yes goes online.
    /// </summary>
    public class FrmLogo : BasePopupForm
    {
        private Label lbl_title;
        private Panel panel1;
        private Label txt_title;
        private BButton btn_Ok;
        private BButton btnNo;

        public FrmLogo()
        {
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Microsoft Sans Serif", DataPool.FontSize, FontStyle.Regular, GraphicsUnit.Pixel, (byte)(134));
        }

        private void FrmLogo_Load(object sender, EventArgs e)
        {
            LanguageHelper.SetLanguage(this);
            // Title for DataPool.Company values 0, 1 and any other value.
            lbl_title.Text = DataPool.Company == 0 ? "Quanovex Studio" : DataPool.Company == 1 ? "Velberex Studio" : "Audio Studio";
            // Centred after the title text is set, since the auto-sized label's Width follows the
            // text.
            lbl_title.Location = new Point((Width - lbl_title.Width) / 2, lbl_title.Top);
        }

        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.panel1 = new Panel();
            this.txt_title = new Label();
            this.btn_Ok = new BButton();
            this.btnNo = new BButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title.ForeColor = Color.White;
            this.lbl_title.Location = new Point(100, 4);
            this.lbl_title.Name = "lbl_title";
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.txt_title);
            this.panel1.Controls.Add(this.btn_Ok);
            this.panel1.Controls.Add(this.btnNo);
            this.panel1.Location = new Point(2, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(304, 157);
            this.txt_title.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_title.Location = new Point(0, 10);
            this.txt_title.Name = "txt_title";
            this.txt_title.Size = new Size(304, 80);
            this.txt_title.Text = "请选择联机或脱机工作";
            this.txt_title.TextAlign = ContentAlignment.MiddleCenter;
            SetButton(this.btn_Ok, "btn_Ok", "脱机", 44, DialogResult.OK);
            SetButton(this.btnNo, "btnNo", "联机", 160, DialogResult.Yes);
            this.AcceptButton = this.btnNo;
            this.AutoScaleDimensions = new SizeF(14F, 31F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Ok;
            this.ClientSize = new Size(308, 187);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.panel1);
            this.Name = "FrmLogo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmLogo";
            this.Load += new EventHandler(this.FrmLogo_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The popups' button look (FrmLink).
        /// </summary>
        internal static void SetButton(BButton btn, string name, string text, int x, DialogResult result)
        {
            btn.BaseColor = Color.White;
            btn.Cursor = Cursors.Hand;
            // With None, the form stays open and the Click handler decides what happens; any other
            // value closes a modal form with that result on click.
            btn.DialogResult = result;
            btn.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btn.ForeColor = SystemColors.ControlText;
            btn.HoverColor = Color.DodgerBlue;
            btn.InnerBorderColor = Color.DodgerBlue;
            // Only x varies, and y is fixed at 113. A caller needing another row moves the button
            // afterwards, as FrmChangePSW does with Top 133.
            btn.Location = new Point(x, 113);
            btn.Name = name;
            btn.PressColor = Color.SteelBlue;
            btn.Radius = 14;
            btn.RoundStyle = Widgets.Enums.RoundStyle.None;
            btn.ShowGlass = false;
            btn.ShowNice = true;
            btn.Size = new Size(69, 29);
            btn.Text = text;
            btn.UseVisualStyleBackColor = true;
        }
    }
}
