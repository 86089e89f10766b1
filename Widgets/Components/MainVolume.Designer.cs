namespace Widgets.Components
{
    partial class MainVolume
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_title = new System.Windows.Forms.Label();
            this.edt_db = new Controls.TextBoxEx();
            this.bar = new Controls.TrackBarEx();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title.Location = new System.Drawing.Point(6, 16);
            this.lbl_title.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(194, 74);
            this.lbl_title.TabIndex = 2;
            this.lbl_title.Text = "主音量";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edt_db
            // 
            this.edt_db.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.edt_db.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.edt_db.BorderColor = System.Drawing.Color.White;
            this.edt_db.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.edt_db.Increment = 0.1F;
            this.edt_db.Location = new System.Drawing.Point(28, 96);
            this.edt_db.Margin = new System.Windows.Forms.Padding(12);
            this.edt_db.MaxValue = 0F;
            this.edt_db.MinValue = -60F;
            this.edt_db.Name = "edt_db";
            this.edt_db.OutsideProcess = false;
            this.edt_db.PenWidth = 1F;
            this.edt_db.Places = 1;
            this.edt_db.Radius = 12;
            this.edt_db.ReadOnly = false;
            this.edt_db.ShowUpDown = false;
            this.edt_db.Size = new System.Drawing.Size(148, 52);
            this.edt_db.TabIndex = 0;
            this.edt_db.Unit = " dB";
            this.edt_db.Value = 0F;
            // 
            // bar
            // 
            this.bar.BackColor = System.Drawing.Color.Transparent;
            this.bar.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bar.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar.Location = new System.Drawing.Point(28, 158);
            this.bar.Margin = new System.Windows.Forms.Padding(12);
            this.bar.MaxValue = 6F;
            this.bar.MinValue = -60F;
            this.bar.Name = "bar";
            this.bar.Size = new System.Drawing.Size(148, 390);
            this.bar.SmallChange = 10;
            this.bar.SmallTickFrequency = 4;
            this.bar.TabIndex = 1;
            this.bar.TickFrequency = 20;
            this.bar.TickLargeStep = 1;
            this.bar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.bar.TickText = true;
            this.bar.Value = 0F;
            // 
            // MainVolume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.Controls.Add(this.bar);
            this.Controls.Add(this.edt_db);
            this.Controls.Add(this.lbl_title);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MainVolume";
            this.Size = new System.Drawing.Size(208, 556);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lbl_title;
        private Controls.TextBoxEx edt_db;
        private Controls.TrackBarEx bar;
    }
}
