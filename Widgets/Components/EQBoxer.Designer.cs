namespace Widgets.Components
{
    partial class EQBoxer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EQBoxer));
            this.tBar = new Widgets.Controls.TrackBarEx();
            this.edt_gain = new Widgets.Controls.TextBoxEx();
            this.edt_q = new Widgets.Controls.TextBoxEx();
            this.edt_hz = new Widgets.Controls.TextBoxEx();
            this.btn_pass = new Widgets.Controls.ImgCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.btn_pass)).BeginInit();
            this.SuspendLayout();
            // 
            // tBar
            // 
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tBar.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.tBar.Location = new System.Drawing.Point(2, 154);
            this.tBar.Margin = new System.Windows.Forms.Padding(12);
            this.tBar.MaxValue = 15F;
            this.tBar.MinValue = -15F;
            this.tBar.Name = "tBar";
            this.tBar.Size = new System.Drawing.Size(64, 168);
            this.tBar.SmallChange = 10;
            this.tBar.SmallTickFrequency = 3;
            this.tBar.TabIndex = 3;
            this.tBar.TickFrequency = 15;
            this.tBar.TickLargeStep = 3;
            this.tBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBar.TickText = false;
            this.tBar.Value = 0F;
            // 
            // edt_gain
            // 
            this.edt_gain.ArrowColor = System.Drawing.Color.White;
            this.edt_gain.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.edt_gain.BorderColor = System.Drawing.SystemColors.HighlightText;
            this.edt_gain.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.edt_gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.edt_gain.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.edt_gain.Increment = 0.1F;
            this.edt_gain.Location = new System.Drawing.Point(4, 116);
            this.edt_gain.Margin = new System.Windows.Forms.Padding(12);
            this.edt_gain.MaxValue = 15F;
            this.edt_gain.MinValue = -15F;
            this.edt_gain.Name = "edt_gain";
            this.edt_gain.OutsideProcess = false;
            this.edt_gain.PenWidth = 1F;
            this.edt_gain.Places = 1;
            this.edt_gain.Radius = 8;
            this.edt_gain.ReadOnly = false;
            this.edt_gain.ShowUpDown = false;
            this.edt_gain.Size = new System.Drawing.Size(60, 36);
            this.edt_gain.TabIndex = 2;
            this.edt_gain.Unit = "dB";
            this.edt_gain.Value = 0F;
            // 
            // edt_q
            // 
            this.edt_q.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.edt_q.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.edt_q.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.edt_q.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.edt_q.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.edt_q.Increment = 0.01F;
            this.edt_q.Location = new System.Drawing.Point(4, 74);
            this.edt_q.Margin = new System.Windows.Forms.Padding(12);
            this.edt_q.MaxValue = 15F;
            this.edt_q.MinValue = 0.27F;
            this.edt_q.Name = "edt_q";
            this.edt_q.OutsideProcess = false;
            this.edt_q.PenWidth = 1F;
            this.edt_q.Places = 2;
            this.edt_q.ReadOnly = false;
            this.edt_q.ShowBorder = false;
            this.edt_q.ShowUpDown = false;
            this.edt_q.Size = new System.Drawing.Size(60, 36);
            this.edt_q.TabIndex = 1;
            this.edt_q.Unit = "";
            this.edt_q.Value = 4.32F;
            // 
            // edt_hz
            // 
            this.edt_hz.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.edt_hz.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.edt_hz.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.edt_hz.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.edt_hz.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.edt_hz.Increment = 1F;
            this.edt_hz.Location = new System.Drawing.Point(4, 36);
            this.edt_hz.Margin = new System.Windows.Forms.Padding(12);
            this.edt_hz.MaxValue = 22000F;
            this.edt_hz.MinValue = 20F;
            this.edt_hz.Name = "edt_hz";
            this.edt_hz.OutsideProcess = false;
            this.edt_hz.PenWidth = 1F;
            this.edt_hz.Places = 0;
            this.edt_hz.ReadOnly = false;
            this.edt_hz.ShowBorder = false;
            this.edt_hz.ShowUpDown = false;
            this.edt_hz.Size = new System.Drawing.Size(60, 36);
            this.edt_hz.TabIndex = 0;
            this.edt_hz.Unit = "";
            this.edt_hz.Value = 22000F;
            // 
            // btn_pass
            // 
            this.btn_pass.BackColor = System.Drawing.Color.Transparent;
            this.btn_pass.BorderColor = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            this.btn_pass.Checked = false;
            this.btn_pass.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_pass.CheckedHoverImage")));
            this.btn_pass.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btn_pass.CheckedImage")));
            this.btn_pass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pass.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_pass.DisableImage = null;
            this.btn_pass.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_pass.InnerBorderColor = System.Drawing.Color.FromArgb(20, 255, 255, 255);
            this.btn_pass.Location = new System.Drawing.Point(26, 4);
            this.btn_pass.Margin = new System.Windows.Forms.Padding(6);
            this.btn_pass.Name = "btn_pass";
            this.btn_pass.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_pass.NormalHoverImage")));
            this.btn_pass.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_pass.NormalImage")));
            this.btn_pass.ShowBorder = false;
            this.btn_pass.Size = new System.Drawing.Size(34, 34);
            this.btn_pass.TabIndex = 4;
            this.btn_pass.TabStop = false;
            this.btn_pass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_pass.ToolTipText = null;
            // 
            // EQBoxer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.Controls.Add(this.btn_pass);
            this.Controls.Add(this.edt_hz);
            this.Controls.Add(this.edt_q);
            this.Controls.Add(this.edt_gain);
            this.Controls.Add(this.tBar);
            this.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EQBoxer";
            this.Size = new System.Drawing.Size(68, 344);
            ((System.ComponentModel.ISupportInitialize)(this.btn_pass)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private Widgets.Controls.TrackBarEx tBar;
        private Widgets.Controls.TextBoxEx edt_gain;
        private Widgets.Controls.TextBoxEx edt_q;
        private Widgets.Controls.TextBoxEx edt_hz;
        private Widgets.Controls.ImgCheckBox btn_pass;
    }
}
