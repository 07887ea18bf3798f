namespace Dorvalia
{
    partial class cfModuleIFM2L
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
            this.components = new System.ComponentModel.Container();
            this.label11 = new System.Windows.Forms.Label();
            this.lblLoop2 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlIFMLOOP = new System.Windows.Forms.Panel();
            this.btnCurrent = new System.Windows.Forms.Button();
            this.pnlSelected = new System.Windows.Forms.Panel();
            this.btnViewDet = new System.Windows.Forms.Button();
            this.btnCable1 = new System.Windows.Forms.Button();
            this.btnCable2 = new System.Windows.Forms.Button();
            this.btnLoad1 = new System.Windows.Forms.Button();
            this.btnLoad2 = new System.Windows.Forms.Button();
            this.btnLoop1 = new System.Windows.Forms.Button();
            this.lblIndexNumber0 = new System.Windows.Forms.Label();
            this.lblIndexNumber1 = new System.Windows.Forms.Label();
            this.btnLoop2 = new System.Windows.Forms.Button();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.cb4C = new System.Windows.Forms.CheckBox();
            this.nudLen = new System.Windows.Forms.NumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbSection = new System.Windows.Forms.ComboBox();
            this.lblLen = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSection = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.pnlTensioni = new System.Windows.Forms.Panel();
            this.nudVQuiet = new System.Windows.Forms.NumericUpDown();
            this.nudVAlarm = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTensione2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblTensione1 = new System.Windows.Forms.Label();
            this.pnlTopTensioni = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.infoCapTot = new System.Windows.Forms.Label();
            this.infoBattery = new System.Windows.Forms.Label();
            this.infoALR = new System.Windows.Forms.Label();
            this.lblL1 = new System.Windows.Forms.Label();
            this.lblL2 = new System.Windows.Forms.Label();
            this.lblValueVoltAlr0 = new System.Windows.Forms.Label();
            this.lblValueVoltStBy1 = new System.Windows.Forms.Label();
            this.lblVoltAlarm = new System.Windows.Forms.Label();
            this.lblValueVoltAlr1 = new System.Windows.Forms.Label();
            this.lblVoltStBy = new System.Windows.Forms.Label();
            this.lblValueVoltStBy0 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoSTD = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmbMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlIFMLOOP.SuspendLayout();
            this.pnlSelected.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLen)).BeginInit();
            this.pnlTensioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVQuiet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVAlarm)).BeginInit();
            this.pnlTopTensioni.SuspendLayout();
            this.cmbMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Gainsboro;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(122, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 17);
            this.label11.TabIndex = 61;
            this.label11.Text = "_Loop1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLoop2
            // 
            this.lblLoop2.BackColor = System.Drawing.Color.Gainsboro;
            this.lblLoop2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblLoop2.ForeColor = System.Drawing.Color.Black;
            this.lblLoop2.Location = new System.Drawing.Point(219, 19);
            this.lblLoop2.Name = "lblLoop2";
            this.lblLoop2.Size = new System.Drawing.Size(65, 17);
            this.lblLoop2.TabIndex = 62;
            this.lblLoop2.Text = "_Loop2";
            this.lblLoop2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.flowLayoutPanel1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 391);
            this.pnlMain.TabIndex = 63;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.pnlIFMLOOP);
            this.flowLayoutPanel1.Controls.Add(this.pnlSettings);
            this.flowLayoutPanel1.Controls.Add(this.pnlTensioni);
            this.flowLayoutPanel1.Controls.Add(this.pnlTopTensioni);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(400, 391);
            this.flowLayoutPanel1.TabIndex = 66;
            // 
            // pnlIFMLOOP
            // 
            this.pnlIFMLOOP.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlIFMLOOP.Controls.Add(this.btnCurrent);
            this.pnlIFMLOOP.Controls.Add(this.pnlSelected);
            this.pnlIFMLOOP.Controls.Add(this.btnCable1);
            this.pnlIFMLOOP.Controls.Add(this.btnCable2);
            this.pnlIFMLOOP.Controls.Add(this.btnLoad1);
            this.pnlIFMLOOP.Controls.Add(this.btnLoad2);
            this.pnlIFMLOOP.Controls.Add(this.btnLoop1);
            this.pnlIFMLOOP.Controls.Add(this.lblIndexNumber0);
            this.pnlIFMLOOP.Controls.Add(this.lblIndexNumber1);
            this.pnlIFMLOOP.Controls.Add(this.btnLoop2);
            this.pnlIFMLOOP.Controls.Add(this.lblLoop2);
            this.pnlIFMLOOP.Controls.Add(this.label11);
            this.pnlIFMLOOP.Location = new System.Drawing.Point(3, 13);
            this.pnlIFMLOOP.Name = "pnlIFMLOOP";
            this.pnlIFMLOOP.Size = new System.Drawing.Size(394, 120);
            this.pnlIFMLOOP.TabIndex = 67;
            // 
            // btnCurrent
            // 
            this.btnCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCurrent.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCurrent.BackgroundImage = global::Dorvalia.Properties.Resources.button_refresh;
            this.btnCurrent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCurrent.FlatAppearance.BorderSize = 0;
            this.btnCurrent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrent.Location = new System.Drawing.Point(371, 97);
            this.btnCurrent.Name = "btnCurrent";
            this.btnCurrent.Size = new System.Drawing.Size(20, 20);
            this.btnCurrent.TabIndex = 84;
            this.btnCurrent.Tag = "0";
            this.btnCurrent.UseVisualStyleBackColor = false;
            // 
            // pnlSelected
            // 
            this.pnlSelected.BackColor = System.Drawing.Color.Gold;
            this.pnlSelected.Controls.Add(this.btnViewDet);
            this.pnlSelected.Location = new System.Drawing.Point(0, 0);
            this.pnlSelected.Name = "pnlSelected";
            this.pnlSelected.Padding = new System.Windows.Forms.Padding(2);
            this.pnlSelected.Size = new System.Drawing.Size(25, 120);
            this.pnlSelected.TabIndex = 83;
            // 
            // btnViewDet
            // 
            this.btnViewDet.BackColor = System.Drawing.Color.Transparent;
            this.btnViewDet.BackgroundImage = global::Dorvalia.Properties.Resources.button_info;
            this.btnViewDet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnViewDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnViewDet.FlatAppearance.BorderSize = 0;
            this.btnViewDet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewDet.Location = new System.Drawing.Point(2, 2);
            this.btnViewDet.Name = "btnViewDet";
            this.btnViewDet.Size = new System.Drawing.Size(21, 116);
            this.btnViewDet.TabIndex = 77;
            this.btnViewDet.Tag = "0";
            this.btnViewDet.UseVisualStyleBackColor = false;
            this.btnViewDet.Click += new System.EventHandler(this.btnViewDet_Click);
            // 
            // btnCable1
            // 
            this.btnCable1.BackColor = System.Drawing.Color.Transparent;
            this.btnCable1.BackgroundImage = global::Dorvalia.Properties.Resources.button_set_cable;
            this.btnCable1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCable1.FlatAppearance.BorderSize = 0;
            this.btnCable1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCable1.Location = new System.Drawing.Point(88, 57);
            this.btnCable1.Name = "btnCable1";
            this.btnCable1.Size = new System.Drawing.Size(28, 29);
            this.btnCable1.TabIndex = 63;
            this.btnCable1.Tag = "0";
            this.btnCable1.UseVisualStyleBackColor = false;
            this.btnCable1.Click += new System.EventHandler(this.btnCable_Click);
            // 
            // btnCable2
            // 
            this.btnCable2.BackColor = System.Drawing.Color.Transparent;
            this.btnCable2.BackgroundImage = global::Dorvalia.Properties.Resources.button_set_cable;
            this.btnCable2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCable2.FlatAppearance.BorderSize = 0;
            this.btnCable2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCable2.Location = new System.Drawing.Point(293, 57);
            this.btnCable2.Name = "btnCable2";
            this.btnCable2.Size = new System.Drawing.Size(28, 29);
            this.btnCable2.TabIndex = 64;
            this.btnCable2.Tag = "1";
            this.btnCable2.UseVisualStyleBackColor = false;
            this.btnCable2.Click += new System.EventHandler(this.btnCable_Click);
            // 
            // btnLoad1
            // 
            this.btnLoad1.BackColor = System.Drawing.Color.Transparent;
            this.btnLoad1.BackgroundImage = global::Dorvalia.Properties.Resources.button_set_load;
            this.btnLoad1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLoad1.FlatAppearance.BorderSize = 0;
            this.btnLoad1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad1.Location = new System.Drawing.Point(54, 57);
            this.btnLoad1.Name = "btnLoad1";
            this.btnLoad1.Size = new System.Drawing.Size(28, 29);
            this.btnLoad1.TabIndex = 65;
            this.btnLoad1.Tag = "0";
            this.btnLoad1.UseVisualStyleBackColor = false;
            this.btnLoad1.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnLoad2
            // 
            this.btnLoad2.BackColor = System.Drawing.Color.Transparent;
            this.btnLoad2.BackgroundImage = global::Dorvalia.Properties.Resources.button_set_load;
            this.btnLoad2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLoad2.FlatAppearance.BorderSize = 0;
            this.btnLoad2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad2.Location = new System.Drawing.Point(327, 57);
            this.btnLoad2.Name = "btnLoad2";
            this.btnLoad2.Size = new System.Drawing.Size(28, 29);
            this.btnLoad2.TabIndex = 66;
            this.btnLoad2.Tag = "1";
            this.btnLoad2.UseVisualStyleBackColor = false;
            this.btnLoad2.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnLoop1
            // 
            this.btnLoop1.BackColor = System.Drawing.Color.Gainsboro;
            this.btnLoop1.BackgroundImage = global::Dorvalia.Properties.Resources.button_4_LINE_CON;
            this.btnLoop1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLoop1.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.btnLoop1.FlatAppearance.BorderSize = 3;
            this.btnLoop1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoop1.Location = new System.Drawing.Point(123, 43);
            this.btnLoop1.Name = "btnLoop1";
            this.btnLoop1.Size = new System.Drawing.Size(67, 56);
            this.btnLoop1.TabIndex = 0;
            this.btnLoop1.Tag = "0";
            this.btnLoop1.UseVisualStyleBackColor = false;
            this.btnLoop1.Click += new System.EventHandler(this.btnLoop_Click);
            this.btnLoop1.MouseLeave += new System.EventHandler(this.btnLoop_MouseLeave);
            this.btnLoop1.MouseHover += new System.EventHandler(this.btnLoop_MouseHover);
            // 
            // lblIndexNumber0
            // 
            this.lblIndexNumber0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndexNumber0.Location = new System.Drawing.Point(29, 19);
            this.lblIndexNumber0.Name = "lblIndexNumber0";
            this.lblIndexNumber0.Size = new System.Drawing.Size(95, 17);
            this.lblIndexNumber0.TabIndex = 67;
            this.lblIndexNumber0.Text = "...";
            this.lblIndexNumber0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIndexNumber1
            // 
            this.lblIndexNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndexNumber1.Location = new System.Drawing.Point(277, 19);
            this.lblIndexNumber1.Name = "lblIndexNumber1";
            this.lblIndexNumber1.Size = new System.Drawing.Size(95, 17);
            this.lblIndexNumber1.TabIndex = 68;
            this.lblIndexNumber1.Text = "...";
            this.lblIndexNumber1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLoop2
            // 
            this.btnLoop2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnLoop2.BackgroundImage = global::Dorvalia.Properties.Resources.button_4_LINE_CON;
            this.btnLoop2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLoop2.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.btnLoop2.FlatAppearance.BorderSize = 0;
            this.btnLoop2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoop2.Location = new System.Drawing.Point(219, 43);
            this.btnLoop2.Name = "btnLoop2";
            this.btnLoop2.Size = new System.Drawing.Size(67, 56);
            this.btnLoop2.TabIndex = 1;
            this.btnLoop2.Tag = "1";
            this.btnLoop2.UseVisualStyleBackColor = false;
            this.btnLoop2.Click += new System.EventHandler(this.btnLoop_Click);
            this.btnLoop2.MouseLeave += new System.EventHandler(this.btnLoop_MouseLeave);
            this.btnLoop2.MouseHover += new System.EventHandler(this.btnLoop_MouseHover);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.cb4C);
            this.pnlSettings.Controls.Add(this.nudLen);
            this.pnlSettings.Controls.Add(this.panel3);
            this.pnlSettings.Controls.Add(this.cbSection);
            this.pnlSettings.Controls.Add(this.lblLen);
            this.pnlSettings.Controls.Add(this.panel2);
            this.pnlSettings.Controls.Add(this.lblSection);
            this.pnlSettings.Controls.Add(this.textBox2);
            this.pnlSettings.Location = new System.Drawing.Point(3, 139);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(394, 65);
            this.pnlSettings.TabIndex = 63;
            // 
            // cb4C
            // 
            this.cb4C.Location = new System.Drawing.Point(254, 0);
            this.cb4C.Name = "cb4C";
            this.cb4C.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb4C.Size = new System.Drawing.Size(137, 35);
            this.cb4C.TabIndex = 87;
            this.cb4C.Text = "_4fili";
            this.cb4C.UseVisualStyleBackColor = true;
            this.cb4C.CheckedChanged += new System.EventHandler(this.cb4C_CheckedChanged);
            // 
            // nudLen
            // 
            this.nudLen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nudLen.Location = new System.Drawing.Point(123, 32);
            this.nudLen.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudLen.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLen.Name = "nudLen";
            this.nudLen.Size = new System.Drawing.Size(126, 21);
            this.nudLen.TabIndex = 86;
            this.nudLen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLen.ValueChanged += new System.EventHandler(this.nudLen_ValueChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gold;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 61);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2);
            this.panel3.Size = new System.Drawing.Size(394, 4);
            this.panel3.TabIndex = 85;
            // 
            // cbSection
            // 
            this.cbSection.FormattingEnabled = true;
            this.cbSection.Location = new System.Drawing.Point(123, 6);
            this.cbSection.Name = "cbSection";
            this.cbSection.Size = new System.Drawing.Size(126, 21);
            this.cbSection.TabIndex = 4;
            this.cbSection.SelectedIndexChanged += new System.EventHandler(this.cbSection_SelectedIndexChanged);
            // 
            // lblLen
            // 
            this.lblLen.Location = new System.Drawing.Point(11, 31);
            this.lblLen.Name = "lblLen";
            this.lblLen.Size = new System.Drawing.Size(111, 23);
            this.lblLen.TabIndex = 3;
            this.lblLen.Text = "_Lunghezza Cavo";
            this.lblLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(255, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(46, 28);
            this.panel2.TabIndex = 2;
            // 
            // lblSection
            // 
            this.lblSection.Location = new System.Drawing.Point(11, 5);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(111, 23);
            this.lblSection.TabIndex = 0;
            this.lblSection.Text = "_Sezione Cavo";
            this.lblSection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(123, 6);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 5;
            // 
            // pnlTensioni
            // 
            this.pnlTensioni.Controls.Add(this.nudVQuiet);
            this.pnlTensioni.Controls.Add(this.nudVAlarm);
            this.pnlTensioni.Controls.Add(this.panel1);
            this.pnlTensioni.Controls.Add(this.lblTensione2);
            this.pnlTensioni.Controls.Add(this.panel4);
            this.pnlTensioni.Controls.Add(this.lblTensione1);
            this.pnlTensioni.Location = new System.Drawing.Point(3, 210);
            this.pnlTensioni.Name = "pnlTensioni";
            this.pnlTensioni.Size = new System.Drawing.Size(394, 65);
            this.pnlTensioni.TabIndex = 64;
            // 
            // nudVQuiet
            // 
            this.nudVQuiet.DecimalPlaces = 1;
            this.nudVQuiet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nudVQuiet.Location = new System.Drawing.Point(123, 6);
            this.nudVQuiet.Maximum = new decimal(new int[] {
            34,
            0,
            0,
            0});
            this.nudVQuiet.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudVQuiet.Name = "nudVQuiet";
            this.nudVQuiet.Size = new System.Drawing.Size(126, 21);
            this.nudVQuiet.TabIndex = 87;
            this.nudVQuiet.Tag = "STBY";
            this.nudVQuiet.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nudVQuiet.ValueChanged += new System.EventHandler(this.nudVQuiet_ValueChanged);
            // 
            // nudVAlarm
            // 
            this.nudVAlarm.DecimalPlaces = 1;
            this.nudVAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nudVAlarm.Location = new System.Drawing.Point(123, 32);
            this.nudVAlarm.Maximum = new decimal(new int[] {
            34,
            0,
            0,
            0});
            this.nudVAlarm.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudVAlarm.Name = "nudVAlarm";
            this.nudVAlarm.Size = new System.Drawing.Size(126, 21);
            this.nudVAlarm.TabIndex = 88;
            this.nudVAlarm.Tag = "ALARM";
            this.nudVAlarm.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nudVAlarm.ValueChanged += new System.EventHandler(this.nudVQuiet_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gold;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 61);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(394, 4);
            this.panel1.TabIndex = 85;
            // 
            // lblTensione2
            // 
            this.lblTensione2.Location = new System.Drawing.Point(11, 31);
            this.lblTensione2.Name = "lblTensione2";
            this.lblTensione2.Size = new System.Drawing.Size(111, 23);
            this.lblTensione2.TabIndex = 3;
            this.lblTensione2.Tag = "ALARM";
            this.lblTensione2.Text = "_VHighAlarm";
            this.lblTensione2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(255, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(46, 46);
            this.panel4.TabIndex = 2;
            // 
            // lblTensione1
            // 
            this.lblTensione1.Location = new System.Drawing.Point(11, 5);
            this.lblTensione1.Name = "lblTensione1";
            this.lblTensione1.Size = new System.Drawing.Size(111, 23);
            this.lblTensione1.TabIndex = 0;
            this.lblTensione1.Text = "_VHighStBy";
            this.lblTensione1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlTopTensioni
            // 
            this.pnlTopTensioni.Controls.Add(this.label17);
            this.pnlTopTensioni.Controls.Add(this.infoCapTot);
            this.pnlTopTensioni.Controls.Add(this.infoBattery);
            this.pnlTopTensioni.Controls.Add(this.infoALR);
            this.pnlTopTensioni.Controls.Add(this.lblL1);
            this.pnlTopTensioni.Controls.Add(this.lblL2);
            this.pnlTopTensioni.Controls.Add(this.lblValueVoltAlr0);
            this.pnlTopTensioni.Controls.Add(this.lblValueVoltStBy1);
            this.pnlTopTensioni.Controls.Add(this.lblVoltAlarm);
            this.pnlTopTensioni.Controls.Add(this.lblValueVoltAlr1);
            this.pnlTopTensioni.Controls.Add(this.lblVoltStBy);
            this.pnlTopTensioni.Controls.Add(this.lblValueVoltStBy0);
            this.pnlTopTensioni.Controls.Add(this.label2);
            this.pnlTopTensioni.Controls.Add(this.label4);
            this.pnlTopTensioni.Controls.Add(this.infoSTD);
            this.pnlTopTensioni.Controls.Add(this.label1);
            this.pnlTopTensioni.Controls.Add(this.panel5);
            this.pnlTopTensioni.Location = new System.Drawing.Point(3, 281);
            this.pnlTopTensioni.Name = "pnlTopTensioni";
            this.pnlTopTensioni.Size = new System.Drawing.Size(394, 107);
            this.pnlTopTensioni.TabIndex = 65;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(13, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(179, 17);
            this.label17.TabIndex = 103;
            this.label17.Text = "_Capacità Totale Richiesta";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoCapTot
            // 
            this.infoCapTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCapTot.Location = new System.Drawing.Point(13, 49);
            this.infoCapTot.Name = "infoCapTot";
            this.infoCapTot.Size = new System.Drawing.Size(179, 17);
            this.infoCapTot.TabIndex = 102;
            this.infoCapTot.Text = "...";
            this.infoCapTot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoBattery
            // 
            this.infoBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoBattery.Location = new System.Drawing.Point(13, 19);
            this.infoBattery.Name = "infoBattery";
            this.infoBattery.Size = new System.Drawing.Size(179, 17);
            this.infoBattery.TabIndex = 88;
            this.infoBattery.Text = "...";
            this.infoBattery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoALR
            // 
            this.infoALR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoALR.Location = new System.Drawing.Point(194, 48);
            this.infoALR.Name = "infoALR";
            this.infoALR.Size = new System.Drawing.Size(141, 17);
            this.infoALR.TabIndex = 92;
            this.infoALR.Text = "...";
            this.infoALR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblL1
            // 
            this.lblL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblL1.Location = new System.Drawing.Point(80, 82);
            this.lblL1.Name = "lblL1";
            this.lblL1.Size = new System.Drawing.Size(40, 17);
            this.lblL1.TabIndex = 101;
            this.lblL1.Text = "L1 - L2";
            this.lblL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblL2
            // 
            this.lblL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblL2.Location = new System.Drawing.Point(245, 82);
            this.lblL2.Name = "lblL2";
            this.lblL2.Size = new System.Drawing.Size(40, 17);
            this.lblL2.TabIndex = 100;
            this.lblL2.Text = "L1 - L2";
            this.lblL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValueVoltAlr0
            // 
            this.lblValueVoltAlr0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValueVoltAlr0.Location = new System.Drawing.Point(161, 82);
            this.lblValueVoltAlr0.Name = "lblValueVoltAlr0";
            this.lblValueVoltAlr0.Size = new System.Drawing.Size(84, 17);
            this.lblValueVoltAlr0.TabIndex = 99;
            this.lblValueVoltAlr0.Text = "...";
            this.lblValueVoltAlr0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValueVoltStBy1
            // 
            this.lblValueVoltStBy1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValueVoltStBy1.Location = new System.Drawing.Point(118, 82);
            this.lblValueVoltStBy1.Name = "lblValueVoltStBy1";
            this.lblValueVoltStBy1.Size = new System.Drawing.Size(71, 17);
            this.lblValueVoltStBy1.TabIndex = 98;
            this.lblValueVoltStBy1.Text = "...";
            this.lblValueVoltStBy1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoltAlarm
            // 
            this.lblVoltAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltAlarm.Location = new System.Drawing.Point(192, 64);
            this.lblVoltAlarm.Name = "lblVoltAlarm";
            this.lblVoltAlarm.Size = new System.Drawing.Size(141, 17);
            this.lblVoltAlarm.TabIndex = 97;
            this.lblVoltAlarm.Text = "_VoltAlarm";
            this.lblVoltAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValueVoltAlr1
            // 
            this.lblValueVoltAlr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValueVoltAlr1.Location = new System.Drawing.Point(285, 81);
            this.lblValueVoltAlr1.Name = "lblValueVoltAlr1";
            this.lblValueVoltAlr1.Size = new System.Drawing.Size(84, 17);
            this.lblValueVoltAlr1.TabIndex = 96;
            this.lblValueVoltAlr1.Text = "...";
            this.lblValueVoltAlr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoltStBy
            // 
            this.lblVoltStBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltStBy.Location = new System.Drawing.Point(11, 64);
            this.lblVoltStBy.Name = "lblVoltStBy";
            this.lblVoltStBy.Size = new System.Drawing.Size(179, 17);
            this.lblVoltStBy.TabIndex = 95;
            this.lblVoltStBy.Text = "_VoltStBy";
            this.lblVoltStBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValueVoltStBy0
            // 
            this.lblValueVoltStBy0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValueVoltStBy0.Location = new System.Drawing.Point(10, 82);
            this.lblValueVoltStBy0.Name = "lblValueVoltStBy0";
            this.lblValueVoltStBy0.Size = new System.Drawing.Size(71, 17);
            this.lblValueVoltStBy0.TabIndex = 94;
            this.lblValueVoltStBy0.Text = "...";
            this.lblValueVoltStBy0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(194, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 17);
            this.label2.TabIndex = 93;
            this.label2.Text = "_Consumo Alarm";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(193, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 17);
            this.label4.TabIndex = 91;
            this.label4.Text = "_Consumo StBy";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoSTD
            // 
            this.infoSTD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoSTD.Location = new System.Drawing.Point(193, 17);
            this.infoSTD.Name = "infoSTD";
            this.infoSTD.Size = new System.Drawing.Size(141, 17);
            this.infoSTD.TabIndex = 90;
            this.infoSTD.Text = "...";
            this.infoSTD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 17);
            this.label1.TabIndex = 89;
            this.label1.Text = "_Capacità Totale Batterie";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel5.BackColor = System.Drawing.Color.Gold;
            this.panel5.Location = new System.Drawing.Point(0, 103);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(2);
            this.panel5.Size = new System.Drawing.Size(394, 4);
            this.panel5.TabIndex = 85;
            // 
            // cmbMenu
            // 
            this.cmbMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmbMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.toolStripMenuItem10});
            this.cmbMenu.Name = "contextMenuLink";
            this.cmbMenu.ShowCheckMargin = true;
            this.cmbMenu.Size = new System.Drawing.Size(141, 48);
            this.cmbMenu.Tag = "";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem9.Tag = "_DELETE";
            this.toolStripMenuItem9.Text = "_Elimina";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem10.Tag = "_INFO";
            this.toolStripMenuItem10.Text = "_Info";
            // 
            // cfModuleIFM2L
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "cfModuleIFM2L";
            this.Size = new System.Drawing.Size(400, 391);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            this.pnlMain.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlIFMLOOP.ResumeLayout(false);
            this.pnlSelected.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLen)).EndInit();
            this.pnlTensioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudVQuiet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVAlarm)).EndInit();
            this.pnlTopTensioni.ResumeLayout(false);
            this.cmbMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnLoop1;
        private System.Windows.Forms.Button btnLoop2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblLoop2;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnCable1;
        private System.Windows.Forms.Button btnLoad2;
        private System.Windows.Forms.Button btnLoad1;
        private System.Windows.Forms.Button btnCable2;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.ComboBox cbSection;
        private System.Windows.Forms.Label lblLen;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblSection;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Panel pnlTensioni;
        private System.Windows.Forms.Label lblTensione2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblTensione1;
        private System.Windows.Forms.Panel pnlIFMLOOP;
        private System.Windows.Forms.Panel pnlTopTensioni;
        private System.Windows.Forms.Label lblIndexNumber1;
        private System.Windows.Forms.Label lblIndexNumber0;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlSelected;
        private System.Windows.Forms.Button btnViewDet;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label infoBattery;
        private System.Windows.Forms.NumericUpDown nudLen;
        private System.Windows.Forms.NumericUpDown nudVQuiet;
        private System.Windows.Forms.NumericUpDown nudVAlarm;
        public System.Windows.Forms.ContextMenuStrip cmbMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.Button btnCurrent;
        private System.Windows.Forms.Label lblVoltAlarm;
        private System.Windows.Forms.Label lblValueVoltAlr1;
        private System.Windows.Forms.Label lblVoltStBy;
        private System.Windows.Forms.Label lblValueVoltStBy0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label infoALR;
        private System.Windows.Forms.Label infoSTD;
        private System.Windows.Forms.Label lblValueVoltAlr0;
        private System.Windows.Forms.Label lblValueVoltStBy1;
        private System.Windows.Forms.CheckBox cb4C;
        private System.Windows.Forms.Label lblL1;
        private System.Windows.Forms.Label lblL2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label infoCapTot;
    }
}
