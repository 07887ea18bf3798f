namespace Dorvalia
{
    partial class cfItemBillingShowAll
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblShowAll = new System.Windows.Forms.Label();
            this.pnlShowAllLogo = new System.Windows.Forms.Panel();
            this.pnlSpitter = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSelected
            // 
            this.pnlSelected.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSelected.Location = new System.Drawing.Point(8, 8);
            this.pnlSelected.Name = "pnlSelected";
            this.pnlSelected.Size = new System.Drawing.Size(21, 28);
            this.pnlSelected.TabIndex = 6;
            this.pnlSelected.Visible = false;
            this.pnlSelected.Click += new System.EventHandler(this.cfElement_Click);
            this.pnlSelected.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.pnlSelected.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblShowAll);
            this.pnlMain.Controls.Add(this.pnlShowAllLogo);
            this.pnlMain.Controls.Add(this.pnlSpitter);
            this.pnlMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(340, 50);
            this.pnlMain.TabIndex = 81;
            this.pnlMain.Click += new System.EventHandler(this.cfElement_Click);
            this.pnlMain.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.pnlMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // lblShowAll
            // 
            this.lblShowAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblShowAll.ForeColor = System.Drawing.Color.DimGray;
            this.lblShowAll.Location = new System.Drawing.Point(72, 8);
            this.lblShowAll.Name = "lblShowAll";
            this.lblShowAll.Size = new System.Drawing.Size(259, 28);
            this.lblShowAll.TabIndex = 77;
            this.lblShowAll.Text = "...";
            this.lblShowAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblShowAll.Click += new System.EventHandler(this.cfElement_Click);
            this.lblShowAll.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.lblShowAll.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // pnlShowAllLogo
            // 
            this.pnlShowAllLogo.BackgroundImage = global::Dorvalia.Properties.Resources.button_list2;
            this.pnlShowAllLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlShowAllLogo.Location = new System.Drawing.Point(35, 8);
            this.pnlShowAllLogo.Name = "pnlShowAllLogo";
            this.pnlShowAllLogo.Size = new System.Drawing.Size(28, 28);
            this.pnlShowAllLogo.TabIndex = 11;
            this.pnlShowAllLogo.Click += new System.EventHandler(this.cfElement_Click);
            this.pnlShowAllLogo.MouseLeave += new System.EventHandler(this.pnl_MouseLeave);
            this.pnlShowAllLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_MouseMove);
            // 
            // pnlSpitter
            // 
            this.pnlSpitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSpitter.BackColor = System.Drawing.Color.DimGray;
            this.pnlSpitter.Location = new System.Drawing.Point(6, 44);
            this.pnlSpitter.Name = "pnlSpitter";
            this.pnlSpitter.Size = new System.Drawing.Size(340, 4);
            this.pnlSpitter.TabIndex = 10;
            // 
            // cfItemBillingShowAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSelected);
            this.Controls.Add(this.pnlMain);
            this.Name = "cfItemBillingShowAll";
            this.Size = new System.Drawing.Size(340, 50);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlSelected;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblShowAll;
        private System.Windows.Forms.Panel pnlShowAllLogo;
        private System.Windows.Forms.Panel pnlSpitter;
    }
}
