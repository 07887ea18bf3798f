/*
 * Shows and edits one channel's label and its standby and alarm loads as a single row, backed by
 * the FD_InOut given to the constructor. On Load the controls are translated and filled from
 * currentIO by StructToForm. User edits go back through FormToStruct, which writes the label and
 * both loads into currentIO and then raises EV_RefreshAlert and EV_Refresh. The canUpdate flag,
 * shared by every handler, stops spinner changes made by code from being written back into the
 * structure. Input channels are coloured and given icons by their loads, and relay channels hide
 * the load spinners.
 */
using Dorvalia.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorvalia
{
    public class cfItemLoads : UserControl
    {
        internal NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The default label, looked up by module code, channel position and direction; it is used
        /// when currentIO.i_label is null or when the text box is emptied.
        /// </summary>
        private string label;
        public FD_InOut currentIO;
        private bool view_settings;
        /// <summary>
        /// Starts false, so spinner changes are ignored until StructToForm has filled the form
        /// once.
        /// </summary>
        private bool canUpdate;
        private System.ComponentModel.IContainer components;
        private Panel imgAlarm;
        private Panel imgStby;
        private TextBox lblCodiceProdotto;
        private Panel panel1;
        private Panel pnlSpitter;
        private NumericUpDown nudStby;
        private NumericUpDown nudAlarm;
        private Label lblNumber;
        private Label lblUnitAlarm;
        private Label lblUnitStb;
        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        /// <summary>
        /// Starting each event with an empty delegate lets FormToStruct call Invoke with no null
        /// check, even when nothing has subscribed.
        /// </summary>
        public event EventHandlerUpdate EV_Refresh = delegate { };

        public delegate void EventHandlerUpdateAlert(object sender, EventArgs args);
        public event EventHandlerUpdateAlert EV_RefreshAlert = delegate { };

        public cfItemLoads(FD_InOut InOut)
        {
            try
            {

                InitializeComponent();
                // currentIO is assigned before the lookup because the lookup key uses its position
                // and direction.
                currentIO = InOut;

                // The indexer throws when the module code, position and direction have no entry;
                // the exception is logged and the default label stays null, which "??" does not
                // cover.
                label = fdStatic.DicString_LabelIo[new Tuple<fdEnum.Codice_Prodotto, int, fdEnum.Direction>(RAM_Globale.Instance.currentModule.i_code, currentIO.position, currentIO.direction)] ?? "";

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void cfItemLoads_Load(object sender, EventArgs e)
        {
            try
            {
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(this), RAM_Globale.Instance.i_Dictionary);
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void StructToForm()// da struttura a form
        {
            try
            {
                // Setting the spinners below raises ValueChanged; clearing canUpdate keeps that
                // from writing back into currentIO while the form is being filled.
                canUpdate = false;
                if(currentIO.i_label != null)
                {
                    lblCodiceProdotto.Text = currentIO.i_label;
                }
                else
                {
                    lblCodiceProdotto.Text = label;
                }


                if(currentIO.direction == fdEnum.Direction.IN) 
                {
                    // Input channels turn green when any load is set. For example, standby 0 and
                    // alarm 5 sums to 5, which gives green.
                    lblNumber.BackColor = (currentIO.i_load_std+currentIO.i_load_alr)>0? Color.Green : Color.Gray;
                    pnlSpitter.BackColor = lblNumber.BackColor;

                    imgStby.Visible = currentIO.i_load_std > 0;
                    imgAlarm.Visible = currentIO.i_load_alr > 0;

                    
                }
                else
                {
                    // Any direction other than IN is drawn gray with no icons, whatever its loads
                    // are.
                    lblNumber.BackColor = Color.Gray;
                    pnlSpitter.BackColor = Color.Gray;

                    imgStby.Visible = false;
                    imgAlarm.Visible = false;
                }

                lblNumber.Text = currentIO.position.ToString();



                // Relay channels carry no standby or alarm load, so their spinners and unit labels
                // are hidden and left unfilled.
                nudStby.Visible = !(currentIO.direction == fdEnum.Direction.RELE);
                // Maximum is set before Value because NumericUpDown rejects a Value above its
                // Maximum. A stored load above i_max_load is shown at i_max_load.
                nudStby.Maximum = (decimal)RAM_Globale.Instance.currentModule.i_max_load;
                lblUnitStb.Visible = !(currentIO.direction == fdEnum.Direction.RELE);


                nudAlarm.Visible = !(currentIO.direction == fdEnum.Direction.RELE);
                nudAlarm.Maximum = (decimal)RAM_Globale.Instance.currentModule.i_max_load;
                lblUnitAlarm.Visible = !(currentIO.direction == fdEnum.Direction.RELE);



                // For example, with i_max_load 100 and a stored alarm load of 150, the spinner
                // shows 100, and the next FormToStruct writes 100 back. A negative load is below
                // the spinner's Minimum, which defaults to 0, so setting Value throws; the
                // exception is logged and the rest of the method is skipped.
                if (nudStby.Visible) nudStby.Value = Math.Min((decimal)currentIO.i_load_std, nudStby.Maximum);
                if(nudAlarm.Visible) nudAlarm.Value = Math.Min((decimal)currentIO.i_load_alr, nudAlarm.Maximum);


                // From here on, user edits to the spinners reach FormToStruct again.
                canUpdate = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void FormToStruct()
        { // da form a struttura
          
            try
            {
                // Stays false while the structure is written and the listeners run, so a spinner
                // change made in that time is ignored.
                canUpdate = false;

                // An emptied label falls back to the default label, both on screen and in
                // currentIO.
                if (string.IsNullOrEmpty(lblCodiceProdotto.Text))
                {
                    lblCodiceProdotto.Text = label;
                    currentIO.i_label = label;
                }
                else  currentIO.i_label = lblCodiceProdotto.Text;

                // Both loads come from the spinners even on relay channels, where the spinners are
                // hidden and keep whatever value they last held.
                currentIO.i_load_alr = (double)nudAlarm.Value;
                currentIO.i_load_std = (double)nudStby.Value;
          

                // The alert listeners are notified before the general refresh.
                EV_RefreshAlert.Invoke(this, new EventArgs());
                EV_Refresh.Invoke(this, new EventArgs());
                canUpdate = true;

                


            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// This handler serves both nudStby and nudAlarm. After storing the values it redraws the
        /// row so the colours and icons match the new loads.
        /// </summary>
        private void nudStby_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Changes made by StructToForm arrive here while canUpdate is false and are
                // ignored.
                if (!canUpdate) return;
                canUpdate = false;
                // For example, raising the alarm spinner from 0 to 5 on an input channel stores 5
                // here, and then StructToForm turns the number and strip green and shows the alarm
                // icon.
                FormToStruct();
                canUpdate = true;
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Return commits the label at once instead of waiting for focus to leave.
        /// </summary>
        private void lblCodiceProdotto_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are left to the text box as usual.
            if (e.KeyCode == Keys.Return)
            {
                canUpdate = true;
                FormToStruct();
                canUpdate = false;
                // StructToForm ends by setting canUpdate back to true, so the false set just
                // before it does not last.
                StructToForm();
            }
        }

        private void lblCodiceProdotto_Leave(object sender, EventArgs e)
        {
            // Runs the same steps as Return, so pressing Return and then leaving the box commits
            // twice and raises both events twice.
            canUpdate = true;
            FormToStruct();
            canUpdate = false;
            StructToForm();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the component container is released, and only on an explicit Dispose rather
            // than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 400 by 40 row made of the number square, the label box, and the standby and
        /// alarm groups, each with an icon, a spinner and a unit. Both spinners share one
        /// ValueChanged handler. pnlSpitter sits at y 37 and is 10 pixels high, so only a 3-pixel
        /// strip shows along the bottom edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.imgAlarm = new System.Windows.Forms.Panel();
            this.imgStby = new System.Windows.Forms.Panel();
            this.lblCodiceProdotto = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblUnitAlarm = new System.Windows.Forms.Label();
            this.lblUnitStb = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.nudAlarm = new System.Windows.Forms.NumericUpDown();
            this.nudStby = new System.Windows.Forms.NumericUpDown();
            this.pnlSpitter = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStby)).BeginInit();
            this.SuspendLayout();
            // 
            // imgAlarm
            // 
            this.imgAlarm.BackgroundImage = global::Dorvalia.Properties.Resources.alert_alarm;
            this.imgAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgAlarm.Location = new System.Drawing.Point(288, 11);
            this.imgAlarm.Name = "imgAlarm";
            this.imgAlarm.Size = new System.Drawing.Size(18, 18);
            this.imgAlarm.TabIndex = 75;
            // 
            // imgStby
            // 
            this.imgStby.BackgroundImage = global::Dorvalia.Properties.Resources.alert_stby;
            this.imgStby.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgStby.Location = new System.Drawing.Point(172, 11);
            this.imgStby.Name = "imgStby";
            this.imgStby.Size = new System.Drawing.Size(18, 18);
            this.imgStby.TabIndex = 74;
            // 
            // lblCodiceProdotto
            // 
            this.lblCodiceProdotto.BackColor = System.Drawing.SystemColors.Control;
            this.lblCodiceProdotto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCodiceProdotto.Location = new System.Drawing.Point(34, 14);
            this.lblCodiceProdotto.Name = "lblCodiceProdotto";
            this.lblCodiceProdotto.Size = new System.Drawing.Size(130, 13);
            this.lblCodiceProdotto.TabIndex = 0;
            this.lblCodiceProdotto.Text = "_Label";
            this.lblCodiceProdotto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lblCodiceProdotto_KeyDown);
            this.lblCodiceProdotto.Leave += new System.EventHandler(this.lblCodiceProdotto_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblUnitAlarm);
            this.panel1.Controls.Add(this.lblUnitStb);
            this.panel1.Controls.Add(this.lblNumber);
            this.panel1.Controls.Add(this.nudAlarm);
            this.panel1.Controls.Add(this.nudStby);
            this.panel1.Controls.Add(this.lblCodiceProdotto);
            this.panel1.Controls.Add(this.imgStby);
            this.panel1.Controls.Add(this.imgAlarm);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 40);
            this.panel1.TabIndex = 0;
            // 
            // lblUnitAlarm
            // 
            this.lblUnitAlarm.AutoSize = true;
            this.lblUnitAlarm.Location = new System.Drawing.Point(373, 14);
            this.lblUnitAlarm.Name = "lblUnitAlarm";
            this.lblUnitAlarm.Size = new System.Drawing.Size(22, 13);
            this.lblUnitAlarm.TabIndex = 86;
            this.lblUnitAlarm.Text = "mA";
            // 
            // lblUnitStb
            // 
            this.lblUnitStb.AutoSize = true;
            this.lblUnitStb.Location = new System.Drawing.Point(258, 14);
            this.lblUnitStb.Name = "lblUnitStb";
            this.lblUnitStb.Size = new System.Drawing.Size(22, 13);
            this.lblUnitStb.TabIndex = 85;
            this.lblUnitStb.Text = "mA";
            // 
            // lblNumber
            // 
            this.lblNumber.BackColor = System.Drawing.Color.ForestGreen;
            this.lblNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.ForeColor = System.Drawing.Color.White;
            this.lblNumber.Location = new System.Drawing.Point(3, 7);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(25, 25);
            this.lblNumber.TabIndex = 84;
            this.lblNumber.Text = "...";
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudAlarm
            // 
            this.nudAlarm.Location = new System.Drawing.Point(310, 10);
            this.nudAlarm.Name = "nudAlarm";
            this.nudAlarm.Size = new System.Drawing.Size(61, 20);
            this.nudAlarm.TabIndex = 77;
            this.nudAlarm.ValueChanged += new System.EventHandler(this.nudStby_ValueChanged);
            // 
            // nudStby
            // 
            this.nudStby.Location = new System.Drawing.Point(194, 10);
            this.nudStby.Name = "nudStby";
            this.nudStby.Size = new System.Drawing.Size(61, 20);
            this.nudStby.TabIndex = 76;
            this.nudStby.ValueChanged += new System.EventHandler(this.nudStby_ValueChanged);
            // 
            // pnlSpitter
            // 
            this.pnlSpitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSpitter.BackColor = System.Drawing.Color.ForestGreen;
            this.pnlSpitter.Location = new System.Drawing.Point(0, 37);
            this.pnlSpitter.Name = "pnlSpitter";
            this.pnlSpitter.Size = new System.Drawing.Size(412, 10);
            this.pnlSpitter.TabIndex = 10;
            // 
            // cfItemLoads
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSpitter);
            this.Controls.Add(this.panel1);
            this.Name = "cfItemLoads";
            this.Size = new System.Drawing.Size(400, 40);
            this.Load += new System.EventHandler(this.cfItemLoads_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStby)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
