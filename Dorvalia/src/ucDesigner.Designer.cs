namespace Dorvalia
{
    partial class ucDesigner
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlModule = new System.Windows.Forms.Panel();
            this.pnlCurrentModule = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlStation = new System.Windows.Forms.Panel();
            this.pnlCurrentStation = new System.Windows.Forms.Panel();
            this.flpStationButton = new System.Windows.Forms.FlowLayoutPanel();
            this.btnActive = new System.Windows.Forms.Button();
            this.btnUnactive = new System.Windows.Forms.Button();
            this.pnlClusters = new System.Windows.Forms.Panel();
            this.flpClusters = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlModuleTitle = new System.Windows.Forms.Panel();
            this.lblModule = new System.Windows.Forms.Label();
            this.btnDeleteModule = new System.Windows.Forms.Button();
            this.tbCodiceProdottoModulo = new System.Windows.Forms.TextBox();
            this.pnlStationTitle = new System.Windows.Forms.Panel();
            this.lblStation = new System.Windows.Forms.Label();
            this.tbCodiceProdottoCentrale = new System.Windows.Forms.TextBox();
            this.btnDeleteStation = new System.Windows.Forms.Button();
            this.pnlClusterTitleSet = new System.Windows.Forms.Panel();
            this.lblCluster = new System.Windows.Forms.Label();
            this.btnDeleteCluster = new System.Windows.Forms.Button();
            this.tbClusterLabel = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.pnlModule.SuspendLayout();
            this.pnlStation.SuspendLayout();
            this.flpStationButton.SuspendLayout();
            this.pnlClusters.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlModuleTitle.SuspendLayout();
            this.pnlStationTitle.SuspendLayout();
            this.pnlClusterTitleSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.pnlModule);
            this.pnlMain.Controls.Add(this.pnlStation);
            this.pnlMain.Controls.Add(this.pnlClusters);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(995, 603);
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Tag = "Tag";
            // 
            // pnlModule
            // 
            this.pnlModule.Controls.Add(this.pnlCurrentModule);
            this.pnlModule.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlModule.Location = new System.Drawing.Point(590, 0);
            this.pnlModule.Name = "pnlModule";
            this.pnlModule.Size = new System.Drawing.Size(410, 586);
            this.pnlModule.TabIndex = 8;
            // 
            // pnlCurrentModule
            // 
            this.pnlCurrentModule.AutoScroll = true;
            this.pnlCurrentModule.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurrentModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCurrentModule.Location = new System.Drawing.Point(0, 0);
            this.pnlCurrentModule.Name = "pnlCurrentModule";
            this.pnlCurrentModule.Size = new System.Drawing.Size(410, 586);
            this.pnlCurrentModule.TabIndex = 26;
            // 
            // pnlStation
            // 
            this.pnlStation.Controls.Add(this.pnlCurrentStation);
            this.pnlStation.Controls.Add(this.flpStationButton);
            this.pnlStation.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlStation.Location = new System.Drawing.Point(100, 0);
            this.pnlStation.Name = "pnlStation";
            this.pnlStation.Size = new System.Drawing.Size(490, 586);
            this.pnlStation.TabIndex = 4;
            // 
            // pnlCurrentStation
            // 
            this.pnlCurrentStation.AutoScroll = true;
            this.pnlCurrentStation.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurrentStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCurrentStation.Location = new System.Drawing.Point(54, 0);
            this.pnlCurrentStation.Name = "pnlCurrentStation";
            this.pnlCurrentStation.Size = new System.Drawing.Size(436, 586);
            this.pnlCurrentStation.TabIndex = 27;
            // 
            // flpStationButton
            // 
            this.flpStationButton.AutoScroll = true;
            this.flpStationButton.Controls.Add(this.btnActive);
            this.flpStationButton.Controls.Add(this.btnUnactive);
            this.flpStationButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.flpStationButton.Location = new System.Drawing.Point(0, 0);
            this.flpStationButton.Name = "flpStationButton";
            this.flpStationButton.Size = new System.Drawing.Size(54, 586);
            this.flpStationButton.TabIndex = 0;
            // 
            // btnActive
            // 
            this.btnActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnActive.BackColor = System.Drawing.Color.Transparent;
            this.btnActive.BackgroundImage = global::Dorvalia.Properties.Resources.button_station_SELECT;
            this.btnActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnActive.FlatAppearance.BorderSize = 0;
            this.btnActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btnActive.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnActive.Location = new System.Drawing.Point(3, 3);
            this.btnActive.Name = "btnActive";
            this.btnActive.Size = new System.Drawing.Size(30, 30);
            this.btnActive.TabIndex = 244;
            this.btnActive.Tag = "_BILL";
            this.btnActive.Text = "1";
            this.btnActive.UseVisualStyleBackColor = false;
            // 
            // btnUnactive
            // 
            this.btnUnactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnUnactive.BackColor = System.Drawing.Color.Transparent;
            this.btnUnactive.BackgroundImage = global::Dorvalia.Properties.Resources.button_station_NOT_SELECT;
            this.btnUnactive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnUnactive.FlatAppearance.BorderSize = 0;
            this.btnUnactive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btnUnactive.ForeColor = System.Drawing.Color.DimGray;
            this.btnUnactive.Location = new System.Drawing.Point(3, 39);
            this.btnUnactive.Name = "btnUnactive";
            this.btnUnactive.Size = new System.Drawing.Size(30, 30);
            this.btnUnactive.TabIndex = 245;
            this.btnUnactive.Tag = "_BILL";
            this.btnUnactive.Text = "10";
            this.btnUnactive.UseVisualStyleBackColor = false;
            // 
            // pnlClusters
            // 
            this.pnlClusters.Controls.Add(this.flpClusters);
            this.pnlClusters.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlClusters.Location = new System.Drawing.Point(0, 0);
            this.pnlClusters.Name = "pnlClusters";
            this.pnlClusters.Size = new System.Drawing.Size(100, 586);
            this.pnlClusters.TabIndex = 2;
            // 
            // flpClusters
            // 
            this.flpClusters.AutoScroll = true;
            this.flpClusters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpClusters.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpClusters.Location = new System.Drawing.Point(0, 0);
            this.flpClusters.Name = "flpClusters";
            this.flpClusters.Size = new System.Drawing.Size(100, 586);
            this.flpClusters.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pnlModuleTitle);
            this.panel1.Controls.Add(this.pnlStationTitle);
            this.panel1.Controls.Add(this.pnlClusterTitleSet);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(995, 31);
            this.panel1.TabIndex = 0;
            // 
            // pnlModuleTitle
            // 
            this.pnlModuleTitle.Controls.Add(this.lblModule);
            this.pnlModuleTitle.Controls.Add(this.btnDeleteModule);
            this.pnlModuleTitle.Controls.Add(this.tbCodiceProdottoModulo);
            this.pnlModuleTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlModuleTitle.Location = new System.Drawing.Point(590, 0);
            this.pnlModuleTitle.Name = "pnlModuleTitle";
            this.pnlModuleTitle.Size = new System.Drawing.Size(285, 31);
            this.pnlModuleTitle.TabIndex = 55;
            this.pnlModuleTitle.Visible = false;
            // 
            // lblModule
            // 
            this.lblModule.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModule.Location = new System.Drawing.Point(32, 0);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new System.Drawing.Size(55, 31);
            this.lblModule.TabIndex = 54;
            this.lblModule.Text = "_Module:";
            this.lblModule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDeleteModule
            // 
            this.btnDeleteModule.BackColor = System.Drawing.Color.White;
            this.btnDeleteModule.BackgroundImage = global::Dorvalia.Properties.Resources.button_delete_point_module_designer;
            this.btnDeleteModule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteModule.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDeleteModule.FlatAppearance.BorderSize = 0;
            this.btnDeleteModule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteModule.Location = new System.Drawing.Point(0, 0);
            this.btnDeleteModule.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnDeleteModule.Name = "btnDeleteModule";
            this.btnDeleteModule.Size = new System.Drawing.Size(32, 31);
            this.btnDeleteModule.TabIndex = 50;
            this.btnDeleteModule.TabStop = false;
            this.btnDeleteModule.Tag = "MODULE";
            this.btnDeleteModule.UseVisualStyleBackColor = false;
            this.btnDeleteModule.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDeleteModule.MouseLeave += new System.EventHandler(this.btnDeleteCluster_MouseLeave);
            this.btnDeleteModule.MouseHover += new System.EventHandler(this.btnDeleteCluster_MouseHover);
            // 
            // tbCodiceProdottoModulo
            // 
            this.tbCodiceProdottoModulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCodiceProdottoModulo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbCodiceProdottoModulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.tbCodiceProdottoModulo.ForeColor = System.Drawing.Color.DimGray;
            this.tbCodiceProdottoModulo.Location = new System.Drawing.Point(93, 7);
            this.tbCodiceProdottoModulo.Name = "tbCodiceProdottoModulo";
            this.tbCodiceProdottoModulo.Size = new System.Drawing.Size(186, 16);
            this.tbCodiceProdottoModulo.TabIndex = 51;
            this.tbCodiceProdottoModulo.Tag = "MODULE";
            this.tbCodiceProdottoModulo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLabel_KeyPress);
            this.tbCodiceProdottoModulo.Leave += new System.EventHandler(this.tbLabel_Leave);
            // 
            // pnlStationTitle
            // 
            this.pnlStationTitle.Controls.Add(this.lblStation);
            this.pnlStationTitle.Controls.Add(this.tbCodiceProdottoCentrale);
            this.pnlStationTitle.Controls.Add(this.btnDeleteStation);
            this.pnlStationTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlStationTitle.Location = new System.Drawing.Point(305, 0);
            this.pnlStationTitle.Name = "pnlStationTitle";
            this.pnlStationTitle.Size = new System.Drawing.Size(285, 31);
            this.pnlStationTitle.TabIndex = 54;
            // 
            // lblStation
            // 
            this.lblStation.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStation.Location = new System.Drawing.Point(32, 0);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(55, 31);
            this.lblStation.TabIndex = 54;
            this.lblStation.Text = "_Station:";
            this.lblStation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCodiceProdottoCentrale
            // 
            this.tbCodiceProdottoCentrale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCodiceProdottoCentrale.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.tbCodiceProdottoCentrale.ForeColor = System.Drawing.Color.DimGray;
            this.tbCodiceProdottoCentrale.Location = new System.Drawing.Point(93, 8);
            this.tbCodiceProdottoCentrale.Name = "tbCodiceProdottoCentrale";
            this.tbCodiceProdottoCentrale.Size = new System.Drawing.Size(186, 16);
            this.tbCodiceProdottoCentrale.TabIndex = 51;
            this.tbCodiceProdottoCentrale.Tag = "STATION";
            this.tbCodiceProdottoCentrale.Click += new System.EventHandler(this.tbCodiceProdottoCentrale_Click);
            this.tbCodiceProdottoCentrale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLabel_KeyPress);
            this.tbCodiceProdottoCentrale.Leave += new System.EventHandler(this.tbLabel_Leave);
            // 
            // btnDeleteStation
            // 
            this.btnDeleteStation.BackColor = System.Drawing.Color.White;
            this.btnDeleteStation.BackgroundImage = global::Dorvalia.Properties.Resources.button_delete_point_station_designer;
            this.btnDeleteStation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteStation.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDeleteStation.FlatAppearance.BorderSize = 0;
            this.btnDeleteStation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteStation.Location = new System.Drawing.Point(0, 0);
            this.btnDeleteStation.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnDeleteStation.Name = "btnDeleteStation";
            this.btnDeleteStation.Size = new System.Drawing.Size(32, 31);
            this.btnDeleteStation.TabIndex = 50;
            this.btnDeleteStation.TabStop = false;
            this.btnDeleteStation.Tag = "STATION";
            this.btnDeleteStation.UseVisualStyleBackColor = false;
            this.btnDeleteStation.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDeleteStation.MouseLeave += new System.EventHandler(this.btnDeleteCluster_MouseLeave);
            this.btnDeleteStation.MouseHover += new System.EventHandler(this.btnDeleteCluster_MouseHover);
            // 
            // pnlClusterTitleSet
            // 
            this.pnlClusterTitleSet.Controls.Add(this.lblCluster);
            this.pnlClusterTitleSet.Controls.Add(this.btnDeleteCluster);
            this.pnlClusterTitleSet.Controls.Add(this.tbClusterLabel);
            this.pnlClusterTitleSet.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlClusterTitleSet.Location = new System.Drawing.Point(20, 0);
            this.pnlClusterTitleSet.Name = "pnlClusterTitleSet";
            this.pnlClusterTitleSet.Size = new System.Drawing.Size(285, 31);
            this.pnlClusterTitleSet.TabIndex = 53;
            // 
            // lblCluster
            // 
            this.lblCluster.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCluster.Location = new System.Drawing.Point(32, 0);
            this.lblCluster.Name = "lblCluster";
            this.lblCluster.Size = new System.Drawing.Size(55, 31);
            this.lblCluster.TabIndex = 53;
            this.lblCluster.Text = "_Cluster:";
            this.lblCluster.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDeleteCluster
            // 
            this.btnDeleteCluster.BackColor = System.Drawing.Color.White;
            this.btnDeleteCluster.BackgroundImage = global::Dorvalia.Properties.Resources.button_delete_point_designer;
            this.btnDeleteCluster.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteCluster.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDeleteCluster.FlatAppearance.BorderSize = 0;
            this.btnDeleteCluster.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteCluster.Location = new System.Drawing.Point(0, 0);
            this.btnDeleteCluster.Name = "btnDeleteCluster";
            this.btnDeleteCluster.Size = new System.Drawing.Size(32, 31);
            this.btnDeleteCluster.TabIndex = 49;
            this.btnDeleteCluster.TabStop = false;
            this.btnDeleteCluster.Tag = "CLUSTER";
            this.btnDeleteCluster.UseVisualStyleBackColor = false;
            this.btnDeleteCluster.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDeleteCluster.MouseLeave += new System.EventHandler(this.btnDeleteCluster_MouseLeave);
            this.btnDeleteCluster.MouseHover += new System.EventHandler(this.btnDeleteCluster_MouseHover);
            // 
            // tbClusterLabel
            // 
            this.tbClusterLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbClusterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.tbClusterLabel.ForeColor = System.Drawing.Color.DimGray;
            this.tbClusterLabel.Location = new System.Drawing.Point(93, 8);
            this.tbClusterLabel.Name = "tbClusterLabel";
            this.tbClusterLabel.Size = new System.Drawing.Size(186, 16);
            this.tbClusterLabel.TabIndex = 52;
            this.tbClusterLabel.Tag = "CLUSTER";
            this.tbClusterLabel.Click += new System.EventHandler(this.tbClusterLabel_Click);
            this.tbClusterLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLabel_KeyPress);
            this.tbClusterLabel.Leave += new System.EventHandler(this.tbLabel_Leave);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(20, 31);
            this.panel2.TabIndex = 12;
            // 
            // ucDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panel1);
            this.Name = "ucDesigner";
            this.Size = new System.Drawing.Size(995, 634);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlModule.ResumeLayout(false);
            this.pnlStation.ResumeLayout(false);
            this.flpStationButton.ResumeLayout(false);
            this.pnlClusters.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlModuleTitle.ResumeLayout(false);
            this.pnlModuleTitle.PerformLayout();
            this.pnlStationTitle.ResumeLayout(false);
            this.pnlStationTitle.PerformLayout();
            this.pnlClusterTitleSet.ResumeLayout(false);
            this.pnlClusterTitleSet.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlModule;
        private System.Windows.Forms.Panel pnlStation;
        private System.Windows.Forms.FlowLayoutPanel flpStationButton;
        public System.Windows.Forms.Button btnActive;
        public System.Windows.Forms.Button btnUnactive;
        private System.Windows.Forms.Panel pnlClusters;
        private System.Windows.Forms.FlowLayoutPanel flpClusters;
        private System.Windows.Forms.FlowLayoutPanel pnlCurrentModule;
        private System.Windows.Forms.Button btnDeleteCluster;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDeleteStation;
        public System.Windows.Forms.Panel pnlCurrentStation;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tbCodiceProdottoCentrale;
        private System.Windows.Forms.Panel pnlStationTitle;
        private System.Windows.Forms.Panel pnlClusterTitleSet;
        private System.Windows.Forms.TextBox tbClusterLabel;
        public System.Windows.Forms.Label lblStation;
        public System.Windows.Forms.Label lblCluster;
        public System.Windows.Forms.Label lblModule;
        private System.Windows.Forms.TextBox tbCodiceProdottoModulo;
        private System.Windows.Forms.Button btnDeleteModule;
        private System.Windows.Forms.Panel pnlModuleTitle;
    }
}
