namespace Dcapture
{
    partial class GraphControl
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
            this.panel = new System.Windows.Forms.Panel();
            this.labelDrawing = new System.Windows.Forms.Label();
            this.graphName_textBox = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.hScrollBarDiscrParam = new System.Windows.Forms.HScrollBar();
            this.vScrollBarEnergy = new System.Windows.Forms.VScrollBar();
            this.label5 = new System.Windows.Forms.Label();
            this.labelDiscrParam3 = new System.Windows.Forms.Label();
            this.labelColor1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelEnergy3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelColor4 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.labelColor3 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.labelColor2 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.labelColor0 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.labelEnergy2 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.labelEnergy1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.labelEnergy4 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labelEnergy0 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labelDiscrParam2 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.labelDiscrParam1 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelDiscrParam4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelDiscrParam0 = new System.Windows.Forms.Label();
            this.pictureBoxColor = new System.Windows.Forms.PictureBox();
            this.pictureBoxGraph = new System.Windows.Forms.PictureBox();
            this.trackBarEnergyZoom = new System.Windows.Forms.TrackBar();
            this.trackBarDiscrParamZoom = new System.Windows.Forms.TrackBar();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.colorSaturation_trackBar = new System.Windows.Forms.TrackBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.save_button = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEnergyZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDiscrParamZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSaturation_trackBar)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.labelDrawing);
            this.panel.Controls.Add(this.graphName_textBox);
            this.panel.Controls.Add(this.pictureBox1);
            this.panel.Controls.Add(this.label6);
            this.panel.Controls.Add(this.hScrollBarDiscrParam);
            this.panel.Controls.Add(this.vScrollBarEnergy);
            this.panel.Controls.Add(this.label5);
            this.panel.Controls.Add(this.labelDiscrParam3);
            this.panel.Controls.Add(this.labelColor1);
            this.panel.Controls.Add(this.label3);
            this.panel.Controls.Add(this.labelEnergy3);
            this.panel.Controls.Add(this.label1);
            this.panel.Controls.Add(this.labelColor4);
            this.panel.Controls.Add(this.label42);
            this.panel.Controls.Add(this.labelColor3);
            this.panel.Controls.Add(this.label40);
            this.panel.Controls.Add(this.labelColor2);
            this.panel.Controls.Add(this.label38);
            this.panel.Controls.Add(this.labelColor0);
            this.panel.Controls.Add(this.label36);
            this.panel.Controls.Add(this.labelEnergy2);
            this.panel.Controls.Add(this.label34);
            this.panel.Controls.Add(this.labelEnergy1);
            this.panel.Controls.Add(this.label32);
            this.panel.Controls.Add(this.labelEnergy4);
            this.panel.Controls.Add(this.label30);
            this.panel.Controls.Add(this.labelEnergy0);
            this.panel.Controls.Add(this.label27);
            this.panel.Controls.Add(this.label25);
            this.panel.Controls.Add(this.labelDiscrParam2);
            this.panel.Controls.Add(this.label23);
            this.panel.Controls.Add(this.labelDiscrParam1);
            this.panel.Controls.Add(this.label21);
            this.panel.Controls.Add(this.labelDiscrParam4);
            this.panel.Controls.Add(this.label20);
            this.panel.Controls.Add(this.labelDiscrParam0);
            this.panel.Controls.Add(this.pictureBoxColor);
            this.panel.Controls.Add(this.pictureBoxGraph);
            this.panel.Location = new System.Drawing.Point(6, 19);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(691, 623);
            this.panel.TabIndex = 0;
            // 
            // labelDrawing
            // 
            this.labelDrawing.AutoSize = true;
            this.labelDrawing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelDrawing.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDrawing.Location = new System.Drawing.Point(642, 3);
            this.labelDrawing.Name = "labelDrawing";
            this.labelDrawing.Size = new System.Drawing.Size(44, 13);
            this.labelDrawing.TabIndex = 28;
            this.labelDrawing.Text = "drawing";
            this.labelDrawing.Visible = false;
            // 
            // graphName_textBox
            // 
            this.graphName_textBox.BackColor = System.Drawing.SystemColors.Control;
            this.graphName_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.graphName_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.graphName_textBox.Location = new System.Drawing.Point(6, 7);
            this.graphName_textBox.Multiline = true;
            this.graphName_textBox.Name = "graphName_textBox";
            this.graphName_textBox.Size = new System.Drawing.Size(512, 18);
            this.graphName_textBox.TabIndex = 84;
            this.graphName_textBox.Text = "Dcapture";
            this.graphName_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Dcapture.Properties.Resources.energyLabel;
            this.pictureBox1.Location = new System.Drawing.Point(585, 228);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 115);
            this.pictureBox1.TabIndex = 83;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(186, 597);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(146, 13);
            this.label6.TabIndex = 81;
            this.label6.Text = "Discrimination parameter";
            // 
            // hScrollBarDiscrParam
            // 
            this.hScrollBarDiscrParam.Location = new System.Drawing.Point(6, 544);
            this.hScrollBarDiscrParam.Name = "hScrollBarDiscrParam";
            this.hScrollBarDiscrParam.Size = new System.Drawing.Size(512, 17);
            this.hScrollBarDiscrParam.TabIndex = 80;
            this.hScrollBarDiscrParam.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBars_Scroll);
            // 
            // vScrollBarEnergy
            // 
            this.vScrollBarEnergy.Location = new System.Drawing.Point(518, 32);
            this.vScrollBarEnergy.Name = "vScrollBarEnergy";
            this.vScrollBarEnergy.Size = new System.Drawing.Size(17, 512);
            this.vScrollBarEnergy.TabIndex = 79;
            this.vScrollBarEnergy.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBars_Scroll);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(386, 561);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 78;
            this.label5.Text = "I";
            // 
            // labelDiscrParam3
            // 
            this.labelDiscrParam3.Location = new System.Drawing.Point(370, 576);
            this.labelDiscrParam3.Name = "labelDiscrParam3";
            this.labelDiscrParam3.Size = new System.Drawing.Size(42, 23);
            this.labelDiscrParam3.TabIndex = 77;
            this.labelDiscrParam3.Text = "0";
            this.labelDiscrParam3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelColor1
            // 
            this.labelColor1.AutoSize = true;
            this.labelColor1.Location = new System.Drawing.Point(647, 410);
            this.labelColor1.Name = "labelColor1";
            this.labelColor1.Size = new System.Drawing.Size(13, 13);
            this.labelColor1.TabIndex = 76;
            this.labelColor1.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(638, 410);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 13);
            this.label3.TabIndex = 75;
            this.label3.Text = "–";
            // 
            // labelEnergy3
            // 
            this.labelEnergy3.AutoSize = true;
            this.labelEnergy3.Location = new System.Drawing.Point(544, 410);
            this.labelEnergy3.Name = "labelEnergy3";
            this.labelEnergy3.Size = new System.Drawing.Size(13, 13);
            this.labelEnergy3.TabIndex = 74;
            this.labelEnergy3.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(535, 410);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 13);
            this.label1.TabIndex = 73;
            this.label1.Text = "–";
            // 
            // labelColor4
            // 
            this.labelColor4.AutoSize = true;
            this.labelColor4.Location = new System.Drawing.Point(647, 30);
            this.labelColor4.Name = "labelColor4";
            this.labelColor4.Size = new System.Drawing.Size(13, 13);
            this.labelColor4.TabIndex = 72;
            this.labelColor4.Text = "0";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(638, 26);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(12, 13);
            this.label42.TabIndex = 71;
            this.label42.Text = "–";
            // 
            // labelColor3
            // 
            this.labelColor3.AutoSize = true;
            this.labelColor3.Location = new System.Drawing.Point(647, 154);
            this.labelColor3.Name = "labelColor3";
            this.labelColor3.Size = new System.Drawing.Size(13, 13);
            this.labelColor3.TabIndex = 70;
            this.labelColor3.Text = "0";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(638, 154);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(12, 13);
            this.label40.TabIndex = 69;
            this.label40.Text = "–";
            // 
            // labelColor2
            // 
            this.labelColor2.AutoSize = true;
            this.labelColor2.Location = new System.Drawing.Point(647, 282);
            this.labelColor2.Name = "labelColor2";
            this.labelColor2.Size = new System.Drawing.Size(13, 13);
            this.labelColor2.TabIndex = 68;
            this.labelColor2.Text = "0";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(638, 282);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(12, 13);
            this.label38.TabIndex = 67;
            this.label38.Text = "–";
            // 
            // labelColor0
            // 
            this.labelColor0.AutoSize = true;
            this.labelColor0.Location = new System.Drawing.Point(647, 533);
            this.labelColor0.Name = "labelColor0";
            this.labelColor0.Size = new System.Drawing.Size(13, 13);
            this.labelColor0.TabIndex = 66;
            this.labelColor0.Text = "0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(638, 537);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(12, 13);
            this.label36.TabIndex = 65;
            this.label36.Text = "–";
            // 
            // labelEnergy2
            // 
            this.labelEnergy2.AutoSize = true;
            this.labelEnergy2.Location = new System.Drawing.Point(544, 282);
            this.labelEnergy2.Name = "labelEnergy2";
            this.labelEnergy2.Size = new System.Drawing.Size(13, 13);
            this.labelEnergy2.TabIndex = 64;
            this.labelEnergy2.Text = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(535, 282);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(12, 13);
            this.label34.TabIndex = 63;
            this.label34.Text = "–";
            // 
            // labelEnergy1
            // 
            this.labelEnergy1.AutoSize = true;
            this.labelEnergy1.Location = new System.Drawing.Point(544, 154);
            this.labelEnergy1.Name = "labelEnergy1";
            this.labelEnergy1.Size = new System.Drawing.Size(13, 13);
            this.labelEnergy1.TabIndex = 62;
            this.labelEnergy1.Text = "0";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(535, 154);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(12, 13);
            this.label32.TabIndex = 61;
            this.label32.Text = "–";
            // 
            // labelEnergy4
            // 
            this.labelEnergy4.AutoSize = true;
            this.labelEnergy4.Location = new System.Drawing.Point(544, 533);
            this.labelEnergy4.Name = "labelEnergy4";
            this.labelEnergy4.Size = new System.Drawing.Size(13, 13);
            this.labelEnergy4.TabIndex = 60;
            this.labelEnergy4.Text = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(535, 537);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(12, 13);
            this.label30.TabIndex = 59;
            this.label30.Text = "–";
            // 
            // labelEnergy0
            // 
            this.labelEnergy0.AutoSize = true;
            this.labelEnergy0.Location = new System.Drawing.Point(544, 30);
            this.labelEnergy0.Name = "labelEnergy0";
            this.labelEnergy0.Size = new System.Drawing.Size(13, 13);
            this.labelEnergy0.TabIndex = 58;
            this.labelEnergy0.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(535, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(12, 13);
            this.label27.TabIndex = 57;
            this.label27.Text = "–";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(258, 561);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(10, 13);
            this.label25.TabIndex = 56;
            this.label25.Text = "I";
            // 
            // labelDiscrParam2
            // 
            this.labelDiscrParam2.Location = new System.Drawing.Point(242, 579);
            this.labelDiscrParam2.Name = "labelDiscrParam2";
            this.labelDiscrParam2.Size = new System.Drawing.Size(42, 23);
            this.labelDiscrParam2.TabIndex = 55;
            this.labelDiscrParam2.Text = "0";
            this.labelDiscrParam2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(130, 561);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(10, 13);
            this.label23.TabIndex = 54;
            this.label23.Text = "I";
            // 
            // labelDiscrParam1
            // 
            this.labelDiscrParam1.Location = new System.Drawing.Point(114, 579);
            this.labelDiscrParam1.Name = "labelDiscrParam1";
            this.labelDiscrParam1.Size = new System.Drawing.Size(42, 23);
            this.labelDiscrParam1.TabIndex = 53;
            this.labelDiscrParam1.Text = "0";
            this.labelDiscrParam1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(513, 561);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(10, 13);
            this.label21.TabIndex = 52;
            this.label21.Text = "I";
            // 
            // labelDiscrParam4
            // 
            this.labelDiscrParam4.Location = new System.Drawing.Point(480, 579);
            this.labelDiscrParam4.Name = "labelDiscrParam4";
            this.labelDiscrParam4.Size = new System.Drawing.Size(42, 23);
            this.labelDiscrParam4.TabIndex = 51;
            this.labelDiscrParam4.Text = "0";
            this.labelDiscrParam4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(2, 561);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(10, 13);
            this.label20.TabIndex = 50;
            this.label20.Text = "I";
            // 
            // labelDiscrParam0
            // 
            this.labelDiscrParam0.Location = new System.Drawing.Point(2, 579);
            this.labelDiscrParam0.Name = "labelDiscrParam0";
            this.labelDiscrParam0.Size = new System.Drawing.Size(42, 23);
            this.labelDiscrParam0.TabIndex = 49;
            this.labelDiscrParam0.Text = "0";
            // 
            // pictureBoxColor
            // 
            this.pictureBoxColor.Image = global::Dcapture.Properties.Resources.black_blue_red_yellow;
            this.pictureBoxColor.InitialImage = global::Dcapture.Properties.Resources.black_blue_red_yellow;
            this.pictureBoxColor.Location = new System.Drawing.Point(620, 32);
            this.pictureBoxColor.Name = "pictureBoxColor";
            this.pictureBoxColor.Size = new System.Drawing.Size(16, 512);
            this.pictureBoxColor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxColor.TabIndex = 48;
            this.pictureBoxColor.TabStop = false;
            // 
            // pictureBoxGraph
            // 
            this.pictureBoxGraph.Location = new System.Drawing.Point(6, 32);
            this.pictureBoxGraph.Name = "pictureBoxGraph";
            this.pictureBoxGraph.Size = new System.Drawing.Size(512, 512);
            this.pictureBoxGraph.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGraph.TabIndex = 47;
            this.pictureBoxGraph.TabStop = false;
            this.pictureBoxGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxGraph_MouseMove);
            this.pictureBoxGraph.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxGraph_MouseClick);
            this.pictureBoxGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxGraph_MouseDown);
            this.pictureBoxGraph.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxGraph_MouseUp);
            // 
            // trackBarEnergyZoom
            // 
            this.trackBarEnergyZoom.LargeChange = 1;
            this.trackBarEnergyZoom.Location = new System.Drawing.Point(722, 93);
            this.trackBarEnergyZoom.Maximum = 11;
            this.trackBarEnergyZoom.Name = "trackBarEnergyZoom";
            this.trackBarEnergyZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarEnergyZoom.Size = new System.Drawing.Size(45, 478);
            this.trackBarEnergyZoom.TabIndex = 21;
            this.trackBarEnergyZoom.Tag = "";
            this.trackBarEnergyZoom.Scroll += new System.EventHandler(this.trackBarsZoom_Scroll);
            // 
            // trackBarDiscrParamZoom
            // 
            this.trackBarDiscrParamZoom.LargeChange = 1;
            this.trackBarDiscrParamZoom.Location = new System.Drawing.Point(108, 648);
            this.trackBarDiscrParamZoom.Maximum = 11;
            this.trackBarDiscrParamZoom.Name = "trackBarDiscrParamZoom";
            this.trackBarDiscrParamZoom.Size = new System.Drawing.Size(464, 45);
            this.trackBarDiscrParamZoom.TabIndex = 23;
            this.trackBarDiscrParamZoom.Scroll += new System.EventHandler(this.trackBarsZoom_Scroll);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(37, 653);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Zoom";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(774, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 33);
            this.label2.TabIndex = 26;
            this.label2.Text = "Color saturation";
            // 
            // colorSaturation_trackBar
            // 
            this.colorSaturation_trackBar.LargeChange = 20;
            this.colorSaturation_trackBar.Location = new System.Drawing.Point(781, 93);
            this.colorSaturation_trackBar.Maximum = 1000;
            this.colorSaturation_trackBar.Minimum = 1;
            this.colorSaturation_trackBar.Name = "colorSaturation_trackBar";
            this.colorSaturation_trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.colorSaturation_trackBar.Size = new System.Drawing.Size(45, 478);
            this.colorSaturation_trackBar.TabIndex = 25;
            this.colorSaturation_trackBar.Tag = "";
            this.colorSaturation_trackBar.TickFrequency = 100;
            this.colorSaturation_trackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.colorSaturation_trackBar.Value = 1000;
            this.colorSaturation_trackBar.Scroll += new System.EventHandler(this.colorSaturation_trackBar_Scroll);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.save_button);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.panel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.trackBarEnergyZoom);
            this.groupBox1.Controls.Add(this.colorSaturation_trackBar);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.trackBarDiscrParamZoom);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(832, 695);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            // 
            // save_button
            // 
            this.save_button.Location = new System.Drawing.Point(700, 660);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(119, 23);
            this.save_button.TabIndex = 30;
            this.save_button.Text = "Save to picture";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label7.Location = new System.Drawing.Point(8, 670);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Ctrl + shift + wheel";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.Location = new System.Drawing.Point(701, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Shift + wheel";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(719, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Zoom";
            // 
            // GraphControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "GraphControl";
            this.Size = new System.Drawing.Size(832, 695);
            this.Load += new System.EventHandler(this.GraphControl_Load);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEnergyZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDiscrParamZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSaturation_trackBar)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pictureBoxColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBoxGraph;
        private System.Windows.Forms.VScrollBar vScrollBarEnergy;
        private System.Windows.Forms.HScrollBar hScrollBarDiscrParam;
        private System.Windows.Forms.Label labelEnergy2;
        private System.Windows.Forms.Label labelEnergy1;
        private System.Windows.Forms.Label labelEnergy4;
        private System.Windows.Forms.Label labelEnergy0;
        private System.Windows.Forms.Label labelEnergy3;
        private System.Windows.Forms.Label labelDiscrParam2;
        private System.Windows.Forms.Label labelDiscrParam1;
        private System.Windows.Forms.Label labelDiscrParam4;
        private System.Windows.Forms.Label labelDiscrParam0;
        private System.Windows.Forms.Label labelDiscrParam3;
        private System.Windows.Forms.Label labelColor4;
        private System.Windows.Forms.Label labelColor3;
        private System.Windows.Forms.Label labelColor2;
        private System.Windows.Forms.Label labelColor0;
        private System.Windows.Forms.Label labelColor1;
        private System.Windows.Forms.TrackBar trackBarEnergyZoom;
        private System.Windows.Forms.TrackBar trackBarDiscrParamZoom;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar colorSaturation_trackBar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox graphName_textBox;
        private System.Windows.Forms.Label labelDrawing;
    }
}
