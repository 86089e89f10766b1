namespace Quanovex.Views.Controls
{
    partial class EQBoxer
    {
        private void InitializeBands6To17()
        {
            this.fc17.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.fc17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc17.Increment = 1F;
            this.fc17.IsLargeChange = false;
            this.fc17.LargeIncrement = 0.1F;
            this.fc17.Location = new System.Drawing.Point(4, 8);
            this.fc17.Margin = new System.Windows.Forms.Padding(12);
            this.fc17.MaxValue = 22000F;
            this.fc17.MinValue = 20F;
            this.fc17.Name = "fc17";
            this.fc17.OutsideProcess = false;
            this.fc17.PenWidth = 1F;
            this.fc17.Places = 0;
            this.fc17.ReadOnly = false;
            this.fc17.ShowBorder = false;
            this.fc17.ShowUpDown = false;
            this.fc17.Size = new System.Drawing.Size(58, 29);
            this.fc17.TabIndex = 68;
            this.fc17.Tag = "17";
            this.fc17.Unit = "";
            this.fc17.Value = 0F;
            // 
            // bar16
            // 
            this.bar16.Activity = false;
            this.bar16.ActivityImage = null;
            this.bar16.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.bar16.EnableImage = null;
            this.bar16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar16.HideTrackLine = false;
            this.bar16.HoverImage = null;
            this.bar16.IgnoreLeftRightKey = true;
            this.bar16.IndentHeight = 8;
            this.bar16.IndentWidth = 3;
            this.bar16.IsCrystal = false;
            this.bar16.IsLargeChange = true;
            this.bar16.Location = new System.Drawing.Point(4, 84);
            this.bar16.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar16.Maximum = 15;
            this.bar16.Minimum = -15;
            this.bar16.Name = "bar16";
            this.bar16.NormalImage = null;
            this.bar16.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar16.PressedImage = null;
            this.bar16.Size = new System.Drawing.Size(52, 212);
            this.bar16.SmallTickFrequency = 2;
            this.bar16.SmallTickWidth = 4;
            this.bar16.TabIndex = 66;
            this.bar16.Tag = "16";
            this.bar16.TickColor = System.Drawing.Color.White;
            this.bar16.TickFrequency = 5;
            this.bar16.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar16.TrackBackImage = null;
            this.bar16.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar16.TrackBorder = System.Drawing.Color.Lime;
            this.bar16.TrackBorderRadius = 1;
            this.bar16.TrackBorderWidth = 1F;
            this.bar16.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            this.bar16.TrackerImage = false;
            this.bar16.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar16.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.bar16.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            this.bar16.Value = 5;
            // 
            // q16
            // 
            this.q16.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q16.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.q16.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q16.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.q16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q16.Increment = 0.01F;
            this.q16.IsLargeChange = false;
            this.q16.LargeIncrement = 0.1F;
            this.q16.Location = new System.Drawing.Point(4, 300);
            this.q16.Margin = new System.Windows.Forms.Padding(12);
            this.q16.MaxValue = 0F;
            this.q16.MinValue = -60F;
            this.q16.Name = "q16";
            this.q16.OutsideProcess = false;
            this.q16.PenWidth = 1F;
            this.q16.Places = 2;
            this.q16.ReadOnly = false;
            this.q16.ShowBorder = false;
            this.q16.ShowUpDown = false;
            this.q16.Size = new System.Drawing.Size(58, 29);
            this.q16.TabIndex = 67;
            this.q16.Tag = "16";
            this.q16.Unit = "";
            this.q16.Value = 0F;
            // 
            // gain16
            // 
            this.gain16.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain16.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.gain16.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain16.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.gain16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain16.Increment = 0.1F;
            this.gain16.IsLargeChange = false;
            this.gain16.LargeIncrement = 0.1F;
            this.gain16.Location = new System.Drawing.Point(4, 46);
            this.gain16.Margin = new System.Windows.Forms.Padding(12);
            this.gain16.MaxValue = 0F;
            this.gain16.MinValue = -60F;
            this.gain16.Name = "gain16";
            this.gain16.OutsideProcess = false;
            this.gain16.PenWidth = 1F;
            this.gain16.Places = 1;
            this.gain16.ReadOnly = false;
            this.gain16.ShowBorder = false;
            this.gain16.ShowUpDown = false;
            this.gain16.Size = new System.Drawing.Size(58, 29);
            this.gain16.TabIndex = 65;
            this.gain16.Tag = "16";
            this.gain16.Unit = "";
            this.gain16.Value = 0F;
            // 
            // fc16
            // 
            this.fc16.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc16.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.fc16.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc16.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.fc16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc16.Increment = 1F;
            this.fc16.IsLargeChange = false;
            this.fc16.LargeIncrement = 0.1F;
            this.fc16.Location = new System.Drawing.Point(4, 8);
            this.fc16.Margin = new System.Windows.Forms.Padding(12);
            this.fc16.MaxValue = 22000F;
            this.fc16.MinValue = 20F;
            this.fc16.Name = "fc16";
            this.fc16.OutsideProcess = false;
            this.fc16.PenWidth = 1F;
            this.fc16.Places = 0;
            this.fc16.ReadOnly = false;
            this.fc16.ShowBorder = false;
            this.fc16.ShowUpDown = false;
            this.fc16.Size = new System.Drawing.Size(58, 29);
            this.fc16.TabIndex = 64;
            this.fc16.Tag = "16";
            this.fc16.Unit = "";
            this.fc16.Value = 0F;
            // 
            // bar15
            // 
            this.bar15.Activity = false;
            this.bar15.ActivityImage = null;
            this.bar15.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.bar15.EnableImage = null;
            this.bar15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar15.HideTrackLine = false;
            this.bar15.HoverImage = null;
            this.bar15.IgnoreLeftRightKey = true;
            this.bar15.IndentHeight = 8;
            this.bar15.IndentWidth = 3;
            this.bar15.IsCrystal = false;
            this.bar15.IsLargeChange = true;
            this.bar15.Location = new System.Drawing.Point(4, 84);
            this.bar15.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar15.Maximum = 15;
            this.bar15.Minimum = -15;
            this.bar15.Name = "bar15";
            this.bar15.NormalImage = null;
            this.bar15.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar15.PressedImage = null;
            this.bar15.Size = new System.Drawing.Size(52, 212);
            this.bar15.SmallTickFrequency = 2;
            this.bar15.SmallTickWidth = 4;
            this.bar15.TabIndex = 62;
            this.bar15.Tag = "15";
            this.bar15.TickColor = System.Drawing.Color.White;
            this.bar15.TickFrequency = 5;
            this.bar15.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar15.TrackBackImage = null;
            this.bar15.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar15.TrackBorder = System.Drawing.Color.Lime;
            this.bar15.TrackBorderRadius = 1;
            this.bar15.TrackBorderWidth = 1F;
            this.bar15.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            this.bar15.TrackerImage = false;
            this.bar15.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar15.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.bar15.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            this.bar15.Value = 5;
            // 
            // q15
            // 
            this.q15.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q15.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.q15.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q15.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.q15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q15.Increment = 0.01F;
            this.q15.IsLargeChange = false;
            this.q15.LargeIncrement = 0.1F;
            this.q15.Location = new System.Drawing.Point(4, 300);
            this.q15.Margin = new System.Windows.Forms.Padding(12);
            this.q15.MaxValue = 0F;
            this.q15.MinValue = -60F;
            this.q15.Name = "q15";
            this.q15.OutsideProcess = false;
            this.q15.PenWidth = 1F;
            this.q15.Places = 2;
            this.q15.ReadOnly = false;
            this.q15.ShowBorder = false;
            this.q15.ShowUpDown = false;
            this.q15.Size = new System.Drawing.Size(58, 29);
            this.q15.TabIndex = 63;
            this.q15.Tag = "15";
            this.q15.Unit = "";
            this.q15.Value = 0F;
            // 
            // gain15
            // 
            this.gain15.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain15.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.gain15.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain15.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.gain15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain15.Increment = 0.1F;
            this.gain15.IsLargeChange = false;
            this.gain15.LargeIncrement = 0.1F;
            this.gain15.Location = new System.Drawing.Point(4, 46);
            this.gain15.Margin = new System.Windows.Forms.Padding(12);
            this.gain15.MaxValue = 0F;
            this.gain15.MinValue = -60F;
            this.gain15.Name = "gain15";
            this.gain15.OutsideProcess = false;
            this.gain15.PenWidth = 1F;
            this.gain15.Places = 1;
            this.gain15.ReadOnly = false;
            this.gain15.ShowBorder = false;
            this.gain15.ShowUpDown = false;
            this.gain15.Size = new System.Drawing.Size(58, 29);
            this.gain15.TabIndex = 61;
            this.gain15.Tag = "15";
            this.gain15.Unit = "";
            this.gain15.Value = 0F;
            // 
            // fc15
            // 
            this.fc15.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc15.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.fc15.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc15.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.fc15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc15.Increment = 1F;
            this.fc15.IsLargeChange = false;
            this.fc15.LargeIncrement = 0.1F;
            this.fc15.Location = new System.Drawing.Point(4, 8);
            this.fc15.Margin = new System.Windows.Forms.Padding(12);
            this.fc15.MaxValue = 22000F;
            this.fc15.MinValue = 20F;
            this.fc15.Name = "fc15";
            this.fc15.OutsideProcess = false;
            this.fc15.PenWidth = 1F;
            this.fc15.Places = 0;
            this.fc15.ReadOnly = false;
            this.fc15.ShowBorder = false;
            this.fc15.ShowUpDown = false;
            this.fc15.Size = new System.Drawing.Size(58, 29);
            this.fc15.TabIndex = 60;
            this.fc15.Tag = "15";
            this.fc15.Unit = "";
            this.fc15.Value = 0F;
            // 
            // bar14
            // 
            this.bar14.Activity = false;
            this.bar14.ActivityImage = null;
            this.bar14.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.bar14.EnableImage = null;
            this.bar14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar14.HideTrackLine = false;
            this.bar14.HoverImage = null;
            this.bar14.IgnoreLeftRightKey = true;
            this.bar14.IndentHeight = 8;
            this.bar14.IndentWidth = 3;
            this.bar14.IsCrystal = false;
            this.bar14.IsLargeChange = true;
            this.bar14.Location = new System.Drawing.Point(4, 84);
            this.bar14.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar14.Maximum = 15;
            this.bar14.Minimum = -15;
            this.bar14.Name = "bar14";
            this.bar14.NormalImage = null;
            this.bar14.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar14.PressedImage = null;
            this.bar14.Size = new System.Drawing.Size(52, 212);
            this.bar14.SmallTickFrequency = 2;
            this.bar14.SmallTickWidth = 4;
            this.bar14.TabIndex = 58;
            this.bar14.Tag = "14";
            this.bar14.TickColor = System.Drawing.Color.White;
            this.bar14.TickFrequency = 5;
            this.bar14.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar14.TrackBackImage = null;
            this.bar14.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar14.TrackBorder = System.Drawing.Color.Lime;
            this.bar14.TrackBorderRadius = 1;
            this.bar14.TrackBorderWidth = 1F;
            this.bar14.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            this.bar14.TrackerImage = false;
            this.bar14.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar14.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.bar14.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            this.bar14.Value = 5;
            // 
            // q14
            // 
            this.q14.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q14.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.q14.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q14.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.q14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q14.Increment = 0.01F;
            this.q14.IsLargeChange = false;
            this.q14.LargeIncrement = 0.1F;
            this.q14.Location = new System.Drawing.Point(4, 300);
            this.q14.Margin = new System.Windows.Forms.Padding(12);
            this.q14.MaxValue = 0F;
            this.q14.MinValue = -60F;
            this.q14.Name = "q14";
            this.q14.OutsideProcess = false;
            this.q14.PenWidth = 1F;
            this.q14.Places = 2;
            this.q14.ReadOnly = false;
            this.q14.ShowBorder = false;
            this.q14.ShowUpDown = false;
            this.q14.Size = new System.Drawing.Size(58, 29);
            this.q14.TabIndex = 59;
            this.q14.Tag = "14";
            this.q14.Unit = "";
            this.q14.Value = 0F;
            // 
            // gain14
            // 
            this.gain14.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain14.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.gain14.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain14.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.gain14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain14.Increment = 0.1F;
            this.gain14.IsLargeChange = false;
            this.gain14.LargeIncrement = 0.1F;
            this.gain14.Location = new System.Drawing.Point(4, 46);
            this.gain14.Margin = new System.Windows.Forms.Padding(12);
            this.gain14.MaxValue = 0F;
            this.gain14.MinValue = -60F;
            this.gain14.Name = "gain14";
            this.gain14.OutsideProcess = false;
            this.gain14.PenWidth = 1F;
            this.gain14.Places = 1;
            this.gain14.ReadOnly = false;
            this.gain14.ShowBorder = false;
            this.gain14.ShowUpDown = false;
            this.gain14.Size = new System.Drawing.Size(58, 29);
            this.gain14.TabIndex = 57;
            this.gain14.Tag = "14";
            this.gain14.Unit = "";
            this.gain14.Value = 0F;
            // 
            // fc14
            // 
            this.fc14.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc14.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.fc14.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc14.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.fc14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc14.Increment = 1F;
            this.fc14.IsLargeChange = false;
            this.fc14.LargeIncrement = 0.1F;
            this.fc14.Location = new System.Drawing.Point(4, 8);
            this.fc14.Margin = new System.Windows.Forms.Padding(12);
            this.fc14.MaxValue = 22000F;
            this.fc14.MinValue = 20F;
            this.fc14.Name = "fc14";
            this.fc14.OutsideProcess = false;
            this.fc14.PenWidth = 1F;
            this.fc14.Places = 0;
            this.fc14.ReadOnly = false;
            this.fc14.ShowBorder = false;
            this.fc14.ShowUpDown = false;
            this.fc14.Size = new System.Drawing.Size(58, 29);
            this.fc14.TabIndex = 56;
            this.fc14.Tag = "14";
            this.fc14.Unit = "";
            this.fc14.Value = 0F;
            // 
            // bar13
            // 
            this.bar13.Activity = false;
            this.bar13.ActivityImage = null;
            this.bar13.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.bar13.EnableImage = null;
            this.bar13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar13.HideTrackLine = false;
            this.bar13.HoverImage = null;
            this.bar13.IgnoreLeftRightKey = true;
            this.bar13.IndentHeight = 8;
            this.bar13.IndentWidth = 3;
            this.bar13.IsCrystal = false;
            this.bar13.IsLargeChange = true;
            this.bar13.Location = new System.Drawing.Point(4, 84);
            this.bar13.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar13.Maximum = 15;
            this.bar13.Minimum = -15;
            this.bar13.Name = "bar13";
            this.bar13.NormalImage = null;
            this.bar13.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar13.PressedImage = null;
            this.bar13.Size = new System.Drawing.Size(52, 212);
            this.bar13.SmallTickFrequency = 2;
            this.bar13.SmallTickWidth = 4;
            this.bar13.TabIndex = 54;
            this.bar13.Tag = "13";
            this.bar13.TickColor = System.Drawing.Color.White;
            this.bar13.TickFrequency = 5;
            this.bar13.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar13.TrackBackImage = null;
            this.bar13.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar13.TrackBorder = System.Drawing.Color.Lime;
            this.bar13.TrackBorderRadius = 1;
            this.bar13.TrackBorderWidth = 1F;
            this.bar13.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            this.bar13.TrackerImage = false;
            this.bar13.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar13.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.bar13.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            this.bar13.Value = 5;
            // 
            // q13
            // 
            this.q13.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q13.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.q13.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q13.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.q13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q13.Increment = 0.01F;
            this.q13.IsLargeChange = false;
            this.q13.LargeIncrement = 0.1F;
            this.q13.Location = new System.Drawing.Point(4, 300);
            this.q13.Margin = new System.Windows.Forms.Padding(12);
            this.q13.MaxValue = 0F;
            this.q13.MinValue = -60F;
            this.q13.Name = "q13";
            this.q13.OutsideProcess = false;
            this.q13.PenWidth = 1F;
            this.q13.Places = 2;
            this.q13.ReadOnly = false;
            this.q13.ShowBorder = false;
            this.q13.ShowUpDown = false;
            this.q13.Size = new System.Drawing.Size(58, 29);
            this.q13.TabIndex = 55;
            this.q13.Tag = "13";
            this.q13.Unit = "";
            this.q13.Value = 0F;
            // 
            // gain13
            // 
            this.gain13.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain13.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.gain13.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain13.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.gain13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain13.Increment = 0.1F;
            this.gain13.IsLargeChange = false;
            this.gain13.LargeIncrement = 0.1F;
            this.gain13.Location = new System.Drawing.Point(4, 46);
            this.gain13.Margin = new System.Windows.Forms.Padding(12);
            this.gain13.MaxValue = 0F;
            this.gain13.MinValue = -60F;
            this.gain13.Name = "gain13";
            this.gain13.OutsideProcess = false;
            this.gain13.PenWidth = 1F;
            this.gain13.Places = 1;
            this.gain13.ReadOnly = false;
            this.gain13.ShowBorder = false;
            this.gain13.ShowUpDown = false;
            this.gain13.Size = new System.Drawing.Size(58, 29);
            this.gain13.TabIndex = 53;
            this.gain13.Tag = "13";
            this.gain13.Unit = "";
            this.gain13.Value = 0F;
            // 
            // fc13
            // 
            this.fc13.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc13.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.fc13.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc13.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.fc13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc13.Increment = 1F;
            this.fc13.IsLargeChange = false;
            this.fc13.LargeIncrement = 0.1F;
            this.fc13.Location = new System.Drawing.Point(4, 8);
            this.fc13.Margin = new System.Windows.Forms.Padding(12);
            this.fc13.MaxValue = 22000F;
            this.fc13.MinValue = 20F;
            this.fc13.Name = "fc13";
            this.fc13.OutsideProcess = false;
            this.fc13.PenWidth = 1F;
            this.fc13.Places = 0;
            this.fc13.ReadOnly = false;
            this.fc13.ShowBorder = false;
            this.fc13.ShowUpDown = false;
            this.fc13.Size = new System.Drawing.Size(58, 29);
            this.fc13.TabIndex = 52;
            this.fc13.Tag = "13";
            this.fc13.Unit = "";
            this.fc13.Value = 0F;
            // 
            // bar12
            // 
            this.bar12.Activity = false;
            this.bar12.ActivityImage = null;
            this.bar12.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.bar12.EnableImage = null;
            this.bar12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar12.HideTrackLine = false;
            this.bar12.HoverImage = null;
            this.bar12.IgnoreLeftRightKey = true;
            this.bar12.IndentHeight = 8;
            this.bar12.IndentWidth = 3;
            this.bar12.IsCrystal = false;
            this.bar12.IsLargeChange = true;
            this.bar12.Location = new System.Drawing.Point(4, 84);
            this.bar12.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar12.Maximum = 15;
            this.bar12.Minimum = -15;
            this.bar12.Name = "bar12";
            this.bar12.NormalImage = null;
            this.bar12.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar12.PressedImage = null;
            this.bar12.Size = new System.Drawing.Size(52, 212);
            this.bar12.SmallTickFrequency = 2;
            this.bar12.SmallTickWidth = 4;
            this.bar12.TabIndex = 50;
            this.bar12.Tag = "12";
            this.bar12.TickColor = System.Drawing.Color.White;
            this.bar12.TickFrequency = 5;
            this.bar12.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar12.TrackBackImage = null;
            this.bar12.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar12.TrackBorder = System.Drawing.Color.Lime;
            this.bar12.TrackBorderRadius = 1;
            this.bar12.TrackBorderWidth = 1F;
            this.bar12.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            this.bar12.TrackerImage = false;
            this.bar12.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar12.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.bar12.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            this.bar12.Value = 5;
            // 
            // q12
            // 
            this.q12.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q12.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.q12.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q12.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.q12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q12.Increment = 0.01F;
            this.q12.IsLargeChange = false;
            this.q12.LargeIncrement = 0.1F;
            this.q12.Location = new System.Drawing.Point(4, 300);
            this.q12.Margin = new System.Windows.Forms.Padding(12);
            this.q12.MaxValue = 0F;
            this.q12.MinValue = -60F;
            this.q12.Name = "q12";
            this.q12.OutsideProcess = false;
            this.q12.PenWidth = 1F;
            this.q12.Places = 2;
            this.q12.ReadOnly = false;
            this.q12.ShowBorder = false;
            this.q12.ShowUpDown = false;
            this.q12.Size = new System.Drawing.Size(58, 29);
            this.q12.TabIndex = 51;
            this.q12.Tag = "12";
            this.q12.Unit = "";
            this.q12.Value = 0F;
            // 
            // gain12
            // 
            this.gain12.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain12.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.gain12.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain12.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.gain12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain12.Increment = 0.1F;
            this.gain12.IsLargeChange = false;
            this.gain12.LargeIncrement = 0.1F;
            this.gain12.Location = new System.Drawing.Point(4, 46);
            this.gain12.Margin = new System.Windows.Forms.Padding(12);
            this.gain12.MaxValue = 0F;
            this.gain12.MinValue = -60F;
            this.gain12.Name = "gain12";
            this.gain12.OutsideProcess = false;
            this.gain12.PenWidth = 1F;
            this.gain12.Places = 1;
            this.gain12.ReadOnly = false;
            this.gain12.ShowBorder = false;
            this.gain12.ShowUpDown = false;
            this.gain12.Size = new System.Drawing.Size(58, 29);
            this.gain12.TabIndex = 49;
            this.gain12.Tag = "12";
            this.gain12.Unit = "";
            this.gain12.Value = 0F;
            // 
            // fc12
            // 
            this.fc12.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc12.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.fc12.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc12.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.fc12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc12.Increment = 1F;
            this.fc12.IsLargeChange = false;
            this.fc12.LargeIncrement = 0.1F;
            this.fc12.Location = new System.Drawing.Point(4, 8);
            this.fc12.Margin = new System.Windows.Forms.Padding(12);
            this.fc12.MaxValue = 22000F;
            this.fc12.MinValue = 20F;
            this.fc12.Name = "fc12";
            this.fc12.OutsideProcess = false;
            this.fc12.PenWidth = 1F;
            this.fc12.Places = 0;
            this.fc12.ReadOnly = false;
            this.fc12.ShowBorder = false;
            this.fc12.ShowUpDown = false;
            this.fc12.Size = new System.Drawing.Size(58, 29);
            this.fc12.TabIndex = 48;
            this.fc12.Tag = "12";
            this.fc12.Unit = "";
            this.fc12.Value = 0F;
            // 
            // bar11
            // 
            this.bar11.Activity = false;
            this.bar11.ActivityImage = null;
            this.bar11.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.bar11.EnableImage = null;
            this.bar11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar11.HideTrackLine = false;
            this.bar11.HoverImage = null;
            this.bar11.IgnoreLeftRightKey = true;
            this.bar11.IndentHeight = 8;
            this.bar11.IndentWidth = 3;
            this.bar11.IsCrystal = false;
            this.bar11.IsLargeChange = true;
            this.bar11.Location = new System.Drawing.Point(4, 84);
            this.bar11.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar11.Maximum = 15;
            this.bar11.Minimum = -15;
            this.bar11.Name = "bar11";
            this.bar11.NormalImage = null;
            this.bar11.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar11.PressedImage = null;
            this.bar11.Size = new System.Drawing.Size(52, 212);
            this.bar11.SmallTickFrequency = 2;
            this.bar11.SmallTickWidth = 4;
            this.bar11.TabIndex = 46;
            this.bar11.Tag = "11";
            this.bar11.TickColor = System.Drawing.Color.White;
            this.bar11.TickFrequency = 5;
            this.bar11.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar11.TrackBackImage = null;
            this.bar11.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar11.TrackBorder = System.Drawing.Color.Lime;
            this.bar11.TrackBorderRadius = 1;
            this.bar11.TrackBorderWidth = 1F;
            this.bar11.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            this.bar11.TrackerImage = false;
            this.bar11.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar11.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.bar11.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            this.bar11.Value = 5;
            // 
            // q11
            // 
            this.q11.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q11.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.q11.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q11.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.q11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q11.Increment = 0.01F;
            this.q11.IsLargeChange = false;
            this.q11.LargeIncrement = 0.1F;
            this.q11.Location = new System.Drawing.Point(4, 300);
            this.q11.Margin = new System.Windows.Forms.Padding(12);
            this.q11.MaxValue = 0F;
            this.q11.MinValue = -60F;
            this.q11.Name = "q11";
            this.q11.OutsideProcess = false;
            this.q11.PenWidth = 1F;
            this.q11.Places = 2;
            this.q11.ReadOnly = false;
            this.q11.ShowBorder = false;
            this.q11.ShowUpDown = false;
            this.q11.Size = new System.Drawing.Size(58, 29);
            this.q11.TabIndex = 47;
            this.q11.Tag = "11";
            this.q11.Unit = "";
            this.q11.Value = 0F;
            // 
            // gain11
            // 
            this.gain11.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain11.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.gain11.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain11.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.gain11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain11.Increment = 0.1F;
            this.gain11.IsLargeChange = false;
            this.gain11.LargeIncrement = 0.1F;
            this.gain11.Location = new System.Drawing.Point(4, 46);
            this.gain11.Margin = new System.Windows.Forms.Padding(12);
            this.gain11.MaxValue = 0F;
            this.gain11.MinValue = -60F;
            this.gain11.Name = "gain11";
            this.gain11.OutsideProcess = false;
            this.gain11.PenWidth = 1F;
            this.gain11.Places = 1;
            this.gain11.ReadOnly = false;
            this.gain11.ShowBorder = false;
            this.gain11.ShowUpDown = false;
            this.gain11.Size = new System.Drawing.Size(58, 29);
            this.gain11.TabIndex = 45;
            this.gain11.Tag = "11";
            this.gain11.Unit = "";
            this.gain11.Value = 0F;
            // 
            // fc11
            // 
            this.fc11.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc11.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.fc11.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc11.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.fc11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc11.Increment = 1F;
            this.fc11.IsLargeChange = false;
            this.fc11.LargeIncrement = 0.1F;
            this.fc11.Location = new System.Drawing.Point(4, 8);
            this.fc11.Margin = new System.Windows.Forms.Padding(12);
            this.fc11.MaxValue = 22000F;
            this.fc11.MinValue = 20F;
            this.fc11.Name = "fc11";
            this.fc11.OutsideProcess = false;
            this.fc11.PenWidth = 1F;
            this.fc11.Places = 0;
            this.fc11.ReadOnly = false;
            this.fc11.ShowBorder = false;
            this.fc11.ShowUpDown = false;
            this.fc11.Size = new System.Drawing.Size(58, 29);
            this.fc11.TabIndex = 44;
            this.fc11.Tag = "11";
            this.fc11.Unit = "";
            this.fc11.Value = 0F;
            // 
            // bar9
            // 
            this.bar9.Activity = false;
            this.bar9.ActivityImage = null;
            this.bar9.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.bar9.EnableImage = null;
            this.bar9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar9.HideTrackLine = false;
            this.bar9.HoverImage = null;
            this.bar9.IgnoreLeftRightKey = true;
            this.bar9.IndentHeight = 8;
            this.bar9.IndentWidth = 3;
            this.bar9.IsCrystal = false;
            this.bar9.IsLargeChange = true;
            this.bar9.Location = new System.Drawing.Point(4, 84);
            this.bar9.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar9.Maximum = 15;
            this.bar9.Minimum = -15;
            this.bar9.Name = "bar9";
            this.bar9.NormalImage = null;
            this.bar9.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar9.PressedImage = null;
            this.bar9.Size = new System.Drawing.Size(52, 212);
            this.bar9.SmallTickFrequency = 2;
            this.bar9.SmallTickWidth = 4;
            this.bar9.TabIndex = 38;
            this.bar9.Tag = "9";
            this.bar9.TickColor = System.Drawing.Color.White;
            this.bar9.TickFrequency = 5;
            this.bar9.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar9.TrackBackImage = null;
            this.bar9.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar9.TrackBorder = System.Drawing.Color.Lime;
            this.bar9.TrackBorderRadius = 1;
            this.bar9.TrackBorderWidth = 1F;
            this.bar9.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            this.bar9.TrackerImage = false;
            this.bar9.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar9.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.bar9.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            this.bar9.Value = 5;
            // 
            // q9
            // 
            this.q9.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q9.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.q9.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q9.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.q9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q9.Increment = 0.01F;
            this.q9.IsLargeChange = false;
            this.q9.LargeIncrement = 0.1F;
            this.q9.Location = new System.Drawing.Point(4, 300);
            this.q9.Margin = new System.Windows.Forms.Padding(12);
            this.q9.MaxValue = 0F;
            this.q9.MinValue = -60F;
            this.q9.Name = "q9";
            this.q9.OutsideProcess = false;
            this.q9.PenWidth = 1F;
            this.q9.Places = 2;
            this.q9.ReadOnly = false;
            this.q9.ShowBorder = false;
            this.q9.ShowUpDown = false;
            this.q9.Size = new System.Drawing.Size(58, 29);
            this.q9.TabIndex = 39;
            this.q9.Tag = "9";
            this.q9.Unit = "";
            this.q9.Value = 0F;
            // 
            // gain9
            // 
            this.gain9.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain9.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.gain9.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain9.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.gain9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain9.Increment = 0.1F;
            this.gain9.IsLargeChange = false;
            this.gain9.LargeIncrement = 0.1F;
            this.gain9.Location = new System.Drawing.Point(4, 46);
            this.gain9.Margin = new System.Windows.Forms.Padding(12);
            this.gain9.MaxValue = 0F;
            this.gain9.MinValue = -60F;
            this.gain9.Name = "gain9";
            this.gain9.OutsideProcess = false;
            this.gain9.PenWidth = 1F;
            this.gain9.Places = 1;
            this.gain9.ReadOnly = false;
            this.gain9.ShowBorder = false;
            this.gain9.ShowUpDown = false;
            this.gain9.Size = new System.Drawing.Size(58, 29);
            this.gain9.TabIndex = 37;
            this.gain9.Tag = "9";
            this.gain9.Unit = "";
            this.gain9.Value = 0F;
            // 
            // fc9
            // 
            this.fc9.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc9.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.fc9.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc9.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.fc9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc9.Increment = 1F;
            this.fc9.IsLargeChange = false;
            this.fc9.LargeIncrement = 0.1F;
            this.fc9.Location = new System.Drawing.Point(4, 8);
            this.fc9.Margin = new System.Windows.Forms.Padding(12);
            this.fc9.MaxValue = 22000F;
            this.fc9.MinValue = 20F;
            this.fc9.Name = "fc9";
            this.fc9.OutsideProcess = false;
            this.fc9.PenWidth = 1F;
            this.fc9.Places = 0;
            this.fc9.ReadOnly = false;
            this.fc9.ShowBorder = false;
            this.fc9.ShowUpDown = false;
            this.fc9.Size = new System.Drawing.Size(58, 29);
            this.fc9.TabIndex = 36;
            this.fc9.Tag = "9";
            this.fc9.Unit = "";
            this.fc9.Value = 0F;
            // 
            // bar8
            // 
            this.bar8.Activity = false;
            this.bar8.ActivityImage = null;
            this.bar8.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.bar8.EnableImage = null;
            this.bar8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar8.HideTrackLine = false;
            this.bar8.HoverImage = null;
            this.bar8.IgnoreLeftRightKey = true;
            this.bar8.IndentHeight = 8;
            this.bar8.IndentWidth = 3;
            this.bar8.IsCrystal = false;
            this.bar8.IsLargeChange = true;
            this.bar8.Location = new System.Drawing.Point(4, 84);
            this.bar8.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar8.Maximum = 15;
            this.bar8.Minimum = -15;
            this.bar8.Name = "bar8";
            this.bar8.NormalImage = null;
            this.bar8.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar8.PressedImage = null;
            this.bar8.Size = new System.Drawing.Size(52, 212);
            this.bar8.SmallTickFrequency = 2;
            this.bar8.SmallTickWidth = 4;
            this.bar8.TabIndex = 34;
            this.bar8.Tag = "8";
            this.bar8.TickColor = System.Drawing.Color.White;
            this.bar8.TickFrequency = 5;
            this.bar8.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar8.TrackBackImage = null;
            this.bar8.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar8.TrackBorder = System.Drawing.Color.Lime;
            this.bar8.TrackBorderRadius = 1;
            this.bar8.TrackBorderWidth = 1F;
            this.bar8.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            this.bar8.TrackerImage = false;
            this.bar8.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar8.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.bar8.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            this.bar8.Value = 5;
            // 
            // q8
            // 
            this.q8.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q8.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.q8.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q8.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.q8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q8.Increment = 0.01F;
            this.q8.IsLargeChange = false;
            this.q8.LargeIncrement = 0.1F;
            this.q8.Location = new System.Drawing.Point(4, 300);
            this.q8.Margin = new System.Windows.Forms.Padding(12);
            this.q8.MaxValue = 0F;
            this.q8.MinValue = -60F;
            this.q8.Name = "q8";
            this.q8.OutsideProcess = false;
            this.q8.PenWidth = 1F;
            this.q8.Places = 2;
            this.q8.ReadOnly = false;
            this.q8.ShowBorder = false;
            this.q8.ShowUpDown = false;
            this.q8.Size = new System.Drawing.Size(58, 29);
            this.q8.TabIndex = 35;
            this.q8.Tag = "8";
            this.q8.Unit = "";
            this.q8.Value = 0F;
            // 
            // gain8
            // 
            this.gain8.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain8.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.gain8.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain8.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.gain8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain8.Increment = 0.1F;
            this.gain8.IsLargeChange = false;
            this.gain8.LargeIncrement = 0.1F;
            this.gain8.Location = new System.Drawing.Point(4, 46);
            this.gain8.Margin = new System.Windows.Forms.Padding(12);
            this.gain8.MaxValue = 0F;
            this.gain8.MinValue = -60F;
            this.gain8.Name = "gain8";
            this.gain8.OutsideProcess = false;
            this.gain8.PenWidth = 1F;
            this.gain8.Places = 1;
            this.gain8.ReadOnly = false;
            this.gain8.ShowBorder = false;
            this.gain8.ShowUpDown = false;
            this.gain8.Size = new System.Drawing.Size(58, 29);
            this.gain8.TabIndex = 33;
            this.gain8.Tag = "8";
            this.gain8.Unit = "";
            this.gain8.Value = 0F;
            // 
            // fc8
            // 
            this.fc8.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc8.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.fc8.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc8.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.fc8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc8.Increment = 1F;
            this.fc8.IsLargeChange = false;
            this.fc8.LargeIncrement = 0.1F;
            this.fc8.Location = new System.Drawing.Point(4, 8);
            this.fc8.Margin = new System.Windows.Forms.Padding(12);
            this.fc8.MaxValue = 22000F;
            this.fc8.MinValue = 20F;
            this.fc8.Name = "fc8";
            this.fc8.OutsideProcess = false;
            this.fc8.PenWidth = 1F;
            this.fc8.Places = 0;
            this.fc8.ReadOnly = false;
            this.fc8.ShowBorder = false;
            this.fc8.ShowUpDown = false;
            this.fc8.Size = new System.Drawing.Size(58, 29);
            this.fc8.TabIndex = 32;
            this.fc8.Tag = "8";
            this.fc8.Unit = "";
            this.fc8.Value = 0F;
            // 
            // bar7
            // 
            this.bar7.Activity = false;
            this.bar7.ActivityImage = null;
            this.bar7.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.bar7.EnableImage = null;
            this.bar7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar7.HideTrackLine = false;
            this.bar7.HoverImage = null;
            this.bar7.IgnoreLeftRightKey = true;
            this.bar7.IndentHeight = 8;
            this.bar7.IndentWidth = 3;
            this.bar7.IsCrystal = false;
            this.bar7.IsLargeChange = true;
            this.bar7.Location = new System.Drawing.Point(4, 84);
            this.bar7.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar7.Maximum = 15;
            this.bar7.Minimum = -15;
            this.bar7.Name = "bar7";
            this.bar7.NormalImage = null;
            this.bar7.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar7.PressedImage = null;
            this.bar7.Size = new System.Drawing.Size(52, 212);
            this.bar7.SmallTickFrequency = 2;
            this.bar7.SmallTickWidth = 4;
            this.bar7.TabIndex = 30;
            this.bar7.Tag = "7";
            this.bar7.Text = "bTrackBarEx1";
            this.bar7.TickColor = System.Drawing.Color.White;
            this.bar7.TickFrequency = 5;
            this.bar7.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar7.TrackBackImage = null;
            this.bar7.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar7.TrackBorder = System.Drawing.Color.Lime;
            this.bar7.TrackBorderRadius = 1;
            this.bar7.TrackBorderWidth = 1F;
            this.bar7.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            this.bar7.TrackerImage = false;
            this.bar7.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar7.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.bar7.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            this.bar7.Value = 5;
            // 
            // q7
            // 
            this.q7.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q7.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.q7.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.q7.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.q7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q7.Increment = 0.01F;
            this.q7.IsLargeChange = false;
            this.q7.LargeIncrement = 0.1F;
            this.q7.Location = new System.Drawing.Point(4, 300);
            this.q7.Margin = new System.Windows.Forms.Padding(12);
            this.q7.MaxValue = 0F;
            this.q7.MinValue = -60F;
            this.q7.Name = "q7";
            this.q7.OutsideProcess = false;
            this.q7.PenWidth = 1F;
            this.q7.Places = 2;
            this.q7.ReadOnly = false;
            this.q7.ShowBorder = false;
            this.q7.ShowUpDown = false;
            this.q7.Size = new System.Drawing.Size(58, 29);
            this.q7.TabIndex = 31;
            this.q7.Tag = "7";
            this.q7.Unit = "";
            this.q7.Value = 0F;
            // 
            // gain7
            // 
            this.gain7.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain7.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.gain7.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.gain7.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.gain7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain7.Increment = 0.1F;
            this.gain7.IsLargeChange = false;
            this.gain7.LargeIncrement = 0.1F;
            this.gain7.Location = new System.Drawing.Point(4, 46);
            this.gain7.Margin = new System.Windows.Forms.Padding(12);
            this.gain7.MaxValue = 0F;
            this.gain7.MinValue = -60F;
            this.gain7.Name = "gain7";
            this.gain7.OutsideProcess = false;
            this.gain7.PenWidth = 1F;
            this.gain7.Places = 1;
            this.gain7.ReadOnly = false;
            this.gain7.ShowBorder = false;
            this.gain7.ShowUpDown = false;
            this.gain7.Size = new System.Drawing.Size(58, 29);
            this.gain7.TabIndex = 29;
            this.gain7.Tag = "7";
            this.gain7.Unit = "";
            this.gain7.Value = 0F;
            // 
            // fc7
            // 
            this.fc7.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc7.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.fc7.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fc7.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.fc7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc7.Increment = 1F;
            this.fc7.IsLargeChange = false;
            this.fc7.LargeIncrement = 0.1F;
            this.fc7.Location = new System.Drawing.Point(4, 8);
            this.fc7.Margin = new System.Windows.Forms.Padding(12);
            this.fc7.MaxValue = 22000F;
            this.fc7.MinValue = 20F;
            this.fc7.Name = "fc7";
            this.fc7.OutsideProcess = false;
            this.fc7.PenWidth = 1F;
            this.fc7.Places = 0;
            this.fc7.ReadOnly = false;
            this.fc7.ShowBorder = false;
            this.fc7.ShowUpDown = false;
            this.fc7.Size = new System.Drawing.Size(58, 29);
            this.fc7.TabIndex = 28;
            this.fc7.Tag = "7";
            this.fc7.Unit = "";
            this.fc7.Value = 0F;
            // 
            // bar6
            // 
            this.bar6.Activity = false;
            this.bar6.ActivityImage = null;
        }
    }
}
