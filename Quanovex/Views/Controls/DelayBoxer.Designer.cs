namespace Quanovex.Views.Controls
{
    partial class DelayBoxer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.tbar = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            this.edt_phase = new Widgets.Controls.TextBoxEx();
            this.edt_delay = new Widgets.Controls.TextBoxEx();
            this.btn_ch = new Widgets.BaseWidgets.BCheckBox();
            this.lbl_phase = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbar
            // 
            this.tbar.Activity = false;
            this.tbar.ActivityImage = null;
            this.tbar.EnableImage = null;
            this.tbar.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.tbar.HideTrackLine = false;
            this.tbar.HoverImage = null;
            this.tbar.IndentHeight = 7;
            this.tbar.IndentWidth = 3;
            this.tbar.IsCrystal = false;
            this.tbar.Location = new System.Drawing.Point(18, 92);
            this.tbar.Margin = new System.Windows.Forms.Padding(6);
            this.tbar.Maximum = 15;
            this.tbar.Minimum = -15;
            this.tbar.Name = "tbar";
            this.tbar.NormalImage = null;
            this.tbar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbar.PressedImage = null;
            this.tbar.Size = new System.Drawing.Size(52, 192);
            this.tbar.SmallTickFrequency = 2;
            this.tbar.SmallTickWidth = 4;
            this.tbar.TabIndex = 2;
            this.tbar.TickColor = System.Drawing.Color.White;
            this.tbar.TickFrequency = 5;
            this.tbar.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.tbar.TrackBackImage = null;
            this.tbar.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.tbar.TrackBorder = System.Drawing.Color.Lime;
            this.tbar.TrackBorderRadius = 1;
            this.tbar.TrackBorderWidth = 1F;
            this.tbar.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            this.tbar.TrackerImage = false;
            this.tbar.TrackerSize = new System.Drawing.Size(26, 27);
            this.tbar.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.tbar.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            this.tbar.Value = 5;
            // 
            // edt_phase
            // 
            this.edt_phase.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.edt_phase.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.edt_phase.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.edt_phase.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.edt_phase.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.edt_phase.Increment = 1F;
            this.edt_phase.Location = new System.Drawing.Point(12, 322);
            this.edt_phase.Margin = new System.Windows.Forms.Padding(12);
            this.edt_phase.MaxValue = 360F;
            this.edt_phase.MinValue = 0F;
            this.edt_phase.Name = "edt_phase";
            this.edt_phase.OutsideProcess = false;
            this.edt_phase.PenWidth = 1F;
            this.edt_phase.Places = 0;
            this.edt_phase.ReadOnly = false;
            this.edt_phase.ShowBorder = false;
            this.edt_phase.ShowUpDown = false;
            this.edt_phase.Size = new System.Drawing.Size(60, 26);
            this.edt_phase.TabIndex = 3;
            this.edt_phase.Unit = "";
            this.edt_phase.Value = 0F;
            // 
            // edt_delay
            // 
            this.edt_delay.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.edt_delay.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.edt_delay.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.edt_delay.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.edt_delay.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.edt_delay.Increment = 0.01F;
            this.edt_delay.Location = new System.Drawing.Point(12, 54);
            this.edt_delay.Margin = new System.Windows.Forms.Padding(12);
            this.edt_delay.MaxValue = 50F;
            this.edt_delay.MinValue = 0F;
            this.edt_delay.Name = "edt_delay";
            this.edt_delay.OutsideProcess = false;
            this.edt_delay.PenWidth = 1F;
            this.edt_delay.Places = 2;
            this.edt_delay.ReadOnly = false;
            this.edt_delay.ShowBorder = false;
            this.edt_delay.ShowUpDown = false;
            this.edt_delay.Size = new System.Drawing.Size(60, 32);
            this.edt_delay.TabIndex = 1;
            this.edt_delay.Unit = "";
            this.edt_delay.Value = 0F;
            // 
            // btn_ch
            // 
            this.btn_ch.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.btn_ch.BaseColor = System.Drawing.Color.FromArgb(95, 95, 95);
            this.btn_ch.CheckColor = System.Drawing.Color.FromArgb(2, 147, 214);
            this.btn_ch.CheckHoverImage = null;
            this.btn_ch.CheckImage = null;
            this.btn_ch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ch.DisableImage = null;
            this.btn_ch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_ch.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_ch.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_ch.GlassPosition = 0.2F;
            this.btn_ch.Location = new System.Drawing.Point(8, 4);
            this.btn_ch.Margin = new System.Windows.Forms.Padding(6);
            this.btn_ch.Name = "btn_ch";
            this.btn_ch.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn_ch.ShowBorder = false;
            this.btn_ch.ShowFlatStyle = true;
            this.btn_ch.ShowGlass = false;
            this.btn_ch.ShowNice = true;
            this.btn_ch.Size = new System.Drawing.Size(72, 40);
            this.btn_ch.TabIndex = 0;
            this.btn_ch.Text = "";
            this.btn_ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ch.UnCheckHoverImage = null;
            this.btn_ch.UnCheckImage = null;
            this.btn_ch.UseVisualStyleBackColor = false;
            // 
            // lbl_phase
            // 
            this.lbl_phase.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.lbl_phase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_phase.Font = new System.Drawing.Font("微软雅黑", 6.05F);
            this.lbl_phase.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbl_phase.Location = new System.Drawing.Point(0, 356);
            this.lbl_phase.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_phase.Name = "lbl_phase";
            this.lbl_phase.Size = new System.Drawing.Size(88, 28);
            this.lbl_phase.TabIndex = 19;
            this.lbl_phase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DelayBoxer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.Controls.Add(this.tbar);
            this.Controls.Add(this.edt_phase);
            this.Controls.Add(this.edt_delay);
            this.Controls.Add(this.btn_ch);
            this.Controls.Add(this.lbl_phase);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "DelayBoxer";
            this.Size = new System.Drawing.Size(88, 384);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DelayBoxer_Paint);
            this.ResumeLayout(false);

        }

        #endregion

        private Widgets.BaseWidgets.BTackBar.BTrackBarEx tbar;
        private Widgets.Controls.TextBoxEx edt_delay;
        private Widgets.BaseWidgets.BCheckBox btn_ch;
        private Widgets.Controls.TextBoxEx edt_phase;
        private System.Windows.Forms.Label lbl_phase;
    }
}
