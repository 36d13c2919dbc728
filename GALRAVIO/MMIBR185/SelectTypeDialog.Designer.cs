namespace GALRAVIO.MMIBR185
{
    partial class SelectTypeDialog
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.b_Stwg_DI = new System.Windows.Forms.Button();
            this.b_Stwg_SW = new System.Windows.Forms.Button();
            this.b_Stwg_DS = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.b_ER20 = new System.Windows.Forms.Button();
            this.b_ES64F4 = new System.Windows.Forms.Button();
            this.b_ES64U4_Oe = new System.Windows.Forms.Button();
            this.b_ES64U4_De = new System.Windows.Forms.Button();
            this.b_ES64U2 = new System.Windows.Forms.Button();
            this.b_ES64F = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.b_P160_DE = new System.Windows.Forms.Button();
            this.b_P160_MS = new System.Windows.Forms.Button();
            this.b_F140 = new System.Windows.Forms.Button();
            this.b_P160 = new System.Windows.Forms.Button();
            this.b_145_146 = new System.Windows.Forms.Button();
            this.b_101 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.b_402 = new System.Windows.Forms.Button();
            this.b_407 = new System.Windows.Forms.Button();
            this.b_406 = new System.Windows.Forms.Button();
            this.b_403 = new System.Windows.Forms.Button();
            this.b_401 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.b_Talent2 = new System.Windows.Forms.Button();
            this.b_VT61x = new System.Windows.Forms.Button();
            this.b_ET42x = new System.Windows.Forms.Button();
            this.b_P160_DE_ME = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.b_Stwg_DI);
            this.groupBox1.Controls.Add(this.b_Stwg_SW);
            this.groupBox1.Controls.Add(this.b_Stwg_DS);
            this.groupBox1.Location = new System.Drawing.Point(12, 399);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 123);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Steuerwagen mit:";
            // 
            // b_Stwg_DI
            // 
            this.b_Stwg_DI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_Stwg_DI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Stwg_DI.Location = new System.Drawing.Point(216, 19);
            this.b_Stwg_DI.Name = "b_Stwg_DI";
            this.b_Stwg_DI.Size = new System.Drawing.Size(96, 96);
            this.b_Stwg_DI.TabIndex = 3;
            this.b_Stwg_DI.Text = "218";
            this.b_Stwg_DI.UseVisualStyleBackColor = true;
            this.b_Stwg_DI.Click += new System.EventHandler(this.b_Stwg_DI_Click);
            // 
            // b_Stwg_SW
            // 
            this.b_Stwg_SW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_Stwg_SW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Stwg_SW.Location = new System.Drawing.Point(108, 19);
            this.b_Stwg_SW.Name = "b_Stwg_SW";
            this.b_Stwg_SW.Size = new System.Drawing.Size(102, 96);
            this.b_Stwg_SW.TabIndex = 2;
            this.b_Stwg_SW.Text = "111/112/114/143";
            this.b_Stwg_SW.UseVisualStyleBackColor = true;
            this.b_Stwg_SW.Click += new System.EventHandler(this.b_Stwg_SW_Click);
            // 
            // b_Stwg_DS
            // 
            this.b_Stwg_DS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_Stwg_DS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Stwg_DS.Location = new System.Drawing.Point(6, 19);
            this.b_Stwg_DS.Name = "b_Stwg_DS";
            this.b_Stwg_DS.Size = new System.Drawing.Size(96, 96);
            this.b_Stwg_DS.TabIndex = 1;
            this.b_Stwg_DS.Text = "Drehstromlok";
            this.b_Stwg_DS.UseVisualStyleBackColor = true;
            this.b_Stwg_DS.Click += new System.EventHandler(this.b_Stwg_DS_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.b_ER20);
            this.groupBox2.Controls.Add(this.b_ES64F4);
            this.groupBox2.Controls.Add(this.b_ES64U4_Oe);
            this.groupBox2.Controls.Add(this.b_ES64U4_De);
            this.groupBox2.Controls.Add(this.b_ES64U2);
            this.groupBox2.Controls.Add(this.b_ES64F);
            this.groupBox2.Location = new System.Drawing.Point(12, 141);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(740, 123);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lokomotiven von Siemens:";
            // 
            // b_ER20
            // 
            this.b_ER20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_ER20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ER20.Location = new System.Drawing.Point(618, 21);
            this.b_ER20.Name = "b_ER20";
            this.b_ER20.Size = new System.Drawing.Size(96, 96);
            this.b_ER20.TabIndex = 6;
            this.b_ER20.Text = "2016 / ER 20";
            this.b_ER20.UseVisualStyleBackColor = true;
            this.b_ER20.Click += new System.EventHandler(this.b_ER20_Click);
            // 
            // b_ES64F4
            // 
            this.b_ES64F4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_ES64F4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ES64F4.Location = new System.Drawing.Point(414, 19);
            this.b_ES64F4.Name = "b_ES64F4";
            this.b_ES64F4.Size = new System.Drawing.Size(96, 96);
            this.b_ES64F4.TabIndex = 5;
            this.b_ES64F4.Text = "189 / ES64F4";
            this.b_ES64F4.UseVisualStyleBackColor = true;
            this.b_ES64F4.Click += new System.EventHandler(this.b_ES64F4_Click);
            // 
            // b_ES64U4_Oe
            // 
            this.b_ES64U4_Oe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_ES64U4_Oe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ES64U4_Oe.Location = new System.Drawing.Point(312, 19);
            this.b_ES64U4_Oe.Name = "b_ES64U4_Oe";
            this.b_ES64U4_Oe.Size = new System.Drawing.Size(96, 96);
            this.b_ES64U4_Oe.TabIndex = 4;
            this.b_ES64U4_Oe.Text = "1216 / ES64U4";
            this.b_ES64U4_Oe.UseVisualStyleBackColor = true;
            this.b_ES64U4_Oe.Click += new System.EventHandler(this.b_ES64U4_Oe_Click);
            // 
            // b_ES64U4_De
            // 
            this.b_ES64U4_De.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_ES64U4_De.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ES64U4_De.Location = new System.Drawing.Point(210, 19);
            this.b_ES64U4_De.Name = "b_ES64U4_De";
            this.b_ES64U4_De.Size = new System.Drawing.Size(96, 96);
            this.b_ES64U4_De.TabIndex = 3;
            this.b_ES64U4_De.Text = "183 / ES64U4";
            this.b_ES64U4_De.UseVisualStyleBackColor = true;
            this.b_ES64U4_De.Click += new System.EventHandler(this.b_ES64U4_De_Click);
            // 
            // b_ES64U2
            // 
            this.b_ES64U2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_ES64U2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ES64U2.Location = new System.Drawing.Point(108, 19);
            this.b_ES64U2.Name = "b_ES64U2";
            this.b_ES64U2.Size = new System.Drawing.Size(96, 96);
            this.b_ES64U2.TabIndex = 2;
            this.b_ES64U2.Text = "182 / ES64U2";
            this.b_ES64U2.UseVisualStyleBackColor = true;
            this.b_ES64U2.Click += new System.EventHandler(this.b_ES64U2_Click);
            // 
            // b_ES64F
            // 
            this.b_ES64F.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_ES64F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ES64F.Location = new System.Drawing.Point(6, 19);
            this.b_ES64F.Name = "b_ES64F";
            this.b_ES64F.Size = new System.Drawing.Size(96, 96);
            this.b_ES64F.TabIndex = 1;
            this.b_ES64F.Text = "152 / ES64F";
            this.b_ES64F.UseVisualStyleBackColor = true;
            this.b_ES64F.Click += new System.EventHandler(this.b_ES64F_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.b_P160_DE_ME);
            this.groupBox3.Controls.Add(this.b_P160_DE);
            this.groupBox3.Controls.Add(this.b_P160_MS);
            this.groupBox3.Controls.Add(this.b_F140);
            this.groupBox3.Controls.Add(this.b_P160);
            this.groupBox3.Controls.Add(this.b_145_146);
            this.groupBox3.Controls.Add(this.b_101);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(740, 123);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Lokomotiven von ADtranz/Bombardier:";
            // 
            // b_P160_DE
            // 
            this.b_P160_DE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_P160_DE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_P160_DE.Location = new System.Drawing.Point(618, 19);
            this.b_P160_DE.Name = "b_P160_DE";
            this.b_P160_DE.Size = new System.Drawing.Size(96, 44);
            this.b_P160_DE.TabIndex = 6;
            this.b_P160_DE.Text = "246 / DE";
            this.b_P160_DE.UseVisualStyleBackColor = true;
            this.b_P160_DE.Click += new System.EventHandler(this.b_P160_DE_Click);
            // 
            // b_P160_MS
            // 
            this.b_P160_MS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_P160_MS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_P160_MS.Location = new System.Drawing.Point(414, 19);
            this.b_P160_MS.Name = "b_P160_MS";
            this.b_P160_MS.Size = new System.Drawing.Size(96, 96);
            this.b_P160_MS.TabIndex = 5;
            this.b_P160_MS.Text = "186 / AC_DC_MS";
            this.b_P160_MS.UseVisualStyleBackColor = true;
            this.b_P160_MS.Click += new System.EventHandler(this.b_P160_MS_Click);
            // 
            // b_F140
            // 
            this.b_F140.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_F140.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_F140.Location = new System.Drawing.Point(312, 19);
            this.b_F140.Name = "b_F140";
            this.b_F140.Size = new System.Drawing.Size(96, 96);
            this.b_F140.TabIndex = 4;
            this.b_F140.Text = "185 / F140";
            this.b_F140.UseVisualStyleBackColor = true;
            this.b_F140.Click += new System.EventHandler(this.b_F140_Click);
            // 
            // b_P160
            // 
            this.b_P160.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_P160.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_P160.Location = new System.Drawing.Point(210, 19);
            this.b_P160.Name = "b_P160";
            this.b_P160.Size = new System.Drawing.Size(96, 96);
            this.b_P160.TabIndex = 3;
            this.b_P160.Text = "146.1 / 146.2 / P160";
            this.b_P160.UseVisualStyleBackColor = true;
            this.b_P160.Click += new System.EventHandler(this.b_P160_Click);
            // 
            // b_145_146
            // 
            this.b_145_146.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_145_146.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_145_146.Location = new System.Drawing.Point(108, 19);
            this.b_145_146.Name = "b_145_146";
            this.b_145_146.Size = new System.Drawing.Size(96, 96);
            this.b_145_146.TabIndex = 2;
            this.b_145_146.Text = "145 / 146.0";
            this.b_145_146.UseVisualStyleBackColor = true;
            this.b_145_146.Click += new System.EventHandler(this.b_145_146_Click);
            // 
            // b_101
            // 
            this.b_101.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_101.Location = new System.Drawing.Point(6, 19);
            this.b_101.Name = "b_101";
            this.b_101.Size = new System.Drawing.Size(96, 96);
            this.b_101.TabIndex = 1;
            this.b_101.Text = "101";
            this.b_101.UseVisualStyleBackColor = true;
            this.b_101.Click += new System.EventHandler(this.b_101_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.b_402);
            this.groupBox4.Controls.Add(this.b_407);
            this.groupBox4.Controls.Add(this.b_406);
            this.groupBox4.Controls.Add(this.b_403);
            this.groupBox4.Controls.Add(this.b_401);
            this.groupBox4.Location = new System.Drawing.Point(12, 270);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(320, 123);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ICE:";
            // 
            // b_402
            // 
            this.b_402.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_402.Enabled = false;
            this.b_402.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_402.Location = new System.Drawing.Point(6, 69);
            this.b_402.Name = "b_402";
            this.b_402.Size = new System.Drawing.Size(96, 44);
            this.b_402.TabIndex = 12;
            this.b_402.Text = "402";
            this.b_402.UseVisualStyleBackColor = true;
            // 
            // b_407
            // 
            this.b_407.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_407.Enabled = false;
            this.b_407.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_407.Location = new System.Drawing.Point(210, 69);
            this.b_407.Name = "b_407";
            this.b_407.Size = new System.Drawing.Size(96, 46);
            this.b_407.TabIndex = 5;
            this.b_407.Text = "407";
            this.b_407.UseVisualStyleBackColor = true;
            this.b_407.Click += new System.EventHandler(this.b_407_Click);
            // 
            // b_406
            // 
            this.b_406.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_406.Enabled = false;
            this.b_406.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_406.Location = new System.Drawing.Point(210, 19);
            this.b_406.Name = "b_406";
            this.b_406.Size = new System.Drawing.Size(96, 44);
            this.b_406.TabIndex = 4;
            this.b_406.Text = "406";
            this.b_406.UseVisualStyleBackColor = true;
            this.b_406.Click += new System.EventHandler(this.b_406_Click);
            // 
            // b_403
            // 
            this.b_403.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_403.Enabled = false;
            this.b_403.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_403.Location = new System.Drawing.Point(108, 19);
            this.b_403.Name = "b_403";
            this.b_403.Size = new System.Drawing.Size(96, 44);
            this.b_403.TabIndex = 3;
            this.b_403.Text = "403";
            this.b_403.UseVisualStyleBackColor = true;
            this.b_403.Click += new System.EventHandler(this.b_403_Click);
            // 
            // b_401
            // 
            this.b_401.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_401.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_401.Location = new System.Drawing.Point(6, 19);
            this.b_401.Name = "b_401";
            this.b_401.Size = new System.Drawing.Size(96, 44);
            this.b_401.TabIndex = 1;
            this.b_401.Text = "401 ETCS";
            this.b_401.UseVisualStyleBackColor = true;
            this.b_401.Click += new System.EventHandler(this.b_401_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.b_Talent2);
            this.groupBox5.Controls.Add(this.b_VT61x);
            this.groupBox5.Controls.Add(this.b_ET42x);
            this.groupBox5.Location = new System.Drawing.Point(338, 270);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(414, 123);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Triebwagen:";
            // 
            // b_Talent2
            // 
            this.b_Talent2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_Talent2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Talent2.Location = new System.Drawing.Point(115, 19);
            this.b_Talent2.Name = "b_Talent2";
            this.b_Talent2.Size = new System.Drawing.Size(96, 94);
            this.b_Talent2.TabIndex = 3;
            this.b_Talent2.Text = "Talent 2";
            this.b_Talent2.UseVisualStyleBackColor = true;
            this.b_Talent2.Click += new System.EventHandler(this.b_Talent2_Click);
            // 
            // b_VT61x
            // 
            this.b_VT61x.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_VT61x.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_VT61x.Location = new System.Drawing.Point(217, 19);
            this.b_VT61x.Name = "b_VT61x";
            this.b_VT61x.Size = new System.Drawing.Size(96, 94);
            this.b_VT61x.TabIndex = 2;
            this.b_VT61x.Text = "611/612";
            this.b_VT61x.UseVisualStyleBackColor = true;
            this.b_VT61x.Click += new System.EventHandler(this.b_VT61x_Click);
            // 
            // b_ET42x
            // 
            this.b_ET42x.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_ET42x.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ET42x.Location = new System.Drawing.Point(13, 19);
            this.b_ET42x.Name = "b_ET42x";
            this.b_ET42x.Size = new System.Drawing.Size(96, 94);
            this.b_ET42x.TabIndex = 1;
            this.b_ET42x.Text = "422, 423, 424, 425, 426, 430";
            this.b_ET42x.UseVisualStyleBackColor = true;
            this.b_ET42x.Click += new System.EventHandler(this.b_ET42x_Click);
            // 
            // b_P160_DE_ME
            // 
            this.b_P160_DE_ME.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_P160_DE_ME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_P160_DE_ME.Location = new System.Drawing.Point(618, 71);
            this.b_P160_DE_ME.Name = "b_P160_DE_ME";
            this.b_P160_DE_ME.Size = new System.Drawing.Size(96, 44);
            this.b_P160_DE_ME.TabIndex = 7;
            this.b_P160_DE_ME.Text = "245 / DE ME";
            this.b_P160_DE_ME.UseVisualStyleBackColor = true;
            this.b_P160_DE_ME.Click += new System.EventHandler(this.b_P160_DE_ME_Click);
            // 
            // SelectTypeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 542);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "SelectTypeDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Typ auswählen";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button b_Stwg_DS;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button b_ES64F;
        private System.Windows.Forms.Button b_ER20;
        private System.Windows.Forms.Button b_ES64F4;
        private System.Windows.Forms.Button b_ES64U4_Oe;
        private System.Windows.Forms.Button b_ES64U4_De;
        private System.Windows.Forms.Button b_ES64U2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button b_P160_DE;
        private System.Windows.Forms.Button b_P160_MS;
        private System.Windows.Forms.Button b_F140;
        private System.Windows.Forms.Button b_P160;
        private System.Windows.Forms.Button b_145_146;
        private System.Windows.Forms.Button b_101;
        private System.Windows.Forms.Button b_Stwg_DI;
        private System.Windows.Forms.Button b_Stwg_SW;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button b_401;
        private System.Windows.Forms.Button b_407;
        private System.Windows.Forms.Button b_406;
        private System.Windows.Forms.Button b_403;
        private System.Windows.Forms.Button b_402;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button b_ET42x;
        private System.Windows.Forms.Button b_Talent2;
        private System.Windows.Forms.Button b_VT61x;
        private System.Windows.Forms.Button b_P160_DE_ME;
    }
}
