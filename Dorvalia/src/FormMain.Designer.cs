namespace Dorvalia
{
    partial class FormMain
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.fdImport = new System.Windows.Forms.OpenFileDialog();
            this.btnIndietro = new System.Windows.Forms.Button();
            this.pnlTitleLeft = new System.Windows.Forms.Panel();
            this.fdExport = new System.Windows.Forms.SaveFileDialog();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.panelButtonMenu = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnSolution = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnDoclist = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblAlertNumber = new System.Windows.Forms.Label();
            this.btnAlert = new System.Windows.Forms.Button();
            this.imgLogo = new System.Windows.Forms.PictureBox();
            this.panelMainBilling = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panelMainDoclist = new System.Windows.Forms.Panel();
            this.panelMainDesigner = new System.Windows.Forms.Panel();
            this.pnlAlertDetail = new System.Windows.Forms.Panel();
            this.pnlAlertMain = new System.Windows.Forms.Panel();
            this.lblAlertDetail = new System.Windows.Forms.Label();
            this.lblAlertDetailTitle = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.lblAlertTitle = new System.Windows.Forms.Label();
            this.btnCloseDet = new System.Windows.Forms.Button();
            this.pnlGenerateDoc = new System.Windows.Forms.Panel();
            this.pnlReport = new System.Windows.Forms.Panel();
            this.lblTitlePrint = new System.Windows.Forms.Label();
            this.lblBillDetail = new System.Windows.Forms.Label();
            this.tbFileFormat = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.panelSave = new System.Windows.Forms.Panel();
            this.btn2 = new System.Windows.Forms.Button();
            this.panelNew = new System.Windows.Forms.Panel();
            this.btn1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbLoadBill = new System.Windows.Forms.PictureBox();
            this.infoTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnClosePrint = new System.Windows.Forms.Button();
            this.pnlTitleLeft.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.panelButtonMenu.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlAlertDetail.SuspendLayout();
            this.pnlAlertMain.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tbFileFormat.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelSave.SuspendLayout();
            this.panelNew.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoadBill)).BeginInit();
            this.SuspendLayout();
            // 
            // fdImport
            // 
            this.fdImport.FileName = "openFileDialog1";
            // 
            // btnIndietro
            // 
            this.btnIndietro.BackColor = System.Drawing.Color.Transparent;
            this.btnIndietro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnIndietro.FlatAppearance.BorderSize = 0;
            this.btnIndietro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndietro.ForeColor = System.Drawing.Color.DimGray;
            this.btnIndietro.Location = new System.Drawing.Point(3, 25);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.Size = new System.Drawing.Size(50, 50);
            this.btnIndietro.TabIndex = 2;
            this.btnIndietro.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnIndietro.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnIndietro.UseVisualStyleBackColor = false;
            this.btnIndietro.Visible = false;
            // 
            // pnlTitleLeft
            // 
            this.pnlTitleLeft.Controls.Add(this.btnIndietro);
            this.pnlTitleLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTitleLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlTitleLeft.Name = "pnlTitleLeft";
            this.pnlTitleLeft.Size = new System.Drawing.Size(56, 65);
            this.pnlTitleLeft.TabIndex = 3;
            // 
            // fdExport
            // 
            this.fdExport.Title = "Imposta percorso di salvataggio dei report..";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.panel1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 65);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(56, 796);
            this.pnlLeft.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(56, 31);
            this.panel1.TabIndex = 11;
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.panelButtonMenu);
            this.pnlTitle.Controls.Add(this.pnlTitleLeft);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(1584, 65);
            this.pnlTitle.TabIndex = 1;
            // 
            // panelButtonMenu
            // 
            this.panelButtonMenu.Controls.Add(this.flowLayoutPanel1);
            this.panelButtonMenu.Controls.Add(this.imgLogo);
            this.panelButtonMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtonMenu.Location = new System.Drawing.Point(56, 0);
            this.panelButtonMenu.Name = "panelButtonMenu";
            this.panelButtonMenu.Size = new System.Drawing.Size(1528, 65);
            this.panelButtonMenu.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnLogin);
            this.flowLayoutPanel1.Controls.Add(this.btnSolution);
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnDoclist);
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Controls.Add(this.btnSettings);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(393, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(349, 35);
            this.flowLayoutPanel1.TabIndex = 253;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.BackgroundImage = global::Dorvalia.Properties.Resources.misc_offline;
            this.btnLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.ForeColor = System.Drawing.Color.DimGray;
            this.btnLogin.Location = new System.Drawing.Point(3, 3);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(28, 28);
            this.btnLogin.TabIndex = 247;
            this.btnLogin.Tag = "LOGIN";
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnSolution
            // 
            this.btnSolution.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSolution.BackColor = System.Drawing.Color.Transparent;
            this.btnSolution.BackgroundImage = global::Dorvalia.Properties.Resources.button_open;
            this.btnSolution.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSolution.FlatAppearance.BorderSize = 0;
            this.btnSolution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSolution.ForeColor = System.Drawing.Color.White;
            this.btnSolution.Location = new System.Drawing.Point(37, 3);
            this.btnSolution.Name = "btnSolution";
            this.btnSolution.Size = new System.Drawing.Size(30, 30);
            this.btnSolution.TabIndex = 244;
            this.btnSolution.Tag = "SOLUTION";
            this.btnSolution.UseVisualStyleBackColor = false;
            this.btnSolution.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnView
            // 
            this.btnView.AccessibleName = "BILLING";
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.BackgroundImage = global::Dorvalia.Properties.Resources.button_list;
            this.btnView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView.FlatAppearance.BorderSize = 0;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.ForeColor = System.Drawing.Color.DimGray;
            this.btnView.Location = new System.Drawing.Point(73, 3);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(30, 30);
            this.btnView.TabIndex = 245;
            this.btnView.Tag = "VIEW";
            this.btnView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = global::Dorvalia.Properties.Resources.button_print;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.ForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.Location = new System.Drawing.Point(109, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(30, 30);
            this.btnPrint.TabIndex = 250;
            this.btnPrint.Tag = "BILL";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnDoclist
            // 
            this.btnDoclist.AccessibleName = "DOC";
            this.btnDoclist.BackColor = System.Drawing.Color.Transparent;
            this.btnDoclist.BackgroundImage = global::Dorvalia.Properties.Resources.button_list2;
            this.btnDoclist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDoclist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDoclist.FlatAppearance.BorderSize = 0;
            this.btnDoclist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDoclist.ForeColor = System.Drawing.Color.DimGray;
            this.btnDoclist.Location = new System.Drawing.Point(145, 3);
            this.btnDoclist.Name = "btnDoclist";
            this.btnDoclist.Size = new System.Drawing.Size(30, 30);
            this.btnDoclist.TabIndex = 251;
            this.btnDoclist.Tag = "VIEW";
            this.btnDoclist.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDoclist.UseVisualStyleBackColor = false;
            this.btnDoclist.Visible = false;
            this.btnDoclist.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BackgroundImage = global::Dorvalia.Properties.Resources.button_update;
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.ForeColor = System.Drawing.Color.DimGray;
            this.btnExport.Location = new System.Drawing.Point(181, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(30, 30);
            this.btnExport.TabIndex = 249;
            this.btnExport.Tag = "DOC";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.BackgroundImage = global::Dorvalia.Properties.Resources.button_setting;
            this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.ForeColor = System.Drawing.Color.DimGray;
            this.btnSettings.Location = new System.Drawing.Point(217, 3);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(30, 30);
            this.btnSettings.TabIndex = 252;
            this.btnSettings.Tag = "SETTINGS";
            this.btnSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblAlertNumber);
            this.panel5.Controls.Add(this.btnAlert);
            this.panel5.Location = new System.Drawing.Point(253, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(51, 30);
            this.panel5.TabIndex = 253;
            // 
            // lblAlertNumber
            // 
            this.lblAlertNumber.AutoSize = true;
            this.lblAlertNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblAlertNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F);
            this.lblAlertNumber.ForeColor = System.Drawing.Color.DimGray;
            this.lblAlertNumber.Location = new System.Drawing.Point(32, 18);
            this.lblAlertNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlertNumber.Name = "lblAlertNumber";
            this.lblAlertNumber.Size = new System.Drawing.Size(15, 12);
            this.lblAlertNumber.TabIndex = 57;
            this.lblAlertNumber.Text = "99";
            this.lblAlertNumber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblAlertNumber.Visible = false;
            // 
            // btnAlert
            // 
            this.btnAlert.BackColor = System.Drawing.Color.Transparent;
            this.btnAlert.BackgroundImage = global::Dorvalia.Properties.Resources.alert_cluster;
            this.btnAlert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAlert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlert.FlatAppearance.BorderSize = 0;
            this.btnAlert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlert.ForeColor = System.Drawing.Color.DimGray;
            this.btnAlert.Location = new System.Drawing.Point(3, 0);
            this.btnAlert.Name = "btnAlert";
            this.btnAlert.Size = new System.Drawing.Size(30, 30);
            this.btnAlert.TabIndex = 246;
            this.btnAlert.Tag = "ALERT";
            this.btnAlert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAlert.UseVisualStyleBackColor = false;
            this.btnAlert.Visible = false;
            this.btnAlert.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // imgLogo
            // 
            this.imgLogo.BackgroundImage = global::Dorvalia.Properties.Resources.Icona_Main_logo3;
            this.imgLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgLogo.Location = new System.Drawing.Point(43, 3);
            this.imgLogo.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Padding = new System.Windows.Forms.Padding(0, 20, 0, 20);
            this.imgLogo.Size = new System.Drawing.Size(353, 60);
            this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgLogo.TabIndex = 7;
            this.imgLogo.TabStop = false;
            this.imgLogo.Click += new System.EventHandler(this.imgLogo_Click);
            // 
            // panelMainBilling
            // 
            this.panelMainBilling.AutoScroll = true;
            this.panelMainBilling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMainBilling.Location = new System.Drawing.Point(56, 65);
            this.panelMainBilling.Name = "panelMainBilling";
            this.panelMainBilling.Size = new System.Drawing.Size(1528, 796);
            this.panelMainBilling.TabIndex = 2;
            this.panelMainBilling.Tag = "Tag";
            this.panelMainBilling.Visible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.panelMainDoclist);
            this.pnlMain.Controls.Add(this.panelMainDesigner);
            this.pnlMain.Controls.Add(this.panelMainBilling);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Controls.Add(this.pnlTitle);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1584, 861);
            this.pnlMain.TabIndex = 2;
            // 
            // panelMainDoclist
            // 
            this.panelMainDoclist.AutoScroll = true;
            this.panelMainDoclist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMainDoclist.Location = new System.Drawing.Point(56, 65);
            this.panelMainDoclist.Name = "panelMainDoclist";
            this.panelMainDoclist.Size = new System.Drawing.Size(1528, 796);
            this.panelMainDoclist.TabIndex = 3;
            this.panelMainDoclist.Tag = "Tag";
            this.panelMainDoclist.Visible = false;
            // 
            // panelMainDesigner
            // 
            this.panelMainDesigner.AutoScroll = true;
            this.panelMainDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMainDesigner.Location = new System.Drawing.Point(56, 65);
            this.panelMainDesigner.Name = "panelMainDesigner";
            this.panelMainDesigner.Size = new System.Drawing.Size(1528, 796);
            this.panelMainDesigner.TabIndex = 4;
            this.panelMainDesigner.Tag = "Tag";
            // 
            // pnlAlertDetail
            // 
            this.pnlAlertDetail.AutoSize = true;
            this.pnlAlertDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlAlertDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAlertDetail.Controls.Add(this.pnlAlertMain);
            this.pnlAlertDetail.Controls.Add(this.panel4);
            this.pnlAlertDetail.Location = new System.Drawing.Point(701, 65);
            this.pnlAlertDetail.Name = "pnlAlertDetail";
            this.pnlAlertDetail.Size = new System.Drawing.Size(400, 251);
            this.pnlAlertDetail.TabIndex = 249;
            this.pnlAlertDetail.Tag = "ALERT";
            this.pnlAlertDetail.Visible = false;
            // 
            // pnlAlertMain
            // 
            this.pnlAlertMain.AutoSize = true;
            this.pnlAlertMain.BackColor = System.Drawing.Color.White;
            this.pnlAlertMain.Controls.Add(this.lblAlertDetail);
            this.pnlAlertMain.Controls.Add(this.lblAlertDetailTitle);
            this.pnlAlertMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAlertMain.Location = new System.Drawing.Point(0, 38);
            this.pnlAlertMain.Name = "pnlAlertMain";
            this.pnlAlertMain.Size = new System.Drawing.Size(398, 211);
            this.pnlAlertMain.TabIndex = 54;
            // 
            // lblAlertDetail
            // 
            this.lblAlertDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAlertDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblAlertDetail.ForeColor = System.Drawing.Color.DimGray;
            this.lblAlertDetail.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblAlertDetail.Location = new System.Drawing.Point(0, 31);
            this.lblAlertDetail.Name = "lblAlertDetail";
            this.lblAlertDetail.Size = new System.Drawing.Size(398, 180);
            this.lblAlertDetail.TabIndex = 55;
            this.lblAlertDetail.Text = "_alert...";
            // 
            // lblAlertDetailTitle
            // 
            this.lblAlertDetailTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAlertDetailTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlertDetailTitle.ForeColor = System.Drawing.Color.Black;
            this.lblAlertDetailTitle.Location = new System.Drawing.Point(0, 0);
            this.lblAlertDetailTitle.Name = "lblAlertDetailTitle";
            this.lblAlertDetailTitle.Size = new System.Drawing.Size(398, 31);
            this.lblAlertDetailTitle.TabIndex = 54;
            this.lblAlertDetailTitle.Text = "_alert...";
            this.lblAlertDetailTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.btnPrev);
            this.panel4.Controls.Add(this.btnNext);
            this.panel4.Controls.Add(this.lblAlertTitle);
            this.panel4.Controls.Add(this.btnCloseDet);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(398, 38);
            this.panel4.TabIndex = 251;
            this.panel4.Tag = "ALERT";
            // 
            // btnPrev
            // 
            this.btnPrev.BackgroundImage = global::Dorvalia.Properties.Resources.button_prev;
            this.btnPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPrev.FlatAppearance.BorderSize = 0;
            this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrev.Location = new System.Drawing.Point(4, 2);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(25, 28);
            this.btnPrev.TabIndex = 55;
            this.btnPrev.Tag = "PREVALERT";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = global::Dorvalia.Properties.Resources.button_next;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.ForeColor = System.Drawing.Color.Transparent;
            this.btnNext.Location = new System.Drawing.Point(32, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(25, 28);
            this.btnNext.TabIndex = 0;
            this.btnNext.Tag = "NEXTALERT";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // lblAlertTitle
            // 
            this.lblAlertTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlertTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(72)))), ((int)(((byte)(120)))));
            this.lblAlertTitle.Location = new System.Drawing.Point(63, 2);
            this.lblAlertTitle.Name = "lblAlertTitle";
            this.lblAlertTitle.Size = new System.Drawing.Size(294, 31);
            this.lblAlertTitle.TabIndex = 53;
            this.lblAlertTitle.Text = "_alert...";
            this.lblAlertTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCloseDet
            // 
            this.btnCloseDet.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseDet.BackgroundImage = global::Dorvalia.Properties.Resources.button_CLOSE;
            this.btnCloseDet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCloseDet.FlatAppearance.BorderSize = 0;
            this.btnCloseDet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseDet.Location = new System.Drawing.Point(358, 2);
            this.btnCloseDet.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnCloseDet.Name = "btnCloseDet";
            this.btnCloseDet.Size = new System.Drawing.Size(35, 31);
            this.btnCloseDet.TabIndex = 51;
            this.btnCloseDet.Tag = "CLOSEALERT";
            this.btnCloseDet.UseVisualStyleBackColor = false;
            this.btnCloseDet.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // pnlGenerateDoc
            // 
            this.pnlGenerateDoc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGenerateDoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGenerateDoc.Location = new System.Drawing.Point(626, 65);
            this.pnlGenerateDoc.Name = "pnlGenerateDoc";
            this.pnlGenerateDoc.Size = new System.Drawing.Size(639, 187);
            this.pnlGenerateDoc.TabIndex = 250;
            this.pnlGenerateDoc.Tag = "DOC";
            this.pnlGenerateDoc.Visible = false;
            // 
            // pnlReport
            // 
            this.pnlReport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReport.Location = new System.Drawing.Point(556, 65);
            this.pnlReport.Name = "pnlReport";
            this.pnlReport.Size = new System.Drawing.Size(449, 251);
            this.pnlReport.TabIndex = 251;
            this.pnlReport.Visible = false;
            // 
            // lblTitlePrint
            // 
            this.lblTitlePrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTitlePrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlePrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(72)))), ((int)(((byte)(120)))));
            this.lblTitlePrint.Location = new System.Drawing.Point(7, 7);
            this.lblTitlePrint.Name = "lblTitlePrint";
            this.lblTitlePrint.Size = new System.Drawing.Size(388, 23);
            this.lblTitlePrint.TabIndex = 52;
            this.lblTitlePrint.Text = "_Generete bill document";
            this.lblTitlePrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBillDetail
            // 
            this.lblBillDetail.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBillDetail.ForeColor = System.Drawing.Color.DimGray;
            this.lblBillDetail.Location = new System.Drawing.Point(13, 15);
            this.lblBillDetail.Name = "lblBillDetail";
            this.lblBillDetail.Size = new System.Drawing.Size(404, 34);
            this.lblBillDetail.TabIndex = 53;
            this.lblBillDetail.Text = "_crea documento con tutti gli elementi del sistema";
            this.lblBillDetail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbFileFormat
            // 
            this.tbFileFormat.ColumnCount = 3;
            this.tbFileFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbFileFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbFileFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbFileFormat.Controls.Add(this.panel3, 2, 0);
            this.tbFileFormat.Controls.Add(this.panelSave, 1, 0);
            this.tbFileFormat.Controls.Add(this.panelNew, 0, 0);
            this.tbFileFormat.Location = new System.Drawing.Point(16, 52);
            this.tbFileFormat.Margin = new System.Windows.Forms.Padding(2);
            this.tbFileFormat.Name = "tbFileFormat";
            this.tbFileFormat.RowCount = 1;
            this.tbFileFormat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbFileFormat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tbFileFormat.Size = new System.Drawing.Size(393, 130);
            this.tbFileFormat.TabIndex = 54;
            this.tbFileFormat.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(264, 2);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(127, 126);
            this.panel3.TabIndex = 12;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BackgroundImage = global::Dorvalia.Properties.Resources.button_save_print;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(17, 15);
            this.button3.Margin = new System.Windows.Forms.Padding(2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(92, 98);
            this.button3.TabIndex = 1;
            this.button3.Tag = "PRINT";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // panelSave
            // 
            this.panelSave.Controls.Add(this.btn2);
            this.panelSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSave.Location = new System.Drawing.Point(133, 2);
            this.panelSave.Margin = new System.Windows.Forms.Padding(2);
            this.panelSave.Name = "panelSave";
            this.panelSave.Size = new System.Drawing.Size(127, 126);
            this.panelSave.TabIndex = 10;
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.Transparent;
            this.btn2.BackgroundImage = global::Dorvalia.Properties.Resources.button_save_pdf;
            this.btn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btn2.FlatAppearance.BorderSize = 0;
            this.btn2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.btn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2.Location = new System.Drawing.Point(17, 15);
            this.btn2.Margin = new System.Windows.Forms.Padding(2);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(92, 98);
            this.btn2.TabIndex = 1;
            this.btn2.Tag = "PDF";
            this.btn2.UseVisualStyleBackColor = false;
            // 
            // panelNew
            // 
            this.panelNew.Controls.Add(this.btn1);
            this.panelNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNew.Location = new System.Drawing.Point(2, 2);
            this.panelNew.Margin = new System.Windows.Forms.Padding(2);
            this.panelNew.Name = "panelNew";
            this.panelNew.Size = new System.Drawing.Size(127, 126);
            this.panelNew.TabIndex = 11;
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.Transparent;
            this.btn1.BackgroundImage = global::Dorvalia.Properties.Resources.button_save_xls;
            this.btn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1.Location = new System.Drawing.Point(15, 15);
            this.btn1.Margin = new System.Windows.Forms.Padding(2);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(92, 98);
            this.btn1.TabIndex = 0;
            this.btn1.Tag = "XLS";
            this.btn1.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel2.Controls.Add(this.pbLoadBill);
            this.panel2.Controls.Add(this.tbFileFormat);
            this.panel2.Controls.Add(this.lblBillDetail);
            this.panel2.Location = new System.Drawing.Point(6, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(433, 205);
            this.panel2.TabIndex = 53;
            // 
            // pbLoadBill
            // 
            this.pbLoadBill.Image = global::Dorvalia.Properties.Resources.icona_animated_loading;
            this.pbLoadBill.Location = new System.Drawing.Point(145, 84);
            this.pbLoadBill.Name = "pbLoadBill";
            this.pbLoadBill.Size = new System.Drawing.Size(135, 39);
            this.pbLoadBill.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLoadBill.TabIndex = 56;
            this.pbLoadBill.TabStop = false;
            // 
            // btnClosePrint
            // 
            this.btnClosePrint.BackColor = System.Drawing.Color.Transparent;
            this.btnClosePrint.BackgroundImage = global::Dorvalia.Properties.Resources.button_CLOSE;
            this.btnClosePrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClosePrint.FlatAppearance.BorderSize = 0;
            this.btnClosePrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClosePrint.Location = new System.Drawing.Point(404, 1);
            this.btnClosePrint.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnClosePrint.Name = "btnClosePrint";
            this.btnClosePrint.Size = new System.Drawing.Size(35, 31);
            this.btnClosePrint.TabIndex = 51;
            this.btnClosePrint.Tag = "CLOSEBILL";
            this.btnClosePrint.UseVisualStyleBackColor = false;
            this.btnClosePrint.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1584, 861);
            this.Controls.Add(this.pnlAlertDetail);
            this.Controls.Add(this.pnlGenerateDoc);
            this.Controls.Add(this.pnlReport);
            this.Controls.Add(this.pnlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "Talmenex Fire Designer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.pnlTitleLeft.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.panelButtonMenu.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlAlertDetail.ResumeLayout(false);
            this.pnlAlertDetail.PerformLayout();
            this.pnlAlertMain.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tbFileFormat.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelSave.ResumeLayout(false);
            this.panelNew.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoadBill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.OpenFileDialog fdImport;
        private System.Windows.Forms.Button btnIndietro;
        private System.Windows.Forms.Panel pnlTitleLeft;
        private System.Windows.Forms.SaveFileDialog fdExport;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel panelButtonMenu;
        public System.Windows.Forms.Button btnSolution;
        private System.Windows.Forms.PictureBox imgLogo;
        public System.Windows.Forms.Panel panelMainBilling;
        private System.Windows.Forms.Panel pnlMain;
        public System.Windows.Forms.Panel panelMainDesigner;
        private System.Windows.Forms.Button btnAlert;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Panel pnlAlertDetail;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Panel pnlGenerateDoc;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblAlertNumber;
        private System.Windows.Forms.Button btnDoclist;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Panel pnlReport;
        private System.Windows.Forms.Label lblTitlePrint;
        private System.Windows.Forms.Button btnClosePrint;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbLoadBill;
        private System.Windows.Forms.TableLayoutPanel tbFileFormat;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panelSave;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Panel panelNew;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Label lblBillDetail;
        public System.Windows.Forms.Panel panelMainDoclist;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip infoTip;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Panel pnlAlertMain;
        private System.Windows.Forms.Label lblAlertDetail;
        private System.Windows.Forms.Label lblAlertDetailTitle;
        private System.Windows.Forms.Label lblAlertTitle;
        private System.Windows.Forms.Button btnCloseDet;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel5;
    }
}
