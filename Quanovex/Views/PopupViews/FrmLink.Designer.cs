namespace Quanovex.Views.PopupViews
{
    partial class FrmLink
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLink));
            this.pnl = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_title = new System.Windows.Forms.Label();
            this.btnNo = new Widgets.BaseWidgets.BButton();
            this.btn_Ok = new Widgets.BaseWidgets.BButton();
            this.rb_RtoL = new Widgets.Controls.RadioButtonEx();
            this.rb_LtoR = new Widgets.Controls.RadioButtonEx();
            this.lbl_title = new System.Windows.Forms.Label();
            this.pnl.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.White;
            this.pnl.Controls.Add(this.panel1);
            this.pnl.Controls.Add(this.btnNo);
            this.pnl.Controls.Add(this.btn_Ok);
            this.pnl.Controls.Add(this.rb_RtoL);
            this.pnl.Controls.Add(this.rb_LtoR);
            this.pnl.Location =new System.Drawing.Point(2, 28);
            this.pnl.Name = "pnl";
            this.pnl.Size =new System.Drawing.Size(304, 157);
            this.pnl.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_title);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size =new System.Drawing.Size(304, 51);
            this.panel1.TabIndex = 4;
            // 
            // txt_title
            // 
            this.txt_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_title.Font =new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_title.Location = new System.Drawing.Point(0, 0);
            this.txt_title.Name = "txt_title";
            this.txt_title.Size =new System.Drawing.Size(304, 51);
            this.txt_title.TabIndex = 5;
            this.txt_title.Text = "联调前需要同步左右通道的数据，请选择同步方式：";
            this.txt_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNo
            // 
            this.btnNo.BaseColor = System.Drawing.Color.White;
            this.btnNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNo.Font =new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNo.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnNo.GlassPosition = 0.25F;
            this.btnNo.HoverColor = System.Drawing.Color.DodgerBlue;
            this.btnNo.InnerBorderColor = System.Drawing.Color.Navy;
            this.btnNo.Location =new System.Drawing.Point(160, 113);
            this.btnNo.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNo.Name = "btnNo";
            this.btnNo.PressColor = System.Drawing.Color.SteelBlue;
            this.btnNo.Radius = 14;
            this.btnNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnNo.RoundStyle = Widgets.Enums.RoundStyle.None;
            this.btnNo.ShowGlass = false;
            this.btnNo.ShowNice = true;
            this.btnNo.Size =new System.Drawing.Size(69, 29);
            this.btnNo.TabIndex = 3;
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.BaseColor = System.Drawing.Color.White;
            this.btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Ok.Font =new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Ok.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Ok.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_Ok.GlassPosition = 0.25F;
            this.btn_Ok.HoverColor = System.Drawing.Color.DodgerBlue;
            this.btn_Ok.InnerBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn_Ok.Location =new System.Drawing.Point(44, 113);
            this.btn_Ok.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.PressColor = System.Drawing.Color.SteelBlue;
            this.btn_Ok.Radius = 14;
            this.btn_Ok.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_Ok.RoundStyle = Widgets.Enums.RoundStyle.None;
            this.btn_Ok.ShowGlass = false;
            this.btn_Ok.ShowNice = true;
            this.btn_Ok.Size =new System.Drawing.Size(69, 29);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "Yes";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // rb_RtoL
            // 
            this.rb_RtoL.AutoSize = true;
            this.rb_RtoL.BackColor = System.Drawing.Color.Transparent;
            this.rb_RtoL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_RtoL.Font =new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_RtoL.Location =new System.Drawing.Point(91, 86);
            this.rb_RtoL.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rb_RtoL.Name = "rb_RtoL";
            this.rb_RtoL.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("rb_RtoL.NormalHoverImage")));
            this.rb_RtoL.NormalImage = ((System.Drawing.Image)(resources.GetObject("rb_RtoL.NormalImage")));
            this.rb_RtoL.Size =new System.Drawing.Size(189, 35);
            this.rb_RtoL.TabIndex = 1;
            this.rb_RtoL.Text = "从右复制到左";
            this.rb_RtoL.TickHoverImage = ((System.Drawing.Image)(resources.GetObject("rb_RtoL.TickHoverImage")));
            this.rb_RtoL.TickImage = ((System.Drawing.Image)(resources.GetObject("rb_RtoL.TickImage")));
            this.rb_RtoL.UseVisualStyleBackColor = false;
            // 
            // rb_LtoR
            // 
            this.rb_LtoR.AutoSize = true;
            this.rb_LtoR.BackColor = System.Drawing.Color.Transparent;
            this.rb_LtoR.Checked = true;
            this.rb_LtoR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_LtoR.Font =new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_LtoR.Location =new System.Drawing.Point(91, 58);
            this.rb_LtoR.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rb_LtoR.Name = "rb_LtoR";
            this.rb_LtoR.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("rb_LtoR.NormalHoverImage")));
            this.rb_LtoR.NormalImage = ((System.Drawing.Image)(resources.GetObject("rb_LtoR.NormalImage")));
            this.rb_LtoR.Size =new System.Drawing.Size(189, 35);
            this.rb_LtoR.TabIndex = 0;
            this.rb_LtoR.TabStop = true;
            this.rb_LtoR.Text = "从左复制到右";
            this.rb_LtoR.TickHoverImage = ((System.Drawing.Image)(resources.GetObject("rb_LtoR.TickHoverImage")));
            this.rb_LtoR.TickImage = ((System.Drawing.Image)(resources.GetObject("rb_LtoR.TickImage")));
            this.rb_LtoR.UseVisualStyleBackColor = false;
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font =new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Location =new System.Drawing.Point(159, 4);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size =new System.Drawing.Size(127, 36);
            this.lbl_title.TabIndex = 4;
            this.lbl_title.Text = "左右联调";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmLink
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions =new System.Drawing.SizeF(14F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNo;
            this.ClientSize =new System.Drawing.Size(308, 187);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.pnl);
            this.Name = "FrmLink";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmLink";
            this.Load += new System.EventHandler(this.FrmLink_Load);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.Label lbl_title;
        private Widgets.Controls.RadioButtonEx rb_RtoL;
        private Widgets.Controls.RadioButtonEx rb_LtoR;
        private Widgets.BaseWidgets.BButton btn_Ok;
        private Widgets.BaseWidgets.BButton btnNo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label txt_title;
        private string key = "";
        private string othkey = "";
    }
}
