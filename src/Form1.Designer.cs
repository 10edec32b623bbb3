namespace webcam_15
{
	partial class Form1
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
			if (disposing && (components != null)) {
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.btnSlice = new System.Windows.Forms.Button();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.size2 = new System.Windows.Forms.ToolStripMenuItem();
			this.size3 = new System.Windows.Forms.ToolStripMenuItem();
			this.size4 = new System.Windows.Forms.ToolStripMenuItem();
			this.size5 = new System.Windows.Forms.ToolStripMenuItem();
			this.size6 = new System.Windows.Forms.ToolStripMenuItem();
			this.btnMix = new System.Windows.Forms.Button();
			this.txtStep = new System.Windows.Forms.TextBox();
			this.txtTime = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.tim = new System.Windows.Forms.Timer(this.components);
			this.ofd = new System.Windows.Forms.OpenFileDialog();
			this.btnPause = new System.Windows.Forms.CheckBox();
			this.btnHelp = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnLoadImage = new System.Windows.Forms.Button();
			this.btnVersus = new System.Windows.Forms.CheckBox();
			this.pBox = new System.Windows.Forms.PictureBox();
			this.pb4 = new ExtendedDotNET.Controls.Progress.ProgressBar();
			this.pb3 = new ExtendedDotNET.Controls.Progress.ProgressBar();
			this.pb2 = new ExtendedDotNET.Controls.Progress.ProgressBar();
			this.pb1 = new ExtendedDotNET.Controls.Progress.ProgressBar();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBox)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSlice
			// 
			this.btnSlice.ContextMenuStrip = this.contextMenuStrip1;
			this.btnSlice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSlice.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnSlice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnSlice.Location = new System.Drawing.Point(177, 3);
			this.btnSlice.Name = "btnSlice";
			this.btnSlice.Size = new System.Drawing.Size(134, 84);
			this.btnSlice.TabIndex = 4;
			this.btnSlice.Text = "Нарезать 3X3";
			this.btnSlice.UseVisualStyleBackColor = true;
			this.btnSlice.Click += new System.EventHandler(this.btnSlice_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.size2,
									this.size3,
									this.size4,
									this.size5,
									this.size6});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(167, 114);
			// 
			// size2
			// 
			this.size2.Name = "size2";
			this.size2.Size = new System.Drawing.Size(166, 22);
			this.size2.Text = "размер поля 2X2";
			// 
			// size3
			// 
			this.size3.Checked = true;
			this.size3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.size3.Name = "size3";
			this.size3.Size = new System.Drawing.Size(166, 22);
			this.size3.Text = "размер поля 3X3";
			// 
			// size4
			// 
			this.size4.Name = "size4";
			this.size4.Size = new System.Drawing.Size(166, 22);
			this.size4.Text = "размер поля 4X4";
			// 
			// size5
			// 
			this.size5.Name = "size5";
			this.size5.Size = new System.Drawing.Size(166, 22);
			this.size5.Text = "размер поля 5X5";
			// 
			// size6
			// 
			this.size6.Name = "size6";
			this.size6.Size = new System.Drawing.Size(166, 22);
			this.size6.Text = "размер поля 6X6";
			// 
			// btnMix
			// 
			this.btnMix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMix.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnMix.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnMix.Location = new System.Drawing.Point(317, 3);
			this.btnMix.Name = "btnMix";
			this.btnMix.Size = new System.Drawing.Size(134, 84);
			this.btnMix.TabIndex = 5;
			this.btnMix.Text = "Размешать";
			this.btnMix.UseVisualStyleBackColor = true;
			this.btnMix.Click += new System.EventHandler(this.btnMix_Click);
			// 
			// txtStep
			// 
			this.txtStep.BackColor = System.Drawing.Color.Teal;
			this.txtStep.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtStep.Font = new System.Drawing.Font("Comic Sans MS", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txtStep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtStep.Location = new System.Drawing.Point(759, 19);
			this.txtStep.Name = "txtStep";
			this.txtStep.ReadOnly = true;
			this.txtStep.Size = new System.Drawing.Size(134, 26);
			this.txtStep.TabIndex = 7;
			this.txtStep.Text = "шагов";
			this.txtStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtTime
			// 
			this.txtTime.BackColor = System.Drawing.Color.Teal;
			this.txtTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTime.Font = new System.Drawing.Font("Comic Sans MS", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txtTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtTime.Location = new System.Drawing.Point(759, 54);
			this.txtTime.Name = "txtTime";
			this.txtTime.ReadOnly = true;
			this.txtTime.Size = new System.Drawing.Size(134, 26);
			this.txtTime.TabIndex = 8;
			this.txtTime.Text = "времени";
			this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.CadetBlue;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Location = new System.Drawing.Point(760, 0);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(134, 15);
			this.textBox1.TabIndex = 9;
			this.textBox1.Text = "потрачено";
			// 
			// tim
			// 
			this.tim.Interval = 1000;
			this.tim.Tag = "0";
			this.tim.Tick += new System.EventHandler(this.tim_Tick);
			// 
			// ofd
			// 
			this.ofd.FileName = "openFileDialog1";
			// 
			// btnPause
			// 
			this.btnPause.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnPause.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnPause.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPause.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnPause.FlatAppearance.CheckedBackColor = System.Drawing.Color.Maroon;
			this.btnPause.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Maroon;
			this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPause.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnPause.ForeColor = System.Drawing.Color.Navy;
			this.btnPause.Location = new System.Drawing.Point(900, 3);
			this.btnPause.Name = "btnPause";
			this.btnPause.Size = new System.Drawing.Size(134, 84);
			this.btnPause.TabIndex = 14;
			this.btnPause.Tag = "0";
			this.btnPause.Text = "PAUSE";
			this.btnPause.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnPause.UseVisualStyleBackColor = true;
			this.btnPause.CheckedChanged += new System.EventHandler(this.btnPause_CheckedChanged);
			// 
			// btnHelp
			// 
			this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHelp.Font = new System.Drawing.Font("Comic Sans MS", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.btnHelp.Location = new System.Drawing.Point(534, 3);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(134, 84);
			this.btnHelp.TabIndex = 15;
			this.btnHelp.Text = "Подглянуть";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnLoadImage
			// 
			this.btnLoadImage.BackColor = System.Drawing.Color.LightSeaGreen;
			this.btnLoadImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLoadImage.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnLoadImage.ForeColor = System.Drawing.Color.MidnightBlue;
			this.btnLoadImage.Location = new System.Drawing.Point(5, 3);
			this.btnLoadImage.Name = "btnLoadImage";
			this.btnLoadImage.Size = new System.Drawing.Size(134, 84);
			this.btnLoadImage.TabIndex = 10;
			this.btnLoadImage.Text = "СМЕНИТЬ РИСУНОК";
			this.btnLoadImage.UseCompatibleTextRendering = true;
			this.btnLoadImage.UseVisualStyleBackColor = false;
			this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
			// 
			// btnVersus
			// 
			this.btnVersus.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnVersus.BackColor = System.Drawing.Color.CadetBlue;
			this.btnVersus.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnVersus.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnVersus.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnVersus.FlatAppearance.CheckedBackColor = System.Drawing.Color.Maroon;
			this.btnVersus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Maroon;
			this.btnVersus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnVersus.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnVersus.ForeColor = System.Drawing.Color.Yellow;
			this.btnVersus.Location = new System.Drawing.Point(1145, 3);
			this.btnVersus.Name = "btnVersus";
			this.btnVersus.Size = new System.Drawing.Size(134, 84);
			this.btnVersus.TabIndex = 18;
			this.btnVersus.Tag = "0";
			this.btnVersus.Text = "VERSUS";
			this.btnVersus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnVersus.UseVisualStyleBackColor = false;
			this.btnVersus.CheckedChanged += new System.EventHandler(this.btnVersus_CheckedChanged);
			// 
			// pBox
			// 
			this.pBox.Location = new System.Drawing.Point(5, 92);
			this.pBox.Name = "pBox";
			this.pBox.Size = new System.Drawing.Size(1280, 720);
			this.pBox.TabIndex = 2;
			this.pBox.TabStop = false;
			// 
			// pb4
			// 
			this.pb4.BackColor = System.Drawing.Color.CadetBlue;
			this.pb4.BarOffset = 0;
			this.pb4.Caption = "ИГРОК 4 (0/16)";
			this.pb4.CaptionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.pb4.CaptionMode = ExtendedDotNET.Controls.Progress.ProgressCaptionMode.PercentageAndCustomText;
			this.pb4.CaptionShadowColor = System.Drawing.Color.Transparent;
			this.pb4.ChangeByMouse = false;
			this.pb4.DashSpace = 2;
			this.pb4.DashWidth = 5;
			this.pb4.Edge = ExtendedDotNET.Controls.Progress.ProgressBarEdge.FlatSmooth;
			this.pb4.EdgeColor = System.Drawing.Color.Gray;
			this.pb4.EdgeLightColor = System.Drawing.Color.LightGray;
			this.pb4.EdgeWidth = 1;
			this.pb4.FloodPercentage = 0.33F;
			this.pb4.FloodStyle = ExtendedDotNET.Controls.Progress.ProgressFloodStyle.DashInfinite;
			this.pb4.Font = new System.Drawing.Font("Comic Sans MS", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.pb4.Invert = false;
			this.pb4.Location = new System.Drawing.Point(5, 905);
			this.pb4.MainColor = System.Drawing.Color.DarkTurquoise;
			this.pb4.Maximum = 100;
			this.pb4.Minimum = 0;
			this.pb4.Name = "pb4";
			this.pb4.Orientation = ExtendedDotNET.Controls.Progress.ProgressBarDirection.Horizontal;
			this.pb4.ProgressBackColor = System.Drawing.Color.LightCyan;
			this.pb4.ProgressBarStyle = ExtendedDotNET.Controls.Progress.ProgressStyle.Normal;
			this.pb4.SecondColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.pb4.Shadow = true;
			this.pb4.ShadowOffset = 1;
			this.pb4.Size = new System.Drawing.Size(1280, 28);
			this.pb4.Step = 1;
			this.pb4.TabIndex = 25;
			this.pb4.TextAntialias = true;
			this.pb4.Value = 100;
			// 
			// pb3
			// 
			this.pb3.BackColor = System.Drawing.Color.CadetBlue;
			this.pb3.BarOffset = 0;
			this.pb3.Caption = "ИГРОК 3 (0/16)";
			this.pb3.CaptionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.pb3.CaptionMode = ExtendedDotNET.Controls.Progress.ProgressCaptionMode.PercentageAndCustomText;
			this.pb3.CaptionShadowColor = System.Drawing.Color.Transparent;
			this.pb3.ChangeByMouse = false;
			this.pb3.DashSpace = 2;
			this.pb3.DashWidth = 5;
			this.pb3.Edge = ExtendedDotNET.Controls.Progress.ProgressBarEdge.FlatSmooth;
			this.pb3.EdgeColor = System.Drawing.Color.Gray;
			this.pb3.EdgeLightColor = System.Drawing.Color.LightGray;
			this.pb3.EdgeWidth = 1;
			this.pb3.FloodPercentage = 0.33F;
			this.pb3.FloodStyle = ExtendedDotNET.Controls.Progress.ProgressFloodStyle.DashInfinite;
			this.pb3.Font = new System.Drawing.Font("Comic Sans MS", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.pb3.Invert = false;
			this.pb3.Location = new System.Drawing.Point(5, 876);
			this.pb3.MainColor = System.Drawing.Color.DarkTurquoise;
			this.pb3.Maximum = 100;
			this.pb3.Minimum = 0;
			this.pb3.Name = "pb3";
			this.pb3.Orientation = ExtendedDotNET.Controls.Progress.ProgressBarDirection.Horizontal;
			this.pb3.ProgressBackColor = System.Drawing.Color.LightCyan;
			this.pb3.ProgressBarStyle = ExtendedDotNET.Controls.Progress.ProgressStyle.Normal;
			this.pb3.SecondColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.pb3.Shadow = true;
			this.pb3.ShadowOffset = 1;
			this.pb3.Size = new System.Drawing.Size(1280, 28);
			this.pb3.Step = 1;
			this.pb3.TabIndex = 26;
			this.pb3.TextAntialias = true;
			this.pb3.Value = 68;
			// 
			// pb2
			// 
			this.pb2.BackColor = System.Drawing.Color.CadetBlue;
			this.pb2.BarOffset = 0;
			this.pb2.Caption = "ИГРОК 2 (0/16)";
			this.pb2.CaptionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.pb2.CaptionMode = ExtendedDotNET.Controls.Progress.ProgressCaptionMode.PercentageAndCustomText;
			this.pb2.CaptionShadowColor = System.Drawing.Color.Transparent;
			this.pb2.ChangeByMouse = false;
			this.pb2.DashSpace = 2;
			this.pb2.DashWidth = 5;
			this.pb2.Edge = ExtendedDotNET.Controls.Progress.ProgressBarEdge.FlatSmooth;
			this.pb2.EdgeColor = System.Drawing.Color.Gray;
			this.pb2.EdgeLightColor = System.Drawing.Color.LightGray;
			this.pb2.EdgeWidth = 1;
			this.pb2.FloodPercentage = 0.33F;
			this.pb2.FloodStyle = ExtendedDotNET.Controls.Progress.ProgressFloodStyle.DashInfinite;
			this.pb2.Font = new System.Drawing.Font("Comic Sans MS", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.pb2.Invert = false;
			this.pb2.Location = new System.Drawing.Point(5, 847);
			this.pb2.MainColor = System.Drawing.Color.DarkTurquoise;
			this.pb2.Maximum = 100;
			this.pb2.Minimum = 0;
			this.pb2.Name = "pb2";
			this.pb2.Orientation = ExtendedDotNET.Controls.Progress.ProgressBarDirection.Horizontal;
			this.pb2.ProgressBackColor = System.Drawing.Color.LightCyan;
			this.pb2.ProgressBarStyle = ExtendedDotNET.Controls.Progress.ProgressStyle.Normal;
			this.pb2.SecondColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.pb2.Shadow = true;
			this.pb2.ShadowOffset = 1;
			this.pb2.Size = new System.Drawing.Size(1280, 28);
			this.pb2.Step = 1;
			this.pb2.TabIndex = 27;
			this.pb2.TextAntialias = true;
			this.pb2.Value = 68;
			// 
			// pb1
			// 
			this.pb1.BackColor = System.Drawing.Color.CadetBlue;
			this.pb1.BarOffset = 0;
			this.pb1.Caption = "ИГРОК 1 (0/16)";
			this.pb1.CaptionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.pb1.CaptionMode = ExtendedDotNET.Controls.Progress.ProgressCaptionMode.PercentageAndCustomText;
			this.pb1.CaptionShadowColor = System.Drawing.Color.Transparent;
			this.pb1.ChangeByMouse = false;
			this.pb1.DashSpace = 2;
			this.pb1.DashWidth = 5;
			this.pb1.Edge = ExtendedDotNET.Controls.Progress.ProgressBarEdge.FlatSmooth;
			this.pb1.EdgeColor = System.Drawing.Color.Gray;
			this.pb1.EdgeLightColor = System.Drawing.Color.LightGray;
			this.pb1.EdgeWidth = 1;
			this.pb1.FloodPercentage = 0.33F;
			this.pb1.FloodStyle = ExtendedDotNET.Controls.Progress.ProgressFloodStyle.DashInfinite;
			this.pb1.Font = new System.Drawing.Font("Comic Sans MS", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.pb1.Invert = false;
			this.pb1.Location = new System.Drawing.Point(5, 818);
			this.pb1.MainColor = System.Drawing.Color.DarkTurquoise;
			this.pb1.Maximum = 100;
			this.pb1.Minimum = 0;
			this.pb1.Name = "pb1";
			this.pb1.Orientation = ExtendedDotNET.Controls.Progress.ProgressBarDirection.Horizontal;
			this.pb1.ProgressBackColor = System.Drawing.Color.LightCyan;
			this.pb1.ProgressBarStyle = ExtendedDotNET.Controls.Progress.ProgressStyle.Normal;
			this.pb1.SecondColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.pb1.Shadow = true;
			this.pb1.ShadowOffset = 1;
			this.pb1.Size = new System.Drawing.Size(1280, 28);
			this.pb1.Step = 1;
			this.pb1.TabIndex = 28;
			this.pb1.TextAntialias = true;
			this.pb1.Value = 68;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.CadetBlue;
			this.ClientSize = new System.Drawing.Size(1291, 938);
			this.Controls.Add(this.pb4);
			this.Controls.Add(this.pb3);
			this.Controls.Add(this.pb2);
			this.Controls.Add(this.pb1);
			this.Controls.Add(this.btnVersus);
			this.Controls.Add(this.btnMix);
			this.Controls.Add(this.btnSlice);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnPause);
			this.Controls.Add(this.btnLoadImage);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.txtTime);
			this.Controls.Add(this.txtStep);
			this.Controls.Add(this.pBox);
			this.Font = new System.Drawing.Font("Comic Sans MS", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "VERSUS - игрок ";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.PictureBox pBox;
		private System.Windows.Forms.Button btnSlice;
		private System.Windows.Forms.Button btnMix;
		private System.Windows.Forms.TextBox txtStep;
		private System.Windows.Forms.TextBox txtTime;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Timer tim;
		private System.Windows.Forms.OpenFileDialog ofd;
		private System.Windows.Forms.CheckBox btnPause;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button btnLoadImage;
		private System.Windows.Forms.CheckBox btnVersus;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem size2;
		private System.Windows.Forms.ToolStripMenuItem size3;
		private System.Windows.Forms.ToolStripMenuItem size4;
		private System.Windows.Forms.ToolStripMenuItem size5;
		private System.Windows.Forms.ToolStripMenuItem size6;
		private ExtendedDotNET.Controls.Progress.ProgressBar pb4;
		private ExtendedDotNET.Controls.Progress.ProgressBar pb3;
		private ExtendedDotNET.Controls.Progress.ProgressBar pb1;
		private ExtendedDotNET.Controls.Progress.ProgressBar pb2;

		#endregion
	}
}
