namespace Dorvalia
{
    partial class cfAccessory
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlIPG = new System.Windows.Forms.Panel();
            this.nudExp = new System.Windows.Forms.NumericUpDown();
            this.cbExp = new System.Windows.Forms.CheckBox();
            this.lblExp = new System.Windows.Forms.Label();
            this.rbPPT = new System.Windows.Forms.RadioButton();
            this.rbGN = new System.Windows.Forms.RadioButton();
            this.cbCab = new System.Windows.Forms.CheckBox();
            this.lblPPT = new System.Windows.Forms.Label();
            this.lblGooseneck = new System.Windows.Forms.Label();
            this.cbIPS24024DT = new System.Windows.Forms.CheckBox();
            this.lblIPS24024DT = new System.Windows.Forms.Label();
            this.cbIpgCab = new System.Windows.Forms.ComboBox();
            this.pnlAC = new System.Windows.Forms.Panel();
            this.lblDetector = new System.Windows.Forms.Label();
            this.cbTappo = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbRemote = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbOpt1 = new System.Windows.Forms.CheckBox();
            this.lblAcc = new System.Windows.Forms.Label();
            this.cbOpt = new System.Windows.Forms.ComboBox();
            this.cbOb = new System.Windows.Forms.ComboBox();
            this.pnlFA = new System.Windows.Forms.Panel();
            this.lblNumberWifi = new System.Windows.Forms.Label();
            this.lblNumberSecondDetector = new System.Windows.Forms.Label();
            this.btnIPS = new System.Windows.Forms.Button();
            this.lblADDIPS = new System.Windows.Forms.Label();
            this.cbWifiFA100 = new System.Windows.Forms.CheckBox();
            this.lblWifiModule = new System.Windows.Forms.Label();
            this.cbSecDet = new System.Windows.Forms.CheckBox();
            this.lblSecDet = new System.Windows.Forms.Label();
            this.pnlAmp = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cbWatt = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlBTN = new System.Windows.Forms.Panel();
            this.rbNone = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.cbCTS01 = new System.Windows.Forms.CheckBox();
            this.lblCTS01 = new System.Windows.Forms.Label();
            this.rbIACPP20 = new System.Windows.Forms.RadioButton();
            this.rbIACPP10 = new System.Windows.Forms.RadioButton();
            this.lblIACPP20 = new System.Windows.Forms.Label();
            this.lblIACPP10 = new System.Windows.Forms.Label();
            this.cbINPROTCP = new System.Windows.Forms.CheckBox();
            this.lblINPROTCP = new System.Windows.Forms.Label();
            this.pnlLights = new System.Windows.Forms.Panel();
            this.lblTotalDevices = new System.Windows.Forms.Label();
            this.nudFireVibesAcc = new System.Windows.Forms.NumericUpDown();
            this.dgvAccLight = new System.Windows.Forms.DataGridView();
            this.btnRemLight = new System.Windows.Forms.Button();
            this.btnAddAccLight = new System.Windows.Forms.Button();
            this.cbAccLight = new System.Windows.Forms.ComboBox();
            this.pnlIFFT = new System.Windows.Forms.Panel();
            this.rbSocketR = new System.Windows.Forms.RadioButton();
            this.lblIFFSOCKETR = new System.Windows.Forms.Label();
            this.lblIFFSOCKET = new System.Windows.Forms.Label();
            this.rbSocket = new System.Windows.Forms.RadioButton();
            this.pnlPlexi = new System.Windows.Forms.Panel();
            this.lblPlexi = new System.Windows.Forms.Label();
            this.cbPlexi = new System.Windows.Forms.ComboBox();
            this.pnlSirene = new System.Windows.Forms.Panel();
            this.rbNOFLASH = new System.Windows.Forms.RadioButton();
            this.rbFLASHLO = new System.Windows.Forms.RadioButton();
            this.rbFLASHHI = new System.Windows.Forms.RadioButton();
            this.lblTone = new System.Windows.Forms.Label();
            this.cbTone = new System.Windows.Forms.ComboBox();
            this.pnlAlarmSirene = new System.Windows.Forms.Panel();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.nudAlarmSirens = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlFBox = new System.Windows.Forms.Panel();
            this.cbFBOX = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlManualLoadCustom = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nudManualWATT = new System.Windows.Forms.NumericUpDown();
            this.pnlManualLoad = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nudLoad = new System.Windows.Forms.NumericUpDown();
            this.pnlAlarm = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudAlarm = new System.Windows.Forms.NumericUpDown();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlIPG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExp)).BeginInit();
            this.pnlAC.SuspendLayout();
            this.pnlFA.SuspendLayout();
            this.pnlAmp.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlBTN.SuspendLayout();
            this.pnlLights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFireVibesAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccLight)).BeginInit();
            this.pnlIFFT.SuspendLayout();
            this.pnlPlexi.SuspendLayout();
            this.pnlSirene.SuspendLayout();
            this.pnlAlarmSirene.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarmSirens)).BeginInit();
            this.pnlFBox.SuspendLayout();
            this.pnlManualLoadCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudManualWATT)).BeginInit();
            this.pnlManualLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLoad)).BeginInit();
            this.pnlAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlIPG
            // 
            this.pnlIPG.Controls.Add(this.nudExp);
            this.pnlIPG.Controls.Add(this.cbExp);
            this.pnlIPG.Controls.Add(this.lblExp);
            this.pnlIPG.Controls.Add(this.rbPPT);
            this.pnlIPG.Controls.Add(this.rbGN);
            this.pnlIPG.Controls.Add(this.cbCab);
            this.pnlIPG.Controls.Add(this.lblPPT);
            this.pnlIPG.Controls.Add(this.lblGooseneck);
            this.pnlIPG.Controls.Add(this.cbIPS24024DT);
            this.pnlIPG.Controls.Add(this.lblIPS24024DT);
            this.pnlIPG.Controls.Add(this.cbIpgCab);
            this.pnlIPG.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIPG.Location = new System.Drawing.Point(0, 60);
            this.pnlIPG.Name = "pnlIPG";
            this.pnlIPG.Size = new System.Drawing.Size(447, 113);
            this.pnlIPG.TabIndex = 19;
            // 
            // nudExp
            // 
            this.nudExp.Location = new System.Drawing.Point(138, 64);
            this.nudExp.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.nudExp.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudExp.Name = "nudExp";
            this.nudExp.Size = new System.Drawing.Size(88, 20);
            this.nudExp.TabIndex = 33;
            this.nudExp.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudExp.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // cbExp
            // 
            this.cbExp.AutoSize = true;
            this.cbExp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbExp.ForeColor = System.Drawing.Color.DimGray;
            this.cbExp.Location = new System.Drawing.Point(117, 67);
            this.cbExp.Name = "cbExp";
            this.cbExp.Size = new System.Drawing.Size(12, 11);
            this.cbExp.TabIndex = 32;
            this.cbExp.Tag = "4100";
            this.cbExp.UseVisualStyleBackColor = true;
            this.cbExp.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // lblExp
            // 
            this.lblExp.AutoSize = true;
            this.lblExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExp.Location = new System.Drawing.Point(226, 68);
            this.lblExp.Name = "lblExp";
            this.lblExp.Size = new System.Drawing.Size(37, 13);
            this.lblExp.TabIndex = 31;
            this.lblExp.Text = "_EXP:";
            this.lblExp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbPPT
            // 
            this.rbPPT.AutoSize = true;
            this.rbPPT.Location = new System.Drawing.Point(116, 25);
            this.rbPPT.Name = "rbPPT";
            this.rbPPT.Size = new System.Drawing.Size(14, 13);
            this.rbPPT.TabIndex = 29;
            this.rbPPT.UseVisualStyleBackColor = true;
            this.rbPPT.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // rbGN
            // 
            this.rbGN.AutoSize = true;
            this.rbGN.Checked = true;
            this.rbGN.Location = new System.Drawing.Point(116, 6);
            this.rbGN.Name = "rbGN";
            this.rbGN.Size = new System.Drawing.Size(14, 13);
            this.rbGN.TabIndex = 28;
            this.rbGN.TabStop = true;
            this.rbGN.UseVisualStyleBackColor = true;
            this.rbGN.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // cbCab
            // 
            this.cbCab.AutoSize = true;
            this.cbCab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCab.ForeColor = System.Drawing.Color.DimGray;
            this.cbCab.Location = new System.Drawing.Point(117, 90);
            this.cbCab.Name = "cbCab";
            this.cbCab.Size = new System.Drawing.Size(12, 11);
            this.cbCab.TabIndex = 27;
            this.cbCab.Tag = "4100";
            this.cbCab.UseVisualStyleBackColor = true;
            this.cbCab.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // lblPPT
            // 
            this.lblPPT.AutoSize = true;
            this.lblPPT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPPT.Location = new System.Drawing.Point(135, 26);
            this.lblPPT.Name = "lblPPT";
            this.lblPPT.Size = new System.Drawing.Size(55, 13);
            this.lblPPT.TabIndex = 25;
            this.lblPPT.Tag = "4099";
            this.lblPPT.Text = "_IPG-PPT";
            // 
            // lblGooseneck
            // 
            this.lblGooseneck.AutoSize = true;
            this.lblGooseneck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGooseneck.Location = new System.Drawing.Point(135, 7);
            this.lblGooseneck.Name = "lblGooseneck";
            this.lblGooseneck.Size = new System.Drawing.Size(101, 13);
            this.lblGooseneck.TabIndex = 17;
            this.lblGooseneck.Tag = "4098";
            this.lblGooseneck.Text = "_IPG-GOOSENECK";
            // 
            // cbIPS24024DT
            // 
            this.cbIPS24024DT.AutoSize = true;
            this.cbIPS24024DT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbIPS24024DT.ForeColor = System.Drawing.Color.DimGray;
            this.cbIPS24024DT.Location = new System.Drawing.Point(117, 45);
            this.cbIPS24024DT.Name = "cbIPS24024DT";
            this.cbIPS24024DT.Size = new System.Drawing.Size(12, 11);
            this.cbIPS24024DT.TabIndex = 16;
            this.cbIPS24024DT.UseVisualStyleBackColor = true;
            this.cbIPS24024DT.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // lblIPS24024DT
            // 
            this.lblIPS24024DT.AutoSize = true;
            this.lblIPS24024DT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIPS24024DT.Location = new System.Drawing.Point(135, 45);
            this.lblIPS24024DT.Name = "lblIPS24024DT";
            this.lblIPS24024DT.Size = new System.Drawing.Size(75, 13);
            this.lblIPS24024DT.TabIndex = 14;
            this.lblIPS24024DT.Text = "_IPS24024DT";
            // 
            // cbIpgCab
            // 
            this.cbIpgCab.FormattingEnabled = true;
            this.cbIpgCab.Location = new System.Drawing.Point(138, 86);
            this.cbIpgCab.Name = "cbIpgCab";
            this.cbIpgCab.Size = new System.Drawing.Size(143, 21);
            this.cbIpgCab.TabIndex = 15;
            this.cbIpgCab.Tag = "opt";
            this.cbIpgCab.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // pnlAC
            // 
            this.pnlAC.Controls.Add(this.lblDetector);
            this.pnlAC.Controls.Add(this.cbTappo);
            this.pnlAC.Controls.Add(this.label7);
            this.pnlAC.Controls.Add(this.checkBox1);
            this.pnlAC.Controls.Add(this.cbRemote);
            this.pnlAC.Controls.Add(this.label4);
            this.pnlAC.Controls.Add(this.label1);
            this.pnlAC.Controls.Add(this.cbOpt1);
            this.pnlAC.Controls.Add(this.lblAcc);
            this.pnlAC.Controls.Add(this.cbOpt);
            this.pnlAC.Controls.Add(this.cbOb);
            this.pnlAC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAC.Location = new System.Drawing.Point(0, 289);
            this.pnlAC.Name = "pnlAC";
            this.pnlAC.Size = new System.Drawing.Size(447, 71);
            this.pnlAC.TabIndex = 20;
            // 
            // lblDetector
            // 
            this.lblDetector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetector.Location = new System.Drawing.Point(0, 7);
            this.lblDetector.Name = "lblDetector";
            this.lblDetector.Size = new System.Drawing.Size(113, 13);
            this.lblDetector.TabIndex = 32;
            this.lblDetector.Text = "_Spia:";
            this.lblDetector.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDetector.Visible = false;
            // 
            // cbTappo
            // 
            this.cbTappo.AutoSize = true;
            this.cbTappo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTappo.ForeColor = System.Drawing.Color.DimGray;
            this.cbTappo.Location = new System.Drawing.Point(249, 52);
            this.cbTappo.Name = "cbTappo";
            this.cbTappo.Size = new System.Drawing.Size(12, 11);
            this.cbTappo.TabIndex = 30;
            this.cbTappo.Tag = "sp";
            this.cbTappo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbTappo.UseVisualStyleBackColor = true;
            this.cbTappo.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(135, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "_Tappo";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Enabled = false;
            this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox1.ForeColor = System.Drawing.Color.DimGray;
            this.checkBox1.Location = new System.Drawing.Point(117, 7);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(12, 11);
            this.checkBox1.TabIndex = 27;
            this.checkBox1.Tag = "opt";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // cbRemote
            // 
            this.cbRemote.AutoSize = true;
            this.cbRemote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRemote.ForeColor = System.Drawing.Color.DimGray;
            this.cbRemote.Location = new System.Drawing.Point(117, 52);
            this.cbRemote.Name = "cbRemote";
            this.cbRemote.Size = new System.Drawing.Size(12, 11);
            this.cbRemote.TabIndex = 24;
            this.cbRemote.Tag = "sp";
            this.cbRemote.UseVisualStyleBackColor = true;
            this.cbRemote.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "_Spia:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "_Opzionale:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOpt1
            // 
            this.cbOpt1.AutoSize = true;
            this.cbOpt1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOpt1.ForeColor = System.Drawing.Color.DimGray;
            this.cbOpt1.Location = new System.Drawing.Point(117, 30);
            this.cbOpt1.Name = "cbOpt1";
            this.cbOpt1.Size = new System.Drawing.Size(12, 11);
            this.cbOpt1.TabIndex = 16;
            this.cbOpt1.Tag = "opt";
            this.cbOpt1.UseVisualStyleBackColor = true;
            this.cbOpt1.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // lblAcc
            // 
            this.lblAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcc.Location = new System.Drawing.Point(3, 5);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new System.Drawing.Size(113, 13);
            this.lblAcc.TabIndex = 14;
            this.lblAcc.Text = "_Base:";
            this.lblAcc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOpt
            // 
            this.cbOpt.Enabled = false;
            this.cbOpt.FormattingEnabled = true;
            this.cbOpt.Location = new System.Drawing.Point(135, 25);
            this.cbOpt.Name = "cbOpt";
            this.cbOpt.Size = new System.Drawing.Size(146, 21);
            this.cbOpt.TabIndex = 15;
            this.cbOpt.Tag = "opt";
            this.cbOpt.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // cbOb
            // 
            this.cbOb.FormattingEnabled = true;
            this.cbOb.Location = new System.Drawing.Point(135, 2);
            this.cbOb.Name = "cbOb";
            this.cbOb.Size = new System.Drawing.Size(146, 21);
            this.cbOb.TabIndex = 13;
            this.cbOb.Tag = "ob";
            this.cbOb.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // pnlFA
            // 
            this.pnlFA.Controls.Add(this.lblNumberWifi);
            this.pnlFA.Controls.Add(this.lblNumberSecondDetector);
            this.pnlFA.Controls.Add(this.btnIPS);
            this.pnlFA.Controls.Add(this.lblADDIPS);
            this.pnlFA.Controls.Add(this.cbWifiFA100);
            this.pnlFA.Controls.Add(this.lblWifiModule);
            this.pnlFA.Controls.Add(this.cbSecDet);
            this.pnlFA.Controls.Add(this.lblSecDet);
            this.pnlFA.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFA.Location = new System.Drawing.Point(0, 510);
            this.pnlFA.Name = "pnlFA";
            this.pnlFA.Size = new System.Drawing.Size(447, 56);
            this.pnlFA.TabIndex = 34;
            // 
            // lblNumberWifi
            // 
            this.lblNumberWifi.AutoSize = true;
            this.lblNumberWifi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberWifi.Location = new System.Drawing.Point(131, 31);
            this.lblNumberWifi.Name = "lblNumberWifi";
            this.lblNumberWifi.Size = new System.Drawing.Size(0, 13);
            this.lblNumberWifi.TabIndex = 51;
            this.lblNumberWifi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumberSecondDetector
            // 
            this.lblNumberSecondDetector.AutoSize = true;
            this.lblNumberSecondDetector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberSecondDetector.Location = new System.Drawing.Point(131, 8);
            this.lblNumberSecondDetector.Name = "lblNumberSecondDetector";
            this.lblNumberSecondDetector.Size = new System.Drawing.Size(0, 13);
            this.lblNumberSecondDetector.TabIndex = 50;
            this.lblNumberSecondDetector.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnIPS
            // 
            this.btnIPS.BackgroundImage = global::Dorvalia.Properties.Resources.button_add;
            this.btnIPS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnIPS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIPS.FlatAppearance.BorderSize = 0;
            this.btnIPS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIPS.Location = new System.Drawing.Point(260, 4);
            this.btnIPS.Margin = new System.Windows.Forms.Padding(4);
            this.btnIPS.Name = "btnIPS";
            this.btnIPS.Size = new System.Drawing.Size(21, 21);
            this.btnIPS.TabIndex = 48;
            this.btnIPS.UseVisualStyleBackColor = true;
            this.btnIPS.Visible = false;
            this.btnIPS.Click += new System.EventHandler(this.btnIPS_Click);
            // 
            // lblADDIPS
            // 
            this.lblADDIPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblADDIPS.Location = new System.Drawing.Point(129, 4);
            this.lblADDIPS.Name = "lblADDIPS";
            this.lblADDIPS.Size = new System.Drawing.Size(129, 19);
            this.lblADDIPS.TabIndex = 49;
            this.lblADDIPS.Text = "_Import From Ips:";
            this.lblADDIPS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblADDIPS.Visible = false;
            // 
            // cbWifiFA100
            // 
            this.cbWifiFA100.AutoSize = true;
            this.cbWifiFA100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbWifiFA100.ForeColor = System.Drawing.Color.DimGray;
            this.cbWifiFA100.Location = new System.Drawing.Point(116, 30);
            this.cbWifiFA100.Name = "cbWifiFA100";
            this.cbWifiFA100.Size = new System.Drawing.Size(12, 11);
            this.cbWifiFA100.TabIndex = 35;
            this.cbWifiFA100.Tag = "sp";
            this.cbWifiFA100.UseVisualStyleBackColor = true;
            this.cbWifiFA100.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // lblWifiModule
            // 
            this.lblWifiModule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWifiModule.Location = new System.Drawing.Point(0, 30);
            this.lblWifiModule.Name = "lblWifiModule";
            this.lblWifiModule.Size = new System.Drawing.Size(113, 13);
            this.lblWifiModule.TabIndex = 34;
            this.lblWifiModule.Text = "_WifiModule:";
            this.lblWifiModule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSecDet
            // 
            this.cbSecDet.AutoSize = true;
            this.cbSecDet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSecDet.ForeColor = System.Drawing.Color.DimGray;
            this.cbSecDet.Location = new System.Drawing.Point(116, 9);
            this.cbSecDet.Name = "cbSecDet";
            this.cbSecDet.Size = new System.Drawing.Size(12, 11);
            this.cbSecDet.TabIndex = 33;
            this.cbSecDet.Tag = "sp";
            this.cbSecDet.UseVisualStyleBackColor = true;
            this.cbSecDet.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // lblSecDet
            // 
            this.lblSecDet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecDet.Location = new System.Drawing.Point(0, 7);
            this.lblSecDet.Name = "lblSecDet";
            this.lblSecDet.Size = new System.Drawing.Size(113, 13);
            this.lblSecDet.TabIndex = 32;
            this.lblSecDet.Text = "_Second detector:";
            this.lblSecDet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAmp
            // 
            this.pnlAmp.AutoSize = true;
            this.pnlAmp.Controls.Add(this.label3);
            this.pnlAmp.Controls.Add(this.cbWatt);
            this.pnlAmp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAmp.Location = new System.Drawing.Point(0, 30);
            this.pnlAmp.Name = "pnlAmp";
            this.pnlAmp.Size = new System.Drawing.Size(447, 30);
            this.pnlAmp.TabIndex = 21;
            this.pnlAmp.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "_100V (Watt)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbWatt
            // 
            this.cbWatt.FormattingEnabled = true;
            this.cbWatt.Location = new System.Drawing.Point(117, 6);
            this.cbWatt.Name = "cbWatt";
            this.cbWatt.Size = new System.Drawing.Size(164, 21);
            this.cbWatt.TabIndex = 15;
            this.cbWatt.Tag = "opt";
            this.cbWatt.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(22, 3, 0, 0);
            this.label2.Size = new System.Drawing.Size(447, 30);
            this.label2.TabIndex = 15;
            this.label2.Text = "_Device Option";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.AutoSize = true;
            this.pnlMain.Controls.Add(this.pnlBTN);
            this.pnlMain.Controls.Add(this.pnlLights);
            this.pnlMain.Controls.Add(this.pnlFA);
            this.pnlMain.Controls.Add(this.pnlIFFT);
            this.pnlMain.Controls.Add(this.pnlPlexi);
            this.pnlMain.Controls.Add(this.pnlSirene);
            this.pnlMain.Controls.Add(this.pnlAlarmSirene);
            this.pnlMain.Controls.Add(this.pnlAC);
            this.pnlMain.Controls.Add(this.pnlFBox);
            this.pnlMain.Controls.Add(this.pnlManualLoadCustom);
            this.pnlMain.Controls.Add(this.pnlManualLoad);
            this.pnlMain.Controls.Add(this.pnlAlarm);
            this.pnlMain.Controls.Add(this.pnlIPG);
            this.pnlMain.Controls.Add(this.pnlAmp);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(447, 831);
            this.pnlMain.TabIndex = 29;
            // 
            // pnlBTN
            // 
            this.pnlBTN.Controls.Add(this.rbNone);
            this.pnlBTN.Controls.Add(this.label10);
            this.pnlBTN.Controls.Add(this.cbCTS01);
            this.pnlBTN.Controls.Add(this.lblCTS01);
            this.pnlBTN.Controls.Add(this.rbIACPP20);
            this.pnlBTN.Controls.Add(this.rbIACPP10);
            this.pnlBTN.Controls.Add(this.lblIACPP20);
            this.pnlBTN.Controls.Add(this.lblIACPP10);
            this.pnlBTN.Controls.Add(this.cbINPROTCP);
            this.pnlBTN.Controls.Add(this.lblINPROTCP);
            this.pnlBTN.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBTN.Location = new System.Drawing.Point(0, 770);
            this.pnlBTN.Name = "pnlBTN";
            this.pnlBTN.Size = new System.Drawing.Size(447, 61);
            this.pnlBTN.TabIndex = 55;
            // 
            // rbNone
            // 
            this.rbNone.AutoSize = true;
            this.rbNone.Location = new System.Drawing.Point(31, 6);
            this.rbNone.Name = "rbNone";
            this.rbNone.Size = new System.Drawing.Size(14, 13);
            this.rbNone.TabIndex = 34;
            this.rbNone.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(50, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 33;
            this.label10.Tag = "4098";
            this.label10.Text = "_NoCover";
            // 
            // cbCTS01
            // 
            this.cbCTS01.AutoSize = true;
            this.cbCTS01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCTS01.ForeColor = System.Drawing.Color.DimGray;
            this.cbCTS01.Location = new System.Drawing.Point(208, 25);
            this.cbCTS01.Name = "cbCTS01";
            this.cbCTS01.Size = new System.Drawing.Size(12, 11);
            this.cbCTS01.TabIndex = 32;
            this.cbCTS01.Tag = "4100";
            this.cbCTS01.UseVisualStyleBackColor = true;
            this.cbCTS01.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // lblCTS01
            // 
            this.lblCTS01.AutoSize = true;
            this.lblCTS01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTS01.Location = new System.Drawing.Point(226, 24);
            this.lblCTS01.Name = "lblCTS01";
            this.lblCTS01.Size = new System.Drawing.Size(46, 13);
            this.lblCTS01.TabIndex = 31;
            this.lblCTS01.Text = "_CTS01";
            this.lblCTS01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbIACPP20
            // 
            this.rbIACPP20.AutoSize = true;
            this.rbIACPP20.Location = new System.Drawing.Point(31, 41);
            this.rbIACPP20.Name = "rbIACPP20";
            this.rbIACPP20.Size = new System.Drawing.Size(14, 13);
            this.rbIACPP20.TabIndex = 29;
            this.rbIACPP20.UseVisualStyleBackColor = true;
            this.rbIACPP20.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // rbIACPP10
            // 
            this.rbIACPP10.AutoSize = true;
            this.rbIACPP10.Location = new System.Drawing.Point(31, 23);
            this.rbIACPP10.Name = "rbIACPP10";
            this.rbIACPP10.Size = new System.Drawing.Size(14, 13);
            this.rbIACPP10.TabIndex = 28;
            this.rbIACPP10.UseVisualStyleBackColor = true;
            this.rbIACPP10.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // lblIACPP20
            // 
            this.lblIACPP20.AutoSize = true;
            this.lblIACPP20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIACPP20.Location = new System.Drawing.Point(50, 41);
            this.lblIACPP20.Name = "lblIACPP20";
            this.lblIACPP20.Size = new System.Drawing.Size(56, 13);
            this.lblIACPP20.TabIndex = 25;
            this.lblIACPP20.Tag = "4099";
            this.lblIACPP20.Text = "_IACPP20";
            // 
            // lblIACPP10
            // 
            this.lblIACPP10.AutoSize = true;
            this.lblIACPP10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIACPP10.Location = new System.Drawing.Point(50, 23);
            this.lblIACPP10.Name = "lblIACPP10";
            this.lblIACPP10.Size = new System.Drawing.Size(56, 13);
            this.lblIACPP10.TabIndex = 17;
            this.lblIACPP10.Tag = "4098";
            this.lblIACPP10.Text = "_IACPP10";
            // 
            // cbINPROTCP
            // 
            this.cbINPROTCP.AutoSize = true;
            this.cbINPROTCP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbINPROTCP.ForeColor = System.Drawing.Color.DimGray;
            this.cbINPROTCP.Location = new System.Drawing.Point(208, 4);
            this.cbINPROTCP.Name = "cbINPROTCP";
            this.cbINPROTCP.Size = new System.Drawing.Size(12, 11);
            this.cbINPROTCP.TabIndex = 16;
            this.cbINPROTCP.UseVisualStyleBackColor = true;
            this.cbINPROTCP.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // lblINPROTCP
            // 
            this.lblINPROTCP.AutoSize = true;
            this.lblINPROTCP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblINPROTCP.Location = new System.Drawing.Point(226, 3);
            this.lblINPROTCP.Name = "lblINPROTCP";
            this.lblINPROTCP.Size = new System.Drawing.Size(68, 13);
            this.lblINPROTCP.TabIndex = 14;
            this.lblINPROTCP.Text = "_INPROTCP";
            // 
            // pnlLights
            // 
            this.pnlLights.Controls.Add(this.lblTotalDevices);
            this.pnlLights.Controls.Add(this.nudFireVibesAcc);
            this.pnlLights.Controls.Add(this.dgvAccLight);
            this.pnlLights.Controls.Add(this.btnRemLight);
            this.pnlLights.Controls.Add(this.btnAddAccLight);
            this.pnlLights.Controls.Add(this.cbAccLight);
            this.pnlLights.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLights.Location = new System.Drawing.Point(0, 566);
            this.pnlLights.Name = "pnlLights";
            this.pnlLights.Size = new System.Drawing.Size(447, 204);
            this.pnlLights.TabIndex = 52;
            this.pnlLights.Visible = false;
            // 
            // lblTotalDevices
            // 
            this.lblTotalDevices.AutoSize = true;
            this.lblTotalDevices.Location = new System.Drawing.Point(348, 169);
            this.lblTotalDevices.Name = "lblTotalDevices";
            this.lblTotalDevices.Size = new System.Drawing.Size(16, 13);
            this.lblTotalDevices.TabIndex = 5;
            this.lblTotalDevices.Text = "...";
            this.lblTotalDevices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalDevices.Visible = false;
            // 
            // nudFireVibesAcc
            // 
            this.nudFireVibesAcc.Location = new System.Drawing.Point(280, 5);
            this.nudFireVibesAcc.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.nudFireVibesAcc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFireVibesAcc.Name = "nudFireVibesAcc";
            this.nudFireVibesAcc.Size = new System.Drawing.Size(56, 20);
            this.nudFireVibesAcc.TabIndex = 4;
            this.nudFireVibesAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudFireVibesAcc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFireVibesAcc.Visible = false;
            // 
            // dgvAccLight
            // 
            this.dgvAccLight.AllowUserToAddRows = false;
            this.dgvAccLight.AllowUserToDeleteRows = false;
            this.dgvAccLight.AllowUserToResizeColumns = false;
            this.dgvAccLight.AllowUserToResizeRows = false;
            this.dgvAccLight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAccLight.BackgroundColor = System.Drawing.Color.White;
            this.dgvAccLight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAccLight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAccLight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccLight.ColumnHeadersVisible = false;
            this.dgvAccLight.Location = new System.Drawing.Point(53, 34);
            this.dgvAccLight.MultiSelect = false;
            this.dgvAccLight.Name = "dgvAccLight";
            this.dgvAccLight.ReadOnly = true;
            this.dgvAccLight.RowHeadersVisible = false;
            this.dgvAccLight.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvAccLight.RowTemplate.ReadOnly = true;
            this.dgvAccLight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccLight.Size = new System.Drawing.Size(344, 132);
            this.dgvAccLight.TabIndex = 3;
            this.dgvAccLight.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvAcc_DataBindingComplete);
            this.dgvAccLight.SelectionChanged += new System.EventHandler(this.dgvAccLight_SelectionChanged);
            // 
            // btnRemLight
            // 
            this.btnRemLight.BackgroundImage = global::Dorvalia.Properties.Resources.button_remove_accessory;
            this.btnRemLight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRemLight.FlatAppearance.BorderSize = 0;
            this.btnRemLight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemLight.Location = new System.Drawing.Point(342, 4);
            this.btnRemLight.Name = "btnRemLight";
            this.btnRemLight.Size = new System.Drawing.Size(52, 25);
            this.btnRemLight.TabIndex = 2;
            this.btnRemLight.UseVisualStyleBackColor = true;
            this.btnRemLight.Visible = false;
            this.btnRemLight.Click += new System.EventHandler(this.btnRem_Click);
            // 
            // btnAddAccLight
            // 
            this.btnAddAccLight.BackgroundImage = global::Dorvalia.Properties.Resources.button_add_accessory;
            this.btnAddAccLight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddAccLight.FlatAppearance.BorderSize = 0;
            this.btnAddAccLight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAccLight.Location = new System.Drawing.Point(340, 5);
            this.btnAddAccLight.Name = "btnAddAccLight";
            this.btnAddAccLight.Size = new System.Drawing.Size(57, 23);
            this.btnAddAccLight.TabIndex = 1;
            this.btnAddAccLight.UseVisualStyleBackColor = true;
            this.btnAddAccLight.Visible = false;
            this.btnAddAccLight.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cbAccLight
            // 
            this.cbAccLight.FormattingEnabled = true;
            this.cbAccLight.Location = new System.Drawing.Point(53, 5);
            this.cbAccLight.Name = "cbAccLight";
            this.cbAccLight.Size = new System.Drawing.Size(221, 21);
            this.cbAccLight.TabIndex = 0;
            this.cbAccLight.SelectedIndexChanged += new System.EventHandler(this.cbAcc_SelectedIndexChanged);
            // 
            // pnlIFFT
            // 
            this.pnlIFFT.Controls.Add(this.rbSocketR);
            this.pnlIFFT.Controls.Add(this.lblIFFSOCKETR);
            this.pnlIFFT.Controls.Add(this.lblIFFSOCKET);
            this.pnlIFFT.Controls.Add(this.rbSocket);
            this.pnlIFFT.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIFFT.Location = new System.Drawing.Point(0, 484);
            this.pnlIFFT.Name = "pnlIFFT";
            this.pnlIFFT.Size = new System.Drawing.Size(447, 26);
            this.pnlIFFT.TabIndex = 34;
            // 
            // rbSocketR
            // 
            this.rbSocketR.AutoSize = true;
            this.rbSocketR.Location = new System.Drawing.Point(259, 6);
            this.rbSocketR.Name = "rbSocketR";
            this.rbSocketR.Size = new System.Drawing.Size(14, 13);
            this.rbSocketR.TabIndex = 37;
            this.rbSocketR.UseVisualStyleBackColor = true;
            this.rbSocketR.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // lblIFFSOCKETR
            // 
            this.lblIFFSOCKETR.AutoSize = true;
            this.lblIFFSOCKETR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIFFSOCKETR.Location = new System.Drawing.Point(158, 7);
            this.lblIFFSOCKETR.Name = "lblIFFSOCKETR";
            this.lblIFFSOCKETR.Size = new System.Drawing.Size(75, 13);
            this.lblIFFSOCKETR.TabIndex = 34;
            this.lblIFFSOCKETR.Tag = "4098";
            this.lblIFFSOCKETR.Text = "IFFT-SOCKET";
            // 
            // lblIFFSOCKET
            // 
            this.lblIFFSOCKET.AutoSize = true;
            this.lblIFFSOCKET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIFFSOCKET.Location = new System.Drawing.Point(278, 7);
            this.lblIFFSOCKET.Name = "lblIFFSOCKET";
            this.lblIFFSOCKET.Size = new System.Drawing.Size(86, 13);
            this.lblIFFSOCKET.TabIndex = 35;
            this.lblIFFSOCKET.Tag = "4099";
            this.lblIFFSOCKET.Text = "IFFT-SOCKET R";
            // 
            // rbSocket
            // 
            this.rbSocket.AutoSize = true;
            this.rbSocket.Checked = true;
            this.rbSocket.Location = new System.Drawing.Point(139, 6);
            this.rbSocket.Name = "rbSocket";
            this.rbSocket.Size = new System.Drawing.Size(14, 13);
            this.rbSocket.TabIndex = 36;
            this.rbSocket.TabStop = true;
            this.rbSocket.UseVisualStyleBackColor = true;
            this.rbSocket.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // pnlPlexi
            // 
            this.pnlPlexi.Controls.Add(this.lblPlexi);
            this.pnlPlexi.Controls.Add(this.cbPlexi);
            this.pnlPlexi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPlexi.Location = new System.Drawing.Point(0, 450);
            this.pnlPlexi.Name = "pnlPlexi";
            this.pnlPlexi.Size = new System.Drawing.Size(447, 34);
            this.pnlPlexi.TabIndex = 54;
            this.pnlPlexi.Visible = false;
            // 
            // lblPlexi
            // 
            this.lblPlexi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlexi.Location = new System.Drawing.Point(29, 10);
            this.lblPlexi.Name = "lblPlexi";
            this.lblPlexi.Size = new System.Drawing.Size(105, 13);
            this.lblPlexi.TabIndex = 38;
            this.lblPlexi.Text = "_Plexi";
            this.lblPlexi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbPlexi
            // 
            this.cbPlexi.FormattingEnabled = true;
            this.cbPlexi.Location = new System.Drawing.Point(135, 6);
            this.cbPlexi.Name = "cbPlexi";
            this.cbPlexi.Size = new System.Drawing.Size(164, 21);
            this.cbPlexi.TabIndex = 37;
            this.cbPlexi.Tag = "opt";
            this.cbPlexi.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // pnlSirene
            // 
            this.pnlSirene.Controls.Add(this.rbNOFLASH);
            this.pnlSirene.Controls.Add(this.rbFLASHLO);
            this.pnlSirene.Controls.Add(this.rbFLASHHI);
            this.pnlSirene.Controls.Add(this.lblTone);
            this.pnlSirene.Controls.Add(this.cbTone);
            this.pnlSirene.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSirene.Location = new System.Drawing.Point(0, 392);
            this.pnlSirene.Name = "pnlSirene";
            this.pnlSirene.Size = new System.Drawing.Size(447, 58);
            this.pnlSirene.TabIndex = 31;
            this.pnlSirene.Visible = false;
            // 
            // rbNOFLASH
            // 
            this.rbNOFLASH.AutoSize = true;
            this.rbNOFLASH.Checked = true;
            this.rbNOFLASH.Location = new System.Drawing.Point(32, 35);
            this.rbNOFLASH.Name = "rbNOFLASH";
            this.rbNOFLASH.Size = new System.Drawing.Size(84, 17);
            this.rbNOFLASH.TabIndex = 36;
            this.rbNOFLASH.TabStop = true;
            this.rbNOFLASH.Text = "_NO FLASH";
            this.rbNOFLASH.UseVisualStyleBackColor = true;
            this.rbNOFLASH.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // rbFLASHLO
            // 
            this.rbFLASHLO.AutoSize = true;
            this.rbFLASHLO.Location = new System.Drawing.Point(139, 35);
            this.rbFLASHLO.Name = "rbFLASHLO";
            this.rbFLASHLO.Size = new System.Drawing.Size(88, 17);
            this.rbFLASHLO.TabIndex = 35;
            this.rbFLASHLO.Text = "_FLASH Low";
            this.rbFLASHLO.UseVisualStyleBackColor = true;
            this.rbFLASHLO.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // rbFLASHHI
            // 
            this.rbFLASHHI.AutoSize = true;
            this.rbFLASHHI.Location = new System.Drawing.Point(259, 35);
            this.rbFLASHHI.Name = "rbFLASHHI";
            this.rbFLASHHI.Size = new System.Drawing.Size(90, 17);
            this.rbFLASHHI.TabIndex = 34;
            this.rbFLASHHI.Text = "_FLASH High";
            this.rbFLASHHI.UseVisualStyleBackColor = true;
            this.rbFLASHHI.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // lblTone
            // 
            this.lblTone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTone.Location = new System.Drawing.Point(28, 10);
            this.lblTone.Name = "lblTone";
            this.lblTone.Size = new System.Drawing.Size(105, 13);
            this.lblTone.TabIndex = 30;
            this.lblTone.Text = "_Tone";
            this.lblTone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbTone
            // 
            this.cbTone.FormattingEnabled = true;
            this.cbTone.Location = new System.Drawing.Point(134, 6);
            this.cbTone.Name = "cbTone";
            this.cbTone.Size = new System.Drawing.Size(164, 21);
            this.cbTone.TabIndex = 15;
            this.cbTone.Tag = "opt";
            this.cbTone.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // pnlAlarmSirene
            // 
            this.pnlAlarmSirene.Controls.Add(this.checkBox4);
            this.pnlAlarmSirene.Controls.Add(this.nudAlarmSirens);
            this.pnlAlarmSirene.Controls.Add(this.label9);
            this.pnlAlarmSirene.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAlarmSirene.Location = new System.Drawing.Point(0, 360);
            this.pnlAlarmSirene.Name = "pnlAlarmSirene";
            this.pnlAlarmSirene.Size = new System.Drawing.Size(447, 32);
            this.pnlAlarmSirene.TabIndex = 37;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Enabled = false;
            this.checkBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox4.ForeColor = System.Drawing.Color.DimGray;
            this.checkBox4.Location = new System.Drawing.Point(116, 10);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(12, 11);
            this.checkBox4.TabIndex = 34;
            this.checkBox4.Tag = "opt";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // nudAlarmSirens
            // 
            this.nudAlarmSirens.Location = new System.Drawing.Point(134, 6);
            this.nudAlarmSirens.Name = "nudAlarmSirens";
            this.nudAlarmSirens.Size = new System.Drawing.Size(146, 20);
            this.nudAlarmSirens.TabIndex = 32;
            this.nudAlarmSirens.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarmSirens.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(2, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "_In Allarme Sirene:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlFBox
            // 
            this.pnlFBox.Controls.Add(this.cbFBOX);
            this.pnlFBox.Controls.Add(this.label13);
            this.pnlFBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFBox.Location = new System.Drawing.Point(0, 260);
            this.pnlFBox.Name = "pnlFBox";
            this.pnlFBox.Size = new System.Drawing.Size(447, 29);
            this.pnlFBox.TabIndex = 53;
            this.pnlFBox.Visible = false;
            // 
            // cbFBOX
            // 
            this.cbFBOX.AutoSize = true;
            this.cbFBOX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFBOX.ForeColor = System.Drawing.Color.DimGray;
            this.cbFBOX.Location = new System.Drawing.Point(116, 9);
            this.cbFBOX.Name = "cbFBOX";
            this.cbFBOX.Size = new System.Drawing.Size(12, 11);
            this.cbFBOX.TabIndex = 31;
            this.cbFBOX.Tag = "opt";
            this.cbFBOX.UseVisualStyleBackColor = true;
            this.cbFBOX.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(2, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(113, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "_FBOX100:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlManualLoadCustom
            // 
            this.pnlManualLoadCustom.Controls.Add(this.label11);
            this.pnlManualLoadCustom.Controls.Add(this.checkBox5);
            this.pnlManualLoadCustom.Controls.Add(this.label12);
            this.pnlManualLoadCustom.Controls.Add(this.nudManualWATT);
            this.pnlManualLoadCustom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlManualLoadCustom.Location = new System.Drawing.Point(0, 231);
            this.pnlManualLoadCustom.Name = "pnlManualLoadCustom";
            this.pnlManualLoadCustom.Size = new System.Drawing.Size(447, 29);
            this.pnlManualLoadCustom.TabIndex = 34;
            this.pnlManualLoadCustom.Visible = false;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(284, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "WATT";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox5.Enabled = false;
            this.checkBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox5.ForeColor = System.Drawing.Color.DimGray;
            this.checkBox5.Location = new System.Drawing.Point(116, 9);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(12, 11);
            this.checkBox5.TabIndex = 31;
            this.checkBox5.Tag = "opt";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(2, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(113, 13);
            this.label12.TabIndex = 30;
            this.label12.Text = "_100V (Watt)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudManualWATT
            // 
            this.nudManualWATT.DecimalPlaces = 3;
            this.nudManualWATT.Increment = new decimal(new int[] { 125, 0, 0, 196608 });
            this.nudManualWATT.Location = new System.Drawing.Point(134, 5);
            this.nudManualWATT.Name = "nudManualWATT";
            this.nudManualWATT.ReadOnly = true;
            this.nudManualWATT.Size = new System.Drawing.Size(146, 20);
            this.nudManualWATT.TabIndex = 29;
            this.nudManualWATT.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // pnlManualLoad
            // 
            this.pnlManualLoad.Controls.Add(this.label8);
            this.pnlManualLoad.Controls.Add(this.checkBox3);
            this.pnlManualLoad.Controls.Add(this.label6);
            this.pnlManualLoad.Controls.Add(this.nudLoad);
            this.pnlManualLoad.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlManualLoad.Location = new System.Drawing.Point(0, 202);
            this.pnlManualLoad.Name = "pnlManualLoad";
            this.pnlManualLoad.Size = new System.Drawing.Size(447, 29);
            this.pnlManualLoad.TabIndex = 33;
            this.pnlManualLoad.Visible = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(284, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 13);
            this.label8.TabIndex = 32;
            this.label8.Text = "mA";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Enabled = false;
            this.checkBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox3.ForeColor = System.Drawing.Color.DimGray;
            this.checkBox3.Location = new System.Drawing.Point(116, 9);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(12, 11);
            this.checkBox3.TabIndex = 31;
            this.checkBox3.Tag = "opt";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(2, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "_CaricoManuale:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudLoad
            // 
            this.nudLoad.Location = new System.Drawing.Point(134, 5);
            this.nudLoad.Name = "nudLoad";
            this.nudLoad.Size = new System.Drawing.Size(146, 20);
            this.nudLoad.TabIndex = 29;
            this.nudLoad.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // pnlAlarm
            // 
            this.pnlAlarm.Controls.Add(this.checkBox2);
            this.pnlAlarm.Controls.Add(this.label5);
            this.pnlAlarm.Controls.Add(this.nudAlarm);
            this.pnlAlarm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAlarm.Location = new System.Drawing.Point(0, 173);
            this.pnlAlarm.Name = "pnlAlarm";
            this.pnlAlarm.Size = new System.Drawing.Size(447, 29);
            this.pnlAlarm.TabIndex = 32;
            this.pnlAlarm.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Enabled = false;
            this.checkBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox2.ForeColor = System.Drawing.Color.DimGray;
            this.checkBox2.Location = new System.Drawing.Point(116, 9);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(12, 11);
            this.checkBox2.TabIndex = 31;
            this.checkBox2.Tag = "opt";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(2, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "_In Allarme Dispositivi:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudAlarm
            // 
            this.nudAlarm.Location = new System.Drawing.Point(134, 5);
            this.nudAlarm.Name = "nudAlarm";
            this.nudAlarm.Size = new System.Drawing.Size(146, 20);
            this.nudAlarm.TabIndex = 29;
            this.nudAlarm.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // cfAccessory
            // 
            this.AutoSize = true;
            this.Controls.Add(this.pnlMain);
            this.Name = "cfAccessory";
            this.Size = new System.Drawing.Size(447, 831);
            this.Load += new System.EventHandler(this.cfAccessory_Load);
            this.pnlIPG.ResumeLayout(false);
            this.pnlIPG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExp)).EndInit();
            this.pnlAC.ResumeLayout(false);
            this.pnlAC.PerformLayout();
            this.pnlFA.ResumeLayout(false);
            this.pnlFA.PerformLayout();
            this.pnlAmp.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlBTN.ResumeLayout(false);
            this.pnlBTN.PerformLayout();
            this.pnlLights.ResumeLayout(false);
            this.pnlLights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFireVibesAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccLight)).EndInit();
            this.pnlIFFT.ResumeLayout(false);
            this.pnlIFFT.PerformLayout();
            this.pnlPlexi.ResumeLayout(false);
            this.pnlSirene.ResumeLayout(false);
            this.pnlSirene.PerformLayout();
            this.pnlAlarmSirene.ResumeLayout(false);
            this.pnlAlarmSirene.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarmSirens)).EndInit();
            this.pnlFBox.ResumeLayout(false);
            this.pnlFBox.PerformLayout();
            this.pnlManualLoadCustom.ResumeLayout(false);
            this.pnlManualLoadCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudManualWATT)).EndInit();
            this.pnlManualLoad.ResumeLayout(false);
            this.pnlManualLoad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLoad)).EndInit();
            this.pnlAlarm.ResumeLayout(false);
            this.pnlAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog fdImport;
        private System.Windows.Forms.Panel pnlIPG;
        private System.Windows.Forms.RadioButton rbPPT;
        private System.Windows.Forms.RadioButton rbGN;
        private System.Windows.Forms.CheckBox cbCab;
        private System.Windows.Forms.Label lblPPT;
        private System.Windows.Forms.Label lblGooseneck;
        private System.Windows.Forms.CheckBox cbIPS24024DT;
        private System.Windows.Forms.Label lblIPS24024DT;
        private System.Windows.Forms.ComboBox cbIpgCab;
        private System.Windows.Forms.Panel pnlAC;
        private System.Windows.Forms.CheckBox cbRemote;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbOpt1;
        private System.Windows.Forms.Label lblAcc;
        private System.Windows.Forms.ComboBox cbOpt;
        private System.Windows.Forms.ComboBox cbOb;
        private System.Windows.Forms.Panel pnlAmp;
        private System.Windows.Forms.ComboBox cbWatt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlSirene;
        private System.Windows.Forms.Label lblTone;
        private System.Windows.Forms.ComboBox cbTone;
        private System.Windows.Forms.RadioButton rbNOFLASH;
        private System.Windows.Forms.RadioButton rbFLASHLO;
        private System.Windows.Forms.RadioButton rbFLASHHI;
        private System.Windows.Forms.CheckBox cbTappo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlAlarm;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.NumericUpDown nudAlarm;
        private System.Windows.Forms.Panel pnlManualLoad;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudLoad;
        private System.Windows.Forms.NumericUpDown nudExp;
        private System.Windows.Forms.CheckBox cbExp;
        private System.Windows.Forms.Label lblExp;
        private System.Windows.Forms.RadioButton rbSocketR;
        private System.Windows.Forms.RadioButton rbSocket;
        private System.Windows.Forms.Label lblIFFSOCKET;
        private System.Windows.Forms.Label lblIFFSOCKETR;
        private System.Windows.Forms.Panel pnlIFFT;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudAlarmSirens;
        private System.Windows.Forms.Panel pnlAlarmSirene;
        private System.Windows.Forms.Label lblDetector;
        public System.Windows.Forms.Panel pnlFA;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.Label lblADDIPS;
        private System.Windows.Forms.Panel pnlManualLoadCustom;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudManualWATT;
        public System.Windows.Forms.Button btnIPS;
        public System.Windows.Forms.CheckBox cbSecDet;
        public System.Windows.Forms.CheckBox cbWifiFA100;
        public System.Windows.Forms.Label lblSecDet;
        public System.Windows.Forms.Label lblWifiModule;
        public System.Windows.Forms.Label lblNumberWifi;
        public System.Windows.Forms.Label lblNumberSecondDetector;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlLights;
        private System.Windows.Forms.Button btnRemLight;
        private System.Windows.Forms.Button btnAddAccLight;
        private System.Windows.Forms.ComboBox cbAccLight;
        private System.Windows.Forms.DataGridView dgvAccLight;
        private System.Windows.Forms.Panel pnlFBox;
        private System.Windows.Forms.CheckBox cbFBOX;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel pnlPlexi;
        private System.Windows.Forms.Label lblPlexi;
        private System.Windows.Forms.ComboBox cbPlexi;
        private System.Windows.Forms.Panel pnlBTN;
        private System.Windows.Forms.CheckBox cbCTS01;
        private System.Windows.Forms.Label lblCTS01;
        private System.Windows.Forms.RadioButton rbIACPP20;
        private System.Windows.Forms.RadioButton rbIACPP10;
        private System.Windows.Forms.Label lblIACPP20;
        private System.Windows.Forms.Label lblIACPP10;
        private System.Windows.Forms.CheckBox cbINPROTCP;
        private System.Windows.Forms.Label lblINPROTCP;
        private System.Windows.Forms.NumericUpDown nudFireVibesAcc;
        private System.Windows.Forms.Label lblTotalDevices;
        private System.Windows.Forms.RadioButton rbNone;
        private System.Windows.Forms.Label label10;
    }
}
