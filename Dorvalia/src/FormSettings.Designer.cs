namespace Dorvalia
{
    partial class FormSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.pnlFill = new System.Windows.Forms.Panel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlChangelog = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.tbChangelog = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnChangelog = new System.Windows.Forms.Button();
            this.pbUpdateLogo = new System.Windows.Forms.Panel();
            this.txtUpdateResult = new System.Windows.Forms.Label();
            this.btnCheckForUpdate = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.cbAutoUpdate = new System.Windows.Forms.CheckBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblAutoupdate = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDesc = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.lblCables = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lblReport = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.btnResetBilling = new System.Windows.Forms.Button();
            this.lblBilling = new System.Windows.Forms.Label();
            this.btnTemplateBilling = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnInfo = new System.Windows.Forms.Button();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.pnlAdvanced = new System.Windows.Forms.Panel();
            this.lblSetCode = new System.Windows.Forms.Label();
            this.btnLabelsManager = new System.Windows.Forms.Button();
            this.lblLen = new System.Windows.Forms.Label();
            this.cbLenguage = new System.Windows.Forms.ComboBox();
            this.pnlAdvancedTitle = new System.Windows.Forms.Panel();
            this.lblTitleAdvanced = new System.Windows.Forms.Label();
            this.pnlFill.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlChangelog.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlAdvanced.SuspendLayout();
            this.pnlAdvancedTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFill.Controls.Add(this.pnlTitle);
            this.pnlFill.Controls.Add(this.pnlMain);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 0);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(579, 508);
            this.pnlFill.TabIndex = 0;
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.btnClose);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(577, 35);
            this.pnlTitle.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.BackgroundImage = global::Dorvalia.Properties.Resources.button_CLOSE;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(541, 1);
            this.btnClose.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 31);
            this.btnClose.TabIndex = 54;
            this.btnClose.Tag = "CLOSEBILL";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(72)))), ((int)(((byte)(120)))));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(577, 35);
            this.lblTitle.TabIndex = 55;
            this.lblTitle.Text = "_Settings";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlChangelog);
            this.pnlMain.Controls.Add(this.panel4);
            this.pnlMain.Controls.Add(this.panel2);
            this.pnlMain.Controls.Add(this.pnlAdvanced);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(2);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(577, 506);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlChangelog
            // 
            this.pnlChangelog.Controls.Add(this.btnOk);
            this.pnlChangelog.Controls.Add(this.tbChangelog);
            this.pnlChangelog.Location = new System.Drawing.Point(6, 38);
            this.pnlChangelog.Name = "pnlChangelog";
            this.pnlChangelog.Size = new System.Drawing.Size(561, 458);
            this.pnlChangelog.TabIndex = 566;
            this.pnlChangelog.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Crimson;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(198, 422);
            this.btnOk.Margin = new System.Windows.Forms.Padding(2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(165, 32);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "_chiudi";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnChangelog_Click);
            // 
            // tbChangelog
            // 
            this.tbChangelog.ForeColor = System.Drawing.Color.DimGray;
            this.tbChangelog.Location = new System.Drawing.Point(13, 3);
            this.tbChangelog.Multiline = true;
            this.tbChangelog.Name = "tbChangelog";
            this.tbChangelog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbChangelog.Size = new System.Drawing.Size(535, 414);
            this.tbChangelog.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel4.Controls.Add(this.btnChangelog);
            this.panel4.Controls.Add(this.pbUpdateLogo);
            this.panel4.Controls.Add(this.txtUpdateResult);
            this.panel4.Controls.Add(this.btnCheckForUpdate);
            this.panel4.Controls.Add(this.btnUpdate);
            this.panel4.Controls.Add(this.cbAutoUpdate);
            this.panel4.Controls.Add(this.lblVersion);
            this.panel4.Controls.Add(this.lblAutoupdate);
            this.panel4.Controls.Add(this.txtVersion);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Location = new System.Drawing.Point(9, 271);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(547, 225);
            this.panel4.TabIndex = 565;
            // 
            // btnChangelog
            // 
            this.btnChangelog.BackColor = System.Drawing.Color.Gainsboro;
            this.btnChangelog.FlatAppearance.BorderSize = 0;
            this.btnChangelog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangelog.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnChangelog.ImageIndex = 0;
            this.btnChangelog.Location = new System.Drawing.Point(33, 128);
            this.btnChangelog.Name = "btnChangelog";
            this.btnChangelog.Size = new System.Drawing.Size(202, 43);
            this.btnChangelog.TabIndex = 70;
            this.btnChangelog.Tag = "CHECK";
            this.btnChangelog.Text = "_Changelog";
            this.btnChangelog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangelog.UseVisualStyleBackColor = false;
            this.btnChangelog.Click += new System.EventHandler(this.btnChangelog_Click);
            // 
            // pbUpdateLogo
            // 
            this.pbUpdateLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbUpdateLogo.Location = new System.Drawing.Point(249, 31);
            this.pbUpdateLogo.Margin = new System.Windows.Forms.Padding(2);
            this.pbUpdateLogo.Name = "pbUpdateLogo";
            this.pbUpdateLogo.Size = new System.Drawing.Size(287, 92);
            this.pbUpdateLogo.TabIndex = 69;
            // 
            // txtUpdateResult
            // 
            this.txtUpdateResult.BackColor = System.Drawing.Color.Transparent;
            this.txtUpdateResult.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUpdateResult.ForeColor = System.Drawing.Color.Green;
            this.txtUpdateResult.Location = new System.Drawing.Point(4, 184);
            this.txtUpdateResult.Name = "txtUpdateResult";
            this.txtUpdateResult.Size = new System.Drawing.Size(532, 36);
            this.txtUpdateResult.TabIndex = 68;
            this.txtUpdateResult.Text = "_UpdateMe has been successfully updated";
            this.txtUpdateResult.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.txtUpdateResult.Visible = false;
            // 
            // btnCheckForUpdate
            // 
            this.btnCheckForUpdate.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCheckForUpdate.FlatAppearance.BorderSize = 0;
            this.btnCheckForUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckForUpdate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckForUpdate.ImageIndex = 0;
            this.btnCheckForUpdate.Location = new System.Drawing.Point(288, 128);
            this.btnCheckForUpdate.Name = "btnCheckForUpdate";
            this.btnCheckForUpdate.Size = new System.Drawing.Size(202, 43);
            this.btnCheckForUpdate.TabIndex = 66;
            this.btnCheckForUpdate.Tag = "CHECK";
            this.btnCheckForUpdate.Text = "_Check for update";
            this.btnCheckForUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCheckForUpdate.UseVisualStyleBackColor = false;
            this.btnCheckForUpdate.Click += new System.EventHandler(this.btnCheckForUpdate_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.White;
            this.btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnUpdate.FlatAppearance.BorderSize = 0;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.btnUpdate.ImageIndex = 1;
            this.btnUpdate.Location = new System.Drawing.Point(288, 128);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(202, 43);
            this.btnUpdate.TabIndex = 67;
            this.btnUpdate.Text = "Install Update";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdate.UseVisualStyleBackColor = false;
            // 
            // cbAutoUpdate
            // 
            this.cbAutoUpdate.AutoSize = true;
            this.cbAutoUpdate.Location = new System.Drawing.Point(136, 60);
            this.cbAutoUpdate.Name = "cbAutoUpdate";
            this.cbAutoUpdate.Size = new System.Drawing.Size(15, 14);
            this.cbAutoUpdate.TabIndex = 62;
            this.cbAutoUpdate.UseVisualStyleBackColor = true;
            this.cbAutoUpdate.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.DimGray;
            this.lblVersion.Location = new System.Drawing.Point(11, 28);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(119, 25);
            this.lblVersion.TabIndex = 65;
            this.lblVersion.Text = "_This Version No.";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAutoupdate
            // 
            this.lblAutoupdate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoupdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblAutoupdate.Location = new System.Drawing.Point(11, 54);
            this.lblAutoupdate.Name = "lblAutoupdate";
            this.lblAutoupdate.Size = new System.Drawing.Size(119, 25);
            this.lblAutoupdate.TabIndex = 64;
            this.lblAutoupdate.Text = "_Autoupdate:";
            this.lblAutoupdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAutoupdate.Visible = false;
            // 
            // txtVersion
            // 
            this.txtVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVersion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVersion.Location = new System.Drawing.Point(136, 32);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(108, 18);
            this.txtVersion.TabIndex = 63;
            this.txtVersion.Text = "0.3.0.0beta";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblUpdate);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(547, 25);
            this.panel5.TabIndex = 61;
            // 
            // lblUpdate
            // 
            this.lblUpdate.BackColor = System.Drawing.Color.Transparent;
            this.lblUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUpdate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(0, 0);
            this.lblUpdate.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(547, 25);
            this.lblUpdate.TabIndex = 54;
            this.lblUpdate.Text = "_Update:";
            this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Controls.Add(this.lblDesc);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.lblCables);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.lblReport);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.btnResetBilling);
            this.panel2.Controls.Add(this.lblBilling);
            this.panel2.Controls.Add(this.btnTemplateBilling);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(10, 116);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(547, 149);
            this.panel2.TabIndex = 564;
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.Location = new System.Drawing.Point(3, 28);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Padding = new System.Windows.Forms.Padding(20, 0, 10, 0);
            this.lblDesc.Size = new System.Drawing.Size(540, 120);
            this.lblDesc.TabIndex = 564;
            this.lblDesc.Text = "...";
            this.lblDesc.Visible = false;
            // 
            // button3
            // 
            this.button3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button3.BackColor = System.Drawing.Color.Crimson;
            this.button3.BackgroundImage = global::Dorvalia.Properties.Resources.button_clear;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(483, 103);
            this.button3.Margin = new System.Windows.Forms.Padding(2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(20, 21);
            this.button3.TabIndex = 563;
            this.button3.Tag = "RESTORECABLES";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblCables
            // 
            this.lblCables.ForeColor = System.Drawing.Color.DimGray;
            this.lblCables.Location = new System.Drawing.Point(368, 29);
            this.lblCables.Name = "lblCables";
            this.lblCables.Size = new System.Drawing.Size(178, 21);
            this.lblCables.TabIndex = 562;
            this.lblCables.Text = "_Cables Report";
            this.lblCables.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button4.BackgroundImage = global::Dorvalia.Properties.Resources.button_save_doc;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(409, 53);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(94, 71);
            this.button4.TabIndex = 561;
            this.button4.Tag = "CABLES";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.btnTemplate_Click);
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button1.BackColor = System.Drawing.Color.Crimson;
            this.button1.BackgroundImage = global::Dorvalia.Properties.Resources.button_clear;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(300, 103);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(20, 21);
            this.button1.TabIndex = 560;
            this.button1.Tag = "RESTORELOADS";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblReport
            // 
            this.lblReport.ForeColor = System.Drawing.Color.DimGray;
            this.lblReport.Location = new System.Drawing.Point(184, 29);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(178, 21);
            this.lblReport.TabIndex = 559;
            this.lblReport.Text = "_Loads Report";
            this.lblReport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button2.BackgroundImage = global::Dorvalia.Properties.Resources.button_save_doc;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(226, 53);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(94, 71);
            this.button2.TabIndex = 558;
            this.button2.Tag = "LOADS";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.btnTemplate_Click);
            // 
            // btnResetBilling
            // 
            this.btnResetBilling.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnResetBilling.BackColor = System.Drawing.Color.Crimson;
            this.btnResetBilling.BackgroundImage = global::Dorvalia.Properties.Resources.button_clear;
            this.btnResetBilling.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnResetBilling.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetBilling.FlatAppearance.BorderSize = 0;
            this.btnResetBilling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetBilling.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetBilling.ForeColor = System.Drawing.Color.White;
            this.btnResetBilling.Location = new System.Drawing.Point(118, 103);
            this.btnResetBilling.Margin = new System.Windows.Forms.Padding(2);
            this.btnResetBilling.Name = "btnResetBilling";
            this.btnResetBilling.Size = new System.Drawing.Size(20, 21);
            this.btnResetBilling.TabIndex = 557;
            this.btnResetBilling.Tag = "RESTOREBILLING";
            this.btnResetBilling.UseVisualStyleBackColor = false;
            this.btnResetBilling.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblBilling
            // 
            this.lblBilling.ForeColor = System.Drawing.Color.DimGray;
            this.lblBilling.Location = new System.Drawing.Point(4, 29);
            this.lblBilling.Name = "lblBilling";
            this.lblBilling.Size = new System.Drawing.Size(178, 21);
            this.lblBilling.TabIndex = 65;
            this.lblBilling.Text = "_Billing";
            this.lblBilling.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTemplateBilling
            // 
            this.btnTemplateBilling.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnTemplateBilling.BackgroundImage = global::Dorvalia.Properties.Resources.button_save_xls;
            this.btnTemplateBilling.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTemplateBilling.FlatAppearance.BorderSize = 0;
            this.btnTemplateBilling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTemplateBilling.Location = new System.Drawing.Point(44, 53);
            this.btnTemplateBilling.Name = "btnTemplateBilling";
            this.btnTemplateBilling.Size = new System.Drawing.Size(94, 71);
            this.btnTemplateBilling.TabIndex = 62;
            this.btnTemplateBilling.Tag = "BILL";
            this.btnTemplateBilling.UseVisualStyleBackColor = false;
            this.btnTemplateBilling.Click += new System.EventHandler(this.btnTemplate_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Controls.Add(this.btnInfo);
            this.panel3.Controls.Add(this.lblTemplate);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(547, 25);
            this.panel3.TabIndex = 61;
            // 
            // btnInfo
            // 
            this.btnInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInfo.BackColor = System.Drawing.SystemColors.Control;
            this.btnInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInfo.BackgroundImage")));
            this.btnInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfo.ForeColor = System.Drawing.SystemColors.Control;
            this.btnInfo.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnInfo.Location = new System.Drawing.Point(523, 3);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(20, 20);
            this.btnInfo.TabIndex = 565;
            this.btnInfo.Tag = "";
            this.btnInfo.UseVisualStyleBackColor = false;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // lblTemplate
            // 
            this.lblTemplate.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTemplate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplate.ForeColor = System.Drawing.Color.DimGray;
            this.lblTemplate.Location = new System.Drawing.Point(0, 0);
            this.lblTemplate.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(547, 25);
            this.lblTemplate.TabIndex = 54;
            this.lblTemplate.Text = "_Impostazioni Template:";
            this.lblTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAdvanced
            // 
            this.pnlAdvanced.BackColor = System.Drawing.Color.White;
            this.pnlAdvanced.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlAdvanced.Controls.Add(this.lblSetCode);
            this.pnlAdvanced.Controls.Add(this.btnLabelsManager);
            this.pnlAdvanced.Controls.Add(this.lblLen);
            this.pnlAdvanced.Controls.Add(this.cbLenguage);
            this.pnlAdvanced.Controls.Add(this.pnlAdvancedTitle);
            this.pnlAdvanced.Location = new System.Drawing.Point(10, 48);
            this.pnlAdvanced.Name = "pnlAdvanced";
            this.pnlAdvanced.Size = new System.Drawing.Size(547, 62);
            this.pnlAdvanced.TabIndex = 563;
            // 
            // lblSetCode
            // 
            this.lblSetCode.ForeColor = System.Drawing.Color.DimGray;
            this.lblSetCode.Location = new System.Drawing.Point(267, 28);
            this.lblSetCode.Name = "lblSetCode";
            this.lblSetCode.Size = new System.Drawing.Size(150, 25);
            this.lblSetCode.TabIndex = 66;
            this.lblSetCode.Text = "_Labels Manager";
            this.lblSetCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLabelsManager
            // 
            this.btnLabelsManager.BackColor = System.Drawing.Color.Crimson;
            this.btnLabelsManager.BackgroundImage = global::Dorvalia.Properties.Resources.button_edit_WH;
            this.btnLabelsManager.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLabelsManager.FlatAppearance.BorderSize = 0;
            this.btnLabelsManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLabelsManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLabelsManager.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnLabelsManager.Location = new System.Drawing.Point(423, 29);
            this.btnLabelsManager.Name = "btnLabelsManager";
            this.btnLabelsManager.Size = new System.Drawing.Size(23, 23);
            this.btnLabelsManager.TabIndex = 65;
            this.btnLabelsManager.UseVisualStyleBackColor = false;
            this.btnLabelsManager.Click += new System.EventHandler(this.btnLabelsManager_Click);
            // 
            // lblLen
            // 
            this.lblLen.ForeColor = System.Drawing.Color.DimGray;
            this.lblLen.Location = new System.Drawing.Point(3, 28);
            this.lblLen.Name = "lblLen";
            this.lblLen.Size = new System.Drawing.Size(89, 25);
            this.lblLen.TabIndex = 63;
            this.lblLen.Text = "_Lingua";
            this.lblLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbLenguage
            // 
            this.cbLenguage.FormattingEnabled = true;
            this.cbLenguage.Location = new System.Drawing.Point(98, 32);
            this.cbLenguage.Name = "cbLenguage";
            this.cbLenguage.Size = new System.Drawing.Size(151, 21);
            this.cbLenguage.TabIndex = 62;
            this.cbLenguage.SelectedIndexChanged += new System.EventHandler(this.cbLenguage_SelectedIndexChanged);
            // 
            // pnlAdvancedTitle
            // 
            this.pnlAdvancedTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlAdvancedTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAdvancedTitle.BackgroundImage")));
            this.pnlAdvancedTitle.Controls.Add(this.lblTitleAdvanced);
            this.pnlAdvancedTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdvancedTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlAdvancedTitle.Name = "pnlAdvancedTitle";
            this.pnlAdvancedTitle.Size = new System.Drawing.Size(547, 25);
            this.pnlAdvancedTitle.TabIndex = 61;
            // 
            // lblTitleAdvanced
            // 
            this.lblTitleAdvanced.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleAdvanced.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleAdvanced.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitleAdvanced.Location = new System.Drawing.Point(0, 0);
            this.lblTitleAdvanced.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.lblTitleAdvanced.Name = "lblTitleAdvanced";
            this.lblTitleAdvanced.Size = new System.Drawing.Size(547, 25);
            this.lblTitleAdvanced.TabIndex = 54;
            this.lblTitleAdvanced.Text = "_Impostazioni generali:";
            this.lblTitleAdvanced.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 508);
            this.ControlBox = false;
            this.Controls.Add(this.pnlFill);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSettings_FormClosing);
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.pnlFill.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlChangelog.ResumeLayout(false);
            this.pnlChangelog.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnlAdvanced.ResumeLayout(false);
            this.pnlAdvancedTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pbUpdateLogo;
        private System.Windows.Forms.Label txtUpdateResult;
        private System.Windows.Forms.Button btnCheckForUpdate;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.CheckBox cbAutoUpdate;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblAutoupdate;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnResetBilling;
        private System.Windows.Forms.Label lblBilling;
        private System.Windows.Forms.Button btnTemplateBilling;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.Panel pnlAdvanced;
        private System.Windows.Forms.Label lblLen;
        private System.Windows.Forms.ComboBox cbLenguage;
        private System.Windows.Forms.Panel pnlAdvancedTitle;
        private System.Windows.Forms.Label lblTitleAdvanced;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lblCables;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblReport;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnLabelsManager;
        private System.Windows.Forms.Label lblSetCode;
        private System.Windows.Forms.Button btnChangelog;
        private System.Windows.Forms.Panel pnlChangelog;
        private System.Windows.Forms.TextBox tbChangelog;
        public System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Label lblDesc;
    }
}
