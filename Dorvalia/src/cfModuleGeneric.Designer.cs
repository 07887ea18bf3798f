namespace Dorvalia
{
    partial class cfModuleGeneric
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
            this.pnlModule = new System.Windows.Forms.Panel();
            this.pnlIFMGeneral = new System.Windows.Forms.Panel();
            this.pnlOptAnt = new System.Windows.Forms.Panel();
            this.cbAnt = new System.Windows.Forms.CheckBox();
            this.lblAnt = new System.Windows.Forms.Label();
            this.pnlOptBattery = new System.Windows.Forms.Panel();
            this.lblBattery = new System.Windows.Forms.Label();
            this.cbBattery1 = new System.Windows.Forms.ComboBox();
            this.pnlTopTensioni = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.infoCapTot = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoALR = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoSTD = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoBattery = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.flpIO = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlLegend = new System.Windows.Forms.Panel();
            this.lblLegendStby = new System.Windows.Forms.Label();
            this.lblLegendAlarm = new System.Windows.Forms.Label();
            this.pnlModule.SuspendLayout();
            this.pnlIFMGeneral.SuspendLayout();
            this.pnlOptAnt.SuspendLayout();
            this.pnlOptBattery.SuspendLayout();
            this.pnlTopTensioni.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlLegend.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlModule
            // 
            this.pnlModule.AutoSize = true;
            this.pnlModule.Controls.Add(this.pnlIFMGeneral);
            this.pnlModule.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlModule.Location = new System.Drawing.Point(0, 72);
            this.pnlModule.Name = "pnlModule";
            this.pnlModule.Size = new System.Drawing.Size(403, 73);
            this.pnlModule.TabIndex = 63;
            // 
            // pnlIFMGeneral
            // 
            this.pnlIFMGeneral.AutoSize = true;
            this.pnlIFMGeneral.Controls.Add(this.pnlOptAnt);
            this.pnlIFMGeneral.Controls.Add(this.pnlOptBattery);
            this.pnlIFMGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIFMGeneral.Location = new System.Drawing.Point(0, 0);
            this.pnlIFMGeneral.Name = "pnlIFMGeneral";
            this.pnlIFMGeneral.Size = new System.Drawing.Size(403, 73);
            this.pnlIFMGeneral.TabIndex = 68;
            // 
            // pnlOptAnt
            // 
            this.pnlOptAnt.Controls.Add(this.cbAnt);
            this.pnlOptAnt.Controls.Add(this.lblAnt);
            this.pnlOptAnt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOptAnt.Location = new System.Drawing.Point(0, 38);
            this.pnlOptAnt.Name = "pnlOptAnt";
            this.pnlOptAnt.Size = new System.Drawing.Size(403, 35);
            this.pnlOptAnt.TabIndex = 15;
            // 
            // cbAnt
            // 
            this.cbAnt.AutoSize = true;
            this.cbAnt.Location = new System.Drawing.Point(154, 12);
            this.cbAnt.Name = "cbAnt";
            this.cbAnt.Size = new System.Drawing.Size(15, 14);
            this.cbAnt.TabIndex = 60;
            this.cbAnt.UseVisualStyleBackColor = true;
            this.cbAnt.CheckedChanged += new System.EventHandler(this.cbAnt_CheckedChanged);
            // 
            // lblAnt
            // 
            this.lblAnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnt.Location = new System.Drawing.Point(53, 10);
            this.lblAnt.Name = "lblAnt";
            this.lblAnt.Size = new System.Drawing.Size(95, 17);
            this.lblAnt.TabIndex = 59;
            this.lblAnt.Text = "_Antenna";
            this.lblAnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlOptBattery
            // 
            this.pnlOptBattery.Controls.Add(this.lblBattery);
            this.pnlOptBattery.Controls.Add(this.cbBattery1);
            this.pnlOptBattery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOptBattery.Location = new System.Drawing.Point(0, 0);
            this.pnlOptBattery.Name = "pnlOptBattery";
            this.pnlOptBattery.Size = new System.Drawing.Size(403, 38);
            this.pnlOptBattery.TabIndex = 14;
            // 
            // lblBattery
            // 
            this.lblBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBattery.Location = new System.Drawing.Point(53, 10);
            this.lblBattery.Name = "lblBattery";
            this.lblBattery.Size = new System.Drawing.Size(95, 17);
            this.lblBattery.TabIndex = 59;
            this.lblBattery.Text = "_Batteria";
            this.lblBattery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbBattery1
            // 
            this.cbBattery1.FormattingEnabled = true;
            this.cbBattery1.Location = new System.Drawing.Point(153, 7);
            this.cbBattery1.Name = "cbBattery1";
            this.cbBattery1.Size = new System.Drawing.Size(121, 21);
            this.cbBattery1.TabIndex = 0;
            this.cbBattery1.SelectedIndexChanged += new System.EventHandler(this.cbBattery_SelectedIndexChanged);
            // 
            // pnlTopTensioni
            // 
            this.pnlTopTensioni.AutoSize = true;
            this.pnlTopTensioni.Controls.Add(this.label17);
            this.pnlTopTensioni.Controls.Add(this.infoCapTot);
            this.pnlTopTensioni.Controls.Add(this.label2);
            this.pnlTopTensioni.Controls.Add(this.infoALR);
            this.pnlTopTensioni.Controls.Add(this.label4);
            this.pnlTopTensioni.Controls.Add(this.infoSTD);
            this.pnlTopTensioni.Controls.Add(this.label1);
            this.pnlTopTensioni.Controls.Add(this.infoBattery);
            this.pnlTopTensioni.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopTensioni.Location = new System.Drawing.Point(0, 0);
            this.pnlTopTensioni.Name = "pnlTopTensioni";
            this.pnlTopTensioni.Size = new System.Drawing.Size(403, 72);
            this.pnlTopTensioni.TabIndex = 65;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(43, 39);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(179, 17);
            this.label17.TabIndex = 105;
            this.label17.Text = "_Capacità Totale Richiesta";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoCapTot
            // 
            this.infoCapTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCapTot.Location = new System.Drawing.Point(43, 55);
            this.infoCapTot.Name = "infoCapTot";
            this.infoCapTot.Size = new System.Drawing.Size(179, 17);
            this.infoCapTot.TabIndex = 104;
            this.infoCapTot.Text = "...";
            this.infoCapTot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(219, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 17);
            this.label2.TabIndex = 58;
            this.label2.Text = "_Consumo Alarm";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoALR
            // 
            this.infoALR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoALR.Location = new System.Drawing.Point(219, 55);
            this.infoALR.Name = "infoALR";
            this.infoALR.Size = new System.Drawing.Size(141, 17);
            this.infoALR.TabIndex = 57;
            this.infoALR.Text = "...";
            this.infoALR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(218, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 17);
            this.label4.TabIndex = 56;
            this.label4.Text = "_Consumo StBy";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoSTD
            // 
            this.infoSTD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoSTD.Location = new System.Drawing.Point(218, 21);
            this.infoSTD.Name = "infoSTD";
            this.infoSTD.Size = new System.Drawing.Size(141, 17);
            this.infoSTD.TabIndex = 55;
            this.infoSTD.Text = "...";
            this.infoSTD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(43, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 17);
            this.label1.TabIndex = 54;
            this.label1.Text = "_Capacità Totale Batterie";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoBattery
            // 
            this.infoBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoBattery.Location = new System.Drawing.Point(43, 21);
            this.infoBattery.Name = "infoBattery";
            this.infoBattery.Size = new System.Drawing.Size(179, 17);
            this.infoBattery.TabIndex = 53;
            this.infoBattery.Text = "...";
            this.infoBattery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.AutoSize = true;
            this.pnlMain.Controls.Add(this.flpIO);
            this.pnlMain.Controls.Add(this.pnlLegend);
            this.pnlMain.Controls.Add(this.pnlModule);
            this.pnlMain.Controls.Add(this.pnlTopTensioni);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(403, 391);
            this.pnlMain.TabIndex = 17;
            // 
            // flpIO
            // 
            this.flpIO.AutoSize = true;
            this.flpIO.BackColor = System.Drawing.Color.Transparent;
            this.flpIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpIO.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpIO.Location = new System.Drawing.Point(0, 168);
            this.flpIO.Name = "flpIO";
            this.flpIO.Size = new System.Drawing.Size(403, 223);
            this.flpIO.TabIndex = 17;
            // 
            // pnlLegend
            // 
            this.pnlLegend.Controls.Add(this.lblLegendStby);
            this.pnlLegend.Controls.Add(this.lblLegendAlarm);
            this.pnlLegend.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLegend.Location = new System.Drawing.Point(0, 145);
            this.pnlLegend.Name = "pnlLegend";
            this.pnlLegend.Size = new System.Drawing.Size(403, 23);
            this.pnlLegend.TabIndex = 66;
            // 
            // lblLegendStby
            // 
            this.lblLegendStby.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendStby.Location = new System.Drawing.Point(191, 7);
            this.lblLegendStby.Name = "lblLegendStby";
            this.lblLegendStby.Size = new System.Drawing.Size(102, 16);
            this.lblLegendStby.TabIndex = 59;
            this.lblLegendStby.Text = "_Standby Load";
            this.lblLegendStby.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLegendAlarm
            // 
            this.lblLegendAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendAlarm.Location = new System.Drawing.Point(307, 7);
            this.lblLegendAlarm.Name = "lblLegendAlarm";
            this.lblLegendAlarm.Size = new System.Drawing.Size(102, 16);
            this.lblLegendAlarm.TabIndex = 60;
            this.lblLegendAlarm.Text = "_Alarm Load";
            this.lblLegendAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cfModuleGeneric
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnlMain);
            this.Name = "cfModuleGeneric";
            this.Size = new System.Drawing.Size(403, 391);
            this.Load += new System.EventHandler(this.cfCluster_Load);
            this.pnlModule.ResumeLayout(false);
            this.pnlModule.PerformLayout();
            this.pnlIFMGeneral.ResumeLayout(false);
            this.pnlOptAnt.ResumeLayout(false);
            this.pnlOptAnt.PerformLayout();
            this.pnlOptBattery.ResumeLayout(false);
            this.pnlTopTensioni.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlLegend.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlModule;
        private System.Windows.Forms.Panel pnlIFMGeneral;
        private System.Windows.Forms.Panel pnlTopTensioni;
        private System.Windows.Forms.Panel pnlOptAnt;
        private System.Windows.Forms.CheckBox cbAnt;
        private System.Windows.Forms.Label lblAnt;
        private System.Windows.Forms.Panel pnlOptBattery;
        private System.Windows.Forms.Label lblBattery;
        private System.Windows.Forms.ComboBox cbBattery1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label infoBattery;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label infoALR;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label infoSTD;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label infoCapTot;
        private System.Windows.Forms.FlowLayoutPanel flpIO;
        private System.Windows.Forms.Label lblLegendStby;
        private System.Windows.Forms.Label lblLegendAlarm;
        private System.Windows.Forms.Panel pnlLegend;
    }
}
