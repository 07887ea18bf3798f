/*
 * Shows battery sizing figures for one station and lets the user edit its standby time, alarm time
 * and battery efficiency factor. The constructor stores the station. On Load, the control
 * translates its texts, resets the global sub-module index and fills the controls through
 * StructToForm. Any of the three NumericUpDowns fires nudStby_ValueChanged, which writes the
 * values back with FormToStruct, raises Refresh and redraws. The edit button opens an add-device
 * dialog for MAX or ULTRA stations and appends the chosen device to the global current station;
 * the info button shows or hides the detail panel.
 */
namespace Dorvalia
{
    public partial class cfModuleFPM : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// If InitializeComponent throws, the error is only logged, so the caller still gets a
        /// control and currentStation stays unassigned.
        /// </summary>
        public cfModuleFPM(FD_Station st)
        {
            try
            {
                InitializeComponent();

                currentStation = st;
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        #region --------- DICHIARAZIONE ---------

        public delegate void EventHandlerRefresh(object sender, System.EventArgs args);
        /// <summary>
        /// Both events start with an empty handler, so Refresh and AddDevice can be raised with no
        /// subscriber without a null check.
        /// </summary>
        public event EventHandlerRefresh Refresh = (a, b) => { };

        public delegate void EventHandlerUpdate(object sender, System.EventArgs args);
        public event EventHandlerUpdate AddDevice = (a, b) => { };

        // Dichiarazione Variabili ---------------------------------------------------
        internal NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        // Dichiarazione Struct / Classi ---------------------------------------------------
        FD_Station currentStation;

        // Variabili Locali ------------------------------------
        bool canUpdate = true;

        /// <summary>
        /// Taken from the Tag of the clicked add button ("0" for btnLine1) and stored as the new
        /// device's i_position.
        /// </summary>
        int currentPosition;

        /// <summary>
        /// Toggled by btnViewDet; StructToForm uses it to show pnlTopTensioni and to grow the
        /// control's height.
        /// </summary>
        bool view_tension = false;

        bool view_cable = false;
        #endregion

        #region --------- AZIONI ALL'APERTURA ---------

        private void cfCluster_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Every control found under pnlMain has its text looked up in the global
                // dictionary.
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(this.pnlMain), RAM_Globale.Instance.i_Dictionary);

                // With -1 no add button matches the selected sub-module, so StructToForm draws
                // btnLine1 without a border.
                RAM_Globale.Instance.currentSubModule = -1;

                // Setting the NumericUpDown values inside StructToForm raises ValueChanged; with
                // canUpdate false that handler returns at once instead of writing back to the
                // station and raising Refresh during load.
                canUpdate = false;

                StructToForm();

                canUpdate = true;
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        #endregion

        #region --------- GESTIONE STRUCT E FORM ---------

        public void StructToForm()
        {
            try
            {
                // COMPACT stations get no add-device button or caption.
                this.btnLine1.Visible = (currentStation.i_family != Dorvalia.fdEnum.Family_Prod.COMPACT);
                this.lblAccessory.Visible = (currentStation.i_family != Dorvalia.fdEnum.Family_Prod.COMPACT);

                // A 3-pixel border marks btnLine1 when the global sub-module is 0, which matches
                // the button's Tag.
                this.btnLine1.FlatAppearance.BorderSize = (RAM_Globale.Instance.currentSubModule == 0 ? 3 : 0);

                this.pnlTopTensioni.Visible = view_tension;

                int pot = 0;
                this.currentStation.ls_Devices.ForEach(x => { pot += x.i_number_stby; });

                // "N0" rounds to whole numbers and adds the current culture's group separators,
                // e.g. 1234.6 shows as "1,235" under en-US.
                this.infoTotal.Text = this.currentStation.GET_Power().ToString("N0") + " " + fdStatic.MeUnit.POWER;
                this.infoBattery.Text = this.currentStation.GET_Capacity().ToString("N0") + " " + fdStatic.MeUnit.CAPACITY;
                this.infoStBy.Text = this.currentStation.GET_LoadSTD(1.0).ToString("N0") + " " + fdStatic.MeUnit.POWER;
                this.infoAlarm.Text = this.currentStation.GET_LoadALR(1.0).ToString("N0") + " " + fdStatic.MeUnit.POWER;
                this.infoCapStBy.Text = this.currentStation.GET_BatterySTD(1.0).ToString("N0") + " " + fdStatic.MeUnit.CAPACITY;
                this.infoCapAlarm.Text = this.currentStation.GET_BatteryALR(1.0).ToString("N0") + " " + fdStatic.MeUnit.CAPACITY;
                // The required total is the sum of the standby and alarm capacities, each computed
                // with the same 1.0 argument as the lines above.
                this.infoCapTot.Text = (this.currentStation.GET_BatterySTD(1.0) + this.currentStation.GET_BatteryALR(1.0)).ToString("N0") + " " + fdStatic.MeUnit.CAPACITY;

                // A Value outside Minimum..Maximum throws ArgumentOutOfRangeException, which is
                // logged, and the height update below is skipped. nudAlarm and nudStby keep the
                // default 0..100 range; nudPerformance accepts 0.5..1 in steps of 0.05.
                this.nudAlarm.Value = currentStation.i_time_alarm;
                this.nudStby.Value = currentStation.i_time_stby;
                this.nudPerformance.Value = System.Convert.ToDecimal(currentStation.i_battery_performance);
                // Determinazione Height ---------
                int height = 165;
                // Base height 165 plus the 148-pixel detail panel gives 313 when details are
                // shown.
                if (view_tension) height += this.pnlTopTensioni.Height;

                this.Height = height;
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Copies the three editor values into currentStation and then raises Refresh so listeners
        /// can recompute. Whole-number boxes convert to int without loss.
        /// </summary>
        public void FormToStruct()
        {
            try
            {
                currentStation.i_time_alarm = System.Convert.ToInt32(this.nudAlarm.Value);
                currentStation.i_time_stby = System.Convert.ToInt32(this.nudStby.Value);
                currentStation.i_battery_performance = System.Convert.ToDouble(this.nudPerformance.Value);

                this.Refresh(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        #endregion

        #region --------- GESTIONE PANNELLO MAIN ---------

        /// <summary>
        /// The dialog lists accessories of the station's family. On OK the device goes into the
        /// global current station, not into currentStation. Both OK and cancel end with a redraw
        /// and an AddDevice event.
        /// </summary>
        private void btnLoop_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;

                currentPosition = System.Convert.ToInt32(btn.Tag.ToString());

                FormAddDevice frm = null;
                switch (currentStation.i_family)
                {
                    case fdEnum.Family_Prod.MAX:
                        {
                            frm = new FormAddDevice(fdEnum.Family_Prod.ACC_MAX);
                            frm.pnlAccessory.Visible = false;
                            break;
                        }

                    case fdEnum.Family_Prod.ULTRA:
                        {
                            frm = new FormAddDevice(fdEnum.Family_Prod.ACC_ULTRA);
                            frm.pnlAccessory.Visible = false;
                            break;
                        }
                }

                // Families other than MAX and ULTRA (COMPACT included) get no dialog, and nothing
                // changes.
                if (frm == null) return;

                frm.ShowDialog();



                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // Returning here skips the reset of the global current device, the redraw and
                    // the AddDevice event.
                    if (RAM_Globale.Instance.currentStation == null) return;

                    // NEW DEVICE
                    {
                        frm.currentDevice.i_position = currentPosition;

                        RAM_Globale.Instance.currentStation.ls_Devices.Add(frm.currentDevice);
                    }
                }

                RAM_Globale.Instance.currentDevice = null;
                StructToForm();
                this.AddDevice(this, new System.EventArgs());

            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// The add icon appears when the button's Tag equals the selected global sub-module;
        /// otherwise the view icon appears.
        /// </summary>
        private void btnLoop_MouseHover(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;
                int subVal = System.Convert.ToInt32(btn.Tag.ToString());
                if (subVal == RAM_Globale.Instance.currentSubModule)
                    btn.Image = Dorvalia.Properties.Resources.button_add_device;
                else
                    btn.Image = Dorvalia.Properties.Resources.button_view_device;
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void btnLoop_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;
                // Removes the hover icon so only the background image remains.
                btn.Image = null;
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void btnCable_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only flips the flag and redraws.
                view_cable = !view_cable;
                StructToForm();
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void btnViewDet_Click(object sender, System.EventArgs e)
        {
            try
            {
                // StructToForm then shows or hides pnlTopTensioni and resizes the control to
                // match.
                view_tension = !view_tension;
                StructToForm();
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        #endregion

        #region --------- GESTIONE PARAMETRI CALCOLO ---------

        /// <summary>
        /// Here canUpdate is restored before the redraw, unlike in the two handlers below. The
        /// redraw assigns each box the value it already holds, so ValueChanged does not fire again.
        /// </summary>
        private void rbModeCheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!canUpdate) return;
                canUpdate = false;

                FormToStruct();

                canUpdate = true;
                StructToForm();
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void tbLen_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!canUpdate) return;
                canUpdate = false;

                FormToStruct();

                StructToForm();
                canUpdate = true;
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// All three NumericUpDowns share this handler; FormToStruct reads all three boxes,
        /// whichever one changed.
        /// </summary>
        private void nudStby_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!canUpdate) return;

                System.Windows.Forms.NumericUpDown nudControl = (System.Windows.Forms.NumericUpDown)sender;

                string check = nudControl.Tag.ToString();

                // Blocks re-entry while StructToForm reassigns the box values and the derived
                // labels are refreshed.
                canUpdate = false;

                FormToStruct();

                StructToForm();
                canUpdate = true;
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        #endregion
    }
}
