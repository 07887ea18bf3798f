namespace Dorvalia
{
    partial class cfModuleFPM : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTopTensioni = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.infoCapAlarm = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.infoCapTot = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.infoCapStBy = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoAlarm = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoStBy = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.infoBattery = new System.Windows.Forms.Label();
            this.lblCorrenteTot = new System.Windows.Forms.Label();
            this.infoTotal = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlLoopMain = new System.Windows.Forms.Panel();
            this.nudPerformance = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nudAlarm = new System.Windows.Forms.NumericUpDown();
            this.nudStby = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlSelected = new System.Windows.Forms.Panel();
            this.lblAccessory = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlIFMLOOP = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnLine1 = new System.Windows.Forms.Button();
            this.btnViewDet = new System.Windows.Forms.Button();
            this.pnlTopTensioni.SuspendLayout();
            this.flpMain.SuspendLayout();
            this.pnlLoopMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPerformance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStby)).BeginInit();
            this.pnlSelected.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlIFMLOOP.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopTensioni
            // 
            this.pnlTopTensioni.Controls.Add(this.label13);
            this.pnlTopTensioni.Controls.Add(this.infoCapAlarm);
            this.pnlTopTensioni.Controls.Add(this.label17);
            this.pnlTopTensioni.Controls.Add(this.infoCapTot);
            this.pnlTopTensioni.Controls.Add(this.label19);
            this.pnlTopTensioni.Controls.Add(this.infoCapStBy);
            this.pnlTopTensioni.Controls.Add(this.label1);
            this.pnlTopTensioni.Controls.Add(this.infoAlarm);
            this.pnlTopTensioni.Controls.Add(this.label5);
            this.pnlTopTensioni.Controls.Add(this.infoStBy);
            this.pnlTopTensioni.Controls.Add(this.label12);
            this.pnlTopTensioni.Controls.Add(this.infoBattery);
            this.pnlTopTensioni.Controls.Add(this.lblCorrenteTot);
            this.pnlTopTensioni.Controls.Add(this.infoTotal);
            this.pnlTopTensioni.Controls.Add(this.panel1);
            this.pnlTopTensioni.Location = new System.Drawing.Point(3, 131);
            this.pnlTopTensioni.Name = "pnlTopTensioni";
            this.pnlTopTensioni.Size = new System.Drawing.Size(394, 148);
            this.pnlTopTensioni.TabIndex = 65;
            this.pnlTopTensioni.Visible = false;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(217, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(141, 17);
            this.label13.TabIndex = 98;
            this.label13.Text = "_Capacità Batterie Alarm";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoCapAlarm
            // 
            this.infoCapAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCapAlarm.Location = new System.Drawing.Point(217, 92);
            this.infoCapAlarm.Name = "infoCapAlarm";
            this.infoCapAlarm.Size = new System.Drawing.Size(141, 17);
            this.infoCapAlarm.TabIndex = 97;
            this.infoCapAlarm.Text = "...";
            this.infoCapAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(37, 110);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(179, 17);
            this.label17.TabIndex = 96;
            this.label17.Text = "_Capacità Totale Richiesta";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoCapTot
            // 
            this.infoCapTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCapTot.Location = new System.Drawing.Point(37, 126);
            this.infoCapTot.Name = "infoCapTot";
            this.infoCapTot.Size = new System.Drawing.Size(179, 17);
            this.infoCapTot.TabIndex = 95;
            this.infoCapTot.Text = "...";
            this.infoCapTot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(36, 76);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(179, 17);
            this.label19.TabIndex = 94;
            this.label19.Text = "_Capacità Batterie StBy";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoCapStBy
            // 
            this.infoCapStBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCapStBy.Location = new System.Drawing.Point(36, 92);
            this.infoCapStBy.Name = "infoCapStBy";
            this.infoCapStBy.Size = new System.Drawing.Size(179, 17);
            this.infoCapStBy.TabIndex = 93;
            this.infoCapStBy.Text = "...";
            this.infoCapStBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(218, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 17);
            this.label1.TabIndex = 92;
            this.label1.Text = "_Consumo Alarm";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoAlarm
            // 
            this.infoAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoAlarm.Location = new System.Drawing.Point(218, 59);
            this.infoAlarm.Name = "infoAlarm";
            this.infoAlarm.Size = new System.Drawing.Size(141, 17);
            this.infoAlarm.TabIndex = 91;
            this.infoAlarm.Text = "...";
            this.infoAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(217, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 17);
            this.label5.TabIndex = 90;
            this.label5.Text = "_Consumo StBy";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoStBy
            // 
            this.infoStBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoStBy.Location = new System.Drawing.Point(217, 25);
            this.infoStBy.Name = "infoStBy";
            this.infoStBy.Size = new System.Drawing.Size(141, 17);
            this.infoStBy.TabIndex = 89;
            this.infoStBy.Text = "...";
            this.infoStBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(37, 43);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(179, 17);
            this.label12.TabIndex = 88;
            this.label12.Text = "_Capacità Totale Batterie";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoBattery
            // 
            this.infoBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoBattery.Location = new System.Drawing.Point(37, 59);
            this.infoBattery.Name = "infoBattery";
            this.infoBattery.Size = new System.Drawing.Size(179, 17);
            this.infoBattery.TabIndex = 87;
            this.infoBattery.Text = "...";
            this.infoBattery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCorrenteTot
            // 
            this.lblCorrenteTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteTot.Location = new System.Drawing.Point(36, 9);
            this.lblCorrenteTot.Name = "lblCorrenteTot";
            this.lblCorrenteTot.Size = new System.Drawing.Size(179, 17);
            this.lblCorrenteTot.TabIndex = 86;
            this.lblCorrenteTot.Text = "_Corrente Totale Disponibile";
            this.lblCorrenteTot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoTotal
            // 
            this.infoTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoTotal.Location = new System.Drawing.Point(36, 25);
            this.infoTotal.Name = "infoTotal";
            this.infoTotal.Size = new System.Drawing.Size(179, 17);
            this.infoTotal.TabIndex = 85;
            this.infoTotal.Text = "...";
            this.infoTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gold;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 143);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(394, 5);
            this.panel1.TabIndex = 84;
            // 
            // flpMain
            // 
            this.flpMain.Controls.Add(this.pnlLoopMain);
            this.flpMain.Controls.Add(this.pnlTopTensioni);
            this.flpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMain.Location = new System.Drawing.Point(0, 0);
            this.flpMain.Name = "flpMain";
            this.flpMain.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flpMain.Size = new System.Drawing.Size(400, 164);
            this.flpMain.TabIndex = 66;
            // 
            // pnlLoopMain
            // 
            this.pnlLoopMain.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlLoopMain.Controls.Add(this.nudPerformance);
            this.pnlLoopMain.Controls.Add(this.label15);
            this.pnlLoopMain.Controls.Add(this.label14);
            this.pnlLoopMain.Controls.Add(this.label10);
            this.pnlLoopMain.Controls.Add(this.label8);
            this.pnlLoopMain.Controls.Add(this.label7);
            this.pnlLoopMain.Controls.Add(this.nudAlarm);
            this.pnlLoopMain.Controls.Add(this.nudStby);
            this.pnlLoopMain.Controls.Add(this.label6);
            this.pnlLoopMain.Controls.Add(this.pnlSelected);
            this.pnlLoopMain.Location = new System.Drawing.Point(3, 13);
            this.pnlLoopMain.Name = "pnlLoopMain";
            this.pnlLoopMain.Size = new System.Drawing.Size(394, 112);
            this.pnlLoopMain.TabIndex = 60;
            // 
            // nudPerformance
            // 
            this.nudPerformance.DecimalPlaces = 2;
            this.nudPerformance.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudPerformance.Location = new System.Drawing.Point(124, 84);
            this.nudPerformance.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPerformance.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudPerformance.Name = "nudPerformance";
            this.nudPerformance.Size = new System.Drawing.Size(73, 20);
            this.nudPerformance.TabIndex = 98;
            this.nudPerformance.Tag = "PERFORMACE";
            this.nudPerformance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPerformance.ValueChanged += new System.EventHandler(this.nudStby_ValueChanged);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(40, 64);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(341, 17);
            this.label15.TabIndex = 97;
            this.label15.Text = "_Battery efficiency Factor:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Gainsboro;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(275, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(25, 12);
            this.label14.TabIndex = 96;
            this.label14.Text = "_min";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Gainsboro;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(174, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 12);
            this.label10.TabIndex = 95;
            this.label10.Text = "_ore";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gainsboro;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(227, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 17);
            this.label8.TabIndex = 94;
            this.label8.Text = "Alarm";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gainsboro;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(124, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 17);
            this.label7.TabIndex = 93;
            this.label7.Text = "StBy";
            // 
            // nudAlarm
            // 
            this.nudAlarm.Location = new System.Drawing.Point(227, 28);
            this.nudAlarm.Name = "nudAlarm";
            this.nudAlarm.Size = new System.Drawing.Size(73, 20);
            this.nudAlarm.TabIndex = 92;
            this.nudAlarm.Tag = "ALARM";
            this.nudAlarm.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudAlarm.ValueChanged += new System.EventHandler(this.nudStby_ValueChanged);
            // 
            // nudStby
            // 
            this.nudStby.Location = new System.Drawing.Point(124, 28);
            this.nudStby.Name = "nudStby";
            this.nudStby.Size = new System.Drawing.Size(73, 20);
            this.nudStby.TabIndex = 91;
            this.nudStby.Tag = "STBY";
            this.nudStby.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nudStby.ValueChanged += new System.EventHandler(this.nudStby_ValueChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(40, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(341, 17);
            this.label6.TabIndex = 90;
            this.label6.Text = "_System survival time with battery:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSelected
            // 
            this.pnlSelected.BackColor = System.Drawing.Color.Gold;
            this.pnlSelected.Controls.Add(this.btnViewDet);
            this.pnlSelected.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSelected.Location = new System.Drawing.Point(0, 0);
            this.pnlSelected.Name = "pnlSelected";
            this.pnlSelected.Padding = new System.Windows.Forms.Padding(2);
            this.pnlSelected.Size = new System.Drawing.Size(25, 112);
            this.pnlSelected.TabIndex = 82;
            // 
            // lblAccessory
            // 
            this.lblAccessory.BackColor = System.Drawing.Color.Transparent;
            this.lblAccessory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessory.ForeColor = System.Drawing.Color.Black;
            this.lblAccessory.Location = new System.Drawing.Point(34, 11);
            this.lblAccessory.Name = "lblAccessory";
            this.lblAccessory.Size = new System.Drawing.Size(363, 15);
            this.lblAccessory.TabIndex = 61;
            this.lblAccessory.Text = "_AddAccessory";
            this.lblAccessory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlIFMLOOP);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 164);
            this.pnlMain.TabIndex = 64;
            // 
            // pnlIFMLOOP
            // 
            this.pnlIFMLOOP.Controls.Add(this.panel2);
            this.pnlIFMLOOP.Controls.Add(this.flpMain);
            this.pnlIFMLOOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIFMLOOP.Location = new System.Drawing.Point(0, 0);
            this.pnlIFMLOOP.Name = "pnlIFMLOOP";
            this.pnlIFMLOOP.Size = new System.Drawing.Size(400, 164);
            this.pnlIFMLOOP.TabIndex = 67;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnLine1);
            this.panel2.Controls.Add(this.lblAccessory);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 128);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 36);
            this.panel2.TabIndex = 66;
            // 
            // btnLine1
            // 
            this.btnLine1.BackColor = System.Drawing.Color.Transparent;
            this.btnLine1.BackgroundImage = global::Dorvalia.Properties.Resources.button_edit;
            this.btnLine1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLine1.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.btnLine1.FlatAppearance.BorderSize = 0;
            this.btnLine1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnLine1.Location = new System.Drawing.Point(3, 7);
            this.btnLine1.Name = "btnLine1";
            this.btnLine1.Size = new System.Drawing.Size(25, 25);
            this.btnLine1.TabIndex = 71;
            this.btnLine1.Tag = "0";
            this.btnLine1.UseVisualStyleBackColor = false;
            this.btnLine1.Click += new System.EventHandler(this.btnLoop_Click);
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
            this.btnViewDet.Size = new System.Drawing.Size(21, 108);
            this.btnViewDet.TabIndex = 76;
            this.btnViewDet.Tag = "0";
            this.btnViewDet.UseVisualStyleBackColor = false;
            this.btnViewDet.Click += new System.EventHandler(this.btnViewDet_Click);
            // 
            // cfModuleFPM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "cfModuleFPM";
            this.Size = new System.Drawing.Size(400, 164);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            this.pnlTopTensioni.ResumeLayout(false);
            this.flpMain.ResumeLayout(false);
            this.pnlLoopMain.ResumeLayout(false);
            this.pnlLoopMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPerformance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStby)).EndInit();
            this.pnlSelected.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlIFMLOOP.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopTensioni;
        private System.Windows.Forms.FlowLayoutPanel flpMain;
        private System.Windows.Forms.Panel pnlLoopMain;
        private System.Windows.Forms.Button btnLine1;
        private System.Windows.Forms.Label lblAccessory;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlIFMLOOP;
        private System.Windows.Forms.Panel pnlSelected;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown nudPerformance;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudAlarm;
        private System.Windows.Forms.NumericUpDown nudStby;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnViewDet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label infoAlarm;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label infoStBy;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label infoBattery;
        private System.Windows.Forms.Label lblCorrenteTot;
        private System.Windows.Forms.Label infoTotal;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label infoCapAlarm;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label infoCapTot;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label infoCapStBy;
        private System.Windows.Forms.Panel panel2;
    }
}
