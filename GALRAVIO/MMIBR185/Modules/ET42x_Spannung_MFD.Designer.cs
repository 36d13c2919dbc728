using System.Drawing;
namespace GALRAVIO.MMIBR185.Modules
{
    partial class ET42x_Spannung_MFD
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vBHS11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBHS12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBHS22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBHS21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBHS32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBHS31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBHS42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBHS41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.eT42x_Kasten_Spannung_MFD1 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Spannung_MFD();
            this.vBkV1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.eT42x_Kasten_Spannung_MFD2 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Spannung_MFD();
            this.eT42x_Kasten_Spannung_MFD3 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Spannung_MFD();
            this.eT42x_Kasten_Spannung_MFD4 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Spannung_MFD();
            this.vBkV2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBkV3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBkV4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // vBHS11
            // 
            this.vBHS11.Blinking = false;
            this.vBHS11.BlinkingInterval = 500;
            this.vBHS11.DimControl = true;
            this.vBHS11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHS11.Image = null;
            this.vBHS11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHS11.LineBreakStep = 8;
            this.vBHS11.Location = new System.Drawing.Point(7, 164);
            this.vBHS11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBHS11.Name = "vBHS11";
            this.vBHS11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHS11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHS11.Selected = false;
            this.vBHS11.Size = new System.Drawing.Size(35, 35);
            this.vBHS11.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBHS11.TabIndex = 47;
            this.vBHS11.Text = "valueBevel13";
            this.vBHS11.Value = "HS1\\nAUS";
            this.vBHS11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBHS12
            // 
            this.vBHS12.Blinking = false;
            this.vBHS12.BlinkingInterval = 500;
            this.vBHS12.DimControl = true;
            this.vBHS12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHS12.Image = null;
            this.vBHS12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHS12.LineBreakStep = 8;
            this.vBHS12.Location = new System.Drawing.Point(41, 164);
            this.vBHS12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBHS12.Name = "vBHS12";
            this.vBHS12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHS12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHS12.Selected = false;
            this.vBHS12.Size = new System.Drawing.Size(35, 35);
            this.vBHS12.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBHS12.TabIndex = 48;
            this.vBHS12.Text = "valueBevel13";
            this.vBHS12.Value = "HS2\\nAUS";
            this.vBHS12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZug1
            // 
            this.vBZug1.Blinking = false;
            this.vBZug1.BlinkingInterval = 500;
            this.vBZug1.DimControl = true;
            this.vBZug1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug1.Image = null;
            this.vBZug1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug1.LineBreakStep = 8;
            this.vBZug1.Location = new System.Drawing.Point(7, 202);
            this.vBZug1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZug1.Name = "vBZug1";
            this.vBZug1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug1.Selected = false;
            this.vBZug1.Size = new System.Drawing.Size(69, 20);
            this.vBZug1.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZug1.TabIndex = 49;
            this.vBZug1.Text = "valueBevel13";
            this.vBZug1.Value = "Zug 1";
            this.vBZug1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZug2
            // 
            this.vBZug2.Blinking = false;
            this.vBZug2.BlinkingInterval = 500;
            this.vBZug2.DimControl = true;
            this.vBZug2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug2.Image = null;
            this.vBZug2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug2.LineBreakStep = 8;
            this.vBZug2.Location = new System.Drawing.Point(80, 202);
            this.vBZug2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZug2.Name = "vBZug2";
            this.vBZug2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug2.Selected = false;
            this.vBZug2.Size = new System.Drawing.Size(69, 20);
            this.vBZug2.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZug2.TabIndex = 52;
            this.vBZug2.Text = "valueBevel13";
            this.vBZug2.Value = "Zug 2";
            this.vBZug2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZug2.Visible = false;
            // 
            // vBHS22
            // 
            this.vBHS22.Blinking = false;
            this.vBHS22.BlinkingInterval = 500;
            this.vBHS22.DimControl = true;
            this.vBHS22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHS22.Image = null;
            this.vBHS22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHS22.LineBreakStep = 8;
            this.vBHS22.Location = new System.Drawing.Point(114, 164);
            this.vBHS22.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBHS22.Name = "vBHS22";
            this.vBHS22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHS22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHS22.Selected = false;
            this.vBHS22.Size = new System.Drawing.Size(35, 35);
            this.vBHS22.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBHS22.TabIndex = 51;
            this.vBHS22.Text = "valueBevel13";
            this.vBHS22.Value = "HS2\\nAUS";
            this.vBHS22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBHS22.Visible = false;
            // 
            // vBHS21
            // 
            this.vBHS21.Blinking = false;
            this.vBHS21.BlinkingInterval = 500;
            this.vBHS21.DimControl = true;
            this.vBHS21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHS21.Image = null;
            this.vBHS21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHS21.LineBreakStep = 8;
            this.vBHS21.Location = new System.Drawing.Point(80, 164);
            this.vBHS21.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBHS21.Name = "vBHS21";
            this.vBHS21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHS21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHS21.Selected = false;
            this.vBHS21.Size = new System.Drawing.Size(35, 35);
            this.vBHS21.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBHS21.TabIndex = 50;
            this.vBHS21.Text = "valueBevel13";
            this.vBHS21.Value = "HS1\\nAUS";
            this.vBHS21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBHS21.Visible = false;
            // 
            // vBZug3
            // 
            this.vBZug3.Blinking = false;
            this.vBZug3.BlinkingInterval = 500;
            this.vBZug3.DimControl = true;
            this.vBZug3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug3.Image = null;
            this.vBZug3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug3.LineBreakStep = 8;
            this.vBZug3.Location = new System.Drawing.Point(153, 202);
            this.vBZug3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZug3.Name = "vBZug3";
            this.vBZug3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug3.Selected = false;
            this.vBZug3.Size = new System.Drawing.Size(69, 20);
            this.vBZug3.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZug3.TabIndex = 55;
            this.vBZug3.Text = "valueBevel13";
            this.vBZug3.Value = "Zug 3";
            this.vBZug3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZug3.Visible = false;
            // 
            // vBHS32
            // 
            this.vBHS32.Blinking = false;
            this.vBHS32.BlinkingInterval = 500;
            this.vBHS32.DimControl = true;
            this.vBHS32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHS32.Image = null;
            this.vBHS32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHS32.LineBreakStep = 8;
            this.vBHS32.Location = new System.Drawing.Point(187, 164);
            this.vBHS32.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBHS32.Name = "vBHS32";
            this.vBHS32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHS32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHS32.Selected = false;
            this.vBHS32.Size = new System.Drawing.Size(35, 35);
            this.vBHS32.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBHS32.TabIndex = 54;
            this.vBHS32.Text = "valueBevel13";
            this.vBHS32.Value = "HS2\\nAUS";
            this.vBHS32.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBHS32.Visible = false;
            // 
            // vBHS31
            // 
            this.vBHS31.Blinking = false;
            this.vBHS31.BlinkingInterval = 500;
            this.vBHS31.DimControl = true;
            this.vBHS31.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHS31.Image = null;
            this.vBHS31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHS31.LineBreakStep = 8;
            this.vBHS31.Location = new System.Drawing.Point(153, 164);
            this.vBHS31.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBHS31.Name = "vBHS31";
            this.vBHS31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHS31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHS31.Selected = false;
            this.vBHS31.Size = new System.Drawing.Size(35, 35);
            this.vBHS31.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBHS31.TabIndex = 53;
            this.vBHS31.Text = "valueBevel13";
            this.vBHS31.Value = "HS1\\nAUS";
            this.vBHS31.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBHS31.Visible = false;
            // 
            // vBZug4
            // 
            this.vBZug4.Blinking = false;
            this.vBZug4.BlinkingInterval = 500;
            this.vBZug4.DimControl = true;
            this.vBZug4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug4.Image = null;
            this.vBZug4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug4.LineBreakStep = 8;
            this.vBZug4.Location = new System.Drawing.Point(226, 202);
            this.vBZug4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZug4.Name = "vBZug4";
            this.vBZug4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug4.Selected = false;
            this.vBZug4.Size = new System.Drawing.Size(69, 20);
            this.vBZug4.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZug4.TabIndex = 58;
            this.vBZug4.Text = "valueBevel13";
            this.vBZug4.Value = "Zug 4";
            this.vBZug4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZug4.Visible = false;
            // 
            // vBHS42
            // 
            this.vBHS42.Blinking = false;
            this.vBHS42.BlinkingInterval = 500;
            this.vBHS42.DimControl = true;
            this.vBHS42.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHS42.Image = null;
            this.vBHS42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHS42.LineBreakStep = 8;
            this.vBHS42.Location = new System.Drawing.Point(260, 164);
            this.vBHS42.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBHS42.Name = "vBHS42";
            this.vBHS42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHS42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHS42.Selected = false;
            this.vBHS42.Size = new System.Drawing.Size(35, 35);
            this.vBHS42.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBHS42.TabIndex = 57;
            this.vBHS42.Text = "valueBevel13";
            this.vBHS42.Value = "HS2\\nAUS";
            this.vBHS42.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBHS42.Visible = false;
            // 
            // vBHS41
            // 
            this.vBHS41.Blinking = false;
            this.vBHS41.BlinkingInterval = 500;
            this.vBHS41.DimControl = true;
            this.vBHS41.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHS41.Image = null;
            this.vBHS41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHS41.LineBreakStep = 8;
            this.vBHS41.Location = new System.Drawing.Point(226, 164);
            this.vBHS41.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBHS41.Name = "vBHS41";
            this.vBHS41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHS41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHS41.Selected = false;
            this.vBHS41.Size = new System.Drawing.Size(35, 35);
            this.vBHS41.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBHS41.TabIndex = 56;
            this.vBHS41.Text = "valueBevel13";
            this.vBHS41.Value = "HS1\\nAUS";
            this.vBHS41.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBHS41.Visible = false;
            // 
            // eT42x_Kasten_Spannung_MFD1
            // 
            this.eT42x_Kasten_Spannung_MFD1.Location = new System.Drawing.Point(7, 37);
            this.eT42x_Kasten_Spannung_MFD1.Name = "eT42x_Kasten_Spannung_MFD1";
            this.eT42x_Kasten_Spannung_MFD1.Size = new System.Drawing.Size(69, 120);
            this.eT42x_Kasten_Spannung_MFD1.Spannung = 0F;
            this.eT42x_Kasten_Spannung_MFD1.TabIndex = 59;
            // 
            // vBkV1
            // 
            this.vBkV1.Blinking = false;
            this.vBkV1.BlinkingInterval = 500;
            this.vBkV1.DimControl = true;
            this.vBkV1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBkV1.Image = null;
            this.vBkV1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBkV1.LineBreakStep = 8;
            this.vBkV1.Location = new System.Drawing.Point(7, 21);
            this.vBkV1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBkV1.Name = "vBkV1";
            this.vBkV1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBkV1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBkV1.Selected = false;
            this.vBkV1.Size = new System.Drawing.Size(20, 12);
            this.vBkV1.Style = WinFormsControls.BevelStyle.Flat;
            this.vBkV1.TabIndex = 60;
            this.vBkV1.Text = "valueBevel13";
            this.vBkV1.Value = "kV";
            this.vBkV1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // eT42x_Kasten_Spannung_MFD2
            // 
            this.eT42x_Kasten_Spannung_MFD2.Location = new System.Drawing.Point(80, 37);
            this.eT42x_Kasten_Spannung_MFD2.Name = "eT42x_Kasten_Spannung_MFD2";
            this.eT42x_Kasten_Spannung_MFD2.Size = new System.Drawing.Size(69, 129);
            this.eT42x_Kasten_Spannung_MFD2.Spannung = 0F;
            this.eT42x_Kasten_Spannung_MFD2.TabIndex = 61;
            this.eT42x_Kasten_Spannung_MFD2.Visible = false;
            // 
            // eT42x_Kasten_Spannung_MFD3
            // 
            this.eT42x_Kasten_Spannung_MFD3.Location = new System.Drawing.Point(153, 37);
            this.eT42x_Kasten_Spannung_MFD3.Name = "eT42x_Kasten_Spannung_MFD3";
            this.eT42x_Kasten_Spannung_MFD3.Size = new System.Drawing.Size(69, 129);
            this.eT42x_Kasten_Spannung_MFD3.Spannung = 0F;
            this.eT42x_Kasten_Spannung_MFD3.TabIndex = 62;
            this.eT42x_Kasten_Spannung_MFD3.Visible = false;
            // 
            // eT42x_Kasten_Spannung_MFD4
            // 
            this.eT42x_Kasten_Spannung_MFD4.Location = new System.Drawing.Point(226, 37);
            this.eT42x_Kasten_Spannung_MFD4.Name = "eT42x_Kasten_Spannung_MFD4";
            this.eT42x_Kasten_Spannung_MFD4.Size = new System.Drawing.Size(69, 129);
            this.eT42x_Kasten_Spannung_MFD4.Spannung = 0F;
            this.eT42x_Kasten_Spannung_MFD4.TabIndex = 63;
            this.eT42x_Kasten_Spannung_MFD4.Visible = false;
            // 
            // vBkV2
            // 
            this.vBkV2.Blinking = false;
            this.vBkV2.BlinkingInterval = 500;
            this.vBkV2.DimControl = true;
            this.vBkV2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBkV2.Image = null;
            this.vBkV2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBkV2.LineBreakStep = 8;
            this.vBkV2.Location = new System.Drawing.Point(80, 21);
            this.vBkV2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBkV2.Name = "vBkV2";
            this.vBkV2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBkV2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBkV2.Selected = false;
            this.vBkV2.Size = new System.Drawing.Size(20, 12);
            this.vBkV2.Style = WinFormsControls.BevelStyle.Flat;
            this.vBkV2.TabIndex = 64;
            this.vBkV2.Text = "valueBevel13";
            this.vBkV2.Value = "kV";
            this.vBkV2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            this.vBkV2.Visible = false;
            // 
            // vBkV3
            // 
            this.vBkV3.Blinking = false;
            this.vBkV3.BlinkingInterval = 500;
            this.vBkV3.DimControl = true;
            this.vBkV3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBkV3.Image = null;
            this.vBkV3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBkV3.LineBreakStep = 8;
            this.vBkV3.Location = new System.Drawing.Point(153, 21);
            this.vBkV3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBkV3.Name = "vBkV3";
            this.vBkV3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBkV3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBkV3.Selected = false;
            this.vBkV3.Size = new System.Drawing.Size(20, 12);
            this.vBkV3.Style = WinFormsControls.BevelStyle.Flat;
            this.vBkV3.TabIndex = 65;
            this.vBkV3.Text = "valueBevel13";
            this.vBkV3.Value = "kV";
            this.vBkV3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            this.vBkV3.Visible = false;
            // 
            // vBkV4
            // 
            this.vBkV4.Blinking = false;
            this.vBkV4.BlinkingInterval = 500;
            this.vBkV4.DimControl = true;
            this.vBkV4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBkV4.Image = null;
            this.vBkV4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBkV4.LineBreakStep = 8;
            this.vBkV4.Location = new System.Drawing.Point(226, 21);
            this.vBkV4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBkV4.Name = "vBkV4";
            this.vBkV4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBkV4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBkV4.Selected = false;
            this.vBkV4.Size = new System.Drawing.Size(20, 12);
            this.vBkV4.Style = WinFormsControls.BevelStyle.Flat;
            this.vBkV4.TabIndex = 66;
            this.vBkV4.Text = "valueBevel13";
            this.vBkV4.Value = "kV";
            this.vBkV4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            this.vBkV4.Visible = false;
            // 
            // ET42x_Spannung_MFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vBkV4);
            this.Controls.Add(this.vBkV3);
            this.Controls.Add(this.vBkV2);
            this.Controls.Add(this.vBkV1);
            this.Controls.Add(this.vBZug4);
            this.Controls.Add(this.vBHS42);
            this.Controls.Add(this.vBHS41);
            this.Controls.Add(this.vBZug3);
            this.Controls.Add(this.vBHS32);
            this.Controls.Add(this.vBHS31);
            this.Controls.Add(this.vBZug2);
            this.Controls.Add(this.vBHS22);
            this.Controls.Add(this.vBHS21);
            this.Controls.Add(this.vBZug1);
            this.Controls.Add(this.vBHS12);
            this.Controls.Add(this.vBHS11);
            this.Controls.Add(this.eT42x_Kasten_Spannung_MFD1);
            this.Controls.Add(this.eT42x_Kasten_Spannung_MFD4);
            this.Controls.Add(this.eT42x_Kasten_Spannung_MFD3);
            this.Controls.Add(this.eT42x_Kasten_Spannung_MFD2);
            this.Name = "ET42x_Spannung_MFD";
            this.Controls.SetChildIndex(this.eT42x_Kasten_Spannung_MFD2, 0);
            this.Controls.SetChildIndex(this.eT42x_Kasten_Spannung_MFD3, 0);
            this.Controls.SetChildIndex(this.eT42x_Kasten_Spannung_MFD4, 0);
            this.Controls.SetChildIndex(this.eT42x_Kasten_Spannung_MFD1, 0);
            this.Controls.SetChildIndex(this.valueBevel6, 0);
            this.Controls.SetChildIndex(this.vbDate, 0);
            this.Controls.SetChildIndex(this.vBHeader, 0);
            this.Controls.SetChildIndex(this.line3, 0);
            this.Controls.SetChildIndex(this.vbStatus, 0);
            this.Controls.SetChildIndex(this.vbStoerung, 0);
            this.Controls.SetChildIndex(this.vBHS11, 0);
            this.Controls.SetChildIndex(this.vBHS12, 0);
            this.Controls.SetChildIndex(this.vBZug1, 0);
            this.Controls.SetChildIndex(this.vBHS21, 0);
            this.Controls.SetChildIndex(this.vBHS22, 0);
            this.Controls.SetChildIndex(this.vBZug2, 0);
            this.Controls.SetChildIndex(this.vBHS31, 0);
            this.Controls.SetChildIndex(this.vBHS32, 0);
            this.Controls.SetChildIndex(this.vBZug3, 0);
            this.Controls.SetChildIndex(this.vBHS41, 0);
            this.Controls.SetChildIndex(this.vBHS42, 0);
            this.Controls.SetChildIndex(this.vBZug4, 0);
            this.Controls.SetChildIndex(this.vBkV1, 0);
            this.Controls.SetChildIndex(this.vBkV2, 0);
            this.Controls.SetChildIndex(this.vBkV3, 0);
            this.Controls.SetChildIndex(this.vBkV4, 0);
            this.ResumeLayout(false);

        }

        #endregion


        private GALRAVIO.MMIBR185.Modules.ValueBevel vBHS11;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBHS12;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBHS22;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBHS21;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBHS32;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBHS31;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug4;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBHS42;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBHS41;
        private ET42x_Kasten_Spannung_MFD eT42x_Kasten_Spannung_MFD1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBkV1;
        private ET42x_Kasten_Spannung_MFD eT42x_Kasten_Spannung_MFD2;
        private ET42x_Kasten_Spannung_MFD eT42x_Kasten_Spannung_MFD3;
        private ET42x_Kasten_Spannung_MFD eT42x_Kasten_Spannung_MFD4;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBkV2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBkV3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBkV4;
    }
}
