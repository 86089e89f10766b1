/*
 * Asks for the password of DataPool.DeviceKey and checks it with CheckPSW when OK is clicked.
 * btn_Ok has DialogResult.None, so only a correct password closes the form, and it closes with
 * Yes. A wrong one shows warning M0005 and leaves the form open. btnNo closes with Cancel.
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
    /// 登录: Yes when the password of DataPool.DeviceKey is right.
    /// </summary>
    public class FrmLogin : BasePopupForm
    {
        private Label lbl_title;
        private Panel panel1;
        private Label lbl_psw;
        private TextBox txt_psw;
        private BButton btn_Ok;
        private BButton btnNo;

        public FrmLogin()
        {
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Microsoft Sans Serif", DataPool.FontSize, FontStyle.Regular, GraphicsUnit.Pixel, (byte)(134));
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            LanguageHelper.SetLanguage(this);
            lbl_title.Location = new Point((Width - lbl_title.Width) / 2, lbl_title.Top);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!DBController.GetInstance().GetDeviceService().CheckPSW(DataPool.DeviceKey, txt_psw.Text))
            {
                FrmController.GetInstance().ShowWarning("M0005", false);
                // Selecting the whole wrong entry lets the next typing replace it.
                txt_psw.SelectAll();
                return;
            }
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.panel1 = new Panel();
            this.lbl_psw = new Label();
            this.txt_psw = new TextBox();
            this.btn_Ok = new BButton();
            this.btnNo = new BButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title.ForeColor = Color.White;
            this.lbl_title.Location = new Point(130, 4);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "登录";
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.lbl_psw);
            this.panel1.Controls.Add(this.txt_psw);
            this.panel1.Controls.Add(this.btn_Ok);
            this.panel1.Controls.Add(this.btnNo);
            this.panel1.Location = new Point(2, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(304, 157);
            this.lbl_psw.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_psw.Location = new Point(10, 45);
            this.lbl_psw.Name = "lbl_psw";
            this.lbl_psw.Size = new Size(90, 26);
            this.lbl_psw.Text = "密码";
            this.lbl_psw.TextAlign = ContentAlignment.MiddleRight;
            this.txt_psw.Location = new Point(106, 45);
            this.txt_psw.Name = "txt_psw";
            this.txt_psw.PasswordChar = '*';
            this.txt_psw.Size = new Size(170, 26);
            FrmLogo.SetButton(this.btn_Ok, "btn_Ok", "确定", 44, DialogResult.None);
            FrmLogo.SetButton(this.btnNo, "btnNo", "取消", 160, DialogResult.Cancel);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new SizeF(14F, 31F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnNo;
            this.ClientSize = new Size(308, 187);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.panel1);
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmLogin";
            this.Load += new EventHandler(this.FrmLogin_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
