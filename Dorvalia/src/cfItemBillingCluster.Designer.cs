namespace Dorvalia
{
    partial class cfItemBillingCluster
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
            this.pnlSelected = new System.Windows.Forms.Panel();
            this.pnlSpitter = new System.Windows.Forms.Panel();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblPower = new System.Windows.Forms.Label();
            this.lblAlr = new System.Windows.Forms.Label();
            this.lblStby = new System.Windows.Forms.Label();
            this.pnlClusterLogo = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblStations = new System.Windows.Forms.Label();
            this.lblCodice = new System.Windows.Forms.Label();
            this.imgStby = new System.Windows.Forms.Panel();
            this.imgPower = new System.Windows.Forms.Panel();
            this.imgAlarm = new System.Windows.Forms.Panel();
            this.imgCapacity = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSelected
            // 
            this.pnlSelected.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSelected.Location = new System.Drawing.Point(8, 11);
            this.pnlSelected.Name = "pnlSelected";
            this.pnlSelected.Size = new System.Drawing.Size(21, 74);
            this.pnlSelected.TabIndex = 6;
            this.pnlSelected.Visible = false;
            this.pnlSelected.Click += new System.EventHandler(this.cfElement_Click);
            this.pnlSelected.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.pnlSelected.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // pnlSpitter
            // 
            this.pnlSpitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSpitter.BackColor = System.Drawing.Color.DimGray;
            this.pnlSpitter.Location = new System.Drawing.Point(6, 96);
            this.pnlSpitter.Name = "pnlSpitter";
            this.pnlSpitter.Size = new System.Drawing.Size(340, 10);
            this.pnlSpitter.TabIndex = 10;
            // 
            // lblCapacity
            // 
            this.lblCapacity.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.lblCapacity.Location = new System.Drawing.Point(262, 28);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(69, 16);
            this.lblCapacity.TabIndex = 70;
            this.lblCapacity.Text = "...";
            this.lblCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCapacity.Click += new System.EventHandler(this.cfElement_Click);
            this.lblCapacity.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.lblCapacity.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // lblPower
            // 
            this.lblPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.lblPower.Location = new System.Drawing.Point(166, 28);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(69, 16);
            this.lblPower.TabIndex = 69;
            this.lblPower.Text = "...";
            this.lblPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPower.Click += new System.EventHandler(this.cfElement_Click);
            this.lblPower.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.lblPower.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // lblAlr
            // 
            this.lblAlr.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.lblAlr.Location = new System.Drawing.Point(262, 50);
            this.lblAlr.Name = "lblAlr";
            this.lblAlr.Size = new System.Drawing.Size(69, 16);
            this.lblAlr.TabIndex = 68;
            this.lblAlr.Text = "...";
            this.lblAlr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAlr.Click += new System.EventHandler(this.cfElement_Click);
            this.lblAlr.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.lblAlr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // lblStby
            // 
            this.lblStby.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.lblStby.Location = new System.Drawing.Point(166, 50);
            this.lblStby.Name = "lblStby";
            this.lblStby.Size = new System.Drawing.Size(69, 17);
            this.lblStby.TabIndex = 67;
            this.lblStby.Text = "...";
            this.lblStby.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStby.Click += new System.EventHandler(this.cfElement_Click);
            this.lblStby.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.lblStby.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // pnlClusterLogo
            // 
            this.pnlClusterLogo.BackgroundImage = global::Dorvalia.Properties.Resources.button_small_cluster_2;
            this.pnlClusterLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlClusterLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlClusterLogo.Location = new System.Drawing.Point(32, 12);
            this.pnlClusterLogo.Name = "pnlClusterLogo";
            this.pnlClusterLogo.Size = new System.Drawing.Size(109, 74);
            this.pnlClusterLogo.TabIndex = 11;
            this.pnlClusterLogo.Click += new System.EventHandler(this.cfElement_Click);
            this.pnlClusterLogo.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.pnlClusterLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblStations);
            this.pnlMain.Controls.Add(this.lblCodice);
            this.pnlMain.Controls.Add(this.pnlClusterLogo);
            this.pnlMain.Controls.Add(this.pnlSpitter);
            this.pnlMain.Controls.Add(this.lblCapacity);
            this.pnlMain.Controls.Add(this.imgStby);
            this.pnlMain.Controls.Add(this.lblPower);
            this.pnlMain.Controls.Add(this.imgPower);
            this.pnlMain.Controls.Add(this.lblAlr);
            this.pnlMain.Controls.Add(this.imgAlarm);
            this.pnlMain.Controls.Add(this.lblStby);
            this.pnlMain.Controls.Add(this.imgCapacity);
            this.pnlMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(340, 99);
            this.pnlMain.TabIndex = 81;
            this.pnlMain.Click += new System.EventHandler(this.cfElement_Click);
            this.pnlMain.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.pnlMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // lblStations
            // 
            this.lblStations.AutoSize = true;
            this.lblStations.Location = new System.Drawing.Point(152, 73);
            this.lblStations.Name = "lblStations";
            this.lblStations.Size = new System.Drawing.Size(35, 13);
            this.lblStations.TabIndex = 78;
            this.lblStations.Text = "label1";
            this.lblStations.Click += new System.EventHandler(this.cfElement_Click);
            this.lblStations.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.lblStations.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // lblCodice
            // 
            this.lblCodice.AutoSize = true;
            this.lblCodice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCodice.Location = new System.Drawing.Point(147, 9);
            this.lblCodice.Margin = new System.Windows.Forms.Padding(3);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(90, 16);
            this.lblCodice.TabIndex = 77;
            this.lblCodice.Text = "_Cluster";
            this.lblCodice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCodice.Click += new System.EventHandler(this.cfElement_Click);
            this.lblCodice.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.lblCodice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // imgStby
            // 
            this.imgStby.BackgroundImage = global::Dorvalia.Properties.Resources.alert_stby;
            this.imgStby.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgStby.Location = new System.Drawing.Point(149, 49);
            this.imgStby.Name = "imgStby";
            this.imgStby.Size = new System.Drawing.Size(18, 18);
            this.imgStby.TabIndex = 71;
            this.imgStby.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.imgStby.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // imgPower
            // 
            this.imgPower.BackgroundImage = global::Dorvalia.Properties.Resources.alert_power;
            this.imgPower.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgPower.Location = new System.Drawing.Point(149, 27);
            this.imgPower.Name = "imgPower";
            this.imgPower.Size = new System.Drawing.Size(18, 18);
            this.imgPower.TabIndex = 72;
            this.imgPower.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.imgPower.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // imgAlarm
            // 
            this.imgAlarm.BackgroundImage = global::Dorvalia.Properties.Resources.alert_alarm;
            this.imgAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgAlarm.Location = new System.Drawing.Point(245, 49);
            this.imgAlarm.Name = "imgAlarm";
            this.imgAlarm.Size = new System.Drawing.Size(18, 18);
            this.imgAlarm.TabIndex = 73;
            this.imgAlarm.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.imgAlarm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // imgCapacity
            // 
            this.imgCapacity.BackgroundImage = global::Dorvalia.Properties.Resources.alert_capacity;
            this.imgCapacity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgCapacity.Location = new System.Drawing.Point(245, 27);
            this.imgCapacity.Name = "imgCapacity";
            this.imgCapacity.Size = new System.Drawing.Size(18, 18);
            this.imgCapacity.TabIndex = 74;
            this.imgCapacity.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.imgCapacity.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // cfItemBillingCluster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSelected);
            this.Controls.Add(this.pnlMain);
            this.Name = "cfItemBillingCluster";
            this.Size = new System.Drawing.Size(340, 99);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlSelected;
        private System.Windows.Forms.Panel pnlSpitter;
        private System.Windows.Forms.Panel pnlClusterLogo;
        private System.Windows.Forms.Panel imgCapacity;
        private System.Windows.Forms.Panel imgAlarm;
        private System.Windows.Forms.Panel imgPower;
        private System.Windows.Forms.Panel imgStby;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblPower;
        private System.Windows.Forms.Label lblAlr;
        private System.Windows.Forms.Label lblStby;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblCodice;
        private System.Windows.Forms.Label lblStations;
    }
}
