namespace Dorvalia
{
    partial class ucDoclist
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDoclist));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDispositivi = new System.Windows.Forms.Panel();
            this.flpDispositivi = new System.Windows.Forms.FlowLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnlModuli = new System.Windows.Forms.Panel();
            this.flpModuli = new System.Windows.Forms.FlowLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlCentrali = new System.Windows.Forms.Panel();
            this.flpCentrali = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnView2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbFind_D = new System.Windows.Forms.TextBox();
            this._search = new System.Windows.Forms.TextBox();
            this.tbFind_M = new System.Windows.Forms.TextBox();
            this.lblDevicesPageOnPages = new System.Windows.Forms.Label();
            this.lblModulesPageOnPages = new System.Windows.Forms.Label();
            this.lblStationsPageOnPages = new System.Windows.Forms.Label();
            this.btnNextDevices = new System.Windows.Forms.Button();
            this.btnNextModules = new System.Windows.Forms.Button();
            this.btnNextStations = new System.Windows.Forms.Button();
            this.btnBackDevices = new System.Windows.Forms.Button();
            this.btnBackModules = new System.Windows.Forms.Button();
            this.btnBackStations = new System.Windows.Forms.Button();
            this.btnDeleteCluster = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.pnlDispositivi.SuspendLayout();
            this.pnlModuli.SuspendLayout();
            this.pnlCentrali.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.pnlDispositivi);
            this.pnlMain.Controls.Add(this.panel7);
            this.pnlMain.Controls.Add(this.pnlModuli);
            this.pnlMain.Controls.Add(this.panel5);
            this.pnlMain.Controls.Add(this.pnlCentrali);
            this.pnlMain.Controls.Add(this.panel3);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1566, 603);
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Tag = "Tag";
            // 
            // pnlDispositivi
            // 
            this.pnlDispositivi.Controls.Add(this.flpDispositivi);
            this.pnlDispositivi.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDispositivi.Location = new System.Drawing.Point(824, 0);
            this.pnlDispositivi.Name = "pnlDispositivi";
            this.pnlDispositivi.Size = new System.Drawing.Size(365, 603);
            this.pnlDispositivi.TabIndex = 8;
            this.pnlDispositivi.Visible = false;
            // 
            // flpDispositivi
            // 
            this.flpDispositivi.AutoScroll = true;
            this.flpDispositivi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpDispositivi.Location = new System.Drawing.Point(0, 0);
            this.flpDispositivi.Name = "flpDispositivi";
            this.flpDispositivi.Size = new System.Drawing.Size(365, 603);
            this.flpDispositivi.TabIndex = 5;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(802, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(22, 603);
            this.panel7.TabIndex = 7;
            // 
            // pnlModuli
            // 
            this.pnlModuli.Controls.Add(this.flpModuli);
            this.pnlModuli.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlModuli.Location = new System.Drawing.Point(437, 0);
            this.pnlModuli.Name = "pnlModuli";
            this.pnlModuli.Size = new System.Drawing.Size(365, 603);
            this.pnlModuli.TabIndex = 6;
            this.pnlModuli.Visible = false;
            // 
            // flpModuli
            // 
            this.flpModuli.AutoScroll = true;
            this.flpModuli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpModuli.Location = new System.Drawing.Point(0, 0);
            this.flpModuli.Name = "flpModuli";
            this.flpModuli.Size = new System.Drawing.Size(365, 603);
            this.flpModuli.TabIndex = 5;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(411, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(26, 603);
            this.panel5.TabIndex = 5;
            // 
            // pnlCentrali
            // 
            this.pnlCentrali.Controls.Add(this.flpCentrali);
            this.pnlCentrali.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCentrali.Location = new System.Drawing.Point(46, 0);
            this.pnlCentrali.Name = "pnlCentrali";
            this.pnlCentrali.Size = new System.Drawing.Size(365, 603);
            this.pnlCentrali.TabIndex = 4;
            // 
            // flpCentrali
            // 
            this.flpCentrali.AutoScroll = true;
            this.flpCentrali.BackColor = System.Drawing.SystemColors.Control;
            this.flpCentrali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCentrali.Location = new System.Drawing.Point(0, 0);
            this.flpCentrali.Name = "flpCentrali";
            this.flpCentrali.Size = new System.Drawing.Size(365, 603);
            this.flpCentrali.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnView2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(22, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(24, 603);
            this.panel3.TabIndex = 3;
            // 
            // btnView2
            // 
            this.btnView2.BackColor = System.Drawing.Color.Transparent;
            this.btnView2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnView2.FlatAppearance.BorderSize = 0;
            this.btnView2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView2.Font = new System.Drawing.Font("Arial", 8F);
            this.btnView2.Location = new System.Drawing.Point(0, 0);
            this.btnView2.Name = "btnView2";
            this.btnView2.Size = new System.Drawing.Size(24, 31);
            this.btnView2.TabIndex = 1;
            this.btnView2.Tag = "2";
            this.btnView2.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(22, 603);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.tbFind_D);
            this.panel2.Controls.Add(this._search);
            this.panel2.Controls.Add(this.tbFind_M);
            this.panel2.Controls.Add(this.lblDevicesPageOnPages);
            this.panel2.Controls.Add(this.lblModulesPageOnPages);
            this.panel2.Controls.Add(this.lblStationsPageOnPages);
            this.panel2.Controls.Add(this.btnNextDevices);
            this.panel2.Controls.Add(this.btnNextModules);
            this.panel2.Controls.Add(this.btnNextStations);
            this.panel2.Controls.Add(this.btnBackDevices);
            this.panel2.Controls.Add(this.btnBackModules);
            this.panel2.Controls.Add(this.btnBackStations);
            this.panel2.Controls.Add(this.btnDeleteCluster);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1566, 31);
            this.panel2.TabIndex = 5;
            // 
            // tbFind_D
            // 
            this.tbFind_D.BackColor = System.Drawing.Color.White;
            this.tbFind_D.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFind_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.tbFind_D.ForeColor = System.Drawing.Color.DimGray;
            this.tbFind_D.Location = new System.Drawing.Point(933, 8);
            this.tbFind_D.Name = "tbFind_D";
            this.tbFind_D.Size = new System.Drawing.Size(257, 16);
            this.tbFind_D.TabIndex = 61;
            this.tbFind_D.Tag = "DEVICES";
            this.tbFind_D.Text = "_search";
            this.tbFind_D.TextChanged += new System.EventHandler(this.tbFind_S_TextChanged);
            // 
            // _search
            // 
            this._search.BackColor = System.Drawing.Color.White;
            this._search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._search.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this._search.ForeColor = System.Drawing.Color.DimGray;
            this._search.Location = new System.Drawing.Point(157, 8);
            this._search.Name = "_search";
            this._search.Size = new System.Drawing.Size(257, 16);
            this._search.TabIndex = 60;
            this._search.Tag = "STATIONS";
            this._search.Text = "_search";
            this._search.TextChanged += new System.EventHandler(this.tbFind_S_TextChanged);
            // 
            // tbFind_M
            // 
            this.tbFind_M.BackColor = System.Drawing.Color.White;
            this.tbFind_M.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFind_M.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.tbFind_M.ForeColor = System.Drawing.Color.DimGray;
            this.tbFind_M.Location = new System.Drawing.Point(544, 8);
            this.tbFind_M.Name = "tbFind_M";
            this.tbFind_M.Size = new System.Drawing.Size(257, 16);
            this.tbFind_M.TabIndex = 59;
            this.tbFind_M.Tag = "MODULES";
            this.tbFind_M.Text = "_search";
            this.tbFind_M.TextChanged += new System.EventHandler(this.tbFind_S_TextChanged);
            // 
            // lblDevicesPageOnPages
            // 
            this.lblDevicesPageOnPages.Location = new System.Drawing.Point(855, 10);
            this.lblDevicesPageOnPages.Name = "lblDevicesPageOnPages";
            this.lblDevicesPageOnPages.Size = new System.Drawing.Size(44, 13);
            this.lblDevicesPageOnPages.TabIndex = 58;
            this.lblDevicesPageOnPages.Text = "99/99";
            this.lblDevicesPageOnPages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDevicesPageOnPages.Visible = false;
            // 
            // lblModulesPageOnPages
            // 
            this.lblModulesPageOnPages.Location = new System.Drawing.Point(466, 10);
            this.lblModulesPageOnPages.Name = "lblModulesPageOnPages";
            this.lblModulesPageOnPages.Size = new System.Drawing.Size(44, 13);
            this.lblModulesPageOnPages.TabIndex = 57;
            this.lblModulesPageOnPages.Text = "99/99";
            this.lblModulesPageOnPages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblModulesPageOnPages.Visible = false;
            // 
            // lblStationsPageOnPages
            // 
            this.lblStationsPageOnPages.Location = new System.Drawing.Point(81, 10);
            this.lblStationsPageOnPages.Name = "lblStationsPageOnPages";
            this.lblStationsPageOnPages.Size = new System.Drawing.Size(44, 13);
            this.lblStationsPageOnPages.TabIndex = 56;
            this.lblStationsPageOnPages.Text = "99/99";
            this.lblStationsPageOnPages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStationsPageOnPages.Visible = false;
            // 
            // btnNextDevices
            // 
            this.btnNextDevices.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextDevices.BackgroundImage")));
            this.btnNextDevices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnNextDevices.FlatAppearance.BorderSize = 0;
            this.btnNextDevices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextDevices.Location = new System.Drawing.Point(899, 5);
            this.btnNextDevices.Name = "btnNextDevices";
            this.btnNextDevices.Size = new System.Drawing.Size(28, 23);
            this.btnNextDevices.TabIndex = 55;
            this.btnNextDevices.Tag = "NEXTDEVICES";
            this.btnNextDevices.UseVisualStyleBackColor = true;
            this.btnNextDevices.Click += new System.EventHandler(this.BackNextClicked);
            // 
            // btnNextModules
            // 
            this.btnNextModules.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextModules.BackgroundImage")));
            this.btnNextModules.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnNextModules.FlatAppearance.BorderSize = 0;
            this.btnNextModules.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextModules.Location = new System.Drawing.Point(510, 5);
            this.btnNextModules.Name = "btnNextModules";
            this.btnNextModules.Size = new System.Drawing.Size(28, 23);
            this.btnNextModules.TabIndex = 54;
            this.btnNextModules.Tag = "NEXTMODULES";
            this.btnNextModules.UseVisualStyleBackColor = true;
            this.btnNextModules.Click += new System.EventHandler(this.BackNextClicked);
            // 
            // btnNextStations
            // 
            this.btnNextStations.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextStations.BackgroundImage")));
            this.btnNextStations.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnNextStations.FlatAppearance.BorderSize = 0;
            this.btnNextStations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextStations.Location = new System.Drawing.Point(123, 5);
            this.btnNextStations.Name = "btnNextStations";
            this.btnNextStations.Size = new System.Drawing.Size(28, 23);
            this.btnNextStations.TabIndex = 53;
            this.btnNextStations.Tag = "NEXTSTATIONS";
            this.btnNextStations.UseVisualStyleBackColor = true;
            this.btnNextStations.Click += new System.EventHandler(this.BackNextClicked);
            // 
            // btnBackDevices
            // 
            this.btnBackDevices.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBackDevices.BackgroundImage")));
            this.btnBackDevices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBackDevices.FlatAppearance.BorderSize = 0;
            this.btnBackDevices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackDevices.Location = new System.Drawing.Point(827, 5);
            this.btnBackDevices.Name = "btnBackDevices";
            this.btnBackDevices.Size = new System.Drawing.Size(28, 23);
            this.btnBackDevices.TabIndex = 52;
            this.btnBackDevices.Tag = "BACKDEVICES";
            this.btnBackDevices.UseVisualStyleBackColor = true;
            this.btnBackDevices.Visible = false;
            this.btnBackDevices.Click += new System.EventHandler(this.BackNextClicked);
            // 
            // btnBackModules
            // 
            this.btnBackModules.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBackModules.BackgroundImage")));
            this.btnBackModules.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBackModules.FlatAppearance.BorderSize = 0;
            this.btnBackModules.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackModules.Location = new System.Drawing.Point(438, 5);
            this.btnBackModules.Name = "btnBackModules";
            this.btnBackModules.Size = new System.Drawing.Size(28, 23);
            this.btnBackModules.TabIndex = 51;
            this.btnBackModules.Tag = "BACKMODULES";
            this.btnBackModules.UseVisualStyleBackColor = true;
            this.btnBackModules.Visible = false;
            this.btnBackModules.Click += new System.EventHandler(this.BackNextClicked);
            // 
            // btnBackStations
            // 
            this.btnBackStations.BackgroundImage = global::Dorvalia.Properties.Resources.button_prev;
            this.btnBackStations.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBackStations.FlatAppearance.BorderSize = 0;
            this.btnBackStations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackStations.Location = new System.Drawing.Point(55, 5);
            this.btnBackStations.Name = "btnBackStations";
            this.btnBackStations.Size = new System.Drawing.Size(28, 23);
            this.btnBackStations.TabIndex = 50;
            this.btnBackStations.Tag = "BACKSTATIONS";
            this.btnBackStations.UseVisualStyleBackColor = true;
            this.btnBackStations.Visible = false;
            this.btnBackStations.Click += new System.EventHandler(this.BackNextClicked);
            // 
            // btnDeleteCluster
            // 
            this.btnDeleteCluster.BackColor = System.Drawing.Color.White;
            this.btnDeleteCluster.BackgroundImage = global::Dorvalia.Properties.Resources.button_delete_designer;
            this.btnDeleteCluster.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteCluster.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDeleteCluster.FlatAppearance.BorderSize = 0;
            this.btnDeleteCluster.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteCluster.Location = new System.Drawing.Point(0, 0);
            this.btnDeleteCluster.Name = "btnDeleteCluster";
            this.btnDeleteCluster.Size = new System.Drawing.Size(46, 31);
            this.btnDeleteCluster.TabIndex = 49;
            this.btnDeleteCluster.Tag = "CLUSTER";
            this.btnDeleteCluster.UseVisualStyleBackColor = false;
            this.btnDeleteCluster.Click += new System.EventHandler(this.btnDeleteCluster_Click);
            // 
            // ucDoclist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panel2);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ucDoclist";
            this.Size = new System.Drawing.Size(1566, 634);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlDispositivi.ResumeLayout(false);
            this.pnlModuli.ResumeLayout(false);
            this.pnlCentrali.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDispositivi;
        private System.Windows.Forms.FlowLayoutPanel flpDispositivi;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel pnlModuli;
        private System.Windows.Forms.FlowLayoutPanel flpModuli;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlCentrali;
        private System.Windows.Forms.FlowLayoutPanel flpCentrali;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnView2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnDeleteCluster;
        private System.Windows.Forms.Button btnBackStations;
        private System.Windows.Forms.Button btnNextDevices;
        private System.Windows.Forms.Button btnNextModules;
        private System.Windows.Forms.Button btnNextStations;
        private System.Windows.Forms.Button btnBackDevices;
        private System.Windows.Forms.Button btnBackModules;
        private System.Windows.Forms.Label lblDevicesPageOnPages;
        private System.Windows.Forms.Label lblModulesPageOnPages;
        private System.Windows.Forms.Label lblStationsPageOnPages;
        private System.Windows.Forms.TextBox tbFind_D;
        private System.Windows.Forms.TextBox _search;
        private System.Windows.Forms.TextBox tbFind_M;
    }
}
