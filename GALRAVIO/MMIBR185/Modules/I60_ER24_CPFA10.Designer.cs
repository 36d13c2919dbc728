using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
	partial class I60_ER24_CPFA10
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(I60_ER24_CPFA10));
			this.sb_1 = new SmallButton();
			this.sb_2 = new SmallButton();
			this.sb_3 = new SmallButton();
			this.sb_Zug = new SmallButton();
			this.sb_ZE = new SmallButton();
			this.sb_6 = new SmallButton();
			this.sb_5 = new SmallButton();
			this.sb_4 = new SmallButton();
			this.sb_ZD = new SmallButton();
			this.sb_9 = new SmallButton();
			this.sb_8 = new SmallButton();
			this.sb_7 = new SmallButton();
			this.sb_Info = new SmallButton();
			this.sb_Loe = new SmallButton();
			this.sb_0 = new SmallButton();
			this.sb_Stern = new SmallButton();
			this.sb_Tf = new SmallButton();
			this.sb_R = new SmallButton();
			this.sb_I = new SmallButton();
			this.sb_K = new SmallButton();
			this.sb_Hauptanzeige = new SmallButton();
			this.sb_Hilfsanzeige = new SmallButton();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.b_LZBZDE = new System.Windows.Forms.Button();
			this.valueBevel1 = new ValueBevel();
			this.valueBevel2 = new ValueBevel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// sb_1
			// 
			this.sb_1.BackColor = System.Drawing.Color.DimGray;
			this.sb_1.Blink = false;
			this.sb_1.ButtonText = "1";
			this.sb_1.DrawBorder = true;
			this.sb_1.DrawSmallDot = false;
			this.sb_1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_1.ForeColor = System.Drawing.Color.White;
			this.sb_1.FrameColor = System.Drawing.Color.Black;
			this.sb_1.Interval = 500;
			this.sb_1.Location = new System.Drawing.Point(34, 230);
			this.sb_1.Margin = new System.Windows.Forms.Padding(20, 17, 20, 17);
			this.sb_1.Name = "sb_1";
			this.sb_1.PenSize = 2;
			this.sb_1.ShowCircularBackground = true;
			this.sb_1.Size = new System.Drawing.Size(48, 48);
			this.sb_1.TabIndex = 0;
			this.sb_1.Click += new System.EventHandler(this.sb_1_Click);
			// 
			// sb_2
			// 
			this.sb_2.BackColor = System.Drawing.Color.DimGray;
			this.sb_2.Blink = false;
			this.sb_2.ButtonText = "2";
			this.sb_2.DrawBorder = true;
			this.sb_2.DrawSmallDot = false;
			this.sb_2.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_2.ForeColor = System.Drawing.Color.White;
			this.sb_2.FrameColor = System.Drawing.Color.Black;
			this.sb_2.Interval = 500;
			this.sb_2.Location = new System.Drawing.Point(84, 230);
			this.sb_2.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_2.Name = "sb_2";
			this.sb_2.PenSize = 2;
			this.sb_2.ShowCircularBackground = true;
			this.sb_2.Size = new System.Drawing.Size(48, 48);
			this.sb_2.TabIndex = 1;
			this.sb_2.Click += new System.EventHandler(this.sb_2_Click);
			// 
			// sb_3
			// 
			this.sb_3.BackColor = System.Drawing.Color.DimGray;
			this.sb_3.Blink = false;
			this.sb_3.ButtonText = "3";
			this.sb_3.DrawBorder = true;
			this.sb_3.DrawSmallDot = false;
			this.sb_3.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_3.ForeColor = System.Drawing.Color.White;
			this.sb_3.FrameColor = System.Drawing.Color.Black;
			this.sb_3.Interval = 500;
			this.sb_3.Location = new System.Drawing.Point(135, 230);
			this.sb_3.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_3.Name = "sb_3";
			this.sb_3.PenSize = 2;
			this.sb_3.ShowCircularBackground = true;
			this.sb_3.Size = new System.Drawing.Size(48, 48);
			this.sb_3.TabIndex = 2;
			this.sb_3.Click += new System.EventHandler(this.sb_3_Click);
			// 
			// sb_Zug
			// 
			this.sb_Zug.BackColor = System.Drawing.Color.DimGray;
			this.sb_Zug.Blink = false;
			this.sb_Zug.ButtonText = "Zug";
			this.sb_Zug.DrawBorder = true;
			this.sb_Zug.DrawSmallDot = false;
			this.sb_Zug.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_Zug.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_Zug.ForeColor = System.Drawing.Color.DarkOrange;
			this.sb_Zug.FrameColor = System.Drawing.Color.DarkOrange;
			this.sb_Zug.Interval = 500;
			this.sb_Zug.Location = new System.Drawing.Point(185, 230);
			this.sb_Zug.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_Zug.Name = "sb_Zug";
			this.sb_Zug.PenSize = 2;
			this.sb_Zug.ShowCircularBackground = true;
			this.sb_Zug.Size = new System.Drawing.Size(48, 48);
			this.sb_Zug.TabIndex = 3;
			this.sb_Zug.Click += new System.EventHandler(this.sb_Zug_Click);
			// 
			// sb_ZE
			// 
			this.sb_ZE.BackColor = System.Drawing.Color.DimGray;
			this.sb_ZE.Blink = false;
			this.sb_ZE.ButtonText = "ZE";
			this.sb_ZE.DrawBorder = true;
			this.sb_ZE.DrawSmallDot = false;
			this.sb_ZE.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_ZE.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_ZE.ForeColor = System.Drawing.Color.DarkOrange;
			this.sb_ZE.FrameColor = System.Drawing.Color.DarkOrange;
			this.sb_ZE.Interval = 500;
			this.sb_ZE.Location = new System.Drawing.Point(185, 280);
			this.sb_ZE.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_ZE.Name = "sb_ZE";
			this.sb_ZE.PenSize = 2;
			this.sb_ZE.ShowCircularBackground = true;
			this.sb_ZE.Size = new System.Drawing.Size(48, 48);
			this.sb_ZE.TabIndex = 7;
			this.sb_ZE.Click += new System.EventHandler(this.sb_ZE_Click);
			// 
			// sb_6
			// 
			this.sb_6.BackColor = System.Drawing.Color.DimGray;
			this.sb_6.Blink = false;
			this.sb_6.ButtonText = "6";
			this.sb_6.DrawBorder = true;
			this.sb_6.DrawSmallDot = false;
			this.sb_6.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_6.ForeColor = System.Drawing.Color.White;
			this.sb_6.FrameColor = System.Drawing.Color.Black;
			this.sb_6.Interval = 500;
			this.sb_6.Location = new System.Drawing.Point(135, 280);
			this.sb_6.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_6.Name = "sb_6";
			this.sb_6.PenSize = 2;
			this.sb_6.ShowCircularBackground = true;
			this.sb_6.Size = new System.Drawing.Size(48, 48);
			this.sb_6.TabIndex = 6;
			this.sb_6.Click += new System.EventHandler(this.sb_6_Click);
			// 
			// sb_5
			// 
			this.sb_5.BackColor = System.Drawing.Color.DimGray;
			this.sb_5.Blink = false;
			this.sb_5.ButtonText = "5";
			this.sb_5.DrawBorder = true;
			this.sb_5.DrawSmallDot = false;
			this.sb_5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_5.ForeColor = System.Drawing.Color.White;
			this.sb_5.FrameColor = System.Drawing.Color.Black;
			this.sb_5.Interval = 500;
			this.sb_5.Location = new System.Drawing.Point(84, 280);
			this.sb_5.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_5.Name = "sb_5";
			this.sb_5.PenSize = 2;
			this.sb_5.ShowCircularBackground = true;
			this.sb_5.Size = new System.Drawing.Size(48, 48);
			this.sb_5.TabIndex = 5;
			this.sb_5.Click += new System.EventHandler(this.sb_5_Click);
			// 
			// sb_4
			// 
			this.sb_4.BackColor = System.Drawing.Color.DimGray;
			this.sb_4.Blink = false;
			this.sb_4.ButtonText = "4";
			this.sb_4.DrawBorder = true;
			this.sb_4.DrawSmallDot = false;
			this.sb_4.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_4.ForeColor = System.Drawing.Color.White;
			this.sb_4.FrameColor = System.Drawing.Color.Black;
			this.sb_4.Interval = 500;
			this.sb_4.Location = new System.Drawing.Point(34, 280);
			this.sb_4.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_4.Name = "sb_4";
			this.sb_4.PenSize = 2;
			this.sb_4.ShowCircularBackground = true;
			this.sb_4.Size = new System.Drawing.Size(48, 48);
			this.sb_4.TabIndex = 4;
			this.sb_4.Click += new System.EventHandler(this.sb_4_Click);
			// 
			// sb_ZD
			// 
			this.sb_ZD.BackColor = System.Drawing.Color.DimGray;
			this.sb_ZD.Blink = false;
			this.sb_ZD.ButtonText = "ZD";
			this.sb_ZD.DrawBorder = true;
			this.sb_ZD.DrawSmallDot = false;
			this.sb_ZD.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_ZD.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_ZD.ForeColor = System.Drawing.Color.DarkOrange;
			this.sb_ZD.FrameColor = System.Drawing.Color.DarkOrange;
			this.sb_ZD.Interval = 500;
			this.sb_ZD.Location = new System.Drawing.Point(185, 331);
			this.sb_ZD.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_ZD.Name = "sb_ZD";
			this.sb_ZD.PenSize = 2;
			this.sb_ZD.ShowCircularBackground = true;
			this.sb_ZD.Size = new System.Drawing.Size(48, 48);
			this.sb_ZD.TabIndex = 11;
			this.sb_ZD.Click += new System.EventHandler(this.sb_ZD_Click);
			// 
			// sb_9
			// 
			this.sb_9.BackColor = System.Drawing.Color.DimGray;
			this.sb_9.Blink = false;
			this.sb_9.ButtonText = "9";
			this.sb_9.DrawBorder = true;
			this.sb_9.DrawSmallDot = false;
			this.sb_9.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_9.ForeColor = System.Drawing.Color.White;
			this.sb_9.FrameColor = System.Drawing.Color.Black;
			this.sb_9.Interval = 500;
			this.sb_9.Location = new System.Drawing.Point(135, 331);
			this.sb_9.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_9.Name = "sb_9";
			this.sb_9.PenSize = 2;
			this.sb_9.ShowCircularBackground = true;
			this.sb_9.Size = new System.Drawing.Size(48, 48);
			this.sb_9.TabIndex = 10;
			this.sb_9.Click += new System.EventHandler(this.sb_9_Click);
			// 
			// sb_8
			// 
			this.sb_8.BackColor = System.Drawing.Color.DimGray;
			this.sb_8.Blink = false;
			this.sb_8.ButtonText = "8";
			this.sb_8.DrawBorder = true;
			this.sb_8.DrawSmallDot = false;
			this.sb_8.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_8.ForeColor = System.Drawing.Color.White;
			this.sb_8.FrameColor = System.Drawing.Color.Black;
			this.sb_8.Interval = 500;
			this.sb_8.Location = new System.Drawing.Point(84, 331);
			this.sb_8.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_8.Name = "sb_8";
			this.sb_8.PenSize = 2;
			this.sb_8.ShowCircularBackground = true;
			this.sb_8.Size = new System.Drawing.Size(48, 48);
			this.sb_8.TabIndex = 9;
			this.sb_8.Click += new System.EventHandler(this.sb_8_Click);
			// 
			// sb_7
			// 
			this.sb_7.BackColor = System.Drawing.Color.DimGray;
			this.sb_7.Blink = false;
			this.sb_7.ButtonText = "7";
			this.sb_7.DrawBorder = true;
			this.sb_7.DrawSmallDot = false;
			this.sb_7.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_7.ForeColor = System.Drawing.Color.White;
			this.sb_7.FrameColor = System.Drawing.Color.Black;
			this.sb_7.Interval = 500;
			this.sb_7.Location = new System.Drawing.Point(34, 331);
			this.sb_7.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_7.Name = "sb_7";
			this.sb_7.PenSize = 2;
			this.sb_7.ShowCircularBackground = true;
			this.sb_7.Size = new System.Drawing.Size(48, 48);
			this.sb_7.TabIndex = 8;
			this.sb_7.Click += new System.EventHandler(this.sb_7_Click);
			// 
			// sb_Info
			// 
			this.sb_Info.BackColor = System.Drawing.Color.DimGray;
			this.sb_Info.Blink = false;
			this.sb_Info.ButtonText = "Info";
			this.sb_Info.DrawBorder = true;
			this.sb_Info.DrawSmallDot = false;
			this.sb_Info.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_Info.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_Info.ForeColor = System.Drawing.Color.DarkOrange;
			this.sb_Info.FrameColor = System.Drawing.Color.DarkOrange;
			this.sb_Info.Interval = 500;
			this.sb_Info.Location = new System.Drawing.Point(185, 382);
			this.sb_Info.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_Info.Name = "sb_Info";
			this.sb_Info.PenSize = 2;
			this.sb_Info.ShowCircularBackground = true;
			this.sb_Info.Size = new System.Drawing.Size(48, 48);
			this.sb_Info.TabIndex = 15;
			this.sb_Info.Click += new System.EventHandler(this.sb_Info_Click);
			// 
			// sb_Loe
			// 
			this.sb_Loe.BackColor = System.Drawing.Color.DimGray;
			this.sb_Loe.Blink = false;
			this.sb_Loe.ButtonText = "Lö";
			this.sb_Loe.DrawBorder = true;
			this.sb_Loe.DrawSmallDot = false;
			this.sb_Loe.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_Loe.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_Loe.ForeColor = System.Drawing.Color.White;
			this.sb_Loe.FrameColor = System.Drawing.Color.Black;
			this.sb_Loe.Interval = 500;
			this.sb_Loe.Location = new System.Drawing.Point(135, 382);
			this.sb_Loe.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_Loe.Name = "sb_Loe";
			this.sb_Loe.PenSize = 2;
			this.sb_Loe.ShowCircularBackground = true;
			this.sb_Loe.Size = new System.Drawing.Size(48, 48);
			this.sb_Loe.TabIndex = 14;
			this.sb_Loe.Click += new System.EventHandler(this.sb_Loe_Click);
			// 
			// sb_0
			// 
			this.sb_0.BackColor = System.Drawing.Color.DimGray;
			this.sb_0.Blink = false;
			this.sb_0.ButtonText = "0";
			this.sb_0.DrawBorder = true;
			this.sb_0.DrawSmallDot = false;
			this.sb_0.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_0.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_0.ForeColor = System.Drawing.Color.White;
			this.sb_0.FrameColor = System.Drawing.Color.Black;
			this.sb_0.Interval = 500;
			this.sb_0.Location = new System.Drawing.Point(84, 382);
			this.sb_0.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_0.Name = "sb_0";
			this.sb_0.PenSize = 2;
			this.sb_0.ShowCircularBackground = true;
			this.sb_0.Size = new System.Drawing.Size(48, 48);
			this.sb_0.TabIndex = 13;
			this.sb_0.Click += new System.EventHandler(this.sb_0_Click);
			// 
			// sb_Stern
			// 
			this.sb_Stern.BackColor = System.Drawing.Color.DimGray;
			this.sb_Stern.Blink = false;
			this.sb_Stern.ButtonText = "*";
			this.sb_Stern.DrawBorder = true;
			this.sb_Stern.DrawSmallDot = false;
			this.sb_Stern.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_Stern.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_Stern.ForeColor = System.Drawing.Color.White;
			this.sb_Stern.FrameColor = System.Drawing.Color.Black;
			this.sb_Stern.Interval = 500;
			this.sb_Stern.Location = new System.Drawing.Point(34, 382);
			this.sb_Stern.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_Stern.Name = "sb_Stern";
			this.sb_Stern.PenSize = 2;
			this.sb_Stern.ShowCircularBackground = true;
			this.sb_Stern.Size = new System.Drawing.Size(48, 48);
			this.sb_Stern.TabIndex = 12;
			this.sb_Stern.Click += new System.EventHandler(this.sb_Stern_Click);
			// 
			// sb_Tf
			// 
			this.sb_Tf.BackColor = System.Drawing.Color.DimGray;
			this.sb_Tf.Blink = false;
			this.sb_Tf.ButtonText = "Tf";
			this.sb_Tf.DrawBorder = true;
			this.sb_Tf.DrawSmallDot = false;
			this.sb_Tf.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_Tf.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_Tf.ForeColor = System.Drawing.Color.DarkOrange;
			this.sb_Tf.FrameColor = System.Drawing.Color.DarkOrange;
			this.sb_Tf.Interval = 500;
			this.sb_Tf.Location = new System.Drawing.Point(185, 180);
			this.sb_Tf.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_Tf.Name = "sb_Tf";
			this.sb_Tf.PenSize = 2;
			this.sb_Tf.ShowCircularBackground = true;
			this.sb_Tf.Size = new System.Drawing.Size(48, 48);
			this.sb_Tf.TabIndex = 19;
			this.sb_Tf.Click += new System.EventHandler(this.sb_Tf_Click);
			// 
			// sb_R
			// 
			this.sb_R.BackColor = System.Drawing.Color.DimGray;
			this.sb_R.Blink = false;
			this.sb_R.ButtonText = "R";
			this.sb_R.DrawBorder = true;
			this.sb_R.DrawSmallDot = false;
			this.sb_R.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_R.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_R.ForeColor = System.Drawing.Color.DarkOrange;
			this.sb_R.FrameColor = System.Drawing.Color.DarkOrange;
			this.sb_R.Interval = 500;
			this.sb_R.Location = new System.Drawing.Point(135, 180);
			this.sb_R.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_R.Name = "sb_R";
			this.sb_R.PenSize = 2;
			this.sb_R.ShowCircularBackground = true;
			this.sb_R.Size = new System.Drawing.Size(48, 48);
			this.sb_R.TabIndex = 18;
			this.sb_R.Click += new System.EventHandler(this.sb_R_Click);
			// 
			// sb_I
			// 
			this.sb_I.BackColor = System.Drawing.Color.DimGray;
			this.sb_I.Blink = false;
			this.sb_I.ButtonText = "I";
			this.sb_I.DrawBorder = true;
			this.sb_I.DrawSmallDot = false;
			this.sb_I.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_I.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_I.ForeColor = System.Drawing.Color.DarkOrange;
			this.sb_I.FrameColor = System.Drawing.Color.DarkOrange;
			this.sb_I.Interval = 500;
			this.sb_I.Location = new System.Drawing.Point(84, 180);
			this.sb_I.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_I.Name = "sb_I";
			this.sb_I.PenSize = 2;
			this.sb_I.ShowCircularBackground = true;
			this.sb_I.Size = new System.Drawing.Size(48, 48);
			this.sb_I.TabIndex = 17;
			this.sb_I.Click += new System.EventHandler(this.sb_I_Click);
			// 
			// sb_K
			// 
			this.sb_K.BackColor = System.Drawing.Color.DimGray;
			this.sb_K.Blink = false;
			this.sb_K.ButtonText = "K";
			this.sb_K.DrawBorder = true;
			this.sb_K.DrawSmallDot = false;
			this.sb_K.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_K.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_K.ForeColor = System.Drawing.Color.DarkOrange;
			this.sb_K.FrameColor = System.Drawing.Color.DarkOrange;
			this.sb_K.Interval = 500;
			this.sb_K.Location = new System.Drawing.Point(34, 180);
			this.sb_K.Margin = new System.Windows.Forms.Padding(17, 14, 17, 14);
			this.sb_K.Name = "sb_K";
			this.sb_K.PenSize = 2;
			this.sb_K.ShowCircularBackground = true;
			this.sb_K.Size = new System.Drawing.Size(48, 48);
			this.sb_K.TabIndex = 16;
			this.sb_K.Click += new System.EventHandler(this.sb_K_Click);
			// 
			// sb_Hauptanzeige
			// 
			this.sb_Hauptanzeige.BackColor = System.Drawing.Color.DimGray;
			this.sb_Hauptanzeige.Blink = false;
			this.sb_Hauptanzeige.ButtonText = "8 8 8 8 8 8";
			this.sb_Hauptanzeige.DrawBorder = true;
			this.sb_Hauptanzeige.DrawSmallDot = false;
			this.sb_Hauptanzeige.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_Hauptanzeige.Font = BR185Control.GetLCDFont(20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.sb_Hauptanzeige.ForeColor = System.Drawing.Color.Red;
			this.sb_Hauptanzeige.FrameColor = System.Drawing.Color.Black;
			this.sb_Hauptanzeige.Interval = 500;
			this.sb_Hauptanzeige.Location = new System.Drawing.Point(34, 127);
			this.sb_Hauptanzeige.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.sb_Hauptanzeige.Name = "sb_Hauptanzeige";
			this.sb_Hauptanzeige.PenSize = 2;
			this.sb_Hauptanzeige.ShowCircularBackground = false;
			this.sb_Hauptanzeige.Size = new System.Drawing.Size(181, 40);
			this.sb_Hauptanzeige.TabIndex = 20;
			// 
			// sb_Hilfsanzeige
			// 
			this.sb_Hilfsanzeige.BackColor = System.Drawing.Color.DimGray;
			this.sb_Hilfsanzeige.Blink = false;
			this.sb_Hilfsanzeige.ButtonText = "8 8 8 8";
			this.sb_Hilfsanzeige.DrawBorder = true;
			this.sb_Hilfsanzeige.DrawSmallDot = false;
			this.sb_Hilfsanzeige.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.sb_Hilfsanzeige.Font = new System.Drawing.Font("Ericsson GA628", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sb_Hilfsanzeige.ForeColor = System.Drawing.Color.Red;
			this.sb_Hilfsanzeige.FrameColor = System.Drawing.Color.Black;
			this.sb_Hilfsanzeige.Interval = 500;
			this.sb_Hilfsanzeige.Location = new System.Drawing.Point(34, 76);
			this.sb_Hilfsanzeige.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.sb_Hilfsanzeige.Name = "sb_Hilfsanzeige";
			this.sb_Hilfsanzeige.PenSize = 2;
			this.sb_Hilfsanzeige.ShowCircularBackground = false;
			this.sb_Hilfsanzeige.Size = new System.Drawing.Size(127, 40);
			this.sb_Hilfsanzeige.TabIndex = 21;
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox1.Enabled = false;
			this.richTextBox1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.richTextBox1.Location = new System.Drawing.Point(270, 43);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(344, 370);
			this.richTextBox1.TabIndex = 22;
			this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
			this.richTextBox1.Visible = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.DimGray;
			this.panel1.Location = new System.Drawing.Point(12, 18);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(245, 429);
			this.panel1.TabIndex = 24;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(270, 169);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(343, 140);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 25;
			this.pictureBox1.TabStop = false;
			// 
			// b_LZBZDE
			// 
			this.b_LZBZDE.Location = new System.Drawing.Point(263, 425);
			this.b_LZBZDE.Name = "b_LZBZDE";
			this.b_LZBZDE.Size = new System.Drawing.Size(84, 32);
			this.b_LZBZDE.TabIndex = 31;
			this.b_LZBZDE.Text = "LZB-ZDE";
			this.b_LZBZDE.UseVisualStyleBackColor = true;
			this.b_LZBZDE.Click += new System.EventHandler(this.b_LZBZDE_Click);
			// 
			// valueBevel1
			// 
			this.valueBevel1.Blinking = false;
			this.valueBevel1.BlinkingInterval = 500;
			this.valueBevel1.DimControl = true;
			this.valueBevel1.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold);
			this.valueBevel1.Image = null;
			this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel1.Location = new System.Drawing.Point(341, 49);
			this.valueBevel1.Name = "valueBevel1";
			this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel1.Selected = false;
			this.valueBevel1.Size = new System.Drawing.Size(217, 44);
			this.valueBevel1.TabIndex = 32;
			this.valueBevel1.Text = "valueBevel1";
			this.valueBevel1.Value = "I60/ER24";
			this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// valueBevel2
			// 
			this.valueBevel2.Blinking = false;
			this.valueBevel2.BlinkingInterval = 500;
			this.valueBevel2.DimControl = true;
			this.valueBevel2.Font = new System.Drawing.Font("Arial", 15.75F);
			this.valueBevel2.Image = null;
			this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel2.Location = new System.Drawing.Point(341, 91);
			this.valueBevel2.Name = "valueBevel2";
			this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel2.Selected = false;
			this.valueBevel2.Size = new System.Drawing.Size(217, 30);
			this.valueBevel2.TabIndex = 33;
			this.valueBevel2.Text = "valueBevel2";
			this.valueBevel2.Value = "System PZB 90 V1.6";
			this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// I60_ER24_CPFA10
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.valueBevel2);
			this.Controls.Add(this.valueBevel1);
			this.Controls.Add(this.b_LZBZDE);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.sb_Hilfsanzeige);
			this.Controls.Add(this.sb_Hauptanzeige);
			this.Controls.Add(this.sb_Tf);
			this.Controls.Add(this.sb_R);
			this.Controls.Add(this.sb_I);
			this.Controls.Add(this.sb_K);
			this.Controls.Add(this.sb_Info);
			this.Controls.Add(this.sb_Loe);
			this.Controls.Add(this.sb_0);
			this.Controls.Add(this.sb_Stern);
			this.Controls.Add(this.sb_ZD);
			this.Controls.Add(this.sb_9);
			this.Controls.Add(this.sb_8);
			this.Controls.Add(this.sb_7);
			this.Controls.Add(this.sb_ZE);
			this.Controls.Add(this.sb_6);
			this.Controls.Add(this.sb_5);
			this.Controls.Add(this.sb_4);
			this.Controls.Add(this.sb_Zug);
			this.Controls.Add(this.sb_3);
			this.Controls.Add(this.sb_2);
			this.Controls.Add(this.sb_1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.richTextBox1);
			this.DoubleBuffered = true;
			this.Name = "I60_ER24_CPFA10";
			this.Size = new System.Drawing.Size(630, 460);
			this.EnabledChanged += new System.EventHandler(this.I60_ER20_CPFA10cs_EnabledChanged);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private SmallButton sb_2;
		private SmallButton sb_3;
		private SmallButton sb_Zug;
		private SmallButton sb_ZE;
		private SmallButton sb_6;
		private SmallButton sb_5;
		private SmallButton sb_4;
		private SmallButton sb_ZD;
		private SmallButton sb_9;
		private SmallButton sb_8;
		private SmallButton sb_7;
		private SmallButton sb_Info;
		private SmallButton sb_Loe;
		private SmallButton sb_0;
		private SmallButton sb_Stern;
		private SmallButton sb_Tf;
		private SmallButton sb_R;
		private SmallButton sb_I;
		private SmallButton sb_K;
		private SmallButton sb_Hauptanzeige;
		private SmallButton sb_Hilfsanzeige;
		private SmallButton sb_1;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button b_LZBZDE;
		private ValueBevel valueBevel1;
		private ValueBevel valueBevel2;
	}
}
