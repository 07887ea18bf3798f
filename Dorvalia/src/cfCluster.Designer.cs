namespace Dorvalia
{
    partial class cfCluster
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
            this.components = new System.ComponentModel.Container();
            this.pnlSmallClusterLogo = new System.Windows.Forms.Panel();
            this.lbl_Number = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cmbMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRemoveCluster = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain.SuspendLayout();
            this.cmbMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSmallClusterLogo
            // 
            this.pnlSmallClusterLogo.BackgroundImage = global::Dorvalia.Properties.Resources.button_small_cluster_2;
            this.pnlSmallClusterLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlSmallClusterLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSmallClusterLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSmallClusterLogo.Location = new System.Drawing.Point(0, 0);
            this.pnlSmallClusterLogo.Name = "pnlSmallClusterLogo";
            this.pnlSmallClusterLogo.Size = new System.Drawing.Size(340, 220);
            this.pnlSmallClusterLogo.TabIndex = 1;
            this.pnlSmallClusterLogo.Tag = "SMALL";
            this.pnlSmallClusterLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSmallClusterLogo_MouseDown);
            this.pnlSmallClusterLogo.MouseLeave += new System.EventHandler(this.pnlClusterLogo_MouseLeave);
            this.pnlSmallClusterLogo.MouseHover += new System.EventHandler(this.pnlClusterLogo_MouseHover);
            // 
            // lbl_Number
            // 
            this.lbl_Number.AutoSize = true;
            this.lbl_Number.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Number.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Number.Location = new System.Drawing.Point(0, 0);
            this.lbl_Number.Name = "lbl_Number";
            this.lbl_Number.Size = new System.Drawing.Size(14, 13);
            this.lbl_Number.TabIndex = 0;
            this.lbl_Number.Text = "X";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbl_Number);
            this.pnlMain.Controls.Add(this.pnlSmallClusterLogo);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(340, 220);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSmallClusterLogo_MouseDown);
            // 
            // cmbMenu
            // 
            this.cmbMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmbMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRemoveCluster});
            this.cmbMenu.Name = "contextMenuLink";
            this.cmbMenu.ShowCheckMargin = true;
            this.cmbMenu.Size = new System.Drawing.Size(182, 26);
            this.cmbMenu.Tag = "";
            // 
            // tsmiRemoveCluster
            // 
            this.tsmiRemoveCluster.Name = "tsmiRemoveCluster";
            this.tsmiRemoveCluster.Size = new System.Drawing.Size(181, 22);
            this.tsmiRemoveCluster.Tag = "_DELETE";
            this.tsmiRemoveCluster.Text = "_RemoveCluster";
            this.tsmiRemoveCluster.Click += new System.EventHandler(this.tsmiRemoveCluster_Click);
            // 
            // cfCluster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Name = "cfCluster";
            this.Size = new System.Drawing.Size(340, 220);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.cmbMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Panel pnlSmallClusterLogo;
        private System.Windows.Forms.Panel pnlMain;
        public System.Windows.Forms.ContextMenuStrip cmbMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveCluster;
        private System.Windows.Forms.Label lbl_Number;
    }
}
