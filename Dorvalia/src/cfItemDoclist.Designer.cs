using System.Windows.Forms;

namespace Dorvalia
{
    partial class cfItemDoclist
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cfItemDoclist));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnDwg = new System.Windows.Forms.Button();
            this.lblNumber = new System.Windows.Forms.Label();
            this.pnlClusterLogo = new System.Windows.Forms.Panel();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnCertification = new System.Windows.Forms.Button();
            this.pnlSpitter = new System.Windows.Forms.Panel();
            this.btnInstallation = new System.Windows.Forms.Button();
            this.btnDatasheet = new System.Windows.Forms.Button();
            this.lbDoc = new System.Windows.Forms.Label();
            this.btnManual = new System.Windows.Forms.Button();
            this.lblCodiceProdotto = new System.Windows.Forms.Label();
            this.cmbDocument = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlClusterLogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnDwg);
            this.pnlMain.Controls.Add(this.lblNumber);
            this.pnlMain.Controls.Add(this.pnlClusterLogo);
            this.pnlMain.Controls.Add(this.btnAll);
            this.pnlMain.Controls.Add(this.btnCertification);
            this.pnlMain.Controls.Add(this.pnlSpitter);
            this.pnlMain.Controls.Add(this.btnInstallation);
            this.pnlMain.Controls.Add(this.btnDatasheet);
            this.pnlMain.Controls.Add(this.lbDoc);
            this.pnlMain.Controls.Add(this.btnManual);
            this.pnlMain.Controls.Add(this.lblCodiceProdotto);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(340, 88);
            this.pnlMain.TabIndex = 82;
            // 
            // btnDwg
            // 
            this.btnDwg.BackgroundImage = global::Dorvalia.Properties.Resources.button_doc_dwg_gr;
            this.btnDwg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDwg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDwg.FlatAppearance.BorderSize = 0;
            this.btnDwg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDwg.Location = new System.Drawing.Point(261, 50);
            this.btnDwg.Name = "btnDwg";
            this.btnDwg.Size = new System.Drawing.Size(26, 26);
            this.btnDwg.TabIndex = 81;
            this.btnDwg.Tag = "4";
            this.btnDwg.UseVisualStyleBackColor = true;
            this.btnDwg.Click += new System.EventHandler(this.btnLoadDocList_Click);
            // 
            // lblNumber
            // 
            this.lblNumber.BackColor = System.Drawing.Color.ForestGreen;
            this.lblNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.lblNumber.ForeColor = System.Drawing.Color.White;
            this.lblNumber.Location = new System.Drawing.Point(4, 12);
            this.lblNumber.Margin = new System.Windows.Forms.Padding(0);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(37, 65);
            this.lblNumber.TabIndex = 80;
            this.lblNumber.Text = "...";
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlClusterLogo
            // 
            this.pnlClusterLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlClusterLogo.Controls.Add(this.pnlColor);
            this.pnlClusterLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlClusterLogo.Location = new System.Drawing.Point(44, 12);
            this.pnlClusterLogo.Name = "pnlClusterLogo";
            this.pnlClusterLogo.Size = new System.Drawing.Size(109, 65);
            this.pnlClusterLogo.TabIndex = 11;
            // 
            // pnlColor
            // 
            this.pnlColor.BackColor = System.Drawing.Color.Transparent;
            this.pnlColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlColor.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pnlColor.Location = new System.Drawing.Point(89, 45);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(20, 20);
            this.pnlColor.TabIndex = 81;
            // 
            // btnAll
            // 
            this.btnAll.BackgroundImage = global::Dorvalia.Properties.Resources.button_doc_gent_gr;
            this.btnAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAll.FlatAppearance.BorderSize = 0;
            this.btnAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAll.Location = new System.Drawing.Point(287, 50);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(26, 26);
            this.btnAll.TabIndex = 80;
            this.btnAll.Tag = "-1";
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Visible = false;
            this.btnAll.Click += new System.EventHandler(this.btnLoadDocList_Click);
            // 
            // btnCertification
            // 
            this.btnCertification.BackgroundImage = global::Dorvalia.Properties.Resources.button_doc_cert_gr;
            this.btnCertification.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCertification.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCertification.FlatAppearance.BorderSize = 0;
            this.btnCertification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertification.Location = new System.Drawing.Point(235, 51);
            this.btnCertification.Name = "btnCertification";
            this.btnCertification.Size = new System.Drawing.Size(26, 26);
            this.btnCertification.TabIndex = 79;
            this.btnCertification.Tag = "3";
            this.btnCertification.UseVisualStyleBackColor = true;
            this.btnCertification.Click += new System.EventHandler(this.btnLoadDocList_Click);
            // 
            // pnlSpitter
            // 
            this.pnlSpitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSpitter.BackColor = System.Drawing.Color.DimGray;
            this.pnlSpitter.Location = new System.Drawing.Point(6, 84);
            this.pnlSpitter.Name = "pnlSpitter";
            this.pnlSpitter.Size = new System.Drawing.Size(340, 10);
            this.pnlSpitter.TabIndex = 10;
            // 
            // btnInstallation
            // 
            this.btnInstallation.BackgroundImage = global::Dorvalia.Properties.Resources.button_doc_instal_gr;
            this.btnInstallation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnInstallation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInstallation.FlatAppearance.BorderSize = 0;
            this.btnInstallation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInstallation.Location = new System.Drawing.Point(183, 51);
            this.btnInstallation.Name = "btnInstallation";
            this.btnInstallation.Size = new System.Drawing.Size(26, 26);
            this.btnInstallation.TabIndex = 78;
            this.btnInstallation.Tag = "1";
            this.btnInstallation.UseVisualStyleBackColor = true;
            this.btnInstallation.Click += new System.EventHandler(this.btnLoadDocList_Click);
            // 
            // btnDatasheet
            // 
            this.btnDatasheet.BackgroundImage = global::Dorvalia.Properties.Resources.button_doc_data_gr;
            this.btnDatasheet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDatasheet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDatasheet.FlatAppearance.BorderSize = 0;
            this.btnDatasheet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDatasheet.Location = new System.Drawing.Point(209, 50);
            this.btnDatasheet.Name = "btnDatasheet";
            this.btnDatasheet.Size = new System.Drawing.Size(26, 26);
            this.btnDatasheet.TabIndex = 76;
            this.btnDatasheet.Tag = "2";
            this.btnDatasheet.UseVisualStyleBackColor = true;
            this.btnDatasheet.Click += new System.EventHandler(this.btnLoadDocList_Click);
            // 
            // lbDoc
            // 
            this.lbDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDoc.Location = new System.Drawing.Point(156, 32);
            this.lbDoc.Name = "lbDoc";
            this.lbDoc.Size = new System.Drawing.Size(78, 19);
            this.lbDoc.TabIndex = 17;
            this.lbDoc.Text = "_Documenti:";
            this.lbDoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnManual
            // 
            this.btnManual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnManual.BackgroundImage")));
            this.btnManual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnManual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnManual.FlatAppearance.BorderSize = 0;
            this.btnManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnManual.Location = new System.Drawing.Point(157, 51);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(26, 26);
            this.btnManual.TabIndex = 75;
            this.btnManual.Tag = "0";
            this.btnManual.UseVisualStyleBackColor = true;
            this.btnManual.Click += new System.EventHandler(this.btnLoadDocList_Click);
            // 
            // lblCodiceProdotto
            // 
            this.lblCodiceProdotto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblCodiceProdotto.Location = new System.Drawing.Point(156, 12);
            this.lblCodiceProdotto.Margin = new System.Windows.Forms.Padding(3);
            this.lblCodiceProdotto.Name = "lblCodiceProdotto";
            this.lblCodiceProdotto.Size = new System.Drawing.Size(196, 18);
            this.lblCodiceProdotto.TabIndex = 21;
            this.lblCodiceProdotto.Text = "PREVIDIA216";
            this.lblCodiceProdotto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDocument
            // 
            this.cmbDocument.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmbDocument.Name = "contextMenuLink";
            this.cmbDocument.ShowCheckMargin = true;
            this.cmbDocument.Size = new System.Drawing.Size(83, 4);
            // 
            // cfItemDoclist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "cfItemDoclist";
            this.Size = new System.Drawing.Size(340, 88);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlClusterLogo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
