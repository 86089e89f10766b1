using System.Drawing;
using System.Windows.Forms;
using Quanovex.Common;
using Quanovex.DB;
using Quanovex.Helpers;
using Widgets.BaseWidgets;

namespace Quanovex.Views.PopupViews
{
    /// <summary>
    /// 进度窗口: the values count down, the number of steps still to go.
    /// </summary>
    public class FrmProcess : BasePopupForm
    {
        public enum Style { ProcessBar, LargeText, ConnectText }

        private Label lbl_title;
        private Panel panel1;
        private BConnectScreen screen;

        public FrmProcess()
        {
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Microsoft Sans Serif", DataPool.FontSize, FontStyle.Regular, GraphicsUnit.Pixel, (byte)(134));
            LanguageHelper.SetLanguage(this);
            lbl_title.Location = new Point((Width - lbl_title.Width) / 2, lbl_title.Top);
        }

        public Style ProStyle
        {
            set
            {
                screen.ShowBar = value == Style.ProcessBar;
                screen.ShowLargeText = value == Style.LargeText;
            }
        }

        public int Maximum
        {
            set { screen.MaxValue = value; }
        }

        /// <summary>
        /// Repaints at once: callers may hold the UI thread while counting down.
        /// </summary>
        public int BarValue
        {
            set
            {
                screen.Value = value;
                Refresh();
            }
        }

        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.panel1 = new Panel();
            this.screen = new BConnectScreen();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title.ForeColor = Color.White;
            this.lbl_title.Location = new Point(130, 4);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "请稍候";
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.screen);
            this.panel1.Location = new Point(2, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(304, 90);
            this.screen.Dock = DockStyle.Fill;
            this.screen.ForeColor = Color.Black;
            this.screen.Name = "screen";
            this.screen.ShowBar = true;
            this.AutoScaleDimensions = new SizeF(14F, 31F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(308, 120);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.panel1);
            this.Name = "FrmProcess";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmProcess";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
