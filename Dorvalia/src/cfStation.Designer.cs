using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using PipeStudio;
namespace Dorvalia
{
    public partial class cfStation : UserControl
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cfStation));
            this.pnlMAX = new System.Windows.Forms.Panel();
            this.btnInfoMAX = new System.Windows.Forms.Button();
            this.btnBord1_3 = new System.Windows.Forms.Button();
            this.btnBord1_2 = new System.Windows.Forms.Button();
            this.btnBord1_1 = new System.Windows.Forms.Button();
            this.btnAddPRCAB3 = new System.Windows.Forms.Button();
            this.btnBord7_3 = new System.Windows.Forms.Button();
            this.btnBord7_2 = new System.Windows.Forms.Button();
            this.btnBord6_3 = new System.Windows.Forms.Button();
            this.btnBord7_1 = new System.Windows.Forms.Button();
            this.btnBord4_3 = new System.Windows.Forms.Button();
            this.btnBord6_2 = new System.Windows.Forms.Button();
            this.btnBord3_3 = new System.Windows.Forms.Button();
            this.btnBord7_0 = new System.Windows.Forms.Button();
            this.btnBord8_3 = new System.Windows.Forms.Button();
            this.btnBord4_2 = new System.Windows.Forms.Button();
            this.btnBord5_3 = new System.Windows.Forms.Button();
            this.btnBord6_1 = new System.Windows.Forms.Button();
            this.btnBord2_3 = new System.Windows.Forms.Button();
            this.btnBord3_2 = new System.Windows.Forms.Button();
            this.btnDownCase_3 = new System.Windows.Forms.Button();
            this.btnBord8_2 = new System.Windows.Forms.Button();
            this.btnUpCase_3 = new System.Windows.Forms.Button();
            this.btnBord4_1 = new System.Windows.Forms.Button();
            this.pcbCab3 = new System.Windows.Forms.PictureBox();
            this.btnBord5_2 = new System.Windows.Forms.Button();
            this.btnBord6_0 = new System.Windows.Forms.Button();
            this.btnBord2_2 = new System.Windows.Forms.Button();
            this.btnBord3_1 = new System.Windows.Forms.Button();
            this.btnDownCase_2 = new System.Windows.Forms.Button();
            this.btnBord8_1 = new System.Windows.Forms.Button();
            this.btnUpCase_2 = new System.Windows.Forms.Button();
            this.btnBord4_0 = new System.Windows.Forms.Button();
            this.pcbCab2 = new System.Windows.Forms.PictureBox();
            this.btnBord5_1 = new System.Windows.Forms.Button();
            this.btnAddPRCAB2 = new System.Windows.Forms.Button();
            this.btnBord2_1 = new System.Windows.Forms.Button();
            this.btnBord3_0 = new System.Windows.Forms.Button();
            this.btnDownCase_1 = new System.Windows.Forms.Button();
            this.btnBord8_0 = new System.Windows.Forms.Button();
            this.btnUpCase_1 = new System.Windows.Forms.Button();
            this.btnBord5_0 = new System.Windows.Forms.Button();
            this.pcbCab1 = new System.Windows.Forms.PictureBox();
            this.btnBord2_0 = new System.Windows.Forms.Button();
            this.btnBord1_0 = new System.Windows.Forms.Button();
            this.btnDownCase_0 = new System.Windows.Forms.Button();
            this.btnUpCase_0 = new System.Windows.Forms.Button();
            this.pcbCab0 = new System.Windows.Forms.PictureBox();
            this.btnAddPRCAB4 = new System.Windows.Forms.Button();
            this.pnlCOMPACT = new System.Windows.Forms.Panel();
            this.btnAddModule1 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.bntCLoop = new System.Windows.Forms.Button();
            this.btnCio = new System.Windows.Forms.Button();
            this.btnCPSU = new System.Windows.Forms.Button();
            this.btnAddModule0 = new System.Windows.Forms.Button();
            this.pnlFront = new System.Windows.Forms.Panel();
            this.pnlUltra = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.btnUBord8_3 = new System.Windows.Forms.Button();
            this.btnUBord7_3 = new System.Windows.Forms.Button();
            this.btnUBord9_3 = new System.Windows.Forms.Button();
            this.btnUBord6_3 = new System.Windows.Forms.Button();
            this.btnU3Case_3 = new System.Windows.Forms.Button();
            this.btnU2Case_2 = new System.Windows.Forms.Button();
            this.btnU2Case_1 = new System.Windows.Forms.Button();
            this.btnU3Case_0 = new System.Windows.Forms.Button();
            this.btnAddUPRCAB3 = new System.Windows.Forms.Button();
            this.btnUBord4_3 = new System.Windows.Forms.Button();
            this.btnUBord5_2 = new System.Windows.Forms.Button();
            this.btnUBord3_3 = new System.Windows.Forms.Button();
            this.btnUBord6_1 = new System.Windows.Forms.Button();
            this.btnUBord9_2 = new System.Windows.Forms.Button();
            this.btnUBord4_2 = new System.Windows.Forms.Button();
            this.btnUBord8_2 = new System.Windows.Forms.Button();
            this.btnUBord7_0 = new System.Windows.Forms.Button();
            this.btnUBord5_3 = new System.Windows.Forms.Button();
            this.btnUBord2_2 = new System.Windows.Forms.Button();
            this.btnUBord2_3 = new System.Windows.Forms.Button();
            this.btnUBord5_1 = new System.Windows.Forms.Button();
            this.btnUBord7_2 = new System.Windows.Forms.Button();
            this.btnUBord9_1 = new System.Windows.Forms.Button();
            this.btnUBord1_3 = new System.Windows.Forms.Button();
            this.btnU1Case_3 = new System.Windows.Forms.Button();
            this.btnUBord6_2 = new System.Windows.Forms.Button();
            this.btnU2Case_3 = new System.Windows.Forms.Button();
            this.btnUBord3_1 = new System.Windows.Forms.Button();
            this.pcbUCab3 = new System.Windows.Forms.PictureBox();
            this.btnUBord3_2 = new System.Windows.Forms.Button();
            this.btnUBord6_0 = new System.Windows.Forms.Button();
            this.btnUBord8_1 = new System.Windows.Forms.Button();
            this.btnUBord2_1 = new System.Windows.Forms.Button();
            this.btnUBord1_2 = new System.Windows.Forms.Button();
            this.btnU3Case_2 = new System.Windows.Forms.Button();
            this.btnUBord7_1 = new System.Windows.Forms.Button();
            this.btnU1Case_2 = new System.Windows.Forms.Button();
            this.btnUBord4_0 = new System.Windows.Forms.Button();
            this.pcbUCab2 = new System.Windows.Forms.PictureBox();
            this.btnUBord4_1 = new System.Windows.Forms.Button();
            this.btnAddUPRCAB2 = new System.Windows.Forms.Button();
            this.btnUBord9_0 = new System.Windows.Forms.Button();
            this.btnUBord3_0 = new System.Windows.Forms.Button();
            this.btnUBord1_1 = new System.Windows.Forms.Button();
            this.btnU3Case_1 = new System.Windows.Forms.Button();
            this.btnUBord8_0 = new System.Windows.Forms.Button();
            this.btnU1Case_1 = new System.Windows.Forms.Button();
            this.btnUBord5_0 = new System.Windows.Forms.Button();
            this.pcbUCab1 = new System.Windows.Forms.PictureBox();
            this.btnUBord2_0 = new System.Windows.Forms.Button();
            this.btnUBord1_0 = new System.Windows.Forms.Button();
            this.btnU2Case_0 = new System.Windows.Forms.Button();
            this.btnU1Case_0 = new System.Windows.Forms.Button();
            this.pcbUCab0 = new System.Windows.Forms.PictureBox();
            this.btnAddUPRCAB4 = new System.Windows.Forms.Button();
            this.pnlREPEATER = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbiDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMAX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCab3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCab2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCab1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCab0)).BeginInit();
            this.pnlCOMPACT.SuspendLayout();
            this.pnlUltra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbUCab3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbUCab2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbUCab1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbUCab0)).BeginInit();
            this.cmbMenu.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMAX
            // 
            this.pnlMAX.Controls.Add(this.btnInfoMAX);
            this.pnlMAX.Controls.Add(this.btnBord1_3);
            this.pnlMAX.Controls.Add(this.btnBord1_2);
            this.pnlMAX.Controls.Add(this.btnBord1_1);
            this.pnlMAX.Controls.Add(this.btnAddPRCAB3);
            this.pnlMAX.Controls.Add(this.btnBord7_3);
            this.pnlMAX.Controls.Add(this.btnBord7_2);
            this.pnlMAX.Controls.Add(this.btnBord6_3);
            this.pnlMAX.Controls.Add(this.btnBord7_1);
            this.pnlMAX.Controls.Add(this.btnBord4_3);
            this.pnlMAX.Controls.Add(this.btnBord6_2);
            this.pnlMAX.Controls.Add(this.btnBord3_3);
            this.pnlMAX.Controls.Add(this.btnBord7_0);
            this.pnlMAX.Controls.Add(this.btnBord8_3);
            this.pnlMAX.Controls.Add(this.btnBord4_2);
            this.pnlMAX.Controls.Add(this.btnBord5_3);
            this.pnlMAX.Controls.Add(this.btnBord6_1);
            this.pnlMAX.Controls.Add(this.btnBord2_3);
            this.pnlMAX.Controls.Add(this.btnBord3_2);
            this.pnlMAX.Controls.Add(this.btnDownCase_3);
            this.pnlMAX.Controls.Add(this.btnBord8_2);
            this.pnlMAX.Controls.Add(this.btnUpCase_3);
            this.pnlMAX.Controls.Add(this.btnBord4_1);
            this.pnlMAX.Controls.Add(this.pcbCab3);
            this.pnlMAX.Controls.Add(this.btnBord5_2);
            this.pnlMAX.Controls.Add(this.btnBord6_0);
            this.pnlMAX.Controls.Add(this.btnBord2_2);
            this.pnlMAX.Controls.Add(this.btnBord3_1);
            this.pnlMAX.Controls.Add(this.btnDownCase_2);
            this.pnlMAX.Controls.Add(this.btnBord8_1);
            this.pnlMAX.Controls.Add(this.btnUpCase_2);
            this.pnlMAX.Controls.Add(this.btnBord4_0);
            this.pnlMAX.Controls.Add(this.pcbCab2);
            this.pnlMAX.Controls.Add(this.btnBord5_1);
            this.pnlMAX.Controls.Add(this.btnAddPRCAB2);
            this.pnlMAX.Controls.Add(this.btnBord2_1);
            this.pnlMAX.Controls.Add(this.btnBord3_0);
            this.pnlMAX.Controls.Add(this.btnDownCase_1);
            this.pnlMAX.Controls.Add(this.btnBord8_0);
            this.pnlMAX.Controls.Add(this.btnUpCase_1);
            this.pnlMAX.Controls.Add(this.btnBord5_0);
            this.pnlMAX.Controls.Add(this.pcbCab1);
            this.pnlMAX.Controls.Add(this.btnBord2_0);
            this.pnlMAX.Controls.Add(this.btnBord1_0);
            this.pnlMAX.Controls.Add(this.btnDownCase_0);
            this.pnlMAX.Controls.Add(this.btnUpCase_0);
            this.pnlMAX.Controls.Add(this.pcbCab0);
            this.pnlMAX.Controls.Add(this.btnAddPRCAB4);
            this.pnlMAX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMAX.Location = new System.Drawing.Point(0, 0);
            this.pnlMAX.Name = "pnlMAX";
            this.pnlMAX.Size = new System.Drawing.Size(420, 1369);
            this.pnlMAX.TabIndex = 64;
            this.pnlMAX.Visible = false;
            // 
            // btnInfoMAX
            // 
            this.btnInfoMAX.AccessibleDescription = "AAAA";
            this.btnInfoMAX.BackColor = System.Drawing.Color.Transparent;
            this.btnInfoMAX.BackgroundImage = global::Dorvalia.Properties.Resources.button_check_B;
            this.btnInfoMAX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnInfoMAX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInfoMAX.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnInfoMAX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoMAX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoMAX.ForeColor = System.Drawing.Color.White;
            this.btnInfoMAX.Location = new System.Drawing.Point(67, 300);
            this.btnInfoMAX.Name = "btnInfoMAX";
            this.btnInfoMAX.Size = new System.Drawing.Size(165, 30);
            this.btnInfoMAX.TabIndex = 68;
            this.btnInfoMAX.Tag = "0";
            this.btnInfoMAX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnInfoMAX.UseVisualStyleBackColor = false;
            this.btnInfoMAX.Click += new System.EventHandler(this.pcbCab_Click);
            // 
            // btnBord1_3
            // 
            this.btnBord1_3.AccessibleDescription = "AAAA";
            this.btnBord1_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord1_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord1_3.BackgroundImage")));
            this.btnBord1_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord1_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord1_3.FlatAppearance.BorderSize = 0;
            this.btnBord1_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord1_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord1_3.ForeColor = System.Drawing.Color.White;
            this.btnBord1_3.Location = new System.Drawing.Point(285, 1022);
            this.btnBord1_3.Name = "btnBord1_3";
            this.btnBord1_3.Size = new System.Drawing.Size(123, 50);
            this.btnBord1_3.TabIndex = 24;
            this.btnBord1_3.Tag = "IFM";
            this.btnBord1_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord1_3.UseVisualStyleBackColor = false;
            this.btnBord1_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord1_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord1_2
            // 
            this.btnBord1_2.AccessibleDescription = "AAAA";
            this.btnBord1_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord1_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord1_2.BackgroundImage")));
            this.btnBord1_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord1_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord1_2.FlatAppearance.BorderSize = 0;
            this.btnBord1_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord1_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord1_2.ForeColor = System.Drawing.Color.White;
            this.btnBord1_2.Location = new System.Drawing.Point(285, 688);
            this.btnBord1_2.Name = "btnBord1_2";
            this.btnBord1_2.Size = new System.Drawing.Size(123, 50);
            this.btnBord1_2.TabIndex = 16;
            this.btnBord1_2.Tag = "IFM";
            this.btnBord1_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord1_2.UseVisualStyleBackColor = false;
            this.btnBord1_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord1_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord1_1
            // 
            this.btnBord1_1.AccessibleDescription = "AAAA";
            this.btnBord1_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord1_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord1_1.BackgroundImage")));
            this.btnBord1_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord1_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord1_1.FlatAppearance.BorderSize = 0;
            this.btnBord1_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord1_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord1_1.ForeColor = System.Drawing.Color.White;
            this.btnBord1_1.Location = new System.Drawing.Point(285, 352);
            this.btnBord1_1.Name = "btnBord1_1";
            this.btnBord1_1.Size = new System.Drawing.Size(123, 50);
            this.btnBord1_1.TabIndex = 8;
            this.btnBord1_1.Tag = "IFM";
            this.btnBord1_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord1_1.UseVisualStyleBackColor = false;
            this.btnBord1_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnAddPRCAB3
            // 
            this.btnAddPRCAB3.BackgroundImage = global::Dorvalia.Properties.Resources.button_add_cabinet;
            this.btnAddPRCAB3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddPRCAB3.FlatAppearance.BorderSize = 0;
            this.btnAddPRCAB3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPRCAB3.Location = new System.Drawing.Point(3, 636);
            this.btnAddPRCAB3.Name = "btnAddPRCAB3";
            this.btnAddPRCAB3.Size = new System.Drawing.Size(23, 42);
            this.btnAddPRCAB3.TabIndex = 66;
            this.btnAddPRCAB3.Tag = "2";
            this.btnAddPRCAB3.UseVisualStyleBackColor = true;
            this.btnAddPRCAB3.Click += new System.EventHandler(this.btnAddPRCAB_Click);
            // 
            // btnBord7_3
            // 
            this.btnBord7_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord7_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord7_3.BackgroundImage")));
            this.btnBord7_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord7_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord7_3.FlatAppearance.BorderSize = 0;
            this.btnBord7_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord7_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord7_3.ForeColor = System.Drawing.Color.White;
            this.btnBord7_3.Location = new System.Drawing.Point(285, 1272);
            this.btnBord7_3.Name = "btnBord7_3";
            this.btnBord7_3.Size = new System.Drawing.Size(123, 40);
            this.btnBord7_3.TabIndex = 30;
            this.btnBord7_3.Tag = "IFM";
            this.btnBord7_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord7_3.UseVisualStyleBackColor = false;
            this.btnBord7_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord7_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord7_2
            // 
            this.btnBord7_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord7_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord7_2.BackgroundImage")));
            this.btnBord7_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord7_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord7_2.FlatAppearance.BorderSize = 0;
            this.btnBord7_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord7_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord7_2.ForeColor = System.Drawing.Color.White;
            this.btnBord7_2.Location = new System.Drawing.Point(285, 938);
            this.btnBord7_2.Name = "btnBord7_2";
            this.btnBord7_2.Size = new System.Drawing.Size(123, 40);
            this.btnBord7_2.TabIndex = 22;
            this.btnBord7_2.Tag = "IFM";
            this.btnBord7_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord7_2.UseVisualStyleBackColor = false;
            this.btnBord7_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord7_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord6_3
            // 
            this.btnBord6_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord6_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord6_3.BackgroundImage")));
            this.btnBord6_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord6_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord6_3.FlatAppearance.BorderSize = 0;
            this.btnBord6_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord6_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord6_3.ForeColor = System.Drawing.Color.White;
            this.btnBord6_3.Location = new System.Drawing.Point(285, 1232);
            this.btnBord6_3.Name = "btnBord6_3";
            this.btnBord6_3.Size = new System.Drawing.Size(123, 40);
            this.btnBord6_3.TabIndex = 29;
            this.btnBord6_3.Tag = "IFM";
            this.btnBord6_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord6_3.UseVisualStyleBackColor = false;
            this.btnBord6_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord6_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord7_1
            // 
            this.btnBord7_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord7_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord7_1.BackgroundImage")));
            this.btnBord7_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord7_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord7_1.FlatAppearance.BorderSize = 0;
            this.btnBord7_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord7_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord7_1.ForeColor = System.Drawing.Color.White;
            this.btnBord7_1.Location = new System.Drawing.Point(285, 602);
            this.btnBord7_1.Name = "btnBord7_1";
            this.btnBord7_1.Size = new System.Drawing.Size(123, 40);
            this.btnBord7_1.TabIndex = 14;
            this.btnBord7_1.Tag = "IFM";
            this.btnBord7_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord7_1.UseVisualStyleBackColor = false;
            this.btnBord7_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord7_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord4_3
            // 
            this.btnBord4_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord4_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord4_3.BackgroundImage")));
            this.btnBord4_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord4_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord4_3.FlatAppearance.BorderSize = 0;
            this.btnBord4_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord4_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord4_3.ForeColor = System.Drawing.Color.White;
            this.btnBord4_3.Location = new System.Drawing.Point(285, 1152);
            this.btnBord4_3.Name = "btnBord4_3";
            this.btnBord4_3.Size = new System.Drawing.Size(123, 40);
            this.btnBord4_3.TabIndex = 27;
            this.btnBord4_3.Tag = "IFM";
            this.btnBord4_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord4_3.UseVisualStyleBackColor = false;
            this.btnBord4_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord4_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord6_2
            // 
            this.btnBord6_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord6_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord6_2.BackgroundImage")));
            this.btnBord6_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord6_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord6_2.FlatAppearance.BorderSize = 0;
            this.btnBord6_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord6_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord6_2.ForeColor = System.Drawing.Color.White;
            this.btnBord6_2.Location = new System.Drawing.Point(285, 898);
            this.btnBord6_2.Name = "btnBord6_2";
            this.btnBord6_2.Size = new System.Drawing.Size(123, 40);
            this.btnBord6_2.TabIndex = 21;
            this.btnBord6_2.Tag = "IFM";
            this.btnBord6_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord6_2.UseVisualStyleBackColor = false;
            this.btnBord6_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord6_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord3_3
            // 
            this.btnBord3_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord3_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord3_3.BackgroundImage")));
            this.btnBord3_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord3_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord3_3.FlatAppearance.BorderSize = 0;
            this.btnBord3_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord3_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord3_3.ForeColor = System.Drawing.Color.White;
            this.btnBord3_3.Location = new System.Drawing.Point(285, 1112);
            this.btnBord3_3.Name = "btnBord3_3";
            this.btnBord3_3.Size = new System.Drawing.Size(123, 40);
            this.btnBord3_3.TabIndex = 26;
            this.btnBord3_3.Tag = "IFM";
            this.btnBord3_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord3_3.UseVisualStyleBackColor = false;
            this.btnBord3_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord3_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord7_0
            // 
            this.btnBord7_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord7_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord7_0.BackgroundImage")));
            this.btnBord7_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord7_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord7_0.FlatAppearance.BorderSize = 0;
            this.btnBord7_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord7_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord7_0.ForeColor = System.Drawing.Color.White;
            this.btnBord7_0.Location = new System.Drawing.Point(285, 265);
            this.btnBord7_0.Name = "btnBord7_0";
            this.btnBord7_0.Size = new System.Drawing.Size(123, 40);
            this.btnBord7_0.TabIndex = 6;
            this.btnBord7_0.Tag = "IFM";
            this.btnBord7_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord7_0.UseVisualStyleBackColor = false;
            this.btnBord7_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord7_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnBord7_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnBord7_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnBord8_3
            // 
            this.btnBord8_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord8_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord8_3.BackgroundImage")));
            this.btnBord8_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord8_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord8_3.FlatAppearance.BorderSize = 0;
            this.btnBord8_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord8_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord8_3.ForeColor = System.Drawing.Color.White;
            this.btnBord8_3.Location = new System.Drawing.Point(285, 1312);
            this.btnBord8_3.Name = "btnBord8_3";
            this.btnBord8_3.Size = new System.Drawing.Size(123, 40);
            this.btnBord8_3.TabIndex = 31;
            this.btnBord8_3.Tag = "IFM";
            this.btnBord8_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord8_3.UseVisualStyleBackColor = false;
            this.btnBord8_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord8_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord4_2
            // 
            this.btnBord4_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord4_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord4_2.BackgroundImage")));
            this.btnBord4_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord4_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord4_2.FlatAppearance.BorderSize = 0;
            this.btnBord4_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord4_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord4_2.ForeColor = System.Drawing.Color.White;
            this.btnBord4_2.Location = new System.Drawing.Point(285, 818);
            this.btnBord4_2.Name = "btnBord4_2";
            this.btnBord4_2.Size = new System.Drawing.Size(123, 40);
            this.btnBord4_2.TabIndex = 19;
            this.btnBord4_2.Tag = "IFM";
            this.btnBord4_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord4_2.UseVisualStyleBackColor = false;
            this.btnBord4_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord4_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord5_3
            // 
            this.btnBord5_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord5_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord5_3.BackgroundImage")));
            this.btnBord5_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord5_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord5_3.FlatAppearance.BorderSize = 0;
            this.btnBord5_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord5_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord5_3.ForeColor = System.Drawing.Color.White;
            this.btnBord5_3.Location = new System.Drawing.Point(285, 1192);
            this.btnBord5_3.Name = "btnBord5_3";
            this.btnBord5_3.Size = new System.Drawing.Size(123, 40);
            this.btnBord5_3.TabIndex = 28;
            this.btnBord5_3.Tag = "IFM";
            this.btnBord5_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord5_3.UseVisualStyleBackColor = false;
            this.btnBord5_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord5_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord6_1
            // 
            this.btnBord6_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord6_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord6_1.BackgroundImage")));
            this.btnBord6_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord6_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord6_1.FlatAppearance.BorderSize = 0;
            this.btnBord6_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord6_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord6_1.ForeColor = System.Drawing.Color.White;
            this.btnBord6_1.Location = new System.Drawing.Point(285, 562);
            this.btnBord6_1.Name = "btnBord6_1";
            this.btnBord6_1.Size = new System.Drawing.Size(123, 40);
            this.btnBord6_1.TabIndex = 13;
            this.btnBord6_1.Tag = "IFM";
            this.btnBord6_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord6_1.UseVisualStyleBackColor = false;
            this.btnBord6_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord6_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord2_3
            // 
            this.btnBord2_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord2_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord2_3.BackgroundImage")));
            this.btnBord2_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord2_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord2_3.FlatAppearance.BorderSize = 0;
            this.btnBord2_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord2_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord2_3.ForeColor = System.Drawing.Color.White;
            this.btnBord2_3.Location = new System.Drawing.Point(285, 1072);
            this.btnBord2_3.Name = "btnBord2_3";
            this.btnBord2_3.Size = new System.Drawing.Size(123, 40);
            this.btnBord2_3.TabIndex = 25;
            this.btnBord2_3.Tag = "IFM";
            this.btnBord2_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord2_3.UseVisualStyleBackColor = false;
            this.btnBord2_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord2_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord3_2
            // 
            this.btnBord3_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord3_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord3_2.BackgroundImage")));
            this.btnBord3_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord3_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord3_2.FlatAppearance.BorderSize = 0;
            this.btnBord3_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord3_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord3_2.ForeColor = System.Drawing.Color.White;
            this.btnBord3_2.Location = new System.Drawing.Point(285, 778);
            this.btnBord3_2.Name = "btnBord3_2";
            this.btnBord3_2.Size = new System.Drawing.Size(123, 40);
            this.btnBord3_2.TabIndex = 18;
            this.btnBord3_2.Tag = "IFM";
            this.btnBord3_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord3_2.UseVisualStyleBackColor = false;
            this.btnBord3_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord3_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnDownCase_3
            // 
            this.btnDownCase_3.AccessibleName = "Cieca";
            this.btnDownCase_3.BackColor = System.Drawing.Color.Transparent;
            this.btnDownCase_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDownCase_3.BackgroundImage")));
            this.btnDownCase_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDownCase_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownCase_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownCase_3.ForeColor = System.Drawing.Color.White;
            this.btnDownCase_3.Location = new System.Drawing.Point(67, 1196);
            this.btnDownCase_3.Name = "btnDownCase_3";
            this.btnDownCase_3.Size = new System.Drawing.Size(165, 103);
            this.btnDownCase_3.TabIndex = 7;
            this.btnDownCase_3.Tag = "FPM";
            this.btnDownCase_3.UseVisualStyleBackColor = false;
            this.btnDownCase_3.Click += new System.EventHandler(this.btnCaseClick);
            this.btnDownCase_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord8_2
            // 
            this.btnBord8_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord8_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord8_2.BackgroundImage")));
            this.btnBord8_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord8_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord8_2.FlatAppearance.BorderSize = 0;
            this.btnBord8_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord8_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord8_2.ForeColor = System.Drawing.Color.White;
            this.btnBord8_2.Location = new System.Drawing.Point(285, 978);
            this.btnBord8_2.Name = "btnBord8_2";
            this.btnBord8_2.Size = new System.Drawing.Size(123, 40);
            this.btnBord8_2.TabIndex = 23;
            this.btnBord8_2.Tag = "IFM";
            this.btnBord8_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord8_2.UseVisualStyleBackColor = false;
            this.btnBord8_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord8_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUpCase_3
            // 
            this.btnUpCase_3.AccessibleName = "Cieca";
            this.btnUpCase_3.BackColor = System.Drawing.Color.Transparent;
            this.btnUpCase_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpCase_3.BackgroundImage")));
            this.btnUpCase_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpCase_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpCase_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpCase_3.ForeColor = System.Drawing.Color.White;
            this.btnUpCase_3.Location = new System.Drawing.Point(67, 1056);
            this.btnUpCase_3.Name = "btnUpCase_3";
            this.btnUpCase_3.Size = new System.Drawing.Size(165, 103);
            this.btnUpCase_3.TabIndex = 6;
            this.btnUpCase_3.Tag = "FPM";
            this.btnUpCase_3.UseVisualStyleBackColor = false;
            this.btnUpCase_3.Click += new System.EventHandler(this.btnCaseClick);
            this.btnUpCase_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord4_1
            // 
            this.btnBord4_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord4_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord4_1.BackgroundImage")));
            this.btnBord4_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord4_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord4_1.FlatAppearance.BorderSize = 0;
            this.btnBord4_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord4_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord4_1.ForeColor = System.Drawing.Color.White;
            this.btnBord4_1.Location = new System.Drawing.Point(285, 482);
            this.btnBord4_1.Name = "btnBord4_1";
            this.btnBord4_1.Size = new System.Drawing.Size(123, 40);
            this.btnBord4_1.TabIndex = 11;
            this.btnBord4_1.Tag = "IFM";
            this.btnBord4_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord4_1.UseVisualStyleBackColor = false;
            this.btnBord4_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord4_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // pcbCab3
            // 
            this.pcbCab3.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_vuota;
            this.pcbCab3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbCab3.Location = new System.Drawing.Point(27, 1017);
            this.pcbCab3.Name = "pcbCab3";
            this.pcbCab3.Size = new System.Drawing.Size(253, 338);
            this.pcbCab3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbCab3.TabIndex = 57;
            this.pcbCab3.TabStop = false;
            this.pcbCab3.Tag = "CAB3";
            this.pcbCab3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord5_2
            // 
            this.btnBord5_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord5_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord5_2.BackgroundImage")));
            this.btnBord5_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord5_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord5_2.FlatAppearance.BorderSize = 0;
            this.btnBord5_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord5_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord5_2.ForeColor = System.Drawing.Color.White;
            this.btnBord5_2.Location = new System.Drawing.Point(285, 858);
            this.btnBord5_2.Name = "btnBord5_2";
            this.btnBord5_2.Size = new System.Drawing.Size(123, 40);
            this.btnBord5_2.TabIndex = 20;
            this.btnBord5_2.Tag = "IFM";
            this.btnBord5_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord5_2.UseVisualStyleBackColor = false;
            this.btnBord5_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord5_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord6_0
            // 
            this.btnBord6_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord6_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord6_0.BackgroundImage")));
            this.btnBord6_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord6_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord6_0.FlatAppearance.BorderSize = 0;
            this.btnBord6_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord6_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord6_0.ForeColor = System.Drawing.Color.White;
            this.btnBord6_0.Location = new System.Drawing.Point(285, 225);
            this.btnBord6_0.Name = "btnBord6_0";
            this.btnBord6_0.Size = new System.Drawing.Size(123, 40);
            this.btnBord6_0.TabIndex = 5;
            this.btnBord6_0.Tag = "IFM";
            this.btnBord6_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord6_0.UseVisualStyleBackColor = false;
            this.btnBord6_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord6_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnBord6_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnBord6_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnBord2_2
            // 
            this.btnBord2_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord2_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord2_2.BackgroundImage")));
            this.btnBord2_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord2_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord2_2.FlatAppearance.BorderSize = 0;
            this.btnBord2_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord2_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord2_2.ForeColor = System.Drawing.Color.White;
            this.btnBord2_2.Location = new System.Drawing.Point(285, 738);
            this.btnBord2_2.Name = "btnBord2_2";
            this.btnBord2_2.Size = new System.Drawing.Size(123, 40);
            this.btnBord2_2.TabIndex = 17;
            this.btnBord2_2.Tag = "IFM";
            this.btnBord2_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord2_2.UseVisualStyleBackColor = false;
            this.btnBord2_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord2_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord3_1
            // 
            this.btnBord3_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord3_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord3_1.BackgroundImage")));
            this.btnBord3_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord3_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord3_1.FlatAppearance.BorderSize = 0;
            this.btnBord3_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord3_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord3_1.ForeColor = System.Drawing.Color.White;
            this.btnBord3_1.Location = new System.Drawing.Point(285, 442);
            this.btnBord3_1.Name = "btnBord3_1";
            this.btnBord3_1.Size = new System.Drawing.Size(123, 40);
            this.btnBord3_1.TabIndex = 10;
            this.btnBord3_1.Tag = "IFM";
            this.btnBord3_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord3_1.UseVisualStyleBackColor = false;
            this.btnBord3_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord3_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnDownCase_2
            // 
            this.btnDownCase_2.AccessibleName = "Cieca";
            this.btnDownCase_2.BackColor = System.Drawing.Color.Transparent;
            this.btnDownCase_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDownCase_2.BackgroundImage")));
            this.btnDownCase_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDownCase_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownCase_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownCase_2.ForeColor = System.Drawing.Color.White;
            this.btnDownCase_2.Location = new System.Drawing.Point(67, 861);
            this.btnDownCase_2.Name = "btnDownCase_2";
            this.btnDownCase_2.Size = new System.Drawing.Size(165, 103);
            this.btnDownCase_2.TabIndex = 5;
            this.btnDownCase_2.Tag = "FPM";
            this.btnDownCase_2.UseVisualStyleBackColor = false;
            this.btnDownCase_2.Click += new System.EventHandler(this.btnCaseClick);
            this.btnDownCase_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord8_1
            // 
            this.btnBord8_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord8_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord8_1.BackgroundImage")));
            this.btnBord8_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord8_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord8_1.FlatAppearance.BorderSize = 0;
            this.btnBord8_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord8_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord8_1.ForeColor = System.Drawing.Color.White;
            this.btnBord8_1.Location = new System.Drawing.Point(285, 642);
            this.btnBord8_1.Name = "btnBord8_1";
            this.btnBord8_1.Size = new System.Drawing.Size(123, 40);
            this.btnBord8_1.TabIndex = 15;
            this.btnBord8_1.Tag = "IFM";
            this.btnBord8_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord8_1.UseVisualStyleBackColor = false;
            this.btnBord8_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord8_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUpCase_2
            // 
            this.btnUpCase_2.AccessibleName = "Cieca";
            this.btnUpCase_2.BackColor = System.Drawing.Color.Transparent;
            this.btnUpCase_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpCase_2.BackgroundImage")));
            this.btnUpCase_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpCase_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpCase_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpCase_2.ForeColor = System.Drawing.Color.White;
            this.btnUpCase_2.Location = new System.Drawing.Point(67, 721);
            this.btnUpCase_2.Name = "btnUpCase_2";
            this.btnUpCase_2.Size = new System.Drawing.Size(165, 103);
            this.btnUpCase_2.TabIndex = 4;
            this.btnUpCase_2.Tag = "FPM";
            this.btnUpCase_2.UseVisualStyleBackColor = false;
            this.btnUpCase_2.Click += new System.EventHandler(this.btnCaseClick);
            this.btnUpCase_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord4_0
            // 
            this.btnBord4_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord4_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord4_0.BackgroundImage")));
            this.btnBord4_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord4_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord4_0.FlatAppearance.BorderSize = 0;
            this.btnBord4_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord4_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord4_0.ForeColor = System.Drawing.Color.White;
            this.btnBord4_0.Location = new System.Drawing.Point(285, 145);
            this.btnBord4_0.Name = "btnBord4_0";
            this.btnBord4_0.Size = new System.Drawing.Size(123, 40);
            this.btnBord4_0.TabIndex = 3;
            this.btnBord4_0.Tag = "IFM";
            this.btnBord4_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord4_0.UseVisualStyleBackColor = false;
            this.btnBord4_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord4_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnBord4_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnBord4_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // pcbCab2
            // 
            this.pcbCab2.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_vuota;
            this.pcbCab2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbCab2.Location = new System.Drawing.Point(27, 682);
            this.pcbCab2.Name = "pcbCab2";
            this.pcbCab2.Size = new System.Drawing.Size(253, 338);
            this.pcbCab2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbCab2.TabIndex = 57;
            this.pcbCab2.TabStop = false;
            this.pcbCab2.Tag = "CAB2";
            this.pcbCab2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord5_1
            // 
            this.btnBord5_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord5_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord5_1.BackgroundImage")));
            this.btnBord5_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord5_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord5_1.FlatAppearance.BorderSize = 0;
            this.btnBord5_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord5_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord5_1.ForeColor = System.Drawing.Color.White;
            this.btnBord5_1.Location = new System.Drawing.Point(285, 522);
            this.btnBord5_1.Name = "btnBord5_1";
            this.btnBord5_1.Size = new System.Drawing.Size(123, 40);
            this.btnBord5_1.TabIndex = 12;
            this.btnBord5_1.Tag = "IFM";
            this.btnBord5_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord5_1.UseVisualStyleBackColor = false;
            this.btnBord5_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord5_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnAddPRCAB2
            // 
            this.btnAddPRCAB2.BackgroundImage = global::Dorvalia.Properties.Resources.button_add_cabinet;
            this.btnAddPRCAB2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddPRCAB2.FlatAppearance.BorderSize = 0;
            this.btnAddPRCAB2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPRCAB2.Location = new System.Drawing.Point(3, 305);
            this.btnAddPRCAB2.Name = "btnAddPRCAB2";
            this.btnAddPRCAB2.Size = new System.Drawing.Size(23, 42);
            this.btnAddPRCAB2.TabIndex = 63;
            this.btnAddPRCAB2.Tag = "2";
            this.btnAddPRCAB2.UseVisualStyleBackColor = true;
            this.btnAddPRCAB2.Click += new System.EventHandler(this.btnAddPRCAB_Click);
            // 
            // btnBord2_1
            // 
            this.btnBord2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord2_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord2_1.BackgroundImage")));
            this.btnBord2_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord2_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord2_1.FlatAppearance.BorderSize = 0;
            this.btnBord2_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord2_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord2_1.ForeColor = System.Drawing.Color.White;
            this.btnBord2_1.Location = new System.Drawing.Point(285, 402);
            this.btnBord2_1.Name = "btnBord2_1";
            this.btnBord2_1.Size = new System.Drawing.Size(123, 40);
            this.btnBord2_1.TabIndex = 9;
            this.btnBord2_1.Tag = "IFM";
            this.btnBord2_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord2_1.UseVisualStyleBackColor = false;
            this.btnBord2_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord3_0
            // 
            this.btnBord3_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord3_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord3_0.BackgroundImage")));
            this.btnBord3_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord3_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord3_0.FlatAppearance.BorderSize = 0;
            this.btnBord3_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord3_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord3_0.ForeColor = System.Drawing.Color.White;
            this.btnBord3_0.Location = new System.Drawing.Point(285, 105);
            this.btnBord3_0.Name = "btnBord3_0";
            this.btnBord3_0.Size = new System.Drawing.Size(123, 40);
            this.btnBord3_0.TabIndex = 2;
            this.btnBord3_0.Tag = "IFM";
            this.btnBord3_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord3_0.UseVisualStyleBackColor = false;
            this.btnBord3_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord3_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnBord3_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnBord3_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnDownCase_1
            // 
            this.btnDownCase_1.AccessibleName = "Cieca";
            this.btnDownCase_1.BackColor = System.Drawing.Color.Transparent;
            this.btnDownCase_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDownCase_1.BackgroundImage")));
            this.btnDownCase_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDownCase_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownCase_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownCase_1.ForeColor = System.Drawing.Color.White;
            this.btnDownCase_1.Location = new System.Drawing.Point(67, 526);
            this.btnDownCase_1.Name = "btnDownCase_1";
            this.btnDownCase_1.Size = new System.Drawing.Size(165, 103);
            this.btnDownCase_1.TabIndex = 3;
            this.btnDownCase_1.Tag = "FPM";
            this.btnDownCase_1.UseVisualStyleBackColor = false;
            this.btnDownCase_1.Click += new System.EventHandler(this.btnCaseClick);
            this.btnDownCase_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord8_0
            // 
            this.btnBord8_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord8_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord8_0.BackgroundImage")));
            this.btnBord8_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord8_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord8_0.FlatAppearance.BorderSize = 0;
            this.btnBord8_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord8_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord8_0.ForeColor = System.Drawing.Color.White;
            this.btnBord8_0.Location = new System.Drawing.Point(285, 305);
            this.btnBord8_0.Name = "btnBord8_0";
            this.btnBord8_0.Size = new System.Drawing.Size(123, 40);
            this.btnBord8_0.TabIndex = 7;
            this.btnBord8_0.Tag = "IFM";
            this.btnBord8_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord8_0.UseVisualStyleBackColor = false;
            this.btnBord8_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord8_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnBord8_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnBord8_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUpCase_1
            // 
            this.btnUpCase_1.AccessibleName = "Cieca";
            this.btnUpCase_1.BackColor = System.Drawing.Color.Transparent;
            this.btnUpCase_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpCase_1.BackgroundImage")));
            this.btnUpCase_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpCase_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpCase_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpCase_1.ForeColor = System.Drawing.Color.White;
            this.btnUpCase_1.Location = new System.Drawing.Point(67, 386);
            this.btnUpCase_1.Name = "btnUpCase_1";
            this.btnUpCase_1.Size = new System.Drawing.Size(165, 103);
            this.btnUpCase_1.TabIndex = 2;
            this.btnUpCase_1.Tag = "FPM";
            this.btnUpCase_1.UseVisualStyleBackColor = false;
            this.btnUpCase_1.Click += new System.EventHandler(this.btnCaseClick);
            this.btnUpCase_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord5_0
            // 
            this.btnBord5_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord5_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord5_0.BackgroundImage")));
            this.btnBord5_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord5_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord5_0.FlatAppearance.BorderSize = 0;
            this.btnBord5_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord5_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord5_0.ForeColor = System.Drawing.Color.White;
            this.btnBord5_0.Location = new System.Drawing.Point(285, 185);
            this.btnBord5_0.Name = "btnBord5_0";
            this.btnBord5_0.Size = new System.Drawing.Size(123, 40);
            this.btnBord5_0.TabIndex = 4;
            this.btnBord5_0.Tag = "IFM";
            this.btnBord5_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord5_0.UseVisualStyleBackColor = false;
            this.btnBord5_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord5_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnBord5_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnBord5_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // pcbCab1
            // 
            this.pcbCab1.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_vuota;
            this.pcbCab1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbCab1.Location = new System.Drawing.Point(27, 347);
            this.pcbCab1.Name = "pcbCab1";
            this.pcbCab1.Size = new System.Drawing.Size(253, 338);
            this.pcbCab1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbCab1.TabIndex = 57;
            this.pcbCab1.TabStop = false;
            this.pcbCab1.Tag = "CAB1";
            this.pcbCab1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnBord2_0
            // 
            this.btnBord2_0.BackColor = System.Drawing.Color.Transparent;
            this.btnBord2_0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_slot_vuota;
            this.btnBord2_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord2_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord2_0.FlatAppearance.BorderSize = 0;
            this.btnBord2_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord2_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord2_0.ForeColor = System.Drawing.Color.White;
            this.btnBord2_0.Location = new System.Drawing.Point(285, 65);
            this.btnBord2_0.Name = "btnBord2_0";
            this.btnBord2_0.Size = new System.Drawing.Size(123, 40);
            this.btnBord2_0.TabIndex = 1;
            this.btnBord2_0.Tag = "IFM";
            this.btnBord2_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord2_0.UseVisualStyleBackColor = false;
            this.btnBord2_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord2_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnBord2_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnBord2_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnBord1_0
            // 
            this.btnBord1_0.AccessibleDescription = "AAAA";
            this.btnBord1_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnBord1_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBord1_0.BackgroundImage")));
            this.btnBord1_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBord1_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBord1_0.FlatAppearance.BorderSize = 0;
            this.btnBord1_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBord1_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBord1_0.ForeColor = System.Drawing.Color.White;
            this.btnBord1_0.Location = new System.Drawing.Point(285, 15);
            this.btnBord1_0.Name = "btnBord1_0";
            this.btnBord1_0.Size = new System.Drawing.Size(123, 50);
            this.btnBord1_0.TabIndex = 0;
            this.btnBord1_0.Tag = "IFM";
            this.btnBord1_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBord1_0.UseVisualStyleBackColor = false;
            this.btnBord1_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnBord1_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnBord1_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnBord1_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnDownCase_0
            // 
            this.btnDownCase_0.AccessibleName = "Cieca";
            this.btnDownCase_0.BackColor = System.Drawing.Color.Transparent;
            this.btnDownCase_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDownCase_0.BackgroundImage")));
            this.btnDownCase_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDownCase_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownCase_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownCase_0.ForeColor = System.Drawing.Color.White;
            this.btnDownCase_0.Location = new System.Drawing.Point(67, 186);
            this.btnDownCase_0.Name = "btnDownCase_0";
            this.btnDownCase_0.Size = new System.Drawing.Size(165, 103);
            this.btnDownCase_0.TabIndex = 1;
            this.btnDownCase_0.Tag = "FPM";
            this.btnDownCase_0.UseVisualStyleBackColor = false;
            this.btnDownCase_0.Click += new System.EventHandler(this.btnCaseClick);
            this.btnDownCase_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUpCase_0
            // 
            this.btnUpCase_0.AccessibleName = "Cieca";
            this.btnUpCase_0.BackColor = System.Drawing.Color.Transparent;
            this.btnUpCase_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpCase_0.BackgroundImage")));
            this.btnUpCase_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpCase_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpCase_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpCase_0.ForeColor = System.Drawing.Color.White;
            this.btnUpCase_0.Location = new System.Drawing.Point(67, 51);
            this.btnUpCase_0.Name = "btnUpCase_0";
            this.btnUpCase_0.Size = new System.Drawing.Size(165, 103);
            this.btnUpCase_0.TabIndex = 0;
            this.btnUpCase_0.Tag = "FPM";
            this.btnUpCase_0.UseVisualStyleBackColor = false;
            this.btnUpCase_0.Click += new System.EventHandler(this.btnCaseClick);
            this.btnUpCase_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // pcbCab0
            // 
            this.pcbCab0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_vuota;
            this.pcbCab0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbCab0.Location = new System.Drawing.Point(27, 12);
            this.pcbCab0.Name = "pcbCab0";
            this.pcbCab0.Size = new System.Drawing.Size(253, 338);
            this.pcbCab0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbCab0.TabIndex = 57;
            this.pcbCab0.TabStop = false;
            this.pcbCab0.Tag = "STATION";
            this.pcbCab0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnAddPRCAB4
            // 
            this.btnAddPRCAB4.BackgroundImage = global::Dorvalia.Properties.Resources.button_add_cabinet;
            this.btnAddPRCAB4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddPRCAB4.FlatAppearance.BorderSize = 0;
            this.btnAddPRCAB4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPRCAB4.Location = new System.Drawing.Point(3, 968);
            this.btnAddPRCAB4.Name = "btnAddPRCAB4";
            this.btnAddPRCAB4.Size = new System.Drawing.Size(23, 42);
            this.btnAddPRCAB4.TabIndex = 67;
            this.btnAddPRCAB4.Tag = "2";
            this.btnAddPRCAB4.UseVisualStyleBackColor = true;
            this.btnAddPRCAB4.Click += new System.EventHandler(this.btnAddPRCAB_Click);
            // 
            // pnlCOMPACT
            // 
            this.pnlCOMPACT.Controls.Add(this.btnAddModule1);
            this.pnlCOMPACT.Controls.Add(this.button5);
            this.pnlCOMPACT.Controls.Add(this.bntCLoop);
            this.pnlCOMPACT.Controls.Add(this.btnCio);
            this.pnlCOMPACT.Controls.Add(this.btnCPSU);
            this.pnlCOMPACT.Controls.Add(this.btnAddModule0);
            this.pnlCOMPACT.Controls.Add(this.pnlFront);
            this.pnlCOMPACT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCOMPACT.Location = new System.Drawing.Point(0, 0);
            this.pnlCOMPACT.Name = "pnlCOMPACT";
            this.pnlCOMPACT.Size = new System.Drawing.Size(420, 1369);
            this.pnlCOMPACT.TabIndex = 65;
            this.pnlCOMPACT.Visible = false;
            // 
            // btnAddModule1
            // 
            this.btnAddModule1.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_C_new;
            this.btnAddModule1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddModule1.FlatAppearance.BorderSize = 0;
            this.btnAddModule1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddModule1.Location = new System.Drawing.Point(195, 125);
            this.btnAddModule1.Name = "btnAddModule1";
            this.btnAddModule1.Size = new System.Drawing.Size(150, 50);
            this.btnAddModule1.TabIndex = 5;
            this.btnAddModule1.Tag = "ICM";
            this.btnAddModule1.UseVisualStyleBackColor = true;
            this.btnAddModule1.Click += new System.EventHandler(this.btnDevice_Click);
            this.btnAddModule1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // button5
            // 
            this.button5.AccessibleDescription = "AAAA";
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.BackgroundImage = global::Dorvalia.Properties.Resources.button_check_B;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(23, 180);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(165, 30);
            this.button5.TabIndex = 69;
            this.button5.Tag = "0";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.pcbCab_Click);
            // 
            // bntCLoop
            // 
            this.bntCLoop.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_C_EMPTY;
            this.bntCLoop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bntCLoop.FlatAppearance.BorderSize = 0;
            this.bntCLoop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bntCLoop.Font = new System.Drawing.Font("Arial", 9F);
            this.bntCLoop.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bntCLoop.Location = new System.Drawing.Point(298, 12);
            this.bntCLoop.Name = "bntCLoop";
            this.bntCLoop.Size = new System.Drawing.Size(50, 50);
            this.bntCLoop.TabIndex = 9;
            this.bntCLoop.Tag = "LOOP";
            this.bntCLoop.Text = "LOOP";
            this.bntCLoop.UseVisualStyleBackColor = true;
            this.bntCLoop.Click += new System.EventHandler(this.btnDevice_Click);
            // 
            // btnCio
            // 
            this.btnCio.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_C_EMPTY;
            this.btnCio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCio.FlatAppearance.BorderSize = 0;
            this.btnCio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCio.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnCio.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnCio.Location = new System.Drawing.Point(246, 12);
            this.btnCio.Name = "btnCio";
            this.btnCio.Size = new System.Drawing.Size(50, 50);
            this.btnCio.TabIndex = 8;
            this.btnCio.Tag = "IO";
            this.btnCio.Text = "I/O";
            this.btnCio.UseVisualStyleBackColor = true;
            this.btnCio.Click += new System.EventHandler(this.btnDevice_Click);
            // 
            // btnCPSU
            // 
            this.btnCPSU.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_C_EMPTY;
            this.btnCPSU.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCPSU.FlatAppearance.BorderSize = 0;
            this.btnCPSU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCPSU.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCPSU.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnCPSU.Location = new System.Drawing.Point(194, 12);
            this.btnCPSU.Name = "btnCPSU";
            this.btnCPSU.Size = new System.Drawing.Size(50, 50);
            this.btnCPSU.TabIndex = 7;
            this.btnCPSU.Tag = "PSU";
            this.btnCPSU.Text = "PSU";
            this.btnCPSU.UseVisualStyleBackColor = true;
            this.btnCPSU.Click += new System.EventHandler(this.btnDevice_Click);
            // 
            // btnAddModule0
            // 
            this.btnAddModule0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_C_new;
            this.btnAddModule0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddModule0.FlatAppearance.BorderSize = 0;
            this.btnAddModule0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddModule0.Location = new System.Drawing.Point(195, 69);
            this.btnAddModule0.Name = "btnAddModule0";
            this.btnAddModule0.Size = new System.Drawing.Size(150, 50);
            this.btnAddModule0.TabIndex = 4;
            this.btnAddModule0.Tag = "ICM";
            this.btnAddModule0.UseVisualStyleBackColor = true;
            this.btnAddModule0.Click += new System.EventHandler(this.btnDevice_Click);
            this.btnAddModule0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // pnlFront
            // 
            this.pnlFront.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_previdia_C_L;
            this.pnlFront.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlFront.Location = new System.Drawing.Point(23, 12);
            this.pnlFront.Name = "pnlFront";
            this.pnlFront.Size = new System.Drawing.Size(165, 165);
            this.pnlFront.TabIndex = 0;
            this.pnlFront.Tag = "STATION";
            this.pnlFront.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // pnlUltra
            // 
            this.pnlUltra.Controls.Add(this.button6);
            this.pnlUltra.Controls.Add(this.btnUBord8_3);
            this.pnlUltra.Controls.Add(this.btnUBord7_3);
            this.pnlUltra.Controls.Add(this.btnUBord9_3);
            this.pnlUltra.Controls.Add(this.btnUBord6_3);
            this.pnlUltra.Controls.Add(this.btnU3Case_3);
            this.pnlUltra.Controls.Add(this.btnU2Case_2);
            this.pnlUltra.Controls.Add(this.btnU2Case_1);
            this.pnlUltra.Controls.Add(this.btnU3Case_0);
            this.pnlUltra.Controls.Add(this.btnAddUPRCAB3);
            this.pnlUltra.Controls.Add(this.btnUBord4_3);
            this.pnlUltra.Controls.Add(this.btnUBord5_2);
            this.pnlUltra.Controls.Add(this.btnUBord3_3);
            this.pnlUltra.Controls.Add(this.btnUBord6_1);
            this.pnlUltra.Controls.Add(this.btnUBord9_2);
            this.pnlUltra.Controls.Add(this.btnUBord4_2);
            this.pnlUltra.Controls.Add(this.btnUBord8_2);
            this.pnlUltra.Controls.Add(this.btnUBord7_0);
            this.pnlUltra.Controls.Add(this.btnUBord5_3);
            this.pnlUltra.Controls.Add(this.btnUBord2_2);
            this.pnlUltra.Controls.Add(this.btnUBord2_3);
            this.pnlUltra.Controls.Add(this.btnUBord5_1);
            this.pnlUltra.Controls.Add(this.btnUBord7_2);
            this.pnlUltra.Controls.Add(this.btnUBord9_1);
            this.pnlUltra.Controls.Add(this.btnUBord1_3);
            this.pnlUltra.Controls.Add(this.btnU1Case_3);
            this.pnlUltra.Controls.Add(this.btnUBord6_2);
            this.pnlUltra.Controls.Add(this.btnU2Case_3);
            this.pnlUltra.Controls.Add(this.btnUBord3_1);
            this.pnlUltra.Controls.Add(this.pcbUCab3);
            this.pnlUltra.Controls.Add(this.btnUBord3_2);
            this.pnlUltra.Controls.Add(this.btnUBord6_0);
            this.pnlUltra.Controls.Add(this.btnUBord8_1);
            this.pnlUltra.Controls.Add(this.btnUBord2_1);
            this.pnlUltra.Controls.Add(this.btnUBord1_2);
            this.pnlUltra.Controls.Add(this.btnU3Case_2);
            this.pnlUltra.Controls.Add(this.btnUBord7_1);
            this.pnlUltra.Controls.Add(this.btnU1Case_2);
            this.pnlUltra.Controls.Add(this.btnUBord4_0);
            this.pnlUltra.Controls.Add(this.pcbUCab2);
            this.pnlUltra.Controls.Add(this.btnUBord4_1);
            this.pnlUltra.Controls.Add(this.btnAddUPRCAB2);
            this.pnlUltra.Controls.Add(this.btnUBord9_0);
            this.pnlUltra.Controls.Add(this.btnUBord3_0);
            this.pnlUltra.Controls.Add(this.btnUBord1_1);
            this.pnlUltra.Controls.Add(this.btnU3Case_1);
            this.pnlUltra.Controls.Add(this.btnUBord8_0);
            this.pnlUltra.Controls.Add(this.btnU1Case_1);
            this.pnlUltra.Controls.Add(this.btnUBord5_0);
            this.pnlUltra.Controls.Add(this.pcbUCab1);
            this.pnlUltra.Controls.Add(this.btnUBord2_0);
            this.pnlUltra.Controls.Add(this.btnUBord1_0);
            this.pnlUltra.Controls.Add(this.btnU2Case_0);
            this.pnlUltra.Controls.Add(this.btnU1Case_0);
            this.pnlUltra.Controls.Add(this.pcbUCab0);
            this.pnlUltra.Controls.Add(this.btnAddUPRCAB4);
            this.pnlUltra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUltra.Location = new System.Drawing.Point(0, 0);
            this.pnlUltra.Name = "pnlUltra";
            this.pnlUltra.Size = new System.Drawing.Size(420, 1369);
            this.pnlUltra.TabIndex = 68;
            this.pnlUltra.Tag = " ";
            this.pnlUltra.Visible = false;
            // 
            // button6
            // 
            this.button6.AccessibleDescription = "AAAA";
            this.button6.BackColor = System.Drawing.Color.Transparent;
            this.button6.BackgroundImage = global::Dorvalia.Properties.Resources.button_check_B;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(88, 304);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(130, 30);
            this.button6.TabIndex = 76;
            this.button6.Tag = "0";
            this.button6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.pcbCab_Click);
            // 
            // btnUBord8_3
            // 
            this.btnUBord8_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord8_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord8_3.BackgroundImage")));
            this.btnUBord8_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord8_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord8_3.FlatAppearance.BorderSize = 0;
            this.btnUBord8_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord8_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord8_3.ForeColor = System.Drawing.Color.White;
            this.btnUBord8_3.Location = new System.Drawing.Point(286, 1280);
            this.btnUBord8_3.Name = "btnUBord8_3";
            this.btnUBord8_3.Size = new System.Drawing.Size(112, 36);
            this.btnUBord8_3.TabIndex = 34;
            this.btnUBord8_3.Tag = "IFAM";
            this.btnUBord8_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord8_3.UseVisualStyleBackColor = false;
            this.btnUBord8_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord8_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord7_3
            // 
            this.btnUBord7_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord7_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord7_3.BackgroundImage")));
            this.btnUBord7_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord7_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord7_3.FlatAppearance.BorderSize = 0;
            this.btnUBord7_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord7_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord7_3.ForeColor = System.Drawing.Color.White;
            this.btnUBord7_3.Location = new System.Drawing.Point(286, 1244);
            this.btnUBord7_3.Name = "btnUBord7_3";
            this.btnUBord7_3.Size = new System.Drawing.Size(112, 36);
            this.btnUBord7_3.TabIndex = 33;
            this.btnUBord7_3.Tag = "IFAM";
            this.btnUBord7_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord7_3.UseVisualStyleBackColor = false;
            this.btnUBord7_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord7_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord9_3
            // 
            this.btnUBord9_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord9_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord9_3.BackgroundImage")));
            this.btnUBord9_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord9_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord9_3.FlatAppearance.BorderSize = 0;
            this.btnUBord9_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord9_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord9_3.ForeColor = System.Drawing.Color.White;
            this.btnUBord9_3.Location = new System.Drawing.Point(286, 1316);
            this.btnUBord9_3.Name = "btnUBord9_3";
            this.btnUBord9_3.Size = new System.Drawing.Size(112, 36);
            this.btnUBord9_3.TabIndex = 35;
            this.btnUBord9_3.Tag = "IFAM";
            this.btnUBord9_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord9_3.UseVisualStyleBackColor = false;
            this.btnUBord9_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord9_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord6_3
            // 
            this.btnUBord6_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord6_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord6_3.BackgroundImage")));
            this.btnUBord6_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord6_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord6_3.FlatAppearance.BorderSize = 0;
            this.btnUBord6_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord6_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord6_3.ForeColor = System.Drawing.Color.White;
            this.btnUBord6_3.Location = new System.Drawing.Point(286, 1208);
            this.btnUBord6_3.Name = "btnUBord6_3";
            this.btnUBord6_3.Size = new System.Drawing.Size(112, 36);
            this.btnUBord6_3.TabIndex = 32;
            this.btnUBord6_3.Tag = "IFAM";
            this.btnUBord6_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord6_3.UseVisualStyleBackColor = false;
            this.btnUBord6_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord6_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnU3Case_3
            // 
            this.btnU3Case_3.AccessibleName = "Cieca";
            this.btnU3Case_3.BackColor = System.Drawing.Color.Transparent;
            this.btnU3Case_3.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_FPAMNULL;
            this.btnU3Case_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU3Case_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU3Case_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU3Case_3.ForeColor = System.Drawing.Color.White;
            this.btnU3Case_3.Location = new System.Drawing.Point(88, 1244);
            this.btnU3Case_3.Name = "btnU3Case_3";
            this.btnU3Case_3.Size = new System.Drawing.Size(130, 80);
            this.btnU3Case_3.TabIndex = 8;
            this.btnU3Case_3.Tag = "FPAM";
            this.btnU3Case_3.UseVisualStyleBackColor = false;
            this.btnU3Case_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnU2Case_2
            // 
            this.btnU2Case_2.AccessibleName = "Cieca";
            this.btnU2Case_2.BackColor = System.Drawing.Color.Transparent;
            this.btnU2Case_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnU2Case_2.BackgroundImage")));
            this.btnU2Case_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU2Case_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU2Case_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU2Case_2.ForeColor = System.Drawing.Color.White;
            this.btnU2Case_2.Location = new System.Drawing.Point(88, 814);
            this.btnU2Case_2.Name = "btnU2Case_2";
            this.btnU2Case_2.Size = new System.Drawing.Size(130, 80);
            this.btnU2Case_2.TabIndex = 5;
            this.btnU2Case_2.Tag = "FPAM";
            this.btnU2Case_2.UseVisualStyleBackColor = false;
            this.btnU2Case_2.Click += new System.EventHandler(this.btnCaseClick);
            this.btnU2Case_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnU2Case_1
            // 
            this.btnU2Case_1.AccessibleName = "Cieca";
            this.btnU2Case_1.BackColor = System.Drawing.Color.Transparent;
            this.btnU2Case_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnU2Case_1.BackgroundImage")));
            this.btnU2Case_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU2Case_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU2Case_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU2Case_1.ForeColor = System.Drawing.Color.White;
            this.btnU2Case_1.Location = new System.Drawing.Point(88, 478);
            this.btnU2Case_1.Name = "btnU2Case_1";
            this.btnU2Case_1.Size = new System.Drawing.Size(130, 80);
            this.btnU2Case_1.TabIndex = 3;
            this.btnU2Case_1.Tag = "FPAM";
            this.btnU2Case_1.UseVisualStyleBackColor = false;
            this.btnU2Case_1.Click += new System.EventHandler(this.btnCaseClick);
            this.btnU2Case_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnU3Case_0
            // 
            this.btnU3Case_0.AccessibleName = "Cieca";
            this.btnU3Case_0.BackColor = System.Drawing.Color.Transparent;
            this.btnU3Case_0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_IPGECAB;
            this.btnU3Case_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU3Case_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU3Case_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU3Case_0.ForeColor = System.Drawing.Color.White;
            this.btnU3Case_0.Location = new System.Drawing.Point(88, 214);
            this.btnU3Case_0.Name = "btnU3Case_0";
            this.btnU3Case_0.Size = new System.Drawing.Size(130, 80);
            this.btnU3Case_0.TabIndex = 8;
            this.btnU3Case_0.Tag = "FPAM";
            this.btnU3Case_0.UseVisualStyleBackColor = false;
            this.btnU3Case_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnAddUPRCAB3
            // 
            this.btnAddUPRCAB3.BackgroundImage = global::Dorvalia.Properties.Resources.button_add_cabinet;
            this.btnAddUPRCAB3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddUPRCAB3.FlatAppearance.BorderSize = 0;
            this.btnAddUPRCAB3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddUPRCAB3.Location = new System.Drawing.Point(3, 636);
            this.btnAddUPRCAB3.Name = "btnAddUPRCAB3";
            this.btnAddUPRCAB3.Size = new System.Drawing.Size(23, 42);
            this.btnAddUPRCAB3.TabIndex = 66;
            this.btnAddUPRCAB3.Tag = "2";
            this.btnAddUPRCAB3.UseVisualStyleBackColor = true;
            this.btnAddUPRCAB3.Click += new System.EventHandler(this.btnAddPRCAB_Click);
            // 
            // btnUBord4_3
            // 
            this.btnUBord4_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord4_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord4_3.BackgroundImage")));
            this.btnUBord4_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord4_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord4_3.FlatAppearance.BorderSize = 0;
            this.btnUBord4_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord4_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord4_3.ForeColor = System.Drawing.Color.White;
            this.btnUBord4_3.Location = new System.Drawing.Point(286, 1136);
            this.btnUBord4_3.Name = "btnUBord4_3";
            this.btnUBord4_3.Size = new System.Drawing.Size(112, 36);
            this.btnUBord4_3.TabIndex = 30;
            this.btnUBord4_3.Tag = "IFAM";
            this.btnUBord4_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord4_3.UseVisualStyleBackColor = false;
            this.btnUBord4_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord4_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord4_3.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord4_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord5_2
            // 
            this.btnUBord5_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord5_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord5_2.BackgroundImage")));
            this.btnUBord5_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord5_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord5_2.FlatAppearance.BorderSize = 0;
            this.btnUBord5_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord5_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord5_2.ForeColor = System.Drawing.Color.White;
            this.btnUBord5_2.Location = new System.Drawing.Point(286, 835);
            this.btnUBord5_2.Name = "btnUBord5_2";
            this.btnUBord5_2.Size = new System.Drawing.Size(112, 36);
            this.btnUBord5_2.TabIndex = 22;
            this.btnUBord5_2.Tag = "IFAM";
            this.btnUBord5_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord5_2.UseVisualStyleBackColor = false;
            this.btnUBord5_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord5_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord5_2.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord5_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord3_3
            // 
            this.btnUBord3_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord3_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord3_3.BackgroundImage")));
            this.btnUBord3_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord3_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord3_3.FlatAppearance.BorderSize = 0;
            this.btnUBord3_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord3_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord3_3.ForeColor = System.Drawing.Color.White;
            this.btnUBord3_3.Location = new System.Drawing.Point(286, 1100);
            this.btnUBord3_3.Name = "btnUBord3_3";
            this.btnUBord3_3.Size = new System.Drawing.Size(112, 36);
            this.btnUBord3_3.TabIndex = 29;
            this.btnUBord3_3.Tag = "IFAM";
            this.btnUBord3_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord3_3.UseVisualStyleBackColor = false;
            this.btnUBord3_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord3_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord3_3.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord3_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord6_1
            // 
            this.btnUBord6_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord6_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord6_1.BackgroundImage")));
            this.btnUBord6_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord6_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord6_1.FlatAppearance.BorderSize = 0;
            this.btnUBord6_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord6_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord6_1.ForeColor = System.Drawing.Color.White;
            this.btnUBord6_1.Location = new System.Drawing.Point(286, 537);
            this.btnUBord6_1.Name = "btnUBord6_1";
            this.btnUBord6_1.Size = new System.Drawing.Size(112, 36);
            this.btnUBord6_1.TabIndex = 14;
            this.btnUBord6_1.Tag = "IFAM";
            this.btnUBord6_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord6_1.UseVisualStyleBackColor = false;
            this.btnUBord6_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord6_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord6_1.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord6_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord9_2
            // 
            this.btnUBord9_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord9_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord9_2.BackgroundImage")));
            this.btnUBord9_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord9_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord9_2.FlatAppearance.BorderSize = 0;
            this.btnUBord9_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord9_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord9_2.ForeColor = System.Drawing.Color.White;
            this.btnUBord9_2.Location = new System.Drawing.Point(286, 979);
            this.btnUBord9_2.Name = "btnUBord9_2";
            this.btnUBord9_2.Size = new System.Drawing.Size(112, 36);
            this.btnUBord9_2.TabIndex = 26;
            this.btnUBord9_2.Tag = "IFAM";
            this.btnUBord9_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord9_2.UseVisualStyleBackColor = false;
            this.btnUBord9_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord9_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord9_2.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord9_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord4_2
            // 
            this.btnUBord4_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord4_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord4_2.BackgroundImage")));
            this.btnUBord4_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord4_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord4_2.FlatAppearance.BorderSize = 0;
            this.btnUBord4_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord4_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord4_2.ForeColor = System.Drawing.Color.White;
            this.btnUBord4_2.Location = new System.Drawing.Point(286, 799);
            this.btnUBord4_2.Name = "btnUBord4_2";
            this.btnUBord4_2.Size = new System.Drawing.Size(112, 36);
            this.btnUBord4_2.TabIndex = 21;
            this.btnUBord4_2.Tag = "IFAM";
            this.btnUBord4_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord4_2.UseVisualStyleBackColor = false;
            this.btnUBord4_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord4_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord4_2.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord4_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord8_2
            // 
            this.btnUBord8_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord8_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord8_2.BackgroundImage")));
            this.btnUBord8_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord8_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord8_2.FlatAppearance.BorderSize = 0;
            this.btnUBord8_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord8_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord8_2.ForeColor = System.Drawing.Color.White;
            this.btnUBord8_2.Location = new System.Drawing.Point(286, 943);
            this.btnUBord8_2.Name = "btnUBord8_2";
            this.btnUBord8_2.Size = new System.Drawing.Size(112, 36);
            this.btnUBord8_2.TabIndex = 25;
            this.btnUBord8_2.Tag = "IFAM";
            this.btnUBord8_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord8_2.UseVisualStyleBackColor = false;
            this.btnUBord8_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord8_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord8_2.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord8_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord7_0
            // 
            this.btnUBord7_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord7_0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_slot_vuota;
            this.btnUBord7_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord7_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord7_0.FlatAppearance.BorderSize = 0;
            this.btnUBord7_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord7_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord7_0.ForeColor = System.Drawing.Color.White;
            this.btnUBord7_0.Location = new System.Drawing.Point(286, 233);
            this.btnUBord7_0.Name = "btnUBord7_0";
            this.btnUBord7_0.Size = new System.Drawing.Size(112, 36);
            this.btnUBord7_0.TabIndex = 6;
            this.btnUBord7_0.Tag = "IFAM";
            this.btnUBord7_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord7_0.UseVisualStyleBackColor = false;
            this.btnUBord7_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord7_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord7_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord7_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord5_3
            // 
            this.btnUBord5_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord5_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord5_3.BackgroundImage")));
            this.btnUBord5_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord5_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord5_3.FlatAppearance.BorderSize = 0;
            this.btnUBord5_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord5_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord5_3.ForeColor = System.Drawing.Color.White;
            this.btnUBord5_3.Location = new System.Drawing.Point(286, 1172);
            this.btnUBord5_3.Name = "btnUBord5_3";
            this.btnUBord5_3.Size = new System.Drawing.Size(112, 36);
            this.btnUBord5_3.TabIndex = 31;
            this.btnUBord5_3.Tag = "IFAM";
            this.btnUBord5_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord5_3.UseVisualStyleBackColor = false;
            this.btnUBord5_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord5_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord5_3.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord5_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord2_2
            // 
            this.btnUBord2_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord2_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord2_2.BackgroundImage")));
            this.btnUBord2_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord2_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord2_2.FlatAppearance.BorderSize = 0;
            this.btnUBord2_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord2_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord2_2.ForeColor = System.Drawing.Color.White;
            this.btnUBord2_2.Location = new System.Drawing.Point(286, 727);
            this.btnUBord2_2.Name = "btnUBord2_2";
            this.btnUBord2_2.Size = new System.Drawing.Size(112, 36);
            this.btnUBord2_2.TabIndex = 19;
            this.btnUBord2_2.Tag = "IFAM";
            this.btnUBord2_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord2_2.UseVisualStyleBackColor = false;
            this.btnUBord2_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord2_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord2_2.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord2_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord2_3
            // 
            this.btnUBord2_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord2_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord2_3.BackgroundImage")));
            this.btnUBord2_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord2_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord2_3.FlatAppearance.BorderSize = 0;
            this.btnUBord2_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord2_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord2_3.ForeColor = System.Drawing.Color.White;
            this.btnUBord2_3.Location = new System.Drawing.Point(286, 1064);
            this.btnUBord2_3.Name = "btnUBord2_3";
            this.btnUBord2_3.Size = new System.Drawing.Size(112, 36);
            this.btnUBord2_3.TabIndex = 28;
            this.btnUBord2_3.Tag = "IFAM";
            this.btnUBord2_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord2_3.UseVisualStyleBackColor = false;
            this.btnUBord2_3.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord2_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord2_3.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord2_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord5_1
            // 
            this.btnUBord5_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord5_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord5_1.BackgroundImage")));
            this.btnUBord5_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord5_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord5_1.FlatAppearance.BorderSize = 0;
            this.btnUBord5_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord5_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord5_1.ForeColor = System.Drawing.Color.White;
            this.btnUBord5_1.Location = new System.Drawing.Point(286, 501);
            this.btnUBord5_1.Name = "btnUBord5_1";
            this.btnUBord5_1.Size = new System.Drawing.Size(112, 36);
            this.btnUBord5_1.TabIndex = 13;
            this.btnUBord5_1.Tag = "IFAM";
            this.btnUBord5_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord5_1.UseVisualStyleBackColor = false;
            this.btnUBord5_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord5_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord5_1.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord5_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord7_2
            // 
            this.btnUBord7_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord7_2.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_slot_vuota;
            this.btnUBord7_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord7_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord7_2.FlatAppearance.BorderSize = 0;
            this.btnUBord7_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord7_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord7_2.ForeColor = System.Drawing.Color.White;
            this.btnUBord7_2.Location = new System.Drawing.Point(286, 907);
            this.btnUBord7_2.Name = "btnUBord7_2";
            this.btnUBord7_2.Size = new System.Drawing.Size(112, 36);
            this.btnUBord7_2.TabIndex = 24;
            this.btnUBord7_2.Tag = "IFAM";
            this.btnUBord7_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord7_2.UseVisualStyleBackColor = false;
            this.btnUBord7_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord7_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord7_2.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord7_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord9_1
            // 
            this.btnUBord9_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord9_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord9_1.BackgroundImage")));
            this.btnUBord9_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord9_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord9_1.FlatAppearance.BorderSize = 0;
            this.btnUBord9_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord9_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord9_1.ForeColor = System.Drawing.Color.White;
            this.btnUBord9_1.Location = new System.Drawing.Point(286, 645);
            this.btnUBord9_1.Name = "btnUBord9_1";
            this.btnUBord9_1.Size = new System.Drawing.Size(112, 36);
            this.btnUBord9_1.TabIndex = 17;
            this.btnUBord9_1.Tag = "IFAM";
            this.btnUBord9_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord9_1.UseVisualStyleBackColor = false;
            this.btnUBord9_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord9_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord9_1.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord9_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord1_3
            // 
            this.btnUBord1_3.AccessibleDescription = "AAAA";
            this.btnUBord1_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord1_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord1_3.BackgroundImage")));
            this.btnUBord1_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord1_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord1_3.FlatAppearance.BorderSize = 0;
            this.btnUBord1_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord1_3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord1_3.ForeColor = System.Drawing.Color.White;
            this.btnUBord1_3.Location = new System.Drawing.Point(286, 1023);
            this.btnUBord1_3.Name = "btnUBord1_3";
            this.btnUBord1_3.Size = new System.Drawing.Size(69, 36);
            this.btnUBord1_3.TabIndex = 27;
            this.btnUBord1_3.Tag = "PSU";
            this.btnUBord1_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord1_3.UseVisualStyleBackColor = false;
            this.btnUBord1_3.Click += new System.EventHandler(this.btnPSUBordClick);
            this.btnUBord1_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord1_3.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord1_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnU1Case_3
            // 
            this.btnU1Case_3.AccessibleName = "Cieca";
            this.btnU1Case_3.BackColor = System.Drawing.Color.Transparent;
            this.btnU1Case_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnU1Case_3.BackgroundImage")));
            this.btnU1Case_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU1Case_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU1Case_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU1Case_3.ForeColor = System.Drawing.Color.White;
            this.btnU1Case_3.Location = new System.Drawing.Point(88, 1052);
            this.btnU1Case_3.Name = "btnU1Case_3";
            this.btnU1Case_3.Size = new System.Drawing.Size(130, 80);
            this.btnU1Case_3.TabIndex = 6;
            this.btnU1Case_3.Tag = "FPAM";
            this.btnU1Case_3.UseVisualStyleBackColor = false;
            this.btnU1Case_3.Click += new System.EventHandler(this.btnCaseClick);
            this.btnU1Case_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord6_2
            // 
            this.btnUBord6_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord6_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord6_2.BackgroundImage")));
            this.btnUBord6_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord6_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord6_2.FlatAppearance.BorderSize = 0;
            this.btnUBord6_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord6_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord6_2.ForeColor = System.Drawing.Color.White;
            this.btnUBord6_2.Location = new System.Drawing.Point(286, 871);
            this.btnUBord6_2.Name = "btnUBord6_2";
            this.btnUBord6_2.Size = new System.Drawing.Size(112, 36);
            this.btnUBord6_2.TabIndex = 23;
            this.btnUBord6_2.Tag = "IFAM";
            this.btnUBord6_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord6_2.UseVisualStyleBackColor = false;
            this.btnUBord6_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord6_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord6_2.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord6_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnU2Case_3
            // 
            this.btnU2Case_3.AccessibleName = "Cieca";
            this.btnU2Case_3.BackColor = System.Drawing.Color.Transparent;
            this.btnU2Case_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnU2Case_3.BackgroundImage")));
            this.btnU2Case_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU2Case_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU2Case_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU2Case_3.ForeColor = System.Drawing.Color.White;
            this.btnU2Case_3.Location = new System.Drawing.Point(88, 1148);
            this.btnU2Case_3.Name = "btnU2Case_3";
            this.btnU2Case_3.Size = new System.Drawing.Size(130, 80);
            this.btnU2Case_3.TabIndex = 7;
            this.btnU2Case_3.Tag = "FPAM";
            this.btnU2Case_3.UseVisualStyleBackColor = false;
            this.btnU2Case_3.Click += new System.EventHandler(this.btnCaseClick);
            this.btnU2Case_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord3_1
            // 
            this.btnUBord3_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord3_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord3_1.BackgroundImage")));
            this.btnUBord3_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord3_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord3_1.FlatAppearance.BorderSize = 0;
            this.btnUBord3_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord3_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord3_1.ForeColor = System.Drawing.Color.White;
            this.btnUBord3_1.Location = new System.Drawing.Point(286, 429);
            this.btnUBord3_1.Name = "btnUBord3_1";
            this.btnUBord3_1.Size = new System.Drawing.Size(112, 36);
            this.btnUBord3_1.TabIndex = 11;
            this.btnUBord3_1.Tag = "IFAM";
            this.btnUBord3_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord3_1.UseVisualStyleBackColor = false;
            this.btnUBord3_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord3_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord3_1.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord3_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // pcbUCab3
            // 
            this.pcbUCab3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbUCab3.BackgroundImage")));
            this.pcbUCab3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbUCab3.Location = new System.Drawing.Point(27, 1017);
            this.pcbUCab3.Name = "pcbUCab3";
            this.pcbUCab3.Size = new System.Drawing.Size(253, 338);
            this.pcbUCab3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbUCab3.TabIndex = 57;
            this.pcbUCab3.TabStop = false;
            this.pcbUCab3.Tag = "CAB3";
            this.pcbUCab3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord3_2
            // 
            this.btnUBord3_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord3_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord3_2.BackgroundImage")));
            this.btnUBord3_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord3_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord3_2.FlatAppearance.BorderSize = 0;
            this.btnUBord3_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord3_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord3_2.ForeColor = System.Drawing.Color.White;
            this.btnUBord3_2.Location = new System.Drawing.Point(286, 763);
            this.btnUBord3_2.Name = "btnUBord3_2";
            this.btnUBord3_2.Size = new System.Drawing.Size(112, 36);
            this.btnUBord3_2.TabIndex = 20;
            this.btnUBord3_2.Tag = "IFAM";
            this.btnUBord3_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord3_2.UseVisualStyleBackColor = false;
            this.btnUBord3_2.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord3_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord3_2.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord3_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord6_0
            // 
            this.btnUBord6_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord6_0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_slot_vuota;
            this.btnUBord6_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord6_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord6_0.FlatAppearance.BorderSize = 0;
            this.btnUBord6_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord6_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord6_0.ForeColor = System.Drawing.Color.White;
            this.btnUBord6_0.Location = new System.Drawing.Point(286, 197);
            this.btnUBord6_0.Name = "btnUBord6_0";
            this.btnUBord6_0.Size = new System.Drawing.Size(112, 36);
            this.btnUBord6_0.TabIndex = 5;
            this.btnUBord6_0.Tag = "IFAM";
            this.btnUBord6_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord6_0.UseVisualStyleBackColor = false;
            this.btnUBord6_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord6_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord6_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord6_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord8_1
            // 
            this.btnUBord8_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord8_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord8_1.BackgroundImage")));
            this.btnUBord8_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord8_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord8_1.FlatAppearance.BorderSize = 0;
            this.btnUBord8_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord8_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord8_1.ForeColor = System.Drawing.Color.White;
            this.btnUBord8_1.Location = new System.Drawing.Point(286, 609);
            this.btnUBord8_1.Name = "btnUBord8_1";
            this.btnUBord8_1.Size = new System.Drawing.Size(112, 36);
            this.btnUBord8_1.TabIndex = 16;
            this.btnUBord8_1.Tag = "IFAM";
            this.btnUBord8_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord8_1.UseVisualStyleBackColor = false;
            this.btnUBord8_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord8_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord8_1.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord8_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord2_1
            // 
            this.btnUBord2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord2_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord2_1.BackgroundImage")));
            this.btnUBord2_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord2_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord2_1.FlatAppearance.BorderSize = 0;
            this.btnUBord2_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord2_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord2_1.ForeColor = System.Drawing.Color.White;
            this.btnUBord2_1.Location = new System.Drawing.Point(286, 393);
            this.btnUBord2_1.Name = "btnUBord2_1";
            this.btnUBord2_1.Size = new System.Drawing.Size(112, 36);
            this.btnUBord2_1.TabIndex = 10;
            this.btnUBord2_1.Tag = "IFAM";
            this.btnUBord2_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord2_1.UseVisualStyleBackColor = false;
            this.btnUBord2_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord2_1.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord2_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord1_2
            // 
            this.btnUBord1_2.AccessibleDescription = "AAAA";
            this.btnUBord1_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord1_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord1_2.BackgroundImage")));
            this.btnUBord1_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord1_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord1_2.FlatAppearance.BorderSize = 0;
            this.btnUBord1_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord1_2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord1_2.ForeColor = System.Drawing.Color.White;
            this.btnUBord1_2.Location = new System.Drawing.Point(286, 686);
            this.btnUBord1_2.Name = "btnUBord1_2";
            this.btnUBord1_2.Size = new System.Drawing.Size(69, 36);
            this.btnUBord1_2.TabIndex = 18;
            this.btnUBord1_2.Tag = "PSU";
            this.btnUBord1_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord1_2.UseVisualStyleBackColor = false;
            this.btnUBord1_2.Click += new System.EventHandler(this.btnPSUBordClick);
            this.btnUBord1_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord1_2.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord1_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnU3Case_2
            // 
            this.btnU3Case_2.AccessibleName = "Cieca";
            this.btnU3Case_2.BackColor = System.Drawing.Color.Transparent;
            this.btnU3Case_2.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_FPAMNULL;
            this.btnU3Case_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU3Case_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU3Case_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU3Case_2.ForeColor = System.Drawing.Color.White;
            this.btnU3Case_2.Location = new System.Drawing.Point(88, 910);
            this.btnU3Case_2.Name = "btnU3Case_2";
            this.btnU3Case_2.Size = new System.Drawing.Size(130, 80);
            this.btnU3Case_2.TabIndex = 8;
            this.btnU3Case_2.Tag = "FPAM";
            this.btnU3Case_2.UseVisualStyleBackColor = false;
            this.btnU3Case_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord7_1
            // 
            this.btnUBord7_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord7_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord7_1.BackgroundImage")));
            this.btnUBord7_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord7_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord7_1.FlatAppearance.BorderSize = 0;
            this.btnUBord7_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord7_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord7_1.ForeColor = System.Drawing.Color.White;
            this.btnUBord7_1.Location = new System.Drawing.Point(286, 573);
            this.btnUBord7_1.Name = "btnUBord7_1";
            this.btnUBord7_1.Size = new System.Drawing.Size(112, 36);
            this.btnUBord7_1.TabIndex = 15;
            this.btnUBord7_1.Tag = "IFAM";
            this.btnUBord7_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord7_1.UseVisualStyleBackColor = false;
            this.btnUBord7_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord7_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord7_1.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord7_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnU1Case_2
            // 
            this.btnU1Case_2.AccessibleName = "Cieca";
            this.btnU1Case_2.BackColor = System.Drawing.Color.Transparent;
            this.btnU1Case_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnU1Case_2.BackgroundImage")));
            this.btnU1Case_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU1Case_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU1Case_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU1Case_2.ForeColor = System.Drawing.Color.White;
            this.btnU1Case_2.Location = new System.Drawing.Point(88, 718);
            this.btnU1Case_2.Name = "btnU1Case_2";
            this.btnU1Case_2.Size = new System.Drawing.Size(130, 80);
            this.btnU1Case_2.TabIndex = 4;
            this.btnU1Case_2.Tag = "FPAM";
            this.btnU1Case_2.UseVisualStyleBackColor = false;
            this.btnU1Case_2.Click += new System.EventHandler(this.btnCaseClick);
            this.btnU1Case_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord4_0
            // 
            this.btnUBord4_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord4_0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_slot_vuota;
            this.btnUBord4_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord4_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord4_0.FlatAppearance.BorderSize = 0;
            this.btnUBord4_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord4_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord4_0.ForeColor = System.Drawing.Color.White;
            this.btnUBord4_0.Location = new System.Drawing.Point(286, 125);
            this.btnUBord4_0.Name = "btnUBord4_0";
            this.btnUBord4_0.Size = new System.Drawing.Size(112, 36);
            this.btnUBord4_0.TabIndex = 3;
            this.btnUBord4_0.Tag = "IFAM";
            this.btnUBord4_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord4_0.UseVisualStyleBackColor = false;
            this.btnUBord4_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord4_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord4_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord4_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // pcbUCab2
            // 
            this.pcbUCab2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbUCab2.BackgroundImage")));
            this.pcbUCab2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbUCab2.Location = new System.Drawing.Point(27, 682);
            this.pcbUCab2.Name = "pcbUCab2";
            this.pcbUCab2.Size = new System.Drawing.Size(253, 338);
            this.pcbUCab2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbUCab2.TabIndex = 57;
            this.pcbUCab2.TabStop = false;
            this.pcbUCab2.Tag = "CAB2";
            this.pcbUCab2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord4_1
            // 
            this.btnUBord4_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord4_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord4_1.BackgroundImage")));
            this.btnUBord4_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord4_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord4_1.FlatAppearance.BorderSize = 0;
            this.btnUBord4_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord4_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord4_1.ForeColor = System.Drawing.Color.White;
            this.btnUBord4_1.Location = new System.Drawing.Point(286, 465);
            this.btnUBord4_1.Name = "btnUBord4_1";
            this.btnUBord4_1.Size = new System.Drawing.Size(112, 36);
            this.btnUBord4_1.TabIndex = 12;
            this.btnUBord4_1.Tag = "IFAM";
            this.btnUBord4_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord4_1.UseVisualStyleBackColor = false;
            this.btnUBord4_1.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord4_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord4_1.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord4_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnAddUPRCAB2
            // 
            this.btnAddUPRCAB2.BackgroundImage = global::Dorvalia.Properties.Resources.button_add_cabinet;
            this.btnAddUPRCAB2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddUPRCAB2.FlatAppearance.BorderSize = 0;
            this.btnAddUPRCAB2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddUPRCAB2.Location = new System.Drawing.Point(3, 305);
            this.btnAddUPRCAB2.Name = "btnAddUPRCAB2";
            this.btnAddUPRCAB2.Size = new System.Drawing.Size(23, 42);
            this.btnAddUPRCAB2.TabIndex = 63;
            this.btnAddUPRCAB2.Tag = "2";
            this.btnAddUPRCAB2.UseVisualStyleBackColor = true;
            this.btnAddUPRCAB2.Click += new System.EventHandler(this.btnAddPRCAB_Click);
            // 
            // btnUBord9_0
            // 
            this.btnUBord9_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord9_0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_slot_vuota;
            this.btnUBord9_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord9_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord9_0.FlatAppearance.BorderSize = 0;
            this.btnUBord9_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord9_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord9_0.ForeColor = System.Drawing.Color.White;
            this.btnUBord9_0.Location = new System.Drawing.Point(286, 305);
            this.btnUBord9_0.Name = "btnUBord9_0";
            this.btnUBord9_0.Size = new System.Drawing.Size(112, 36);
            this.btnUBord9_0.TabIndex = 8;
            this.btnUBord9_0.Tag = "IFAM";
            this.btnUBord9_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord9_0.UseVisualStyleBackColor = false;
            this.btnUBord9_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord9_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord9_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord9_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord3_0
            // 
            this.btnUBord3_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord3_0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_slot_vuota;
            this.btnUBord3_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord3_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord3_0.FlatAppearance.BorderSize = 0;
            this.btnUBord3_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord3_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord3_0.ForeColor = System.Drawing.Color.White;
            this.btnUBord3_0.Location = new System.Drawing.Point(286, 89);
            this.btnUBord3_0.Name = "btnUBord3_0";
            this.btnUBord3_0.Size = new System.Drawing.Size(112, 36);
            this.btnUBord3_0.TabIndex = 2;
            this.btnUBord3_0.Tag = "IFAM";
            this.btnUBord3_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord3_0.UseVisualStyleBackColor = false;
            this.btnUBord3_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord3_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord3_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord3_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord1_1
            // 
            this.btnUBord1_1.AccessibleDescription = "AAAA";
            this.btnUBord1_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord1_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord1_1.BackgroundImage")));
            this.btnUBord1_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord1_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord1_1.FlatAppearance.BorderSize = 0;
            this.btnUBord1_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord1_1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord1_1.ForeColor = System.Drawing.Color.White;
            this.btnUBord1_1.Location = new System.Drawing.Point(286, 352);
            this.btnUBord1_1.Name = "btnUBord1_1";
            this.btnUBord1_1.Size = new System.Drawing.Size(69, 36);
            this.btnUBord1_1.TabIndex = 9;
            this.btnUBord1_1.Tag = "PSU";
            this.btnUBord1_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord1_1.UseVisualStyleBackColor = false;
            this.btnUBord1_1.Click += new System.EventHandler(this.btnPSUBordClick);
            this.btnUBord1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord1_1.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord1_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnU3Case_1
            // 
            this.btnU3Case_1.AccessibleName = "Cieca";
            this.btnU3Case_1.BackColor = System.Drawing.Color.Transparent;
            this.btnU3Case_1.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_FPAMNULL;
            this.btnU3Case_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU3Case_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU3Case_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU3Case_1.ForeColor = System.Drawing.Color.White;
            this.btnU3Case_1.Location = new System.Drawing.Point(88, 574);
            this.btnU3Case_1.Name = "btnU3Case_1";
            this.btnU3Case_1.Size = new System.Drawing.Size(130, 80);
            this.btnU3Case_1.TabIndex = 8;
            this.btnU3Case_1.Tag = "FPAM";
            this.btnU3Case_1.UseVisualStyleBackColor = false;
            this.btnU3Case_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord8_0
            // 
            this.btnUBord8_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord8_0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_slot_vuota;
            this.btnUBord8_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord8_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord8_0.FlatAppearance.BorderSize = 0;
            this.btnUBord8_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord8_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord8_0.ForeColor = System.Drawing.Color.White;
            this.btnUBord8_0.Location = new System.Drawing.Point(286, 269);
            this.btnUBord8_0.Name = "btnUBord8_0";
            this.btnUBord8_0.Size = new System.Drawing.Size(112, 36);
            this.btnUBord8_0.TabIndex = 7;
            this.btnUBord8_0.Tag = "IFAM";
            this.btnUBord8_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord8_0.UseVisualStyleBackColor = false;
            this.btnUBord8_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord8_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord8_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord8_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnU1Case_1
            // 
            this.btnU1Case_1.AccessibleName = "Cieca";
            this.btnU1Case_1.BackColor = System.Drawing.Color.Transparent;
            this.btnU1Case_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnU1Case_1.BackgroundImage")));
            this.btnU1Case_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU1Case_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU1Case_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU1Case_1.ForeColor = System.Drawing.Color.White;
            this.btnU1Case_1.Location = new System.Drawing.Point(88, 382);
            this.btnU1Case_1.Name = "btnU1Case_1";
            this.btnU1Case_1.Size = new System.Drawing.Size(130, 80);
            this.btnU1Case_1.TabIndex = 2;
            this.btnU1Case_1.Tag = "FPAM";
            this.btnU1Case_1.UseVisualStyleBackColor = false;
            this.btnU1Case_1.Click += new System.EventHandler(this.btnCaseClick);
            this.btnU1Case_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord5_0
            // 
            this.btnUBord5_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord5_0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_slot_vuota;
            this.btnUBord5_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord5_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord5_0.FlatAppearance.BorderSize = 0;
            this.btnUBord5_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord5_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord5_0.ForeColor = System.Drawing.Color.White;
            this.btnUBord5_0.Location = new System.Drawing.Point(286, 161);
            this.btnUBord5_0.Name = "btnUBord5_0";
            this.btnUBord5_0.Size = new System.Drawing.Size(112, 36);
            this.btnUBord5_0.TabIndex = 4;
            this.btnUBord5_0.Tag = "IFAM";
            this.btnUBord5_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord5_0.UseVisualStyleBackColor = false;
            this.btnUBord5_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord5_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord5_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord5_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // pcbUCab1
            // 
            this.pcbUCab1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbUCab1.BackgroundImage")));
            this.pcbUCab1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbUCab1.Location = new System.Drawing.Point(27, 347);
            this.pcbUCab1.Name = "pcbUCab1";
            this.pcbUCab1.Size = new System.Drawing.Size(253, 338);
            this.pcbUCab1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbUCab1.TabIndex = 57;
            this.pcbUCab1.TabStop = false;
            this.pcbUCab1.Tag = "CAB1";
            this.pcbUCab1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnUBord2_0
            // 
            this.btnUBord2_0.BackColor = System.Drawing.Color.Transparent;
            this.btnUBord2_0.BackgroundImage = global::Dorvalia.Properties.Resources.cabinet_slot_vuota;
            this.btnUBord2_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord2_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord2_0.FlatAppearance.BorderSize = 0;
            this.btnUBord2_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord2_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord2_0.ForeColor = System.Drawing.Color.White;
            this.btnUBord2_0.Location = new System.Drawing.Point(286, 53);
            this.btnUBord2_0.Name = "btnUBord2_0";
            this.btnUBord2_0.Size = new System.Drawing.Size(112, 36);
            this.btnUBord2_0.TabIndex = 1;
            this.btnUBord2_0.Tag = "IFAM";
            this.btnUBord2_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord2_0.UseVisualStyleBackColor = false;
            this.btnUBord2_0.Click += new System.EventHandler(this.btnBordClick);
            this.btnUBord2_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord2_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord2_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnUBord1_0
            // 
            this.btnUBord1_0.AccessibleDescription = "AAAA";
            this.btnUBord1_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.btnUBord1_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUBord1_0.BackgroundImage")));
            this.btnUBord1_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUBord1_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUBord1_0.FlatAppearance.BorderSize = 0;
            this.btnUBord1_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUBord1_0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUBord1_0.ForeColor = System.Drawing.Color.White;
            this.btnUBord1_0.Location = new System.Drawing.Point(286, 12);
            this.btnUBord1_0.Name = "btnUBord1_0";
            this.btnUBord1_0.Size = new System.Drawing.Size(69, 36);
            this.btnUBord1_0.TabIndex = 0;
            this.btnUBord1_0.Tag = "PSU";
            this.btnUBord1_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUBord1_0.UseVisualStyleBackColor = false;
            this.btnUBord1_0.Click += new System.EventHandler(this.btnPSUBordClick);
            this.btnUBord1_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            this.btnUBord1_0.MouseLeave += new System.EventHandler(this.btnBordMouseLeave);
            this.btnUBord1_0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBordMouseMove);
            // 
            // btnU2Case_0
            // 
            this.btnU2Case_0.AccessibleName = "Cieca";
            this.btnU2Case_0.BackColor = System.Drawing.Color.Transparent;
            this.btnU2Case_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnU2Case_0.BackgroundImage")));
            this.btnU2Case_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU2Case_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU2Case_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU2Case_0.ForeColor = System.Drawing.Color.White;
            this.btnU2Case_0.Location = new System.Drawing.Point(88, 125);
            this.btnU2Case_0.Name = "btnU2Case_0";
            this.btnU2Case_0.Size = new System.Drawing.Size(130, 80);
            this.btnU2Case_0.TabIndex = 1;
            this.btnU2Case_0.Tag = "FPAM";
            this.btnU2Case_0.UseVisualStyleBackColor = false;
            this.btnU2Case_0.Click += new System.EventHandler(this.btnCaseClick);
            this.btnU2Case_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnU1Case_0
            // 
            this.btnU1Case_0.AccessibleName = "Cieca";
            this.btnU1Case_0.BackColor = System.Drawing.Color.Transparent;
            this.btnU1Case_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnU1Case_0.BackgroundImage")));
            this.btnU1Case_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnU1Case_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnU1Case_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnU1Case_0.ForeColor = System.Drawing.Color.White;
            this.btnU1Case_0.Location = new System.Drawing.Point(88, 34);
            this.btnU1Case_0.Name = "btnU1Case_0";
            this.btnU1Case_0.Size = new System.Drawing.Size(130, 80);
            this.btnU1Case_0.TabIndex = 0;
            this.btnU1Case_0.Tag = "FPAM";
            this.btnU1Case_0.UseVisualStyleBackColor = false;
            this.btnU1Case_0.Click += new System.EventHandler(this.btnCaseClick);
            this.btnU1Case_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // pcbUCab0
            // 
            this.pcbUCab0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbUCab0.BackgroundImage")));
            this.pcbUCab0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbUCab0.Location = new System.Drawing.Point(27, 12);
            this.pcbUCab0.Name = "pcbUCab0";
            this.pcbUCab0.Size = new System.Drawing.Size(253, 338);
            this.pcbUCab0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbUCab0.TabIndex = 57;
            this.pcbUCab0.TabStop = false;
            this.pcbUCab0.Tag = "STATION";
            this.pcbUCab0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModule_MouseDown);
            // 
            // btnAddUPRCAB4
            // 
            this.btnAddUPRCAB4.BackgroundImage = global::Dorvalia.Properties.Resources.button_add_cabinet;
            this.btnAddUPRCAB4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddUPRCAB4.FlatAppearance.BorderSize = 0;
            this.btnAddUPRCAB4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddUPRCAB4.Location = new System.Drawing.Point(3, 968);
            this.btnAddUPRCAB4.Name = "btnAddUPRCAB4";
            this.btnAddUPRCAB4.Size = new System.Drawing.Size(23, 42);
            this.btnAddUPRCAB4.TabIndex = 67;
            this.btnAddUPRCAB4.Tag = "2";
            this.btnAddUPRCAB4.UseVisualStyleBackColor = true;
            this.btnAddUPRCAB4.Click += new System.EventHandler(this.btnAddPRCAB_Click);
            // 
            // pnlREPEATER
            // 
            this.pnlREPEATER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlREPEATER.Location = new System.Drawing.Point(0, 0);
            this.pnlREPEATER.Name = "pnlREPEATER";
            this.pnlREPEATER.Size = new System.Drawing.Size(420, 1369);
            this.pnlREPEATER.TabIndex = 69;
            // 
            // cmbMenu
            // 
            this.cmbMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmbMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.cmbiDel,
            this.toolStripMenuItem10});
            this.cmbMenu.Name = "contextMenuLink";
            this.cmbMenu.ShowCheckMargin = true;
            this.cmbMenu.Size = new System.Drawing.Size(154, 92);
            this.cmbMenu.Tag = "";
            this.cmbMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmbMenu_Opening);
            this.cmbMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmbMenu_ItemClicked);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.copyToolStripMenuItem.Tag = "_COPY";
            this.copyToolStripMenuItem.Text = "_Copy";
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Enabled = false;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.pasteToolStripMenuItem.Tag = "_PASTE";
            this.pasteToolStripMenuItem.Text = "_Paste";
            // 
            // cmbiDel
            // 
            this.cmbiDel.Name = "cmbiDel";
            this.cmbiDel.Size = new System.Drawing.Size(153, 22);
            this.cmbiDel.Tag = "_DELETE";
            this.cmbiDel.Text = "_Remove";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem10.Tag = "_INFO";
            this.toolStripMenuItem10.Text = "_More info";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlCOMPACT);
            this.pnlMain.Controls.Add(this.pnlUltra);
            this.pnlMain.Controls.Add(this.pnlMAX);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(420, 1369);
            this.pnlMain.TabIndex = 77;
            // 
            // cfStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmbMenu;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlREPEATER);
            this.Name = "cfStation";
            this.Size = new System.Drawing.Size(420, 1369);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            this.Click += new System.EventHandler(this.cfStation_Click);
            this.pnlMAX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbCab3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCab2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCab0)).EndInit();
            this.pnlCOMPACT.ResumeLayout(false);
            this.pnlUltra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbUCab3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbUCab2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbUCab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbUCab0)).EndInit();
            this.cmbMenu.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
