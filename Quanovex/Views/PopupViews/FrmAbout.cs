/*
 * Shows the program title and assembly version. While DataPool.Online is set, it also asks the
 * device for its firmware revision, date and time. Load subscribes to DataProcessor.UpdateEvents
 * and NetController's AboutReadEvents, turns the heartbeat off and queues three ReadSequent reads.
 * Sequence frames come back through UpdateEvents and go to ParseSequenceFrame, and AboutReadEvents
 * then refills the three value labels from DataPool. FormClosed removes both handlers and turns
 * the heartbeat back on only when online.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quanovex.Common;
using Quanovex.Communication;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.Helpers;
using Widgets.BaseWidgets;

namespace Quanovex.Views.PopupViews
{
    /// <summary>
    /// 关于: the program and its version; while online also the device's firmware, date and time.
    /// </summary>
    public class FrmAbout : BasePopupForm
    {
        private Label lbl_title;
        private BButton btn_close;
        private Panel pnl;
        private Label lbl_name;
        private Label lbl_fw;
        private Label lbl_date;
        private Label lbl_time;
        private Label txt_fw;
        private Label txt_date;
        private Label txt_time;

        public FrmAbout()
        {
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Microsoft Sans Serif", DataPool.FontSize, FontStyle.Regular, GraphicsUnit.Pixel, (byte)(134));
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            LanguageHelper.SetLanguage(this);
            // Centred only after SetLanguage and the title text are in place, because the
            // auto-sized label's Width depends on its final text.
            lbl_title.Location = new Point((Width - lbl_title.Width) / 2, lbl_title.Top);
            lbl_name.Text = (DataPool.Company == 0 ? "Quanovex Studio" : DataPool.Company == 1 ? "Velberex Studio" : "Audio Studio")
                + " V" + GetType().Assembly.GetName().Version;
            // When offline, nothing is subscribed or read, so the firmware, date and time labels
            // stay empty.
            if (!DataPool.Online)
                return;
            DataProcessor.UpdateEvents += UpdateEvents;
            NetController.GetInstance().AboutReadEvents += AboutReadEvents;
            // The heartbeat stays off for as long as this popup is open, and FrmAbout_FormClosed
            // turns it back on.
            FrmController.GetInstance().EnableHeartBeat(false);
            NetController.GetInstance().ReadSequent("Firmware Rev", null, 0);
            NetController.GetInstance().ReadSequent("Device Date", null, 0);
            NetController.GetInstance().ReadSequent("Time", null, 0);
        }

        private void FrmAbout_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both handlers must be removed here, or a later event would Invoke onto a closed
            // form. Removing a handler that was never added, as happens when offline, does
            // nothing.
            DataProcessor.UpdateEvents -= UpdateEvents;
            NetController.GetInstance().AboutReadEvents -= AboutReadEvents;
            if (DataPool.Online)
                FrmController.GetInstance().EnableHeartBeat(true);
        }

        private void UpdateEvents(byte[] frame, bool isSequence)
        {
            // Frames that are not sequence frames are ignored by this form.
            if (isSequence)
                NetController.GetInstance().ParseSequenceFrame(frame);
        }

        private void AboutReadEvents(bool isDeviceDate)
        {
            // Invoke runs the update on the UI thread and blocks the raising thread until it
            // finishes.
            Invoke(new MethodInvoker(() =>
            {
                // All three fields are refilled on every event, whichever reply arrived, so any
                // field not yet read shows whatever DataPool currently holds.
                ushort[] v = DataPool.FirmwareVer, d = DataPool.DeviceDate, t = DataPool.DeviceTime;
                txt_fw.Text = string.Format("{0}.{1}.{2}.{3}", v[0], v[1], v[2], v[3]);
                txt_date.Text = string.Format("{0}-{1:00}-{2:00}", d[0], d[1], d[2]);
                // Each part is zero-padded to two digits; for example, {9,5,0} becomes "09:05:00".
                txt_time.Text = string.Format("{0:00}:{1:00}:{2:00}", t[0], t[1], t[2]);
            }));
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAbout));
            this.lbl_title = new Label();
            this.btn_close = new BButton();
            this.pnl = new Panel();
            this.lbl_name = new Label();
            this.lbl_fw = new Label();
            this.lbl_date = new Label();
            this.lbl_time = new Label();
            this.txt_fw = new Label();
            this.txt_date = new Label();
            this.txt_time = new Label();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title.ForeColor = Color.White;
            this.lbl_title.Location = new Point(130, 4);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "关于";
            this.btn_close.BackColor = Color.FromArgb(74, 85, 161);
            this.btn_close.BaseColor = Color.Transparent;
            this.btn_close.Cursor = Cursors.Hand;
            this.btn_close.DialogResult = DialogResult.Cancel;
            this.btn_close.HoverColor = Color.DodgerBlue;
            this.btn_close.Image = ((Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Location = new Point(283, 5);
            this.btn_close.Name = "btn_close";
            this.btn_close.PressColor = Color.SteelBlue;
            this.btn_close.ShowBorder = false;
            this.btn_close.ShowGlass = false;
            this.btn_close.ShowNice = true;
            this.btn_close.Size = new Size(20, 20);
            this.btn_close.UseVisualStyleBackColor = false;
            this.pnl.BackColor = Color.White;
            this.pnl.Location = new Point(2, 28);
            this.pnl.Name = "pnl";
            this.pnl.Size = new Size(304, 157);
            this.lbl_name.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_name.Location = new Point(0, 10);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new Size(304, 30);
            this.lbl_name.TextAlign = ContentAlignment.MiddleCenter;
            this.pnl.Controls.Add(this.lbl_name);
            SetRow(this.lbl_fw, "lbl_fw", "固件版本", this.txt_fw, "txt_fw", 50);
            SetRow(this.lbl_date, "lbl_date", "设备日期", this.txt_date, "txt_date", 84);
            SetRow(this.lbl_time, "lbl_time", "设备时间", this.txt_time, "txt_time", 118);
            this.AutoScaleDimensions = new SizeF(14F, 31F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new Size(308, 187);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.pnl);
            this.Name = "FrmAbout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmAbout";
            this.Load += new EventHandler(this.FrmAbout_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmAbout_FormClosed);
            this.pnl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Lays out one caption/value row at height y. The caption is right-aligned in a 120-wide
        /// box at x=10, and the value is left-aligned in a 150-wide box at x=140. The rows at 50,
        /// 84 and 118 are 34 apart, and both labels share one Font object.
        /// </summary>
        private void SetRow(Label lbl, string lname, string text, Label txt, string tname, int y)
        {
            lbl.Font = txt.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            lbl.Location = new Point(10, y);
            lbl.Name = lname;
            lbl.Size = new Size(120, 26);
            lbl.Text = text;
            lbl.TextAlign = ContentAlignment.MiddleRight;
            txt.Location = new Point(140, y);
            txt.Name = tname;
            txt.Size = new Size(150, 26);
            txt.TextAlign = ContentAlignment.MiddleLeft;
            this.pnl.Controls.Add(lbl);
            this.pnl.Controls.Add(txt);
        }
    }
}
