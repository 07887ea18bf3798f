using static Dorvalia.fdEnum;
using static Dorvalia.fdFunction;
using static Dorvalia.fdStatic;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorvalia
{
    partial class cfModuleIFAMAMP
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
            this.pnlSettings = new Panel();
            this.nudLen = new System.Windows.Forms.NumericUpDown();
            this.panel3 = new Panel();
            this.cbSection = new ComboBox();
            this.lblLen = new Label();
            this.panel2 = new Panel();
            this.tbLen = new TextBox();
            this.lblSection = new Label();
            this.textBox2 = new TextBox();
            this.pnlTopTensioni = new Panel();
            this.panel1 = new Panel();
            this.lblC1 = new Label();
            this.label4 = new Label();
            this.label9 = new Label();
            this.label1 = new Label();
            this.lblT1 = new Label();
            this.label5 = new Label();
            this.lblR2 = new Label();
            this.lblR1 = new Label();
            this.lblT2 = new Label();
            this.label13 = new Label();
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlLoopMain = new Panel();
            this.pnlSelected = new Panel();
            this.btnViewDet = new Button();
            this.label6 = new Label();
            this.btnLocal = new Button();
            this.btnLine1 = new Button();
            this.btnLine2 = new Button();
            this.label11 = new Label();
            this.lblIndexNumber0 = new Label();
            this.lblIndexNumber1 = new Label();
            this.btnCable2 = new Button();
            this.lblLoop2 = new Label();
            this.btnCable1 = new Button();
            this.pnlMain = new Panel();
            this.pnlIFMLOOP = new System.Windows.Forms.Panel();
            pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLen)).BeginInit();
            pnlTopTensioni.SuspendLayout();
            flpMain.SuspendLayout();
            pnlLoopMain.SuspendLayout();
            pnlSelected.SuspendLayout();
            pnlMain.SuspendLayout();
            pnlIFMLOOP.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.nudLen);
            this.pnlSettings.Controls.Add(this.panel3);
            this.pnlSettings.Controls.Add(this.cbSection);
            this.pnlSettings.Controls.Add(this.lblLen);
            this.pnlSettings.Controls.Add(this.panel2);
            this.pnlSettings.Controls.Add(this.tbLen);
            this.pnlSettings.Controls.Add(this.lblSection);
            this.pnlSettings.Controls.Add(this.textBox2);
            this.pnlSettings.Location = new System.Drawing.Point(3, 230);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(394, 65);
            this.pnlSettings.TabIndex = 63;
            // 
            // nudLen
            // 
            this.nudLen.Location = new System.Drawing.Point(123, 34);
            this.nudLen.Margin = new System.Windows.Forms.Padding(2);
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
            this.nudLen.Size = new System.Drawing.Size(99, 20);
            this.nudLen.TabIndex = 85;
            this.nudLen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLen.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gold;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 61);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2);
            this.panel3.Size = new System.Drawing.Size(394, 4);
            this.panel3.TabIndex = 84;
            // 
            // cbSection
            // 
            this.cbSection.FormattingEnabled = true;
            this.cbSection.Location = new System.Drawing.Point(123, 6);
            this.cbSection.Name = "cbSection";
            this.cbSection.Size = new System.Drawing.Size(100, 21);
            this.cbSection.TabIndex = 4;
            this.cbSection.SelectedIndexChanged += new EventHandler(this.cbSection_SelectedIndexChanged);
            // 
            // lblLen
            // 
            this.lblLen.Location = new System.Drawing.Point(11, 31);
            this.lblLen.Name = "lblLen";
            this.lblLen.Size = new System.Drawing.Size(111, 23);
            this.lblLen.TabIndex = 3;
            this.lblLen.Text = "_Lunghezza Cavo";
            this.lblLen.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel2.Location = new System.Drawing.Point(229, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(46, 46);
            this.panel2.TabIndex = 2;
            // 
            // tbLen
            // 
            this.tbLen.Location = new System.Drawing.Point(123, 32);
            this.tbLen.Name = "tbLen";
            this.tbLen.Size = new System.Drawing.Size(100, 20);
            this.tbLen.TabIndex = 1;
            this.tbLen.Text = "0";
            this.tbLen.Visible = false;
            this.tbLen.TextChanged += new EventHandler(this.tbLen_TextChanged);
            // 
            // lblSection
            // 
            this.lblSection.Location = new System.Drawing.Point(11, 5);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(111, 23);
            this.lblSection.TabIndex = 0;
            this.lblSection.Text = "_Tipo Cavo";
            this.lblSection.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(123, 6);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 5;
            // 
            // pnlTopTensioni
            // 
            this.pnlTopTensioni.Controls.Add(this.panel1);
            this.pnlTopTensioni.Controls.Add(this.lblC1);
            this.pnlTopTensioni.Controls.Add(this.label4);
            this.pnlTopTensioni.Controls.Add(this.label9);
            this.pnlTopTensioni.Controls.Add(this.label1);
            this.pnlTopTensioni.Controls.Add(this.lblT1);
            this.pnlTopTensioni.Controls.Add(this.label5);
            this.pnlTopTensioni.Controls.Add(this.lblR2);
            this.pnlTopTensioni.Controls.Add(this.lblR1);
            this.pnlTopTensioni.Controls.Add(this.lblT2);
            this.pnlTopTensioni.Controls.Add(this.label13);
            this.pnlTopTensioni.Location = new System.Drawing.Point(3, 139);
            this.pnlTopTensioni.Name = "pnlTopTensioni";
            this.pnlTopTensioni.Size = new System.Drawing.Size(394, 85);
            this.pnlTopTensioni.TabIndex = 65;
            this.pnlTopTensioni.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gold;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 81);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(394, 4);
            this.panel1.TabIndex = 84;
            // 
            // lblC1
            // 
            this.lblC1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblC1.Location = new System.Drawing.Point(268, 22);
            this.lblC1.Name = "lblC1";
            this.lblC1.Size = new System.Drawing.Size(95, 17);
            this.lblC1.TabIndex = 99;
            this.lblC1.Text = "...";
            this.lblC1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(13, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 17);
            this.label4.TabIndex = 89;
            this.label4.Text = "_RMS Line1";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(250, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(133, 17);
            this.label9.TabIndex = 96;
            this.label9.Text = "_Carico Line1";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(111, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 17);
            this.label1.TabIndex = 94;
            this.label1.Text = "_Resistenza CAVO2";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblT1
            // 
            this.lblT1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblT1.Location = new System.Drawing.Point(13, 22);
            this.lblT1.Name = "lblT1";
            this.lblT1.Size = new System.Drawing.Size(95, 17);
            this.lblT1.TabIndex = 88;
            this.lblT1.Text = "EVAC";
            this.lblT1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(111, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 17);
            this.label5.TabIndex = 90;
            this.label5.Text = "_Resistenza CAVO1";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblR2
            // 
            this.lblR2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblR2.Location = new System.Drawing.Point(130, 61);
            this.lblR2.Name = "lblR2";
            this.lblR2.Size = new System.Drawing.Size(95, 17);
            this.lblR2.TabIndex = 93;
            this.lblR2.Text = "...";
            this.lblR2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblR1
            // 
            this.lblR1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblR1.Location = new System.Drawing.Point(129, 22);
            this.lblR1.Name = "lblR1";
            this.lblR1.Size = new System.Drawing.Size(95, 17);
            this.lblR1.TabIndex = 95;
            this.lblR1.Text = "...";
            this.lblR1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblT2
            // 
            this.lblT2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblT2.Location = new System.Drawing.Point(13, 61);
            this.lblT2.Name = "lblT2";
            this.lblT2.Size = new System.Drawing.Size(95, 17);
            this.lblT2.TabIndex = 91;
            this.lblT2.Text = "...";
            this.lblT2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(13, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 17);
            this.label13.TabIndex = 92;
            this.label13.Text = "_RMS Line 2";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // flpMain
            // 
            this.flpMain.Controls.Add(this.pnlLoopMain);
            this.flpMain.Controls.Add(this.pnlTopTensioni);
            this.flpMain.Controls.Add(this.pnlSettings);
            this.flpMain.Dock = DockStyle.Fill;
            this.flpMain.Location = new System.Drawing.Point(0, 0);
            this.flpMain.Name = "flpMain";
            this.flpMain.Padding = new Padding(0, 10, 0, 0);
            this.flpMain.Size = new System.Drawing.Size(400, 302);
            this.flpMain.TabIndex = 66;
            // 
            // pnlLoopMain
            // 
            this.pnlLoopMain.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlLoopMain.Controls.Add(this.pnlSelected);
            this.pnlLoopMain.Controls.Add(this.label6);
            this.pnlLoopMain.Controls.Add(this.btnLocal);
            this.pnlLoopMain.Controls.Add(this.btnLine1);
            this.pnlLoopMain.Controls.Add(this.btnLine2);
            this.pnlLoopMain.Controls.Add(this.label11);
            this.pnlLoopMain.Controls.Add(this.lblIndexNumber0);
            this.pnlLoopMain.Controls.Add(this.lblIndexNumber1);
            this.pnlLoopMain.Controls.Add(this.btnCable2);
            this.pnlLoopMain.Controls.Add(this.lblLoop2);
            this.pnlLoopMain.Controls.Add(this.btnCable1);
            this.pnlLoopMain.Location = new System.Drawing.Point(3, 13);
            this.pnlLoopMain.Name = "pnlLoopMain";
            this.pnlLoopMain.Size = new System.Drawing.Size(394, 120);
            this.pnlLoopMain.TabIndex = 60;
            // 
            // pnlSelected
            // 
            this.pnlSelected.BackColor = System.Drawing.Color.Gold;
            this.pnlSelected.Controls.Add(this.btnViewDet);
            this.pnlSelected.Location = new System.Drawing.Point(0, 0);
            this.pnlSelected.Name = "pnlSelected";
            this.pnlSelected.Padding = new System.Windows.Forms.Padding(2);
            this.pnlSelected.Size = new System.Drawing.Size(25, 120);
            this.pnlSelected.TabIndex = 82;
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
            this.btnViewDet.TabIndex = 76;
            this.btnViewDet.Tag = "0";
            this.btnViewDet.UseVisualStyleBackColor = false;
            this.btnViewDet.Click += new System.EventHandler(this.btnViewDet_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gainsboro;
            this.label6.Font = new Font("Microsoft Sans Serif", 7F);
            this.label6.Location = new System.Drawing.Point(29, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 23);
            this.label6.TabIndex = 79;
            this.label6.Text = "_Local Audio";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnLocal
            // 
            this.btnLocal.BackColor = System.Drawing.Color.Gainsboro;
            this.btnLocal.BackgroundImage = global::Dorvalia.Properties.Resources.button_3_LINE_CON;
            this.btnLocal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLocal.FlatAppearance.BorderColor = System.Drawing.Color.LimeGreen;
            this.btnLocal.FlatAppearance.BorderSize = 0;
            this.btnLocal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocal.Location = new System.Drawing.Point(86, 26);
            this.btnLocal.Name = "btnLocal";
            this.btnLocal.Size = new System.Drawing.Size(55, 44);
            this.btnLocal.TabIndex = 78;
            this.btnLocal.Tag = "0";
            this.btnLocal.UseVisualStyleBackColor = false;
            // 
            // btnLine1
            // 
            this.btnLine1.BackColor = System.Drawing.Color.Gainsboro;
            this.btnLine1.BackgroundImage = global::Dorvalia.Properties.Resources.button_2_LINE_CON;
            this.btnLine1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLine1.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.btnLine1.FlatAppearance.BorderSize = 3;
            this.btnLine1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLine1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnLine1.Location = new System.Drawing.Point(202, 26);
            this.btnLine1.Name = "btnLine1";
            this.btnLine1.Size = new System.Drawing.Size(44, 44);
            this.btnLine1.TabIndex = 71;
            this.btnLine1.Tag = "0";
            this.btnLine1.UseVisualStyleBackColor = false;
            this.btnLine1.Click += new System.EventHandler(this.btnLoop_Click);
            // 
            // btnLine2
            // 
            this.btnLine2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnLine2.BackgroundImage = global::Dorvalia.Properties.Resources.button_2_LINE_CON;
            this.btnLine2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLine2.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.btnLine2.FlatAppearance.BorderSize = 0;
            this.btnLine2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLine2.Location = new System.Drawing.Point(297, 26);
            this.btnLine2.Name = "btnLine2";
            this.btnLine2.Size = new System.Drawing.Size(44, 44);
            this.btnLine2.TabIndex = 70;
            this.btnLine2.Tag = "1";
            this.btnLine2.UseVisualStyleBackColor = false;
            this.btnLine2.Click += new System.EventHandler(this.btnLoop_Click);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Gainsboro;
            this.label11.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(158, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 15);
            this.label11.TabIndex = 61;
            this.label11.Text = "_Line 1";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblIndexNumber0
            // 
            this.lblIndexNumber0.BackColor = System.Drawing.Color.Gainsboro;
            this.lblIndexNumber0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblIndexNumber0.Location = new System.Drawing.Point(203, 73);
            this.lblIndexNumber0.Name = "lblIndexNumber0";
            this.lblIndexNumber0.Size = new System.Drawing.Size(44, 17);
            this.lblIndexNumber0.TabIndex = 68;
            this.lblIndexNumber0.Text = "...";
            this.lblIndexNumber0.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblIndexNumber1
            // 
            this.lblIndexNumber1.BackColor = System.Drawing.Color.Gainsboro;
            this.lblIndexNumber1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblIndexNumber1.Location = new System.Drawing.Point(294, 73);
            this.lblIndexNumber1.Name = "lblIndexNumber1";
            this.lblIndexNumber1.Size = new System.Drawing.Size(44, 17);
            this.lblIndexNumber1.TabIndex = 67;
            this.lblIndexNumber1.Text = "...";
            this.lblIndexNumber1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCable2
            // 
            this.btnCable2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCable2.BackgroundImage = global::Dorvalia.Properties.Resources.button_set_cable;
            this.btnCable2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCable2.FlatAppearance.BorderSize = 0;
            this.btnCable2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCable2.Location = new System.Drawing.Point(344, 50);
            this.btnCable2.Name = "btnCable2";
            this.btnCable2.Size = new System.Drawing.Size(20, 20);
            this.btnCable2.TabIndex = 64;
            this.btnCable2.Tag = "1";
            this.btnCable2.UseVisualStyleBackColor = false;
            this.btnCable2.Visible = false;
            this.btnCable2.Click += new System.EventHandler(this.btnCable_Click);
            // 
            // lblLoop2
            // 
            this.lblLoop2.BackColor = System.Drawing.Color.Gainsboro;
            this.lblLoop2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLoop2.ForeColor = System.Drawing.Color.Black;
            this.lblLoop2.Location = new System.Drawing.Point(294, 8);
            this.lblLoop2.Name = "lblLoop2";
            this.lblLoop2.Size = new System.Drawing.Size(89, 15);
            this.lblLoop2.TabIndex = 62;
            this.lblLoop2.Text = "_Line 2";
            this.lblLoop2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnCable1
            // 
            this.btnCable1.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCable1.BackgroundImage = global::Dorvalia.Properties.Resources.button_set_cable;
            this.btnCable1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCable1.FlatAppearance.BorderSize = 0;
            this.btnCable1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCable1.Location = new System.Drawing.Point(177, 50);
            this.btnCable1.Name = "btnCable1";
            this.btnCable1.Size = new System.Drawing.Size(20, 20);
            this.btnCable1.TabIndex = 63;
            this.btnCable1.Tag = "0";
            this.btnCable1.UseVisualStyleBackColor = false;
            this.btnCable1.Visible = false;
            this.btnCable1.Click += new System.EventHandler(this.btnCable_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlIFMLOOP);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 302);
            this.pnlMain.TabIndex = 64;
            // 
            // pnlIFMLOOP
            // 
            this.pnlIFMLOOP.Controls.Add(this.flpMain);
            this.pnlIFMLOOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIFMLOOP.Location = new System.Drawing.Point(0, 0);
            this.pnlIFMLOOP.Name = "pnlIFMLOOP";
            this.pnlIFMLOOP.Size = new System.Drawing.Size(400, 302);
            this.pnlIFMLOOP.TabIndex = 67;
            // 
            // cfModuleIFAMAMP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "cfModuleIFAMAMP";
            this.Size = new System.Drawing.Size(400, 302);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            pnlSettings.ResumeLayout(false);
            pnlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLen)).EndInit();
            pnlTopTensioni.ResumeLayout(false);
            flpMain.ResumeLayout(false);
            pnlLoopMain.ResumeLayout(false);
            pnlSelected.ResumeLayout(false);
            pnlMain.ResumeLayout(false);
            pnlIFMLOOP.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel pnlSettings;
        private ComboBox cbSection;
        private Label lblLen;
        private Panel panel2;
        private TextBox tbLen;
        private Label lblSection;
        private TextBox textBox2;
        private Panel pnlTopTensioni;
        private FlowLayoutPanel flpMain;
        private Panel pnlLoopMain;
        private Panel pnlSelected;
        private Button btnViewDet;
        private Label label6;
        private Button btnLocal;
        private Button btnLine1;
        private Button btnLine2;
        private Label label11;
        private Label lblIndexNumber0;
        private Label lblIndexNumber1;
        private Button btnCable2;
        private Label lblLoop2;
        private Button btnCable1;
        private Panel pnlMain;
        private Panel pnlIFMLOOP;
        private Panel panel3;
        private Panel panel1;
        private Label lblC1;
        private Label label4;
        private Label label9;
        private Label label1;
        private Label lblT1;
        private Label label5;
        private Label lblR2;
        private Label lblR1;
        private Label lblT2;
        private Label label13;
        private NumericUpDown nudLen;
    }
}
