namespace Quanovex.Views
{
    public partial class FrmIO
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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.io_0_1 = new Quanovex.Views.Controls.IOBoxer();
            this.io_2_3 = new Quanovex.Views.Controls.IOBoxer();
            this.io_4_5 = new Quanovex.Views.Controls.IOBoxer();
            this.io_6_7 = new Quanovex.Views.Controls.IOBoxer();
            this.pnl_source = new System.Windows.Forms.Panel();
            this.btn_bt = new Widgets.BaseWidgets.BCheckBox();
            this.btn_main = new Widgets.BaseWidgets.BCheckBox();
            this.btn_aux = new Widgets.BaseWidgets.BCheckBox();
            this.btn_spdif = new Widgets.BaseWidgets.BCheckBox();
            this.btn_coax = new Widgets.BaseWidgets.BCheckBox();
            this.lbl_source = new System.Windows.Forms.Label();
            this.pnl_source.SuspendLayout();
            this.SuspendLayout();
            // 
            // io_0_1
            // 
            this.io_0_1.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.io_0_1.Channel = "Out0";
            this.io_0_1.FieldName = null;
            this.io_0_1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.io_0_1.HFc = 0u;
            this.io_0_1.IsLink = false;
            this.io_0_1.IsTest = false;
            this.io_0_1.LFc = 0u;
            this.io_0_1.Location = new System.Drawing.Point(192, 0);
            this.io_0_1.Margin = new System.Windows.Forms.Padding(12);
            this.io_0_1.Mode = 0;
            this.io_0_1.Name = "io_0_1";
            this.io_0_1.OutText = "";
            this.io_0_1.Size = new System.Drawing.Size(488, 164);
            this.io_0_1.Spk = 0;
            this.io_0_1.TabIndex = 5;
            this.io_0_1.Tag = "CH1|CH2";
            this.io_0_1.XSide = 0;
            this.io_0_1.ZSite = 0;
            // 
            // io_2_3
            // 
            this.io_2_3.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.io_2_3.Channel = "Out0";
            this.io_2_3.FieldName = null;
            this.io_2_3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.io_2_3.HFc = 0u;
            this.io_2_3.IsLink = false;
            this.io_2_3.IsTest = false;
            this.io_2_3.LFc = 0u;
            this.io_2_3.Location = new System.Drawing.Point(688, 0);
            this.io_2_3.Margin = new System.Windows.Forms.Padding(12);
            this.io_2_3.Mode = 0;
            this.io_2_3.Name = "io_2_3";
            this.io_2_3.OutText = "";
            this.io_2_3.Size = new System.Drawing.Size(488, 164);
            this.io_2_3.Spk = 0;
            this.io_2_3.TabIndex = 6;
            this.io_2_3.Tag = "CH3|CH4";
            this.io_2_3.XSide = 0;
            this.io_2_3.ZSite = 0;
            // 
            // io_4_5
            // 
            this.io_4_5.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.io_4_5.Channel = "Out0";
            this.io_4_5.FieldName = null;
            this.io_4_5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.io_4_5.HFc = 0u;
            this.io_4_5.IsLink = false;
            this.io_4_5.IsTest = false;
            this.io_4_5.LFc = 0u;
            this.io_4_5.Location = new System.Drawing.Point(1184, 0);
            this.io_4_5.Margin = new System.Windows.Forms.Padding(12);
            this.io_4_5.Mode = 0;
            this.io_4_5.Name = "io_4_5";
            this.io_4_5.OutText = "";
            this.io_4_5.Size = new System.Drawing.Size(488, 164);
            this.io_4_5.Spk = 0;
            this.io_4_5.TabIndex = 7;
            this.io_4_5.Tag = "CH5|CH6";
            this.io_4_5.XSide = 0;
            this.io_4_5.ZSite = 0;
            // 
            // io_6_7
            // 
            this.io_6_7.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.io_6_7.Channel = "Out0";
            this.io_6_7.FieldName = null;
            this.io_6_7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.io_6_7.HFc = 0u;
            this.io_6_7.IsLink = false;
            this.io_6_7.IsTest = false;
            this.io_6_7.LFc = 0u;
            this.io_6_7.Location = new System.Drawing.Point(1678, 0);
            this.io_6_7.Margin = new System.Windows.Forms.Padding(12);
            this.io_6_7.Mode = 0;
            this.io_6_7.Name = "io_6_7";
            this.io_6_7.OutText = "";
            this.io_6_7.Size = new System.Drawing.Size(488, 164);
            this.io_6_7.Spk = 0;
            this.io_6_7.TabIndex = 8;
            this.io_6_7.Tag = "CH7|CH8";
            this.io_6_7.XSide = 0;
            this.io_6_7.ZSite = 0;
            // 
            // pnl_source
            // 
            this.pnl_source.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.pnl_source.Controls.Add(this.btn_bt);
            this.pnl_source.Controls.Add(this.btn_main);
            this.pnl_source.Controls.Add(this.btn_aux);
            this.pnl_source.Controls.Add(this.btn_spdif);
            this.pnl_source.Controls.Add(this.btn_coax);
            this.pnl_source.Controls.Add(this.lbl_source);
            this.pnl_source.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_source.Location = new System.Drawing.Point(0, 0);
            this.pnl_source.Margin = new System.Windows.Forms.Padding(6);
            this.pnl_source.Name = "pnl_source";
            this.pnl_source.Size = new System.Drawing.Size(180, 166);
            this.pnl_source.TabIndex = 1;
            // 
            // btn_bt
            // 
            this.btn_bt.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.btn_bt.BaseColor = System.Drawing.Color.FromArgb(95, 95, 95);
            this.btn_bt.CheckColor = System.Drawing.Color.FromArgb(2, 147, 214);
            this.btn_bt.CheckHoverImage = null;
            this.btn_bt.CheckImage = null;
            this.btn_bt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bt.DisableImage = null;
            this.btn_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bt.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_bt.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_bt.GlassPosition = 0.2F;
            this.btn_bt.Location = new System.Drawing.Point(102, 6);
            this.btn_bt.Margin = new System.Windows.Forms.Padding(6);
            this.btn_bt.Name = "btn_bt";
            this.btn_bt.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn_bt.ShowBorder = false;
            this.btn_bt.ShowFlatStyle = true;
            this.btn_bt.ShowGlass = false;
            this.btn_bt.ShowNice = true;
            this.btn_bt.Size = new System.Drawing.Size(76, 40);
            this.btn_bt.TabIndex = 2;
            this.btn_bt.Tag = "SOURCE";
            this.btn_bt.Text = "";
            this.btn_bt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_bt.UnCheckHoverImage = null;
            this.btn_bt.UnCheckImage = null;
            this.btn_bt.UseVisualStyleBackColor = false;
            // 
            // btn_main
            // 
            this.btn_main.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.btn_main.BaseColor = System.Drawing.Color.FromArgb(95, 95, 95);
            this.btn_main.CheckColor = System.Drawing.Color.FromArgb(2, 147, 214);
            this.btn_main.CheckHoverImage = null;
            this.btn_main.CheckImage = null;
            this.btn_main.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_main.DisableImage = null;
            this.btn_main.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_main.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_main.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_main.GlassPosition = 0.2F;
            this.btn_main.Location = new System.Drawing.Point(8, 56);
            this.btn_main.Margin = new System.Windows.Forms.Padding(6);
            this.btn_main.Name = "btn_main";
            this.btn_main.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn_main.ShowBorder = false;
            this.btn_main.ShowFlatStyle = true;
            this.btn_main.ShowGlass = false;
            this.btn_main.ShowNice = true;
            this.btn_main.Size = new System.Drawing.Size(76, 40);
            this.btn_main.TabIndex = 0;
            this.btn_main.Tag = "SOURCE";
            this.btn_main.Text = "";
            this.btn_main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_main.UnCheckHoverImage = null;
            this.btn_main.UnCheckImage = null;
            this.btn_main.UseVisualStyleBackColor = false;
            // 
            // btn_aux
            // 
            this.btn_aux.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.btn_aux.BaseColor = System.Drawing.Color.FromArgb(95, 95, 95);
            this.btn_aux.CheckColor = System.Drawing.Color.FromArgb(2, 147, 214);
            this.btn_aux.CheckHoverImage = null;
            this.btn_aux.CheckImage = null;
            this.btn_aux.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_aux.DisableImage = null;
            this.btn_aux.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_aux.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_aux.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_aux.GlassPosition = 0.2F;
            this.btn_aux.Location = new System.Drawing.Point(6, 106);
            this.btn_aux.Margin = new System.Windows.Forms.Padding(6);
            this.btn_aux.Name = "btn_aux";
            this.btn_aux.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn_aux.ShowBorder = false;
            this.btn_aux.ShowFlatStyle = true;
            this.btn_aux.ShowGlass = false;
            this.btn_aux.ShowNice = true;
            this.btn_aux.Size = new System.Drawing.Size(76, 40);
            this.btn_aux.TabIndex = 1;
            this.btn_aux.Tag = "SOURCE";
            this.btn_aux.Text = "AUX";
            this.btn_aux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_aux.UnCheckHoverImage = null;
            this.btn_aux.UnCheckImage = null;
            this.btn_aux.UseVisualStyleBackColor = false;
            // 
            // btn_spdif
            // 
            this.btn_spdif.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.btn_spdif.BaseColor = System.Drawing.Color.FromArgb(95, 95, 95);
            this.btn_spdif.CheckColor = System.Drawing.Color.FromArgb(2, 147, 214);
            this.btn_spdif.CheckHoverImage = null;
            this.btn_spdif.CheckImage = null;
            this.btn_spdif.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_spdif.DisableImage = null;
            this.btn_spdif.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_spdif.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_spdif.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_spdif.GlassPosition = 0.2F;
            this.btn_spdif.Location = new System.Drawing.Point(102, 56);
            this.btn_spdif.Margin = new System.Windows.Forms.Padding(6);
            this.btn_spdif.Name = "btn_spdif";
            this.btn_spdif.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn_spdif.ShowBorder = false;
            this.btn_spdif.ShowFlatStyle = true;
            this.btn_spdif.ShowGlass = false;
            this.btn_spdif.ShowNice = true;
            this.btn_spdif.Size = new System.Drawing.Size(76, 40);
            this.btn_spdif.TabIndex = 3;
            this.btn_spdif.Tag = "SOURCE";
            this.btn_spdif.Text = "";
            this.btn_spdif.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_spdif.UnCheckHoverImage = null;
            this.btn_spdif.UnCheckImage = null;
            this.btn_spdif.UseVisualStyleBackColor = false;
            // 
            // btn_coax
            // 
            this.btn_coax.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.btn_coax.BaseColor = System.Drawing.Color.FromArgb(95, 95, 95);
            this.btn_coax.CheckColor = System.Drawing.Color.FromArgb(2, 147, 214);
            this.btn_coax.CheckHoverImage = null;
            this.btn_coax.CheckImage = null;
            this.btn_coax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_coax.DisableImage = null;
            this.btn_coax.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_coax.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_coax.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_coax.GlassPosition = 0.2F;
            this.btn_coax.Location = new System.Drawing.Point(102, 106);
            this.btn_coax.Margin = new System.Windows.Forms.Padding(6);
            this.btn_coax.Name = "btn_coax";
            this.btn_coax.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn_coax.ShowBorder = false;
            this.btn_coax.ShowFlatStyle = true;
            this.btn_coax.ShowGlass = false;
            this.btn_coax.ShowNice = true;
            this.btn_coax.Size = new System.Drawing.Size(76, 40);
            this.btn_coax.TabIndex = 4;
            this.btn_coax.Tag = "SOURCE";
            this.btn_coax.Text = "";
            this.btn_coax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_coax.UnCheckHoverImage = null;
            this.btn_coax.UnCheckImage = null;
            this.btn_coax.UseVisualStyleBackColor = false;
            // 
            // lbl_source
            // 
            this.lbl_source.AutoSize = true;
            this.lbl_source.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.lbl_source.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_source.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbl_source.Location = new System.Drawing.Point(15, 9);
            this.lbl_source.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_source.Name = "lbl_source";
            this.lbl_source.Size = new System.Drawing.Size(0, 31);
            this.lbl_source.TabIndex = 5;
            this.lbl_source.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2168, 166);
            this.Controls.Add(this.io_6_7);
            this.Controls.Add(this.io_4_5);
            this.Controls.Add(this.io_2_3);
            this.Controls.Add(this.io_0_1);
            this.Controls.Add(this.pnl_source);
            this.Margin = new System.Windows.Forms.Padding(12);
            this.Name = "FrmIO";
            this.Text = "FrmIO";
            this.SizeChanged += new System.EventHandler(this.FrmIO_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmIO_Paint);
            this.pnl_source.ResumeLayout(false);
            this.pnl_source.PerformLayout();
            this.ResumeLayout(false);

        }

        private Quanovex.Views.Controls.IOBoxer io_0_1;
        private Quanovex.Views.Controls.IOBoxer io_2_3;
        private Quanovex.Views.Controls.IOBoxer io_4_5;
        private Quanovex.Views.Controls.IOBoxer io_6_7;
        private System.Windows.Forms.Panel pnl_source;
        private Widgets.BaseWidgets.BCheckBox btn_bt;
        private System.Windows.Forms.Label lbl_source;
        private Widgets.BaseWidgets.BCheckBox btn_main;
        private Widgets.BaseWidgets.BCheckBox btn_aux;
        private Widgets.BaseWidgets.BCheckBox btn_spdif;
        private Widgets.BaseWidgets.BCheckBox btn_coax;
    }
}
