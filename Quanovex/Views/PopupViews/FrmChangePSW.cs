/*
 * Changes the password stored for DataPool.DeviceKey. On OK it first checks that the new password
 * and its confirmation match, warning with M0007 if not. It then calls ChangePSW with the old and
 * new passwords, warning with M0006 when that fails. On success it shows tip M0009, sets
 * DialogResult OK and closes; btnNo closes with Cancel and changes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quanovex.Common;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.Helpers;
using DataBase;
using Widgets.BaseWidgets;

namespace Quanovex.Views.PopupViews
{
    /// <summary>
    /// 修改密码 of DataPool.DeviceKey: the old one, the new one and its confirmation.
    /// </summary>
    public class FrmChangePSW : BasePopupForm
    {
        private Label lbl_title;
        private Panel panel1;
        private Label lbl_old;
        private Label lbl_new;
        private Label lbl_confirm;
        private TextBox txt_old;
        private TextBox txt_new;
        private TextBox txt_confirm;
        private BButton btn_Ok;
        private BButton btnNo;

        public FrmChangePSW()
        {
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Microsoft Sans Serif", DataPool.FontSize, FontStyle.Regular, GraphicsUnit.Pixel, (byte)(134));
        }

        private void FrmChangePSW_Load(object sender, EventArgs e)
        {
            LanguageHelper.SetLanguage(this);
            lbl_title.Location = new Point((Width - lbl_title.Width) / 2, lbl_title.Top);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Ordinal, case-sensitive comparison. Two empty boxes match, so an empty new password
            // gets past this check and reaches ChangePSW.
            if (!txt_new.Text.Equals(txt_confirm.Text))
            {
                FrmController.GetInstance().ShowWarning("M0007", false);
                return;
            }
            // The old password is checked only inside ChangePSW. On failure the form stays open
            // with every box unchanged.
            if (!DBController.GetInstance().GetDeviceService().ChangePSW(DataPool.DeviceKey, txt_old.Text, txt_new.Text))
            {
                FrmController.GetInstance().ShowWarning("M0006", false);
                return;
            }
            FrmController.GetInstance().ShowTips("M0009");
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// btn_Ok gets DialogResult.None, so a click or Enter only runs btn_Ok_Click, and the form
        /// closes just on success. Both buttons are then moved down to Top 133 so they sit below
        /// the three rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.panel1 = new Panel();
            this.lbl_old = new Label();
            this.lbl_new = new Label();
            this.lbl_confirm = new Label();
            this.txt_old = new TextBox();
            this.txt_new = new TextBox();
            this.txt_confirm = new TextBox();
            this.btn_Ok = new BButton();
            this.btnNo = new BButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title.ForeColor = Color.White;
            this.lbl_title.Location = new Point(120, 4);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "修改密码";
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.btn_Ok);
            this.panel1.Controls.Add(this.btnNo);
            this.panel1.Location = new Point(2, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(304, 177);
            SetRow(this.lbl_old, "lbl_old", "旧密码", this.txt_old, "txt_old", 15);
            SetRow(this.lbl_new, "lbl_new", "新密码", this.txt_new, "txt_new", 50);
            SetRow(this.lbl_confirm, "lbl_confirm", "确认密码", this.txt_confirm, "txt_confirm", 85);
            FrmLogo.SetButton(this.btn_Ok, "btn_Ok", "确定", 44, DialogResult.None);
            FrmLogo.SetButton(this.btnNo, "btnNo", "取消", 160, DialogResult.Cancel);
            this.btn_Ok.Top = this.btnNo.Top = 133;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new SizeF(14F, 31F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnNo;
            this.ClientSize = new Size(308, 207);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.panel1);
            this.Name = "FrmChangePSW";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmChangePSW";
            this.Load += new EventHandler(this.FrmChangePSW_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Password row at height y. Typed text shows as '*', and the rows at 15, 50 and 85 are 35
        /// apart.
        /// </summary>
        private void SetRow(Label lbl, string lname, string text, TextBox txt, string tname, int y)
        {
            lbl.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            lbl.Location = new Point(10, y);
            lbl.Name = lname;
            lbl.Size = new Size(90, 26);
            lbl.Text = text;
            lbl.TextAlign = ContentAlignment.MiddleRight;
            txt.Location = new Point(106, y);
            txt.Name = tname;
            txt.PasswordChar = '*';
            txt.Size = new Size(170, 26);
            this.panel1.Controls.Add(lbl);
            this.panel1.Controls.Add(txt);
        }
    }
}
