namespace Dorvalia
{
    partial class cfDevice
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
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblStat = new System.Windows.Forms.Label();
            this.lblAlr = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblStby = new System.Windows.Forms.Label();
            this.pnlDeviceLogo = new System.Windows.Forms.Panel();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.pnlAccessory = new System.Windows.Forms.Panel();
            this.btnDecreaseElements = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnIncreaseElements = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCodiceProdotto = new System.Windows.Forms.TextBox();
            this.imgStby = new System.Windows.Forms.Panel();
            this.imgAlarm = new System.Windows.Forms.Panel();
            this.btnSettings = new System.Windows.Forms.Button();
            this.pnlDeviceLogo.SuspendLayout();
            this.pnlAccessory.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel5.BackColor = System.Drawing.Color.ForestGreen;
            this.panel5.Location = new System.Drawing.Point(4, 241);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(408, 10);
            this.panel5.TabIndex = 10;
            // 
            // lblStat
            // 
            this.lblStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStat.Location = new System.Drawing.Point(140, 22);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(202, 19);
            this.lblStat.TabIndex = 36;
            this.lblStat.Text = "_Statistiche:";
            this.lblStat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAlr
            // 
            this.lblAlr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlr.Location = new System.Drawing.Point(260, 38);
            this.lblAlr.Name = "lblAlr";
            this.lblAlr.Size = new System.Drawing.Size(82, 19);
            this.lblAlr.TabIndex = 39;
            this.lblAlr.Text = "...";
            this.lblAlr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumber
            // 
            this.lblNumber.BackColor = System.Drawing.Color.ForestGreen;
            this.lblNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.ForeColor = System.Drawing.Color.White;
            this.lblNumber.Location = new System.Drawing.Point(4, 3);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(25, 54);
            this.lblNumber.TabIndex = 37;
            this.lblNumber.Text = "...";
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStby
            // 
            this.lblStby.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStby.Location = new System.Drawing.Point(161, 38);
            this.lblStby.Name = "lblStby";
            this.lblStby.Size = new System.Drawing.Size(82, 19);
            this.lblStby.TabIndex = 38;
            this.lblStby.Text = "...";
            this.lblStby.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDeviceLogo
            // 
            this.pnlDeviceLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlDeviceLogo.Controls.Add(this.pnlColor);
            this.pnlDeviceLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDeviceLogo.Location = new System.Drawing.Point(35, 4);
            this.pnlDeviceLogo.Name = "pnlDeviceLogo";
            this.pnlDeviceLogo.Size = new System.Drawing.Size(93, 51);
            this.pnlDeviceLogo.TabIndex = 34;
            // 
            // pnlColor
            // 
            this.pnlColor.BackColor = System.Drawing.Color.Transparent;
            this.pnlColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlColor.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pnlColor.Location = new System.Drawing.Point(77, 36);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(15, 15);
            this.pnlColor.TabIndex = 35;
            // 
            // pnlAccessory
            // 
            this.pnlAccessory.Controls.Add(this.btnDecreaseElements);
            this.pnlAccessory.Controls.Add(this.btnDelete);
            this.pnlAccessory.Controls.Add(this.btnIncreaseElements);
            this.pnlAccessory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAccessory.Location = new System.Drawing.Point(0, 59);
            this.pnlAccessory.Name = "pnlAccessory";
            this.pnlAccessory.Size = new System.Drawing.Size(400, 185);
            this.pnlAccessory.TabIndex = 46;
            // 
            // btnDecreaseElements
            // 
            this.btnDecreaseElements.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDecreaseElements.BackgroundImage = global::Dorvalia.Properties.Resources.button_subtract;
            this.btnDecreaseElements.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDecreaseElements.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDecreaseElements.ForeColor = System.Drawing.SystemColors.Control;
            this.btnDecreaseElements.Location = new System.Drawing.Point(313, 6);
            this.btnDecreaseElements.Name = "btnDecreaseElements";
            this.btnDecreaseElements.Size = new System.Drawing.Size(25, 25);
            this.btnDecreaseElements.TabIndex = 77;
            this.btnDecreaseElements.UseVisualStyleBackColor = true;
            this.btnDecreaseElements.Click += new System.EventHandler(this.btnDecreaseElements_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackgroundImage = global::Dorvalia.Properties.Resources.button_delete_device;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(363, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(25, 25);
            this.btnDelete.TabIndex = 47;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnIncreaseElements
            // 
            this.btnIncreaseElements.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIncreaseElements.BackgroundImage = global::Dorvalia.Properties.Resources.button_add;
            this.btnIncreaseElements.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnIncreaseElements.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIncreaseElements.ForeColor = System.Drawing.SystemColors.Control;
            this.btnIncreaseElements.Location = new System.Drawing.Point(338, 6);
            this.btnIncreaseElements.Name = "btnIncreaseElements";
            this.btnIncreaseElements.Size = new System.Drawing.Size(25, 25);
            this.btnIncreaseElements.TabIndex = 76;
            this.btnIncreaseElements.UseVisualStyleBackColor = true;
            this.btnIncreaseElements.Click += new System.EventHandler(this.btnIncreaseElements_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCodiceProdotto);
            this.panel1.Controls.Add(this.imgStby);
            this.panel1.Controls.Add(this.imgAlarm);
            this.panel1.Controls.Add(this.pnlDeviceLogo);
            this.panel1.Controls.Add(this.btnSettings);
            this.panel1.Controls.Add(this.lblStby);
            this.panel1.Controls.Add(this.lblNumber);
            this.panel1.Controls.Add(this.lblAlr);
            this.panel1.Controls.Add(this.lblStat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 59);
            this.panel1.TabIndex = 0;
            // 
            // lblCodiceProdotto
            // 
            this.lblCodiceProdotto.BackColor = System.Drawing.SystemColors.Control;
            this.lblCodiceProdotto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCodiceProdotto.Location = new System.Drawing.Point(141, 4);
            this.lblCodiceProdotto.Name = "lblCodiceProdotto";
            this.lblCodiceProdotto.Size = new System.Drawing.Size(198, 13);
            this.lblCodiceProdotto.TabIndex = 0;
            this.lblCodiceProdotto.Text = "_CODICE PRODOTTO";
            this.lblCodiceProdotto.TextChanged += new System.EventHandler(this.lblCodiceProdotto_TextChanged);
            // 
            // imgStby
            // 
            this.imgStby.BackgroundImage = global::Dorvalia.Properties.Resources.alert_stby;
            this.imgStby.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgStby.Location = new System.Drawing.Point(140, 39);
            this.imgStby.Name = "imgStby";
            this.imgStby.Size = new System.Drawing.Size(18, 18);
            this.imgStby.TabIndex = 74;
            // 
            // imgAlarm
            // 
            this.imgAlarm.BackgroundImage = global::Dorvalia.Properties.Resources.alert_alarm;
            this.imgAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgAlarm.Location = new System.Drawing.Point(236, 39);
            this.imgAlarm.Name = "imgAlarm";
            this.imgAlarm.Size = new System.Drawing.Size(18, 18);
            this.imgAlarm.TabIndex = 75;
            // 
            // btnSettings
            // 
            this.btnSettings.BackgroundImage = global::Dorvalia.Properties.Resources.button_set_devices;
            this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Location = new System.Drawing.Point(365, 35);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(21, 21);
            this.btnSettings.TabIndex = 45;
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // cfDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.pnlAccessory);
            this.Controls.Add(this.panel1);
            this.Name = "cfDevice";
            this.Size = new System.Drawing.Size(400, 244);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            this.Click += new System.EventHandler(this.pnlDispositivo_Click);
            this.pnlDeviceLogo.ResumeLayout(false);
            this.pnlAccessory.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlDeviceLogo;
        private System.Windows.Forms.Label lblStat;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Panel pnlAccessory;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlColor;
        private System.Windows.Forms.Panel imgStby;
        private System.Windows.Forms.Panel imgAlarm;
        private System.Windows.Forms.TextBox lblCodiceProdotto;
        private System.Windows.Forms.Label lblAlr;
        private System.Windows.Forms.Label lblStby;
        public System.Windows.Forms.Button btnDecreaseElements;
        public System.Windows.Forms.Button btnIncreaseElements;
    }
}
