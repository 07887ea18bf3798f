namespace Dorvalia {
    partial class cfRepeater {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblCodiceProdotto = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.pnlDeviceLogo = new System.Windows.Forms.Panel();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblStat = new System.Windows.Forms.Label();
            this.lblAlr = new System.Windows.Forms.Label();
            this.lblStby = new System.Windows.Forms.Label();
            this.cmbMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmbiDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDeviceLogo.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.cmbMenu2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel5.Location = new System.Drawing.Point(4, 92);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(413, 10);
            this.panel5.TabIndex = 10;
            // 
            // lblCodiceProdotto
            // 
            this.lblCodiceProdotto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblCodiceProdotto.Location = new System.Drawing.Point(148, 3);
            this.lblCodiceProdotto.Name = "lblCodiceProdotto";
            this.lblCodiceProdotto.Size = new System.Drawing.Size(129, 18);
            this.lblCodiceProdotto.TabIndex = 44;
            this.lblCodiceProdotto.Text = "PREVIDIA216";
            this.lblCodiceProdotto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumber
            // 
            this.lblNumber.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.ForeColor = System.Drawing.Color.White;
            this.lblNumber.Location = new System.Drawing.Point(4, 0);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(25, 87);
            this.lblNumber.TabIndex = 37;
            this.lblNumber.Text = "...";
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDeviceLogo
            // 
            this.pnlDeviceLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlDeviceLogo.Controls.Add(this.pnlColor);
            this.pnlDeviceLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDeviceLogo.Location = new System.Drawing.Point(33, 3);
            this.pnlDeviceLogo.Name = "pnlDeviceLogo";
            this.pnlDeviceLogo.Size = new System.Drawing.Size(109, 81);
            this.pnlDeviceLogo.TabIndex = 34;
            // 
            // pnlColor
            // 
            this.pnlColor.BackColor = System.Drawing.Color.Brown;
            this.pnlColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlColor.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pnlColor.Location = new System.Drawing.Point(89, 61);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(20, 20);
            this.pnlColor.TabIndex = 51;
            // 
            // pnlMain
            // 
            this.pnlMain.ContextMenuStrip = this.cmbMenu2;
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.lblStat);
            this.pnlMain.Controls.Add(this.lblAlr);
            this.pnlMain.Controls.Add(this.lblStby);
            this.pnlMain.Controls.Add(this.pnlDeviceLogo);
            this.pnlMain.Controls.Add(this.lblNumber);
            this.pnlMain.Controls.Add(this.lblCodiceProdotto);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 95);
            this.pnlMain.TabIndex = 0;
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.Location = new System.Drawing.Point(284, 0);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(234, 28);
            this.lblDesc.TabIndex = 50;
            this.lblDesc.Text = "...";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStat
            // 
            this.lblStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStat.Location = new System.Drawing.Point(148, 23);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(130, 19);
            this.lblStat.TabIndex = 47;
            this.lblStat.Text = "_Statistiche:";
            this.lblStat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAlr
            // 
            this.lblAlr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlr.Location = new System.Drawing.Point(248, 39);
            this.lblAlr.Name = "lblAlr";
            this.lblAlr.Size = new System.Drawing.Size(82, 19);
            this.lblAlr.TabIndex = 49;
            this.lblAlr.Text = "...";
            this.lblAlr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStby
            // 
            this.lblStby.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStby.Location = new System.Drawing.Point(149, 39);
            this.lblStby.Name = "lblStby";
            this.lblStby.Size = new System.Drawing.Size(82, 19);
            this.lblStby.TabIndex = 48;
            this.lblStby.Text = "...";
            this.lblStby.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMenu2
            // 
            this.cmbMenu2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmbMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbiDel,
            this.toolStripMenuItem10});
            this.cmbMenu2.Name = "contextMenuLink";
            this.cmbMenu2.ShowCheckMargin = true;
            this.cmbMenu2.Size = new System.Drawing.Size(154, 48);
            this.cmbMenu2.Tag = "";
            this.cmbMenu2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmbMenu_ItemClicked);
            // 
            // cmbiDel
            // 
            this.cmbiDel.Name = "cmbiDel";
            this.cmbiDel.Size = new System.Drawing.Size(202, 22);
            this.cmbiDel.Tag = "_DELETE";
            this.cmbiDel.Text = "_Remove";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItem10.Tag = "_INFO";
            this.toolStripMenuItem10.Text = "_More info";
            // 
            // cfRepeater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.pnlMain);
            this.Name = "cfRepeater";
            this.Size = new System.Drawing.Size(400, 95);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            this.pnlDeviceLogo.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.cmbMenu2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblCodiceProdotto;
        private System.Windows.Forms.Panel pnlDeviceLogo;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblStat;
        private System.Windows.Forms.Label lblAlr;
        private System.Windows.Forms.Label lblStby;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Panel pnlColor;
        public System.Windows.Forms.ContextMenuStrip cmbMenu2;
        private System.Windows.Forms.ToolStripMenuItem cmbiDel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
    }
}
