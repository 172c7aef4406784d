namespace RFID_Modbus_Sample
{
    partial class frmMain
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdConnect = new System.Windows.Forms.Button();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.cmdReset = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblSprayerDurationTotal = new System.Windows.Forms.Label();
            this.lblSpindleAdvanceDwellTotal = new System.Windows.Forms.Label();
            this.lblStartupMotorDwellTotal = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSprayerDuration = new System.Windows.Forms.TextBox();
            this.txtSpindleAdvanceDwell = new System.Windows.Forms.TextBox();
            this.txtStartupMotorDwell = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.shpRunning = new System.Windows.Forms.Label();
            this.shpError = new System.Windows.Forms.Label();
            this.shpResetClear = new System.Windows.Forms.Label();
            this.tmrNewData = new System.Windows.Forms.Timer(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.shpUpperLimit = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.shpLowerLimit = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.shpClampOpen = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.shpSpindleOn = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.shpMotorOn = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.shpClampOn = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmdDoubleStroke = new System.Windows.Forms.CheckBox();
            this.shpDoubleStrokeEnabled = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmdSprayer = new System.Windows.Forms.Button();
            this.cmdWireCut = new System.Windows.Forms.CheckBox();
            this.cmdAirBlast2 = new System.Windows.Forms.CheckBox();
            this.cmdAirBlast1 = new System.Windows.Forms.CheckBox();
            this.shpNozzleDetect = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.shpWireCutEnabled = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.shpAirBlast2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.shpAirBlast1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.shpSprayerOn = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmdCycleStart = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblInstalledVersion = new System.Windows.Forms.Label();
            this.lblCurrentStep = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmdConnect);
            this.groupBox1.Controls.Add(this.txtIP);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(686, 56);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Start Communication";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "IP Address";
            // 
            // cmdConnect
            // 
            this.cmdConnect.Location = new System.Drawing.Point(467, 14);
            this.cmdConnect.Name = "cmdConnect";
            this.cmdConnect.Size = new System.Drawing.Size(134, 29);
            this.cmdConnect.TabIndex = 10;
            this.cmdConnect.Text = "Connect";
            this.cmdConnect.UseVisualStyleBackColor = true;
            this.cmdConnect.Click += new System.EventHandler(this.cmdConnect_Click);
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(86, 19);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(353, 20);
            this.txtIP.TabIndex = 9;
            this.txtIP.Text = "192.168.1.11";
            // 
            // cmdReset
            // 
            this.cmdReset.Location = new System.Drawing.Point(12, 124);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(131, 33);
            this.cmdReset.TabIndex = 17;
            this.cmdReset.Text = "Reset";
            this.cmdReset.UseVisualStyleBackColor = true;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(243, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Running";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(243, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Error";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(242, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Reset Clear";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblSprayerDurationTotal);
            this.groupBox3.Controls.Add(this.lblSpindleAdvanceDwellTotal);
            this.groupBox3.Controls.Add(this.lblStartupMotorDwellTotal);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtSprayerDuration);
            this.groupBox3.Controls.Add(this.txtSpindleAdvanceDwell);
            this.groupBox3.Controls.Add(this.txtStartupMotorDwell);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(12, 367);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(292, 114);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dwell Timers";
            // 
            // lblSprayerDurationTotal
            // 
            this.lblSprayerDurationTotal.AutoSize = true;
            this.lblSprayerDurationTotal.Location = new System.Drawing.Point(237, 89);
            this.lblSprayerDurationTotal.Name = "lblSprayerDurationTotal";
            this.lblSprayerDurationTotal.Size = new System.Drawing.Size(31, 13);
            this.lblSprayerDurationTotal.TabIndex = 30;
            this.lblSprayerDurationTotal.Text = "1000";
            this.lblSprayerDurationTotal.Visible = false;
            // 
            // lblSpindleAdvanceDwellTotal
            // 
            this.lblSpindleAdvanceDwellTotal.AutoSize = true;
            this.lblSpindleAdvanceDwellTotal.Location = new System.Drawing.Point(236, 64);
            this.lblSpindleAdvanceDwellTotal.Name = "lblSpindleAdvanceDwellTotal";
            this.lblSpindleAdvanceDwellTotal.Size = new System.Drawing.Size(31, 13);
            this.lblSpindleAdvanceDwellTotal.TabIndex = 29;
            this.lblSpindleAdvanceDwellTotal.Text = "1000";
            this.lblSpindleAdvanceDwellTotal.Visible = false;
            // 
            // lblStartupMotorDwellTotal
            // 
            this.lblStartupMotorDwellTotal.AutoSize = true;
            this.lblStartupMotorDwellTotal.Location = new System.Drawing.Point(236, 43);
            this.lblStartupMotorDwellTotal.Name = "lblStartupMotorDwellTotal";
            this.lblStartupMotorDwellTotal.Size = new System.Drawing.Size(31, 13);
            this.lblStartupMotorDwellTotal.TabIndex = 28;
            this.lblStartupMotorDwellTotal.Text = "1000";
            this.lblStartupMotorDwellTotal.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(237, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(31, 13);
            this.label20.TabIndex = 18;
            this.label20.Text = "Total";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(156, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 17;
            this.label18.Text = "From PLC";
            // 
            // txtSprayerDuration
            // 
            this.txtSprayerDuration.Location = new System.Drawing.Point(155, 86);
            this.txtSprayerDuration.Name = "txtSprayerDuration";
            this.txtSprayerDuration.Size = new System.Drawing.Size(54, 20);
            this.txtSprayerDuration.TabIndex = 10;
            this.txtSprayerDuration.Text = "0";
            this.txtSprayerDuration.TextChanged += new System.EventHandler(this.txtSprayerDuration_TextChanged);
            // 
            // txtSpindleAdvanceDwell
            // 
            this.txtSpindleAdvanceDwell.Location = new System.Drawing.Point(155, 62);
            this.txtSpindleAdvanceDwell.Name = "txtSpindleAdvanceDwell";
            this.txtSpindleAdvanceDwell.Size = new System.Drawing.Size(54, 20);
            this.txtSpindleAdvanceDwell.TabIndex = 9;
            this.txtSpindleAdvanceDwell.Text = "0";
            this.txtSpindleAdvanceDwell.TextChanged += new System.EventHandler(this.txtSpindleAdvanceDwell_TextChanged);
            // 
            // txtStartupMotorDwell
            // 
            this.txtStartupMotorDwell.Location = new System.Drawing.Point(155, 39);
            this.txtStartupMotorDwell.Name = "txtStartupMotorDwell";
            this.txtStartupMotorDwell.Size = new System.Drawing.Size(54, 20);
            this.txtStartupMotorDwell.TabIndex = 8;
            this.txtStartupMotorDwell.Text = "0";
            this.txtStartupMotorDwell.TextChanged += new System.EventHandler(this.txtStartupMotorDwell_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(41, 87);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(111, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Sprayer Duration (ms):";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(148, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Spindle Advanced Dwell (ms):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(27, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Startup Motor Dwell (ms):";
            // 
            // shpRunning
            // 
            this.shpRunning.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpRunning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpRunning.Location = new System.Drawing.Point(202, 85);
            this.shpRunning.Name = "shpRunning";
            this.shpRunning.Size = new System.Drawing.Size(33, 31);
            this.shpRunning.TabIndex = 43;
            // 
            // shpError
            // 
            this.shpError.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpError.Location = new System.Drawing.Point(202, 123);
            this.shpError.Name = "shpError";
            this.shpError.Size = new System.Drawing.Size(33, 31);
            this.shpError.TabIndex = 44;
            // 
            // shpResetClear
            // 
            this.shpResetClear.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpResetClear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpResetClear.Location = new System.Drawing.Point(202, 161);
            this.shpResetClear.Name = "shpResetClear";
            this.shpResetClear.Size = new System.Drawing.Size(33, 31);
            this.shpResetClear.TabIndex = 46;
            // 
            // tmrNewData
            // 
            this.tmrNewData.Interval = 1;
            this.tmrNewData.Tick += new System.EventHandler(this.tmrNewData_Tick);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(23, 167);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 25);
            this.label24.TabIndex = 51;
            this.label24.Text = "Step:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.shpUpperLimit);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.shpLowerLimit);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.shpClampOpen);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(12, 202);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(161, 150);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Input Signals";
            // 
            // shpUpperLimit
            // 
            this.shpUpperLimit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpUpperLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpUpperLimit.Location = new System.Drawing.Point(9, 106);
            this.shpUpperLimit.Name = "shpUpperLimit";
            this.shpUpperLimit.Size = new System.Drawing.Size(33, 31);
            this.shpUpperLimit.TabIndex = 53;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(50, 113);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 13);
            this.label23.TabIndex = 52;
            this.label23.Text = "Upper Limit";
            // 
            // shpLowerLimit
            // 
            this.shpLowerLimit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpLowerLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpLowerLimit.Location = new System.Drawing.Point(9, 71);
            this.shpLowerLimit.Name = "shpLowerLimit";
            this.shpLowerLimit.Size = new System.Drawing.Size(33, 31);
            this.shpLowerLimit.TabIndex = 51;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(50, 78);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 13);
            this.label21.TabIndex = 50;
            this.label21.Text = "Lower Limit";
            // 
            // shpClampOpen
            // 
            this.shpClampOpen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpClampOpen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpClampOpen.Location = new System.Drawing.Point(9, 32);
            this.shpClampOpen.Name = "shpClampOpen";
            this.shpClampOpen.Size = new System.Drawing.Size(33, 31);
            this.shpClampOpen.TabIndex = 49;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(50, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Clamp Open";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.shpSpindleOn);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.shpMotorOn);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.shpClampOn);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Location = new System.Drawing.Point(188, 202);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(161, 150);
            this.groupBox4.TabIndex = 60;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Output Signals";
            // 
            // shpSpindleOn
            // 
            this.shpSpindleOn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpSpindleOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpSpindleOn.Location = new System.Drawing.Point(8, 106);
            this.shpSpindleOn.Name = "shpSpindleOn";
            this.shpSpindleOn.Size = new System.Drawing.Size(33, 31);
            this.shpSpindleOn.TabIndex = 53;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(49, 113);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 13);
            this.label28.TabIndex = 52;
            this.label28.Text = "Spindle On";
            // 
            // shpMotorOn
            // 
            this.shpMotorOn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpMotorOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpMotorOn.Location = new System.Drawing.Point(8, 71);
            this.shpMotorOn.Name = "shpMotorOn";
            this.shpMotorOn.Size = new System.Drawing.Size(33, 31);
            this.shpMotorOn.TabIndex = 51;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(49, 78);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 50;
            this.label26.Text = "Motor On";
            // 
            // shpClampOn
            // 
            this.shpClampOn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpClampOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpClampOn.Location = new System.Drawing.Point(9, 32);
            this.shpClampOn.Name = "shpClampOn";
            this.shpClampOn.Size = new System.Drawing.Size(33, 31);
            this.shpClampOn.TabIndex = 49;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(50, 39);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 13);
            this.label19.TabIndex = 48;
            this.label19.Text = "Clamp On";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmdDoubleStroke);
            this.groupBox5.Controls.Add(this.shpDoubleStrokeEnabled);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.cmdSprayer);
            this.groupBox5.Controls.Add(this.cmdWireCut);
            this.groupBox5.Controls.Add(this.cmdAirBlast2);
            this.groupBox5.Controls.Add(this.cmdAirBlast1);
            this.groupBox5.Controls.Add(this.shpNozzleDetect);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.shpWireCutEnabled);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.shpAirBlast2);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.shpAirBlast1);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.shpSprayerOn);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Location = new System.Drawing.Point(366, 80);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(337, 259);
            this.groupBox5.TabIndex = 61;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Test Options";
            // 
            // cmdDoubleStroke
            // 
            this.cmdDoubleStroke.Appearance = System.Windows.Forms.Appearance.Button;
            this.cmdDoubleStroke.Location = new System.Drawing.Point(8, 56);
            this.cmdDoubleStroke.Name = "cmdDoubleStroke";
            this.cmdDoubleStroke.Size = new System.Drawing.Size(131, 33);
            this.cmdDoubleStroke.TabIndex = 82;
            this.cmdDoubleStroke.Text = "Double Stroke";
            this.cmdDoubleStroke.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdDoubleStroke.UseVisualStyleBackColor = true;
            this.cmdDoubleStroke.CheckedChanged += new System.EventHandler(this.cmdDoubleStroke_CheckedChanged);
            // 
            // shpDoubleStrokeEnabled
            // 
            this.shpDoubleStrokeEnabled.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpDoubleStrokeEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpDoubleStrokeEnabled.Location = new System.Drawing.Point(174, 53);
            this.shpDoubleStrokeEnabled.Name = "shpDoubleStrokeEnabled";
            this.shpDoubleStrokeEnabled.Size = new System.Drawing.Size(33, 31);
            this.shpDoubleStrokeEnabled.TabIndex = 81;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(215, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(117, 13);
            this.label14.TabIndex = 80;
            this.label14.Text = "Double Stroke Enabled";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdSprayer
            // 
            this.cmdSprayer.Location = new System.Drawing.Point(8, 95);
            this.cmdSprayer.Name = "cmdSprayer";
            this.cmdSprayer.Size = new System.Drawing.Size(131, 33);
            this.cmdSprayer.TabIndex = 79;
            this.cmdSprayer.Text = "Sprayer";
            this.cmdSprayer.UseVisualStyleBackColor = true;
            this.cmdSprayer.Click += new System.EventHandler(this.cmdSprayer_Click);
            // 
            // cmdWireCut
            // 
            this.cmdWireCut.Appearance = System.Windows.Forms.Appearance.Button;
            this.cmdWireCut.Location = new System.Drawing.Point(6, 218);
            this.cmdWireCut.Name = "cmdWireCut";
            this.cmdWireCut.Size = new System.Drawing.Size(131, 33);
            this.cmdWireCut.TabIndex = 78;
            this.cmdWireCut.Text = "Wire Cut";
            this.cmdWireCut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdWireCut.UseVisualStyleBackColor = true;
            this.cmdWireCut.CheckedChanged += new System.EventHandler(this.cmdWireCut_CheckedChanged);
            // 
            // cmdAirBlast2
            // 
            this.cmdAirBlast2.Appearance = System.Windows.Forms.Appearance.Button;
            this.cmdAirBlast2.Location = new System.Drawing.Point(8, 179);
            this.cmdAirBlast2.Name = "cmdAirBlast2";
            this.cmdAirBlast2.Size = new System.Drawing.Size(131, 33);
            this.cmdAirBlast2.TabIndex = 77;
            this.cmdAirBlast2.Text = "Air Blast 2";
            this.cmdAirBlast2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdAirBlast2.UseVisualStyleBackColor = true;
            this.cmdAirBlast2.CheckedChanged += new System.EventHandler(this.cmdAirBlast2_CheckedChanged);
            // 
            // cmdAirBlast1
            // 
            this.cmdAirBlast1.Appearance = System.Windows.Forms.Appearance.Button;
            this.cmdAirBlast1.Location = new System.Drawing.Point(8, 138);
            this.cmdAirBlast1.Name = "cmdAirBlast1";
            this.cmdAirBlast1.Size = new System.Drawing.Size(131, 33);
            this.cmdAirBlast1.TabIndex = 76;
            this.cmdAirBlast1.Text = "Air Blast 1";
            this.cmdAirBlast1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdAirBlast1.UseVisualStyleBackColor = true;
            this.cmdAirBlast1.CheckedChanged += new System.EventHandler(this.cmdAirBlast1_CheckedChanged);
            // 
            // shpNozzleDetect
            // 
            this.shpNozzleDetect.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpNozzleDetect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpNozzleDetect.Location = new System.Drawing.Point(174, 12);
            this.shpNozzleDetect.Name = "shpNozzleDetect";
            this.shpNozzleDetect.Size = new System.Drawing.Size(33, 31);
            this.shpNozzleDetect.TabIndex = 73;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(216, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 72;
            this.label7.Text = "Nozzle Detect";
            // 
            // shpWireCutEnabled
            // 
            this.shpWireCutEnabled.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpWireCutEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpWireCutEnabled.Location = new System.Drawing.Point(173, 220);
            this.shpWireCutEnabled.Name = "shpWireCutEnabled";
            this.shpWireCutEnabled.Size = new System.Drawing.Size(33, 31);
            this.shpWireCutEnabled.TabIndex = 70;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(214, 229);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 13);
            this.label17.TabIndex = 69;
            this.label17.Text = "Wire Cut Enabled";
            // 
            // shpAirBlast2
            // 
            this.shpAirBlast2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpAirBlast2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpAirBlast2.Location = new System.Drawing.Point(173, 181);
            this.shpAirBlast2.Name = "shpAirBlast2";
            this.shpAirBlast2.Size = new System.Drawing.Size(33, 31);
            this.shpAirBlast2.TabIndex = 68;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(214, 190);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 13);
            this.label15.TabIndex = 67;
            this.label15.Text = "Air Blast 2";
            // 
            // shpAirBlast1
            // 
            this.shpAirBlast1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpAirBlast1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpAirBlast1.Location = new System.Drawing.Point(173, 142);
            this.shpAirBlast1.Name = "shpAirBlast1";
            this.shpAirBlast1.Size = new System.Drawing.Size(33, 31);
            this.shpAirBlast1.TabIndex = 66;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(214, 151);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 13);
            this.label11.TabIndex = 65;
            this.label11.Text = "Air Blast 1";
            // 
            // shpSprayerOn
            // 
            this.shpSprayerOn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpSprayerOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shpSprayerOn.Location = new System.Drawing.Point(174, 97);
            this.shpSprayerOn.Name = "shpSprayerOn";
            this.shpSprayerOn.Size = new System.Drawing.Size(33, 31);
            this.shpSprayerOn.TabIndex = 64;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(215, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 63;
            this.label8.Text = "Sprayer On";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdCycleStart
            // 
            this.cmdCycleStart.Location = new System.Drawing.Point(12, 85);
            this.cmdCycleStart.Name = "cmdCycleStart";
            this.cmdCycleStart.Size = new System.Drawing.Size(131, 33);
            this.cmdCycleStart.TabIndex = 62;
            this.cmdCycleStart.Text = "Cycle Start";
            this.cmdCycleStart.UseVisualStyleBackColor = true;
            this.cmdCycleStart.Click += new System.EventHandler(this.cmdCycleStart_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(489, 346);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(214, 146);
            this.pictureBox1.TabIndex = 78;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(339, 363);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 58);
            this.label4.TabIndex = 79;
            this.label4.Text = "Installed\r\nVersion";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInstalledVersion
            // 
            this.lblInstalledVersion.AutoSize = true;
            this.lblInstalledVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstalledVersion.Location = new System.Drawing.Point(345, 428);
            this.lblInstalledVersion.Name = "lblInstalledVersion";
            this.lblInstalledVersion.Size = new System.Drawing.Size(91, 55);
            this.lblInstalledVersion.TabIndex = 80;
            this.lblInstalledVersion.Text = "1.0";
            this.lblInstalledVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblInstalledVersion.Visible = false;
            // 
            // lblCurrentStep
            // 
            this.lblCurrentStep.AutoSize = true;
            this.lblCurrentStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentStep.Location = new System.Drawing.Point(91, 167);
            this.lblCurrentStep.Name = "lblCurrentStep";
            this.lblCurrentStep.Size = new System.Drawing.Size(24, 25);
            this.lblCurrentStep.TabIndex = 81;
            this.lblCurrentStep.Text = "0";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 494);
            this.Controls.Add(this.lblCurrentStep);
            this.Controls.Add(this.lblInstalledVersion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmdCycleStart);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.shpResetClear);
            this.Controls.Add(this.shpError);
            this.Controls.Add(this.shpRunning);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdReset);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Reamer Online Tester V4.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdConnect;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Button cmdReset;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label shpRunning;
        private System.Windows.Forms.Label shpError;
        private System.Windows.Forms.Label shpResetClear;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSprayerDuration;
        private System.Windows.Forms.TextBox txtSpindleAdvanceDwell;
        private System.Windows.Forms.TextBox txtStartupMotorDwell;
        private System.Windows.Forms.Timer tmrNewData;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label shpClampOpen;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label shpClampOn;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label shpNozzleDetect;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label shpWireCutEnabled;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label shpAirBlast2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label shpAirBlast1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label shpSprayerOn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label shpUpperLimit;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label shpLowerLimit;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label shpSpindleOn;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label shpMotorOn;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox cmdAirBlast2;
        private System.Windows.Forms.CheckBox cmdAirBlast1;
        private System.Windows.Forms.Button cmdCycleStart;
        private System.Windows.Forms.CheckBox cmdWireCut;
        private System.Windows.Forms.Button cmdSprayer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblInstalledVersion;
        private System.Windows.Forms.CheckBox cmdDoubleStroke;
        private System.Windows.Forms.Label shpDoubleStrokeEnabled;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblCurrentStep;
        private System.Windows.Forms.Label lblStartupMotorDwellTotal;
        private System.Windows.Forms.Label lblSprayerDurationTotal;
        private System.Windows.Forms.Label lblSpindleAdvanceDwellTotal;
    }
}
