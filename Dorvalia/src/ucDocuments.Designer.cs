namespace Dorvalia
{
    partial class ucDocuments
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
            this.pnlGenerateDoc = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnCloseExport = new System.Windows.Forms.Button();
            this.pnlGenerateDocMain = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbCertification = new System.Windows.Forms.CheckBox();
            this.cbInstaller = new System.Windows.Forms.CheckBox();
            this.cbManuals = new System.Windows.Forms.CheckBox();
            this.cbDatasheet = new System.Windows.Forms.CheckBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.pbLoading = new System.Windows.Forms.PictureBox();
            this.lblDetail = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbCad = new System.Windows.Forms.CheckBox();
            this.pnlGenerateDoc.SuspendLayout();
            this.pnlGenerateDocMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGenerateDoc
            // 
            this.pnlGenerateDoc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGenerateDoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGenerateDoc.Controls.Add(this.btnCloseExport);
            this.pnlGenerateDoc.Controls.Add(this.pnlGenerateDocMain);
            this.pnlGenerateDoc.Controls.Add(this.lblMsg);
            this.pnlGenerateDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGenerateDoc.Location = new System.Drawing.Point(0, 0);
            this.pnlGenerateDoc.Name = "pnlGenerateDoc";
            this.pnlGenerateDoc.Size = new System.Drawing.Size(639, 187);
            this.pnlGenerateDoc.TabIndex = 251;
            this.pnlGenerateDoc.Tag = "DOC";
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.FromArgb(37, 72, 120);
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(637, 33);
            this.lblMsg.TabIndex = 52;
            this.lblMsg.Text = "_Generete document folder";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCloseExport
            // 
            this.btnCloseExport.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseExport.BackgroundImage = global::Dorvalia.Properties.Resources.button_CLOSE;
            this.btnCloseExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCloseExport.FlatAppearance.BorderSize = 0;
            this.btnCloseExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseExport.Location = new System.Drawing.Point(599, 2);
            this.btnCloseExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnCloseExport.Name = "btnCloseExport";
            this.btnCloseExport.Size = new System.Drawing.Size(35, 31);
            this.btnCloseExport.TabIndex = 51;
            this.btnCloseExport.Tag = "CLOSEDOC";
            this.btnCloseExport.UseVisualStyleBackColor = false;
            this.btnCloseExport.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // pnlGenerateDocMain
            // 
            this.pnlGenerateDocMain.BackColor = System.Drawing.Color.White;
            this.pnlGenerateDocMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlGenerateDocMain.Controls.Add(this.label5);
            this.pnlGenerateDocMain.Controls.Add(this.cbCad);
            this.pnlGenerateDocMain.Controls.Add(this.label4);
            this.pnlGenerateDocMain.Controls.Add(this.label3);
            this.pnlGenerateDocMain.Controls.Add(this.label2);
            this.pnlGenerateDocMain.Controls.Add(this.label1);
            this.pnlGenerateDocMain.Controls.Add(this.cbCertification);
            this.pnlGenerateDocMain.Controls.Add(this.cbInstaller);
            this.pnlGenerateDocMain.Controls.Add(this.cbManuals);
            this.pnlGenerateDocMain.Controls.Add(this.cbDatasheet);
            this.pnlGenerateDocMain.Controls.Add(this.btnGenerate);
            this.pnlGenerateDocMain.Controls.Add(this.pbLoading);
            this.pnlGenerateDocMain.Controls.Add(this.lblDetail);
            this.pnlGenerateDocMain.Location = new System.Drawing.Point(5, 35);
            this.pnlGenerateDocMain.Name = "pnlGenerateDocMain";
            this.pnlGenerateDocMain.Size = new System.Drawing.Size(628, 145);
            this.pnlGenerateDocMain.TabIndex = 53;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(375, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 30);
            this.label4.TabIndex = 57;
            this.label4.Text = "_Certifications";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(255, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 30);
            this.label3.TabIndex = 56;
            this.label3.Text = "_Installation manuals";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(135, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 30);
            this.label2.TabIndex = 55;
            this.label2.Text = "_Data sheets";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 30);
            this.label1.TabIndex = 54;
            this.label1.Text = "_User manuals";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbCertification
            // 
            this.cbCertification.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCertification.BackColor = System.Drawing.Color.Transparent;
            this.cbCertification.BackgroundImage = global::Dorvalia.Properties.Resources.button_doc_cert_WH;
            this.cbCertification.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cbCertification.FlatAppearance.BorderSize = 0;
            this.cbCertification.FlatAppearance.CheckedBackColor = System.Drawing.Color.Green;
            this.cbCertification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCertification.Location = new System.Drawing.Point(415, 65);
            this.cbCertification.Name = "cbCertification";
            this.cbCertification.Size = new System.Drawing.Size(40, 40);
            this.cbCertification.TabIndex = 8;
            this.cbCertification.Tag = "_CERTIFICATI";
            this.cbCertification.UseVisualStyleBackColor = false;
            this.cbCertification.CheckedChanged += new System.EventHandler(this.cbManuals_CheckedChanged);
            // 
            // cbInstaller
            // 
            this.cbInstaller.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbInstaller.BackColor = System.Drawing.Color.Transparent;
            this.cbInstaller.BackgroundImage = global::Dorvalia.Properties.Resources.button_doc_data_WH;
            this.cbInstaller.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cbInstaller.FlatAppearance.BorderSize = 0;
            this.cbInstaller.FlatAppearance.CheckedBackColor = System.Drawing.Color.Green;
            this.cbInstaller.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbInstaller.Location = new System.Drawing.Point(295, 65);
            this.cbInstaller.Name = "cbInstaller";
            this.cbInstaller.Size = new System.Drawing.Size(40, 40);
            this.cbInstaller.TabIndex = 7;
            this.cbInstaller.Tag = "_DATA SHEET";
            this.cbInstaller.UseVisualStyleBackColor = false;
            this.cbInstaller.CheckedChanged += new System.EventHandler(this.cbManuals_CheckedChanged);
            // 
            // cbManuals
            // 
            this.cbManuals.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbManuals.BackColor = System.Drawing.Color.Transparent;
            this.cbManuals.BackgroundImage = global::Dorvalia.Properties.Resources.button_doc_manual_WH;
            this.cbManuals.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cbManuals.FlatAppearance.BorderSize = 0;
            this.cbManuals.FlatAppearance.CheckedBackColor = System.Drawing.Color.Green;
            this.cbManuals.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbManuals.Location = new System.Drawing.Point(55, 65);
            this.cbManuals.Name = "cbManuals";
            this.cbManuals.Size = new System.Drawing.Size(40, 40);
            this.cbManuals.TabIndex = 6;
            this.cbManuals.Tag = "_MANUALI UTENTE";
            this.cbManuals.UseVisualStyleBackColor = false;
            this.cbManuals.CheckedChanged += new System.EventHandler(this.cbManuals_CheckedChanged);
            // 
            // cbDatasheet
            // 
            this.cbDatasheet.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbDatasheet.BackColor = System.Drawing.Color.Transparent;
            this.cbDatasheet.BackgroundImage = global::Dorvalia.Properties.Resources.button_doc_instal_WH;
            this.cbDatasheet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cbDatasheet.FlatAppearance.BorderSize = 0;
            this.cbDatasheet.FlatAppearance.CheckedBackColor = System.Drawing.Color.Green;
            this.cbDatasheet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDatasheet.Location = new System.Drawing.Point(175, 66);
            this.cbDatasheet.Name = "cbDatasheet";
            this.cbDatasheet.Size = new System.Drawing.Size(40, 40);
            this.cbDatasheet.TabIndex = 5;
            this.cbDatasheet.Tag = "_MANUALI INSTALLAZIONE e CONFIGURAZIONE";
            this.cbDatasheet.UseVisualStyleBackColor = false;
            this.cbDatasheet.CheckedChanged += new System.EventHandler(this.cbManuals_CheckedChanged);
            // 
            // btnGenerate
            // 
            this.btnGenerate.BackColor = System.Drawing.Color.Crimson;
            this.btnGenerate.Enabled = false;
            this.btnGenerate.FlatAppearance.BorderSize = 0;
            this.btnGenerate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerate.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnGenerate.Location = new System.Drawing.Point(233, 113);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(162, 27);
            this.btnGenerate.TabIndex = 4;
            this.btnGenerate.Tag = "GENERATEDOC";
            this.btnGenerate.Text = "_Generate Folder";
            this.btnGenerate.UseVisualStyleBackColor = false;
            this.btnGenerate.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // pbLoading
            // 
            this.pbLoading.Image = global::Dorvalia.Properties.Resources.icona_animated_loading;
            this.pbLoading.Location = new System.Drawing.Point(401, 113);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(42, 27);
            this.pbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLoading.TabIndex = 9;
            this.pbLoading.TabStop = false;
            this.pbLoading.Visible = false;
            // 
            // lblDetail
            // 
            this.lblDetail.BackColor = System.Drawing.Color.Transparent;
            this.lblDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetail.ForeColor = System.Drawing.Color.DimGray;
            this.lblDetail.Location = new System.Drawing.Point(0, 0);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(628, 30);
            this.lblDetail.TabIndex = 53;
            this.lblDetail.Text = "_crea cartella con tutti i documenti selezionati.";
            this.lblDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(495, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 30);
            this.label5.TabIndex = 59;
            this.label5.Text = "_Cad file";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbCad
            // 
            this.cbCad.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCad.BackColor = System.Drawing.Color.Transparent;
            this.cbCad.BackgroundImage = global::Dorvalia.Properties.Resources.button_doc_dwg;
            this.cbCad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cbCad.FlatAppearance.BorderSize = 0;
            this.cbCad.FlatAppearance.CheckedBackColor = System.Drawing.Color.Green;
            this.cbCad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCad.Location = new System.Drawing.Point(535, 66);
            this.cbCad.Name = "cbCad";
            this.cbCad.Size = new System.Drawing.Size(40, 40);
            this.cbCad.TabIndex = 58;
            this.cbCad.Tag = "_CAD";
            this.cbCad.UseVisualStyleBackColor = false;
            this.cbCad.CheckedChanged += new System.EventHandler(this.cbManuals_CheckedChanged);
            // 
            // ucDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGenerateDoc);
            this.Name = "ucDocuments";
            this.Size = new System.Drawing.Size(639, 187);
            this.Load += new System.EventHandler(this.ucDocuments_Load);
            this.pnlGenerateDoc.ResumeLayout(false);
            this.pnlGenerateDocMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlGenerateDoc;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnCloseExport;
        private System.Windows.Forms.Panel pnlGenerateDocMain;
        private System.Windows.Forms.CheckBox cbCertification;
        private System.Windows.Forms.CheckBox cbInstaller;
        private System.Windows.Forms.CheckBox cbManuals;
        private System.Windows.Forms.CheckBox cbDatasheet;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.PictureBox pbLoading;
        private System.Windows.Forms.Label lblDetail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbCad;
    }
}
