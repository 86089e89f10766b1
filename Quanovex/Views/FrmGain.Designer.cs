using Quanovex.Views.Controls;
namespace Quanovex.Views
{
    partial class FrmGain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gain_main = new Quanovex.Views.Controls.GainBoxer();
            this.gain_sub = new Quanovex.Views.Controls.GainBoxer();
            this.gain_ch0 = new Quanovex.Views.Controls.GainBoxer();
            this.gain_ch1 = new Quanovex.Views.Controls.GainBoxer();
            this.gain_ch2 = new Quanovex.Views.Controls.GainBoxer();
            this.gain_ch3 = new Quanovex.Views.Controls.GainBoxer();
            this.gain_ch4 = new Quanovex.Views.Controls.GainBoxer();
            this.gain_ch5 = new Quanovex.Views.Controls.GainBoxer();
            this.gain_ch6 = new Quanovex.Views.Controls.GainBoxer();
            this.gain_ch7 = new Quanovex.Views.Controls.GainBoxer();
            this.tm = new Widgets.Controls.TimerEx();
            this.lbl_gain = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            this.SuspendLayout();
            // 
            // gain_main
            // 
            this.gain_main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.gain_main.Checked = false;
            this.gain_main.IsByPass = false;
            this.gain_main.IsLink = false;
            this.gain_main.LinkVisible = false;
            this.gain_main.Location = new System.Drawing.Point(16, 71);
            this.gain_main.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
            this.gain_main.MaxValue = 12F;
            this.gain_main.MinValue = -40F;
            this.gain_main.Mute = false;
            this.gain_main.MuteImage = null;
            this.gain_main.Name = "gain_main";
            this.gain_main.NormalImage = null;
            this.gain_main.Places = 1;
            this.gain_main.Size = new System.Drawing.Size(72, 402);
            this.gain_main.SmallTickFrequency = 300;
            this.gain_main.TabIndex = 0;
            this.gain_main.Tag = "MAIN";
            this.gain_main.TickFrequency = 600;
            this.gain_main.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.gain_main.Value = -20F;
            // 
            // gain_sub
            // 
            this.gain_sub.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.gain_sub.Checked = false;
            this.gain_sub.IsByPass = false;
            this.gain_sub.IsLink = false;
            this.gain_sub.LinkVisible = false;
            this.gain_sub.Location = new System.Drawing.Point(134, 71);
            this.gain_sub.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
            this.gain_sub.MaxValue = 12F;
            this.gain_sub.MinValue = 0F;
            this.gain_sub.Mute = false;
            this.gain_sub.MuteImage = null;
            this.gain_sub.Name = "gain_sub";
            this.gain_sub.NormalImage = null;
            this.gain_sub.Places = 1;
            this.gain_sub.Size = new System.Drawing.Size(72, 402);
            this.gain_sub.SmallTickFrequency = 200;
            this.gain_sub.TabIndex = 1;
            this.gain_sub.Tag = "SUB";
            this.gain_sub.TickFrequency = 400;
            this.gain_sub.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.gain_sub.Value = 0F;
            // 
            // gain_ch0
            // 
            this.gain_ch0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.gain_ch0.Checked = false;
            this.gain_ch0.IsByPass = false;
            this.gain_ch0.IsLink = false;
            this.gain_ch0.LinkVisible = true;
            this.gain_ch0.Location = new System.Drawing.Point(240, 71);
            this.gain_ch0.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
            this.gain_ch0.MaxValue = 0F;
            this.gain_ch0.MinValue = -40F;
            this.gain_ch0.Mute = false;
            this.gain_ch0.MuteImage = null;
            this.gain_ch0.Name = "gain_ch0";
            this.gain_ch0.NormalImage = null;
            this.gain_ch0.Places = 1;
            this.gain_ch0.Size = new System.Drawing.Size(72, 402);
            this.gain_ch0.SmallTickFrequency = 400;
            this.gain_ch0.TabIndex = 2;
            this.gain_ch0.Tag = "CH1";
            this.gain_ch0.TickFrequency = 800;
            this.gain_ch0.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.gain_ch0.Value = 0F;
            // 
            // gain_ch1
            // 
            this.gain_ch1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.gain_ch1.Checked = false;
            this.gain_ch1.IsByPass = false;
            this.gain_ch1.IsLink = false;
            this.gain_ch1.LinkVisible = true;
            this.gain_ch1.Location = new System.Drawing.Point(320, 71);
            this.gain_ch1.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
            this.gain_ch1.MaxValue = 0F;
            this.gain_ch1.MinValue = -40F;
            this.gain_ch1.Mute = false;
            this.gain_ch1.MuteImage = null;
            this.gain_ch1.Name = "gain_ch1";
            this.gain_ch1.NormalImage = null;
            this.gain_ch1.Places = 1;
            this.gain_ch1.Size = new System.Drawing.Size(72, 402);
            this.gain_ch1.SmallTickFrequency = 400;
            this.gain_ch1.TabIndex = 3;
            this.gain_ch1.Tag = "CH2";
            this.gain_ch1.TickFrequency = 800;
            this.gain_ch1.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.gain_ch1.Value = 0F;
            // 
            // gain_ch2
            // 
            this.gain_ch2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.gain_ch2.Checked = false;
            this.gain_ch2.IsByPass = false;
            this.gain_ch2.IsLink = false;
            this.gain_ch2.LinkVisible = true;
            this.gain_ch2.Location = new System.Drawing.Point(400, 71);
            this.gain_ch2.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
            this.gain_ch2.MaxValue = 0F;
            this.gain_ch2.MinValue = -40F;
            this.gain_ch2.Mute = false;
            this.gain_ch2.MuteImage = null;
            this.gain_ch2.Name = "gain_ch2";
            this.gain_ch2.NormalImage = null;
            this.gain_ch2.Places = 1;
            this.gain_ch2.Size = new System.Drawing.Size(72, 402);
            this.gain_ch2.SmallTickFrequency = 400;
            this.gain_ch2.TabIndex = 4;
            this.gain_ch2.Tag = "CH3";
            this.gain_ch2.TickFrequency = 800;
            this.gain_ch2.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.gain_ch2.Value = 0F;
            // 
            // gain_ch3
            // 
            this.gain_ch3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.gain_ch3.Checked = false;
            this.gain_ch3.IsByPass = false;
            this.gain_ch3.IsLink = false;
            this.gain_ch3.LinkVisible = true;
            this.gain_ch3.Location = new System.Drawing.Point(480, 71);
            this.gain_ch3.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
            this.gain_ch3.MaxValue = 0F;
            this.gain_ch3.MinValue = -40F;
            this.gain_ch3.Mute = false;
            this.gain_ch3.MuteImage = null;
            this.gain_ch3.Name = "gain_ch3";
            this.gain_ch3.NormalImage = null;
            this.gain_ch3.Places = 1;
            this.gain_ch3.Size = new System.Drawing.Size(72, 402);
            this.gain_ch3.SmallTickFrequency = 400;
            this.gain_ch3.TabIndex = 5;
            this.gain_ch3.Tag = "CH4";
            this.gain_ch3.TickFrequency = 800;
            this.gain_ch3.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.gain_ch3.Value = 0F;
            // 
            // gain_ch4
            // 
            this.gain_ch4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.gain_ch4.Checked = false;
            this.gain_ch4.IsByPass = false;
            this.gain_ch4.IsLink = false;
            this.gain_ch4.LinkVisible = true;
            this.gain_ch4.Location = new System.Drawing.Point(560, 71);
            this.gain_ch4.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
            this.gain_ch4.MaxValue = 0F;
            this.gain_ch4.MinValue = -40F;
            this.gain_ch4.Mute = false;
            this.gain_ch4.MuteImage = null;
            this.gain_ch4.Name = "gain_ch4";
            this.gain_ch4.NormalImage = null;
            this.gain_ch4.Places = 1;
            this.gain_ch4.Size = new System.Drawing.Size(72, 402);
            this.gain_ch4.SmallTickFrequency = 400;
            this.gain_ch4.TabIndex = 6;
            this.gain_ch4.Tag = "CH5";
            this.gain_ch4.TickFrequency = 800;
            this.gain_ch4.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.gain_ch4.Value = 0F;
            // 
            // gain_ch5
            // 
            this.gain_ch5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.gain_ch5.Checked = false;
            this.gain_ch5.IsByPass = false;
            this.gain_ch5.IsLink = false;
            this.gain_ch5.LinkVisible = true;
            this.gain_ch5.Location = new System.Drawing.Point(640, 71);
            this.gain_ch5.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
            this.gain_ch5.MaxValue = 0F;
            this.gain_ch5.MinValue = -40F;
            this.gain_ch5.Mute = false;
            this.gain_ch5.MuteImage = null;
            this.gain_ch5.Name = "gain_ch5";
            this.gain_ch5.NormalImage = null;
            this.gain_ch5.Places = 1;
            this.gain_ch5.Size = new System.Drawing.Size(72, 402);
            this.gain_ch5.SmallTickFrequency = 400;
            this.gain_ch5.TabIndex = 7;
            this.gain_ch5.Tag = "CH6";
            this.gain_ch5.TickFrequency = 800;
            this.gain_ch5.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.gain_ch5.Value = 0F;
            // 
            // gain_ch6
            // 
            this.gain_ch6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.gain_ch6.Checked = false;
            this.gain_ch6.IsByPass = false;
            this.gain_ch6.IsLink = false;
            this.gain_ch6.LinkVisible = true;
            this.gain_ch6.Location = new System.Drawing.Point(720, 71);
            this.gain_ch6.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
            this.gain_ch6.MaxValue = 0F;
            this.gain_ch6.MinValue = -40F;
            this.gain_ch6.Mute = false;
            this.gain_ch6.MuteImage = null;
            this.gain_ch6.Name = "gain_ch6";
            this.gain_ch6.NormalImage = null;
            this.gain_ch6.Places = 1;
            this.gain_ch6.Size = new System.Drawing.Size(72, 402);
            this.gain_ch6.SmallTickFrequency = 400;
            this.gain_ch6.TabIndex = 8;
            this.gain_ch6.Tag = "CH7";
            this.gain_ch6.TickFrequency = 800;
            this.gain_ch6.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.gain_ch6.Value = 0F;
            // 
            // gain_ch7
            // 
            this.gain_ch7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.gain_ch7.Checked = false;
            this.gain_ch7.IsByPass = false;
            this.gain_ch7.IsLink = false;
            this.gain_ch7.LinkVisible = true;
            this.gain_ch7.Location = new System.Drawing.Point(800, 71);
            this.gain_ch7.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
            this.gain_ch7.MaxValue = 0F;
            this.gain_ch7.MinValue = -40F;
            this.gain_ch7.Mute = false;
            this.gain_ch7.MuteImage = null;
            this.gain_ch7.Name = "gain_ch7";
            this.gain_ch7.NormalImage = null;
            this.gain_ch7.Places = 1;
            this.gain_ch7.Size = new System.Drawing.Size(72, 402);
            this.gain_ch7.SmallTickFrequency = 400;
            this.gain_ch7.TabIndex = 9;
            this.gain_ch7.Tag = "CH8";
            this.gain_ch7.TickFrequency = 800;
            this.gain_ch7.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.gain_ch7.Value = 0F;
            // 
            // tm
            // 
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = null;
            this.tm.Interval = 150D;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // lbl_gain
            // 
            this.lbl_gain.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_gain.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbl_gain.Location = new System.Drawing.Point(318, 13);
            this.lbl_gain.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_gain.Name = "lbl_gain";
            this.lbl_gain.Size = new System.Drawing.Size(240, 54);
            this.lbl_gain.TabIndex = 18;
            this.lbl_gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmGain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 474);
            this.Controls.Add(this.lbl_gain);
            this.Controls.Add(this.gain_ch7);
            this.Controls.Add(this.gain_ch6);
            this.Controls.Add(this.gain_ch5);
            this.Controls.Add(this.gain_ch4);
            this.Controls.Add(this.gain_ch1);
            this.Controls.Add(this.gain_ch3);
            this.Controls.Add(this.gain_ch0);
            this.Controls.Add(this.gain_ch2);
            this.Controls.Add(this.gain_sub);
            this.Controls.Add(this.gain_main);
            this.Font = new System.Drawing.Font("Calibri", 6.75F);
            this.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Margin = new System.Windows.Forms.Padding(12, 13, 12, 13);
            this.Name = "FrmGain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FrmGain_Load);
            this.SizeChanged += new System.EventHandler(this.FrmGain_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmGain_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GainBoxer gain_main;
        private GainBoxer gain_sub;
        private GainBoxer gain_ch0;
        private GainBoxer gain_ch1;
        private GainBoxer gain_ch2;
        private GainBoxer gain_ch3;
        private GainBoxer gain_ch4;
        private GainBoxer gain_ch5;
        private GainBoxer gain_ch6;
        private GainBoxer gain_ch7;
        private Widgets.Controls.TimerEx tm;
        private System.Windows.Forms.Label lbl_gain;
    }
}
