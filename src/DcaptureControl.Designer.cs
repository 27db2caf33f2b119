using System;

namespace Dcapture
{
    partial class DcaptureControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UDPreceiver udpReceiver = null;
        private MatrixCSV mainMatrix = null;
        private MatrixCSV shadowMatrix = null;
        private PhotonNeutronSeparation photonNeutronSeparation = null;

        UInt32 prevCatchedPackets = 0;
        UInt32 prevLostPackets = 0;
        UInt32 prevSamplesOutOfMatrix = 0;
        UInt32 prevCatchedSamples = 0;
        int neutronDetectionRunningLabel = 0;
        UInt64[] historySumInC = new UInt64[5];
        UInt64[] historySumInD = new UInt64[5];
        int neutronHistoryPointer = 0;
        NeutronDetectionMessage neutronDetectionMessage = new NeutronDetectionMessage();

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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_speedCatchedSamples = new System.Windows.Forms.Label();
            this.label_speedSamplesOutOfMatrix = new System.Windows.Forms.Label();
            this.label_speedLostPackets = new System.Windows.Forms.Label();
            this.label_speedCatchedPackets = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.catchedSamples_label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelSamplesOutOfMatrix = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lostPackets_label = new System.Windows.Forms.Label();
            this.cachedPackets_label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_UDPstate = new System.Windows.Forms.Label();
            this.duration_label = new System.Windows.Forms.Label();
            this.startTime_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.portNumber_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.UDPstop_button = new System.Windows.Forms.Button();
            this.UDPstart_button = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.AddShadow_button = new System.Windows.Forms.Button();
            this.clearMain_button = new System.Windows.Forms.Button();
            this.totalSamplesMain_label = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.saveMain_button = new System.Windows.Forms.Button();
            this.buttonOpenCSV_colored = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.shadowAbove_radioButton = new System.Windows.Forms.RadioButton();
            this.shadowBelow_radioButton = new System.Windows.Forms.RadioButton();
            this.shadowDoNotShow_radioButton = new System.Windows.Forms.RadioButton();
            this.AddMain_button = new System.Windows.Forms.Button();
            this.clearShadow_button = new System.Windows.Forms.Button();
            this.totalSamplesShadow_label = new System.Windows.Forms.Label();
            this.saveShadow_button = new System.Windows.Forms.Button();
            this.openShadow_button = new System.Windows.Forms.Button();
            this.showBothSpectra_checkBox = new System.Windows.Forms.CheckBox();
            this.checkBoxShowNeutronSpectrum = new System.Windows.Forms.CheckBox();
            this.checkBoxShowPhotonSpectrum = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.shadowMatrixImpulseCount_label = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.mainMatrixImpulseCount_label = new System.Windows.Forms.Label();
            this.discrParam_label = new System.Windows.Forms.Label();
            this.energy_label = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.sectionPreviewRED_resetPosition_button = new System.Windows.Forms.Button();
            this.sectionPreviewR_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBoxSumParticlesBottomRight = new System.Windows.Forms.TextBox();
            this.textBoxSumParticlesBottomLeft = new System.Windows.Forms.TextBox();
            this.textBoxSumParticlesTop = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBoxSetPoints = new System.Windows.Forms.CheckBox();
            this.checkBoxNeutronDetection = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.numericMinInD_orange = new System.Windows.Forms.NumericUpDown();
            this.numericMinInD_red = new System.Windows.Forms.NumericUpDown();
            this.numericMinRation_Orange = new System.Windows.Forms.NumericUpDown();
            this.numericMinRation_Red = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelRedAlarm = new System.Windows.Forms.Label();
            this.labelOrangeAlarm = new System.Windows.Forms.Label();
            this.textBoxNeutronDetectionValues = new System.Windows.Forms.TextBox();
            this.labelNeutronDetectionRunning = new System.Windows.Forms.Label();
            this.timerNeutronDetection = new System.Windows.Forms.Timer(this.components);
            this.labelStopBelt = new System.Windows.Forms.Label();
            this.graphControl = new Dcapture.GraphControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portNumber_numericUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinInD_orange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinInD_red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinRation_Orange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinRation_Red)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_speedCatchedSamples);
            this.groupBox1.Controls.Add(this.label_speedSamplesOutOfMatrix);
            this.groupBox1.Controls.Add(this.label_speedLostPackets);
            this.groupBox1.Controls.Add(this.label_speedCatchedPackets);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.catchedSamples_label);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.labelSamplesOutOfMatrix);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.lostPackets_label);
            this.groupBox1.Controls.Add(this.cachedPackets_label);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label_UDPstate);
            this.groupBox1.Controls.Add(this.duration_label);
            this.groupBox1.Controls.Add(this.startTime_label);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.portNumber_numericUpDown);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.UDPstop_button);
            this.groupBox1.Controls.Add(this.UDPstart_button);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 229);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "UDP transfeere (low 2 bits of energy are neglected)";
            // 
            // label_speedCatchedSamples
            // 
            this.label_speedCatchedSamples.Location = new System.Drawing.Point(234, 196);
            this.label_speedCatchedSamples.Name = "label_speedCatchedSamples";
            this.label_speedCatchedSamples.Size = new System.Drawing.Size(79, 13);
            this.label_speedCatchedSamples.TabIndex = 33;
            this.label_speedCatchedSamples.Text = "0";
            this.label_speedCatchedSamples.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_speedSamplesOutOfMatrix
            // 
            this.label_speedSamplesOutOfMatrix.Location = new System.Drawing.Point(234, 151);
            this.label_speedSamplesOutOfMatrix.Name = "label_speedSamplesOutOfMatrix";
            this.label_speedSamplesOutOfMatrix.Size = new System.Drawing.Size(79, 13);
            this.label_speedSamplesOutOfMatrix.TabIndex = 32;
            this.label_speedSamplesOutOfMatrix.Text = "0";
            this.label_speedSamplesOutOfMatrix.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_speedLostPackets
            // 
            this.label_speedLostPackets.Location = new System.Drawing.Point(234, 129);
            this.label_speedLostPackets.Name = "label_speedLostPackets";
            this.label_speedLostPackets.Size = new System.Drawing.Size(79, 13);
            this.label_speedLostPackets.TabIndex = 31;
            this.label_speedLostPackets.Text = "0";
            this.label_speedLostPackets.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_speedCatchedPackets
            // 
            this.label_speedCatchedPackets.Location = new System.Drawing.Point(234, 173);
            this.label_speedCatchedPackets.Name = "label_speedCatchedPackets";
            this.label_speedCatchedPackets.Size = new System.Drawing.Size(79, 13);
            this.label_speedCatchedPackets.TabIndex = 30;
            this.label_speedCatchedPackets.Text = "0";
            this.label_speedCatchedPackets.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(168, 107);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 13);
            this.label22.TabIndex = 27;
            this.label22.Text = "Count";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(241, 107);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 13);
            this.label21.TabIndex = 26;
            this.label21.Text = "Speed (s-1)";
            // 
            // catchedSamples_label
            // 
            this.catchedSamples_label.Location = new System.Drawing.Point(123, 196);
            this.catchedSamples_label.Name = "catchedSamples_label";
            this.catchedSamples_label.Size = new System.Drawing.Size(85, 13);
            this.catchedSamples_label.TabIndex = 25;
            this.catchedSamples_label.Text = "0";
            this.catchedSamples_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 195);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Catched samples";
            // 
            // labelSamplesOutOfMatrix
            // 
            this.labelSamplesOutOfMatrix.Location = new System.Drawing.Point(123, 151);
            this.labelSamplesOutOfMatrix.Name = "labelSamplesOutOfMatrix";
            this.labelSamplesOutOfMatrix.Size = new System.Drawing.Size(85, 13);
            this.labelSamplesOutOfMatrix.TabIndex = 23;
            this.labelSamplesOutOfMatrix.Text = "0";
            this.labelSamplesOutOfMatrix.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(14, 151);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 13);
            this.label20.TabIndex = 22;
            this.label20.Text = "Smpls out of matrix";
            // 
            // lostPackets_label
            // 
            this.lostPackets_label.Location = new System.Drawing.Point(123, 129);
            this.lostPackets_label.Name = "lostPackets_label";
            this.lostPackets_label.Size = new System.Drawing.Size(85, 13);
            this.lostPackets_label.TabIndex = 21;
            this.lostPackets_label.Text = "0";
            this.lostPackets_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cachedPackets_label
            // 
            this.cachedPackets_label.Location = new System.Drawing.Point(123, 173);
            this.cachedPackets_label.Name = "cachedPackets_label";
            this.cachedPackets_label.Size = new System.Drawing.Size(85, 13);
            this.cachedPackets_label.TabIndex = 20;
            this.cachedPackets_label.Text = "0";
            this.cachedPackets_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Lost packets";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 173);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Catched packets";
            // 
            // label_UDPstate
            // 
            this.label_UDPstate.AutoSize = true;
            this.label_UDPstate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_UDPstate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_UDPstate.Location = new System.Drawing.Point(242, 19);
            this.label_UDPstate.Name = "label_UDPstate";
            this.label_UDPstate.Size = new System.Drawing.Size(71, 15);
            this.label_UDPstate.TabIndex = 16;
            this.label_UDPstate.Text = "STOPPED";
            // 
            // duration_label
            // 
            this.duration_label.AutoSize = true;
            this.duration_label.Location = new System.Drawing.Point(264, 66);
            this.duration_label.Name = "duration_label";
            this.duration_label.Size = new System.Drawing.Size(49, 13);
            this.duration_label.TabIndex = 9;
            this.duration_label.Text = "00:00:00";
            // 
            // startTime_label
            // 
            this.startTime_label.AutoSize = true;
            this.startTime_label.Location = new System.Drawing.Point(264, 43);
            this.startTime_label.Name = "startTime_label";
            this.startTime_label.Size = new System.Drawing.Size(49, 13);
            this.startTime_label.TabIndex = 7;
            this.startTime_label.Text = "00:00:00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(213, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Duration";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(213, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Start time";
            // 
            // portNumber_numericUpDown
            // 
            this.portNumber_numericUpDown.Location = new System.Drawing.Point(84, 59);
            this.portNumber_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.portNumber_numericUpDown.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.portNumber_numericUpDown.Name = "portNumber_numericUpDown";
            this.portNumber_numericUpDown.Size = new System.Drawing.Size(72, 20);
            this.portNumber_numericUpDown.TabIndex = 3;
            this.portNumber_numericUpDown.Value = new decimal(new int[] {
            9931,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Port number";
            // 
            // UDPstop_button
            // 
            this.UDPstop_button.Enabled = false;
            this.UDPstop_button.Location = new System.Drawing.Point(96, 24);
            this.UDPstop_button.Name = "UDPstop_button";
            this.UDPstop_button.Size = new System.Drawing.Size(60, 23);
            this.UDPstop_button.TabIndex = 1;
            this.UDPstop_button.Text = "Stop";
            this.UDPstop_button.UseVisualStyleBackColor = true;
            this.UDPstop_button.Click += new System.EventHandler(this.UDPstop_button_Click);
            // 
            // UDPstart_button
            // 
            this.UDPstart_button.Location = new System.Drawing.Point(12, 24);
            this.UDPstart_button.Name = "UDPstart_button";
            this.UDPstart_button.Size = new System.Drawing.Size(60, 23);
            this.UDPstart_button.TabIndex = 0;
            this.UDPstart_button.Text = "Start";
            this.UDPstart_button.UseVisualStyleBackColor = true;
            this.UDPstart_button.Click += new System.EventHandler(this.UDPstart_button_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.AddShadow_button);
            this.groupBox2.Controls.Add(this.clearMain_button);
            this.groupBox2.Controls.Add(this.totalSamplesMain_label);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.saveMain_button);
            this.groupBox2.Controls.Add(this.buttonOpenCSV_colored);
            this.groupBox2.Location = new System.Drawing.Point(3, 234);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 94);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Main matrix (colored)";
            // 
            // AddShadow_button
            // 
            this.AddShadow_button.Location = new System.Drawing.Point(17, 56);
            this.AddShadow_button.Name = "AddShadow_button";
            this.AddShadow_button.Size = new System.Drawing.Size(117, 23);
            this.AddShadow_button.TabIndex = 15;
            this.AddShadow_button.Text = "Add shadow matrix";
            this.AddShadow_button.UseVisualStyleBackColor = true;
            this.AddShadow_button.Click += new System.EventHandler(this.AddShadow_button_Click);
            // 
            // clearMain_button
            // 
            this.clearMain_button.Location = new System.Drawing.Point(146, 56);
            this.clearMain_button.Name = "clearMain_button";
            this.clearMain_button.Size = new System.Drawing.Size(76, 23);
            this.clearMain_button.TabIndex = 14;
            this.clearMain_button.Text = "Clear";
            this.clearMain_button.UseVisualStyleBackColor = true;
            this.clearMain_button.Click += new System.EventHandler(this.clearMain_button_Click);
            // 
            // totalSamplesMain_label
            // 
            this.totalSamplesMain_label.Location = new System.Drawing.Point(238, 64);
            this.totalSamplesMain_label.Name = "totalSamplesMain_label";
            this.totalSamplesMain_label.Size = new System.Drawing.Size(82, 18);
            this.totalSamplesMain_label.TabIndex = 7;
            this.totalSamplesMain_label.Text = "0";
            this.totalSamplesMain_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(275, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 27);
            this.label16.TabIndex = 4;
            this.label16.Text = "Total samples";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // saveMain_button
            // 
            this.saveMain_button.Location = new System.Drawing.Point(176, 25);
            this.saveMain_button.Name = "saveMain_button";
            this.saveMain_button.Size = new System.Drawing.Size(78, 23);
            this.saveMain_button.TabIndex = 1;
            this.saveMain_button.Text = "Save to CSV";
            this.saveMain_button.UseVisualStyleBackColor = true;
            this.saveMain_button.Click += new System.EventHandler(this.saveMain_button_Click);
            // 
            // buttonOpenCSV_colored
            // 
            this.buttonOpenCSV_colored.Location = new System.Drawing.Point(17, 25);
            this.buttonOpenCSV_colored.Name = "buttonOpenCSV_colored";
            this.buttonOpenCSV_colored.Size = new System.Drawing.Size(147, 23);
            this.buttonOpenCSV_colored.TabIndex = 0;
            this.buttonOpenCSV_colored.Text = "Open from CSV and add";
            this.buttonOpenCSV_colored.UseVisualStyleBackColor = true;
            this.buttonOpenCSV_colored.Click += new System.EventHandler(this.buttonOpenCSV_colored_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.shadowAbove_radioButton);
            this.groupBox3.Controls.Add(this.shadowBelow_radioButton);
            this.groupBox3.Controls.Add(this.shadowDoNotShow_radioButton);
            this.groupBox3.Controls.Add(this.AddMain_button);
            this.groupBox3.Controls.Add(this.clearShadow_button);
            this.groupBox3.Controls.Add(this.totalSamplesShadow_label);
            this.groupBox3.Controls.Add(this.saveShadow_button);
            this.groupBox3.Controls.Add(this.openShadow_button);
            this.groupBox3.Location = new System.Drawing.Point(3, 330);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(328, 125);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Shadow matrix";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(275, 35);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(45, 27);
            this.label29.TabIndex = 16;
            this.label29.Text = "Total samples";
            this.label29.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // shadowAbove_radioButton
            // 
            this.shadowAbove_radioButton.AutoSize = true;
            this.shadowAbove_radioButton.Location = new System.Drawing.Point(210, 93);
            this.shadowAbove_radioButton.Name = "shadowAbove_radioButton";
            this.shadowAbove_radioButton.Size = new System.Drawing.Size(110, 17);
            this.shadowAbove_radioButton.TabIndex = 18;
            this.shadowAbove_radioButton.Text = "above main matrix";
            this.shadowAbove_radioButton.UseVisualStyleBackColor = true;
            this.shadowAbove_radioButton.CheckedChanged += new System.EventHandler(this.shadowAbove_radioButton_CheckedChanged);
            // 
            // shadowBelow_radioButton
            // 
            this.shadowBelow_radioButton.AutoSize = true;
            this.shadowBelow_radioButton.Location = new System.Drawing.Point(78, 93);
            this.shadowBelow_radioButton.Name = "shadowBelow_radioButton";
            this.shadowBelow_radioButton.Size = new System.Drawing.Size(108, 17);
            this.shadowBelow_radioButton.TabIndex = 17;
            this.shadowBelow_radioButton.Text = "below main matrix";
            this.shadowBelow_radioButton.UseVisualStyleBackColor = true;
            this.shadowBelow_radioButton.CheckedChanged += new System.EventHandler(this.shadowBelow_radioButton_CheckedChanged);
            // 
            // shadowDoNotShow_radioButton
            // 
            this.shadowDoNotShow_radioButton.AutoSize = true;
            this.shadowDoNotShow_radioButton.Checked = true;
            this.shadowDoNotShow_radioButton.Location = new System.Drawing.Point(17, 93);
            this.shadowDoNotShow_radioButton.Name = "shadowDoNotShow_radioButton";
            this.shadowDoNotShow_radioButton.Size = new System.Drawing.Size(45, 17);
            this.shadowDoNotShow_radioButton.TabIndex = 16;
            this.shadowDoNotShow_radioButton.TabStop = true;
            this.shadowDoNotShow_radioButton.Text = "hide";
            this.shadowDoNotShow_radioButton.UseVisualStyleBackColor = true;
            this.shadowDoNotShow_radioButton.CheckedChanged += new System.EventHandler(this.shadowDoNotShow_radioButton_CheckedChanged);
            // 
            // AddMain_button
            // 
            this.AddMain_button.Location = new System.Drawing.Point(17, 58);
            this.AddMain_button.Name = "AddMain_button";
            this.AddMain_button.Size = new System.Drawing.Size(117, 23);
            this.AddMain_button.TabIndex = 15;
            this.AddMain_button.Text = "Add main matrix";
            this.AddMain_button.UseVisualStyleBackColor = true;
            this.AddMain_button.Click += new System.EventHandler(this.AddMain_button_Click);
            // 
            // clearShadow_button
            // 
            this.clearShadow_button.Location = new System.Drawing.Point(146, 58);
            this.clearShadow_button.Name = "clearShadow_button";
            this.clearShadow_button.Size = new System.Drawing.Size(76, 23);
            this.clearShadow_button.TabIndex = 14;
            this.clearShadow_button.Text = "Clear";
            this.clearShadow_button.UseVisualStyleBackColor = true;
            this.clearShadow_button.Click += new System.EventHandler(this.clearShadow_button_Click);
            // 
            // totalSamplesShadow_label
            // 
            this.totalSamplesShadow_label.Location = new System.Drawing.Point(238, 67);
            this.totalSamplesShadow_label.Name = "totalSamplesShadow_label";
            this.totalSamplesShadow_label.Size = new System.Drawing.Size(82, 18);
            this.totalSamplesShadow_label.TabIndex = 7;
            this.totalSamplesShadow_label.Text = "0";
            this.totalSamplesShadow_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // saveShadow_button
            // 
            this.saveShadow_button.Location = new System.Drawing.Point(176, 25);
            this.saveShadow_button.Name = "saveShadow_button";
            this.saveShadow_button.Size = new System.Drawing.Size(78, 23);
            this.saveShadow_button.TabIndex = 1;
            this.saveShadow_button.Text = "Save to CSV";
            this.saveShadow_button.UseVisualStyleBackColor = true;
            this.saveShadow_button.Click += new System.EventHandler(this.saveShadow_button_Click);
            // 
            // openShadow_button
            // 
            this.openShadow_button.Location = new System.Drawing.Point(17, 25);
            this.openShadow_button.Name = "openShadow_button";
            this.openShadow_button.Size = new System.Drawing.Size(147, 23);
            this.openShadow_button.TabIndex = 0;
            this.openShadow_button.Text = "Open from CSV and add";
            this.openShadow_button.UseVisualStyleBackColor = true;
            this.openShadow_button.Click += new System.EventHandler(this.openShadow_button_Click);
            // 
            // showBothSpectra_checkBox
            // 
            this.showBothSpectra_checkBox.Location = new System.Drawing.Point(203, 47);
            this.showBothSpectra_checkBox.Name = "showBothSpectra_checkBox";
            this.showBothSpectra_checkBox.Size = new System.Drawing.Size(110, 51);
            this.showBothSpectra_checkBox.TabIndex = 2;
            this.showBothSpectra_checkBox.Text = "Show both spectra together";
            this.showBothSpectra_checkBox.UseVisualStyleBackColor = true;
            this.showBothSpectra_checkBox.CheckedChanged += new System.EventHandler(this.showBothSpectra_checkBox_CheckedChanged);
            // 
            // checkBoxShowNeutronSpectrum
            // 
            this.checkBoxShowNeutronSpectrum.AutoSize = true;
            this.checkBoxShowNeutronSpectrum.Enabled = false;
            this.checkBoxShowNeutronSpectrum.Location = new System.Drawing.Point(21, 76);
            this.checkBoxShowNeutronSpectrum.Name = "checkBoxShowNeutronSpectrum";
            this.checkBoxShowNeutronSpectrum.Size = new System.Drawing.Size(138, 17);
            this.checkBoxShowNeutronSpectrum.TabIndex = 1;
            this.checkBoxShowNeutronSpectrum.Text = "Show neutron spectrum";
            this.checkBoxShowNeutronSpectrum.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowPhotonSpectrum
            // 
            this.checkBoxShowPhotonSpectrum.AutoSize = true;
            this.checkBoxShowPhotonSpectrum.Enabled = false;
            this.checkBoxShowPhotonSpectrum.Location = new System.Drawing.Point(21, 53);
            this.checkBoxShowPhotonSpectrum.Name = "checkBoxShowPhotonSpectrum";
            this.checkBoxShowPhotonSpectrum.Size = new System.Drawing.Size(135, 17);
            this.checkBoxShowPhotonSpectrum.TabIndex = 0;
            this.checkBoxShowPhotonSpectrum.Text = "Show photon spectrum";
            this.checkBoxShowPhotonSpectrum.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.shadowMatrixImpulseCount_label);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.mainMatrixImpulseCount_label);
            this.groupBox6.Controls.Add(this.discrParam_label);
            this.groupBox6.Controls.Add(this.energy_label);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Location = new System.Drawing.Point(871, 701);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(294, 115);
            this.groupBox6.TabIndex = 24;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Mouse movement in graph";
            // 
            // shadowMatrixImpulseCount_label
            // 
            this.shadowMatrixImpulseCount_label.AutoSize = true;
            this.shadowMatrixImpulseCount_label.Location = new System.Drawing.Point(248, 51);
            this.shadowMatrixImpulseCount_label.Name = "shadowMatrixImpulseCount_label";
            this.shadowMatrixImpulseCount_label.Size = new System.Drawing.Size(13, 13);
            this.shadowMatrixImpulseCount_label.TabIndex = 17;
            this.shadowMatrixImpulseCount_label.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(164, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 27);
            this.label9.TabIndex = 16;
            this.label9.Text = "Impulse count shadow matrix";
            // 
            // mainMatrixImpulseCount_label
            // 
            this.mainMatrixImpulseCount_label.AutoSize = true;
            this.mainMatrixImpulseCount_label.Location = new System.Drawing.Point(109, 42);
            this.mainMatrixImpulseCount_label.Name = "mainMatrixImpulseCount_label";
            this.mainMatrixImpulseCount_label.Size = new System.Drawing.Size(13, 13);
            this.mainMatrixImpulseCount_label.TabIndex = 15;
            this.mainMatrixImpulseCount_label.Text = "0";
            // 
            // discrParam_label
            // 
            this.discrParam_label.AutoSize = true;
            this.discrParam_label.Location = new System.Drawing.Point(248, 22);
            this.discrParam_label.Name = "discrParam_label";
            this.discrParam_label.Size = new System.Drawing.Size(13, 13);
            this.discrParam_label.TabIndex = 14;
            this.discrParam_label.Text = "0";
            // 
            // energy_label
            // 
            this.energy_label.AutoSize = true;
            this.energy_label.Location = new System.Drawing.Point(109, 20);
            this.energy_label.Name = "energy_label";
            this.energy_label.Size = new System.Drawing.Size(13, 13);
            this.energy_label.TabIndex = 13;
            this.energy_label.Text = "0";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(11, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 26);
            this.label15.TabIndex = 12;
            this.label15.Text = "Impulse count main matrix";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(164, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 27);
            this.label17.TabIndex = 11;
            this.label17.Text = "Discrimination parameter";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(11, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(92, 13);
            this.label18.TabIndex = 10;
            this.label18.Text = "Energy [channels]";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.sectionPreviewRED_resetPosition_button);
            this.groupBox4.Controls.Add(this.sectionPreviewR_checkBox);
            this.groupBox4.Location = new System.Drawing.Point(3, 729);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(328, 87);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Section preview";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(183, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "Position: ";
            // 
            // sectionPreviewRED_resetPosition_button
            // 
            this.sectionPreviewRED_resetPosition_button.Location = new System.Drawing.Point(20, 21);
            this.sectionPreviewRED_resetPosition_button.Name = "sectionPreviewRED_resetPosition_button";
            this.sectionPreviewRED_resetPosition_button.Size = new System.Drawing.Size(94, 23);
            this.sectionPreviewRED_resetPosition_button.TabIndex = 17;
            this.sectionPreviewRED_resetPosition_button.Text = "Reset position";
            this.sectionPreviewRED_resetPosition_button.UseVisualStyleBackColor = true;
            this.sectionPreviewRED_resetPosition_button.Click += new System.EventHandler(this.sectionPreviewRED_resetPosition_button_Click);
            // 
            // sectionPreviewR_checkBox
            // 
            this.sectionPreviewR_checkBox.AutoSize = true;
            this.sectionPreviewR_checkBox.Location = new System.Drawing.Point(120, 25);
            this.sectionPreviewR_checkBox.Name = "sectionPreviewR_checkBox";
            this.sectionPreviewR_checkBox.Size = new System.Drawing.Size(49, 17);
            this.sectionPreviewR_checkBox.TabIndex = 16;
            this.sectionPreviewR_checkBox.Text = "RED";
            this.sectionPreviewR_checkBox.UseVisualStyleBackColor = true;
            this.sectionPreviewR_checkBox.CheckedChanged += new System.EventHandler(this.sectionPreviewR_checkBox_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.textBoxSumParticlesBottomRight);
            this.groupBox7.Controls.Add(this.textBoxSumParticlesBottomLeft);
            this.groupBox7.Controls.Add(this.textBoxSumParticlesTop);
            this.groupBox7.Controls.Add(this.pictureBox1);
            this.groupBox7.Controls.Add(this.checkBoxSetPoints);
            this.groupBox7.Controls.Add(this.showBothSpectra_checkBox);
            this.groupBox7.Controls.Add(this.checkBoxShowNeutronSpectrum);
            this.groupBox7.Controls.Add(this.checkBoxShowPhotonSpectrum);
            this.groupBox7.Location = new System.Drawing.Point(3, 460);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(328, 265);
            this.groupBox7.TabIndex = 27;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Photons / neutrons recognition (main matrix)";
            // 
            // textBoxSumParticlesBottomRight
            // 
            this.textBoxSumParticlesBottomRight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSumParticlesBottomRight.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxSumParticlesBottomRight.Location = new System.Drawing.Point(167, 213);
            this.textBoxSumParticlesBottomRight.Multiline = true;
            this.textBoxSumParticlesBottomRight.Name = "textBoxSumParticlesBottomRight";
            this.textBoxSumParticlesBottomRight.ReadOnly = true;
            this.textBoxSumParticlesBottomRight.Size = new System.Drawing.Size(153, 40);
            this.textBoxSumParticlesBottomRight.TabIndex = 9;
            // 
            // textBoxSumParticlesBottomLeft
            // 
            this.textBoxSumParticlesBottomLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSumParticlesBottomLeft.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxSumParticlesBottomLeft.Location = new System.Drawing.Point(21, 213);
            this.textBoxSumParticlesBottomLeft.Multiline = true;
            this.textBoxSumParticlesBottomLeft.Name = "textBoxSumParticlesBottomLeft";
            this.textBoxSumParticlesBottomLeft.ReadOnly = true;
            this.textBoxSumParticlesBottomLeft.Size = new System.Drawing.Size(138, 41);
            this.textBoxSumParticlesBottomLeft.TabIndex = 8;
            // 
            // textBoxSumParticlesTop
            // 
            this.textBoxSumParticlesTop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSumParticlesTop.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxSumParticlesTop.Location = new System.Drawing.Point(127, 104);
            this.textBoxSumParticlesTop.Multiline = true;
            this.textBoxSumParticlesTop.Name = "textBoxSumParticlesTop";
            this.textBoxSumParticlesTop.ReadOnly = true;
            this.textBoxSumParticlesTop.Size = new System.Drawing.Size(193, 99);
            this.textBoxSumParticlesTop.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Dcapture.Properties.Resources.diagramRozdeleni;
            this.pictureBox1.Location = new System.Drawing.Point(21, 103);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // checkBoxSetPoints
            // 
            this.checkBoxSetPoints.AutoSize = true;
            this.checkBoxSetPoints.Location = new System.Drawing.Point(21, 30);
            this.checkBoxSetPoints.Name = "checkBoxSetPoints";
            this.checkBoxSetPoints.Size = new System.Drawing.Size(279, 17);
            this.checkBoxSetPoints.TabIndex = 3;
            this.checkBoxSetPoints.Text = "Set points (press left and right  mouse button in graph)";
            this.checkBoxSetPoints.UseVisualStyleBackColor = true;
            // 
            // checkBoxNeutronDetection
            // 
            this.checkBoxNeutronDetection.AutoSize = true;
            this.checkBoxNeutronDetection.Location = new System.Drawing.Point(12, 22);
            this.checkBoxNeutronDetection.Name = "checkBoxNeutronDetection";
            this.checkBoxNeutronDetection.Size = new System.Drawing.Size(59, 17);
            this.checkBoxNeutronDetection.TabIndex = 10;
            this.checkBoxNeutronDetection.Text = "Enable";
            this.checkBoxNeutronDetection.UseVisualStyleBackColor = true;
            this.checkBoxNeutronDetection.CheckedChanged += new System.EventHandler(this.checkBoxNeutronDetection_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Orangle alarm";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(48, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Red alarm";
            // 
            // numericMinInD_orange
            // 
            this.numericMinInD_orange.Location = new System.Drawing.Point(109, 45);
            this.numericMinInD_orange.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numericMinInD_orange.Name = "numericMinInD_orange";
            this.numericMinInD_orange.Size = new System.Drawing.Size(70, 20);
            this.numericMinInD_orange.TabIndex = 13;
            this.numericMinInD_orange.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericMinInD_red
            // 
            this.numericMinInD_red.Location = new System.Drawing.Point(109, 71);
            this.numericMinInD_red.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericMinInD_red.Name = "numericMinInD_red";
            this.numericMinInD_red.Size = new System.Drawing.Size(70, 20);
            this.numericMinInD_red.TabIndex = 14;
            this.numericMinInD_red.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // numericMinRation_Orange
            // 
            this.numericMinRation_Orange.Location = new System.Drawing.Point(191, 45);
            this.numericMinRation_Orange.Name = "numericMinRation_Orange";
            this.numericMinRation_Orange.Size = new System.Drawing.Size(70, 20);
            this.numericMinRation_Orange.TabIndex = 15;
            this.numericMinRation_Orange.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // numericMinRation_Red
            // 
            this.numericMinRation_Red.Location = new System.Drawing.Point(191, 72);
            this.numericMinRation_Red.Name = "numericMinRation_Red";
            this.numericMinRation_Red.Size = new System.Drawing.Size(70, 20);
            this.numericMinRation_Red.TabIndex = 16;
            this.numericMinRation_Red.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(103, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Min count in D";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(182, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "Min D/(C+D)*1000";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelStopBelt);
            this.groupBox5.Controls.Add(this.labelRedAlarm);
            this.groupBox5.Controls.Add(this.labelOrangeAlarm);
            this.groupBox5.Controls.Add(this.textBoxNeutronDetectionValues);
            this.groupBox5.Controls.Add(this.labelNeutronDetectionRunning);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.checkBoxNeutronDetection);
            this.groupBox5.Controls.Add(this.numericMinRation_Red);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.numericMinRation_Orange);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.numericMinInD_red);
            this.groupBox5.Controls.Add(this.numericMinInD_orange);
            this.groupBox5.Location = new System.Drawing.Point(334, 701);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(531, 115);
            this.groupBox5.TabIndex = 28;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Neutron detection";
            // 
            // labelRedAlarm
            // 
            this.labelRedAlarm.AutoSize = true;
            this.labelRedAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelRedAlarm.ForeColor = System.Drawing.Color.Red;
            this.labelRedAlarm.Location = new System.Drawing.Point(287, 92);
            this.labelRedAlarm.Name = "labelRedAlarm";
            this.labelRedAlarm.Size = new System.Drawing.Size(95, 16);
            this.labelRedAlarm.TabIndex = 23;
            this.labelRedAlarm.Text = "RED ALARM";
            this.labelRedAlarm.Visible = false;
            // 
            // labelOrangeAlarm
            // 
            this.labelOrangeAlarm.AutoSize = true;
            this.labelOrangeAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelOrangeAlarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelOrangeAlarm.Location = new System.Drawing.Point(287, 92);
            this.labelOrangeAlarm.Name = "labelOrangeAlarm";
            this.labelOrangeAlarm.Size = new System.Drawing.Size(127, 16);
            this.labelOrangeAlarm.TabIndex = 22;
            this.labelOrangeAlarm.Text = "ORANGE ALARM";
            this.labelOrangeAlarm.Visible = false;
            // 
            // textBoxNeutronDetectionValues
            // 
            this.textBoxNeutronDetectionValues.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNeutronDetectionValues.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxNeutronDetectionValues.Location = new System.Drawing.Point(273, 15);
            this.textBoxNeutronDetectionValues.Multiline = true;
            this.textBoxNeutronDetectionValues.Name = "textBoxNeutronDetectionValues";
            this.textBoxNeutronDetectionValues.ReadOnly = true;
            this.textBoxNeutronDetectionValues.Size = new System.Drawing.Size(252, 72);
            this.textBoxNeutronDetectionValues.TabIndex = 21;
            // 
            // labelNeutronDetectionRunning
            // 
            this.labelNeutronDetectionRunning.AutoSize = true;
            this.labelNeutronDetectionRunning.Location = new System.Drawing.Point(77, 23);
            this.labelNeutronDetectionRunning.Name = "labelNeutronDetectionRunning";
            this.labelNeutronDetectionRunning.Size = new System.Drawing.Size(12, 13);
            this.labelNeutronDetectionRunning.TabIndex = 19;
            this.labelNeutronDetectionRunning.Text = "/";
            // 
            // timerNeutronDetection
            // 
            this.timerNeutronDetection.Interval = 1000;
            this.timerNeutronDetection.Tick += new System.EventHandler(this.timerNeutronDetection_Tick);
            // 
            // labelStopBelt
            // 
            this.labelStopBelt.AutoSize = true;
            this.labelStopBelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelStopBelt.ForeColor = System.Drawing.Color.Black;
            this.labelStopBelt.Location = new System.Drawing.Point(434, 91);
            this.labelStopBelt.Name = "labelStopBelt";
            this.labelStopBelt.Size = new System.Drawing.Size(91, 16);
            this.labelStopBelt.TabIndex = 24;
            this.labelStopBelt.Text = "STOP BELT";
            this.labelStopBelt.Visible = false;
            // 
            // graphControl
            // 
            this.graphControl.Location = new System.Drawing.Point(333, 3);
            this.graphControl.Name = "graphControl";
            this.graphControl.TabIndex = 25;
            // 
            // DcaptureControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.graphControl);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "DcaptureControl";
            this.Size = new System.Drawing.Size(1169, 820);
            this.Load += new System.EventHandler(this.DcaptureControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portNumber_numericUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinInD_orange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinInD_red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinRation_Orange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinRation_Red)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button UDPstop_button;
        private System.Windows.Forms.Button UDPstart_button;
        private System.Windows.Forms.NumericUpDown portNumber_numericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label duration_label;
        private System.Windows.Forms.Label startTime_label;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button clearMain_button;
        private System.Windows.Forms.Label totalSamplesMain_label;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button saveMain_button;
        private System.Windows.Forms.Button buttonOpenCSV_colored;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button AddMain_button;
        private System.Windows.Forms.Button clearShadow_button;
        private System.Windows.Forms.Label totalSamplesShadow_label;
        private System.Windows.Forms.Button saveShadow_button;
        private System.Windows.Forms.Button openShadow_button;
        private System.Windows.Forms.CheckBox checkBoxShowNeutronSpectrum;
        private System.Windows.Forms.CheckBox checkBoxShowPhotonSpectrum;
        private System.Windows.Forms.GroupBox groupBox6;
        private GraphControl graphControl;
        private System.Windows.Forms.RadioButton shadowAbove_radioButton;
        private System.Windows.Forms.RadioButton shadowBelow_radioButton;
        private System.Windows.Forms.RadioButton shadowDoNotShow_radioButton;
        private System.Windows.Forms.Label shadowMatrixImpulseCount_label;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label mainMatrixImpulseCount_label;
        private System.Windows.Forms.Label discrParam_label;
        private System.Windows.Forms.Label energy_label;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button sectionPreviewRED_resetPosition_button;
        private System.Windows.Forms.CheckBox sectionPreviewR_checkBox;
        private System.Windows.Forms.Button AddShadow_button;
        private System.Windows.Forms.CheckBox showBothSpectra_checkBox;
        private System.Windows.Forms.Label label_UDPstate;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox checkBoxSetPoints;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBoxSumParticlesTop;
        private System.Windows.Forms.TextBox textBoxSumParticlesBottomLeft;
        private System.Windows.Forms.TextBox textBoxSumParticlesBottomRight;
        private System.Windows.Forms.CheckBox checkBoxNeutronDetection;
        private System.Windows.Forms.NumericUpDown numericMinRation_Red;
        private System.Windows.Forms.NumericUpDown numericMinRation_Orange;
        private System.Windows.Forms.NumericUpDown numericMinInD_red;
        private System.Windows.Forms.NumericUpDown numericMinInD_orange;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox5;
        private SpectrumForm spectrumFormR = null;
        private System.Windows.Forms.Label label14;
        private SpectrumForm bothSpectraForm = null;
        private System.Windows.Forms.Label labelSamplesOutOfMatrix;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lostPackets_label;
        private System.Windows.Forms.Label cachedPackets_label;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label catchedSamples_label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_speedCatchedSamples;
        private System.Windows.Forms.Label label_speedSamplesOutOfMatrix;
        private System.Windows.Forms.Label label_speedLostPackets;
        private System.Windows.Forms.Label label_speedCatchedPackets;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label labelNeutronDetectionRunning;
        private System.Windows.Forms.Timer timerNeutronDetection;
        private System.Windows.Forms.TextBox textBoxNeutronDetectionValues;
        private System.Windows.Forms.Label labelRedAlarm;
        private System.Windows.Forms.Label labelOrangeAlarm;
        private System.Windows.Forms.Label labelStopBelt;
    }
}
