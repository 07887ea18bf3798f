namespace Dorvalia
{
    partial class ucOverview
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.pnlCluster = new System.Windows.Forms.Panel();
            this.flpClusters = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDeleteCluster = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.pnlDispositivi.SuspendLayout();
            this.pnlModuli.SuspendLayout();
            this.pnlCentrali.SuspendLayout();
            this.pnlCluster.SuspendLayout();
            this.pnlLoading.SuspendLayout();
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
            this.pnlMain.Controls.Add(this.pnlCluster);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1566, 603);
            this.pnlMain.TabIndex = 3;
            this.pnlMain.Tag = "Tag";
            // 
            // pnlDispositivi
            // 
            this.pnlDispositivi.Controls.Add(this.flpDispositivi);
            this.pnlDispositivi.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDispositivi.Location = new System.Drawing.Point(1189, 0);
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
            this.panel7.Location = new System.Drawing.Point(1167, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(22, 603);
            this.panel7.TabIndex = 7;
            // 
            // pnlModuli
            // 
            this.pnlModuli.Controls.Add(this.flpModuli);
            this.pnlModuli.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlModuli.Location = new System.Drawing.Point(802, 0);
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
            this.panel5.Location = new System.Drawing.Point(776, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(26, 603);
            this.panel5.TabIndex = 5;
            // 
            // pnlCentrali
            // 
            this.pnlCentrali.Controls.Add(this.flpCentrali);
            this.pnlCentrali.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCentrali.Location = new System.Drawing.Point(411, 0);
            this.pnlCentrali.Name = "pnlCentrali";
            this.pnlCentrali.Size = new System.Drawing.Size(365, 603);
            this.pnlCentrali.TabIndex = 4;
            // 
            // flpCentrali
            // 
            this.flpCentrali.AutoScroll = true;
            this.flpCentrali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCentrali.Location = new System.Drawing.Point(0, 0);
            this.flpCentrali.Name = "flpCentrali";
            this.flpCentrali.Size = new System.Drawing.Size(365, 603);
            this.flpCentrali.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(387, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(24, 603);
            this.panel3.TabIndex = 3;
            // 
            // pnlCluster
            // 
            this.pnlCluster.Controls.Add(this.flpClusters);
            this.pnlCluster.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCluster.Location = new System.Drawing.Point(22, 0);
            this.pnlCluster.Name = "pnlCluster";
            this.pnlCluster.Size = new System.Drawing.Size(365, 603);
            this.pnlCluster.TabIndex = 2;
            // 
            // flpClusters
            // 
            this.flpClusters.AutoScroll = true;
            this.flpClusters.BackColor = System.Drawing.SystemColors.Control;
            this.flpClusters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpClusters.Location = new System.Drawing.Point(0, 0);
            this.flpClusters.Name = "flpClusters";
            this.flpClusters.Size = new System.Drawing.Size(365, 603);
            this.flpClusters.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(22, 603);
            this.panel1.TabIndex = 1;
            // 
            // pnlLoading
            // 
            this.pnlLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlLoading.Controls.Add(this.panel9);
            this.pnlLoading.Location = new System.Drawing.Point(0, 0);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Padding = new System.Windows.Forms.Padding(250);
            this.pnlLoading.Size = new System.Drawing.Size(1566, 634);
            this.pnlLoading.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(250, 250);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1066, 155);
            this.panel9.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.btnDeleteCluster);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1566, 31);
            this.panel2.TabIndex = 6;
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
            this.btnDeleteCluster.Size = new System.Drawing.Size(84, 31);
            this.btnDeleteCluster.TabIndex = 49;
            this.btnDeleteCluster.Tag = "CLUSTER";
            this.btnDeleteCluster.UseVisualStyleBackColor = false;
            this.btnDeleteCluster.Click += new System.EventHandler(this.btnDeleteCluster_Click);
            // 
            // ucOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlLoading);
            this.Name = "ucOverview";
            this.Size = new System.Drawing.Size(1566, 634);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            this.VisibleChanged += new System.EventHandler(this.ucOverview_VisibleChanged);
            this.pnlMain.ResumeLayout(false);
            this.pnlDispositivi.ResumeLayout(false);
            this.pnlModuli.ResumeLayout(false);
            this.pnlCentrali.ResumeLayout(false);
            this.pnlCluster.ResumeLayout(false);
            this.pnlLoading.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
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
        private System.Windows.Forms.Panel pnlCluster;
        private System.Windows.Forms.FlowLayoutPanel flpClusters;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlLoading;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnDeleteCluster;
    }
}
