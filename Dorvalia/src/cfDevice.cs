/*
 * Shows one FD_Device as a collapsible card: a header with logo, editable label, standby and alarm
 * loads, unit count and colour, over an embedded cfAccessory panel. The constructor stores the
 * device and hands the same object to cfAccessory. Load translates the control texts and renders.
 * StructToForm copies device data onto the controls after each change: settings toggle, the +/-
 * buttons and accessory refreshes. Delete detaches the device from the global current module and
 * station and raises EV_RefreshAll so a parent can rebuild. Clicking the card publishes the device
 * as the global current device.
 */
using Dorvalia.Properties;

using NLog ;

using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;


namespace Dorvalia
{
    public partial class cfDevice : UserControl
    {
        #region Inizializzazione

        #region Variabili

        // event gen per eliminare il device
        public delegate void EventHandlerDelete(object sender, EventArgs args);
        /// <summary>
        /// Raised only after a confirmed delete; the empty delegate lets it be raised with no
        /// subscribers without a null check.
        /// </summary>
        public event EventHandlerDelete EV_RefreshAll = delegate { };

        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        /// <summary>
        /// Raised at the end of every successful StructToForm, so listeners hear about each
        /// re-render of this card.
        /// </summary>
        public event EventHandlerUpdate EV_RefreshAlert = delegate { };


        // sistema di log
        internal Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// While false, btnSettings_Click ignores the expand/collapse toggle; it starts true.
        /// </summary>
        private bool canUpdate = true;

        public cfDevice(FD_Device ds)
        {
            try
            {
                // Must run first, because it creates pnlAccessory, which the accessory panel is
                // added to below.
                InitializeComponent();
                currentDevice = ds;

                // The accessory panel edits the same FD_Device instance this card displays.
                cf_accessory = new cfAccessory(ref currentDevice);
                // An accessory change re-renders the header, whose StructToForm already raises
                // EV_RefreshAlert, and then raises it once more.
                cf_accessory.Refresh += (s, args) => { StructToForm(); EV_RefreshAlert(this, new EventArgs()); };
                pnlAccessory.Controls.Add(cf_accessory);
                cf_accessory.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

        }
        /// <summary>
        /// Texts are translated through the global dictionary before StructToForm fills in the
        /// data-driven labels.
        /// </summary>
        private void cfCluster_Load(object sender, EventArgs e)
        {
            try
            {

                // inizializzo
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(this), RAM_Globale.Instance.i_Dictionary);

                // computo il form
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        #endregion

        #endregion

        #region Visualizzazione e Impostazione

        public FD_Device currentDevice;
        private bool view_settings = false;
        public cfAccessory cf_accessory;

        // struttura dati al form
        private void StructToForm()
        {

            // The logo lookup has its own try so a failed code lookup leaves an empty logo while
            // the rest still renders.
            try
            {
                // device logo
                try { pnlDeviceLogo.BackgroundImage = new fdStatic.CodeInfo(currentDevice.i_code).image; }
                catch (Exception e) { logger.Error(e.Message); pnlDeviceLogo.BackgroundImage = null; }

                // codice prodotto
                lblCodiceProdotto.Text = currentDevice.i_label;

                // consumo stby
                lblStby.Text = currentDevice.GET_LoadSTD(1, true).ToString("0.00") + " " + fdStatic.MeUnit.POWER;

                // consumo alr
                lblAlr.Text = currentDevice.GET_LoadALR(1, true).ToString("0.00") + " " + fdStatic.MeUnit.POWER;

                // imposto
                imgStby.Visible = currentDevice.GET_LoadSTD(1, true) > 0;
                // The icon and value for a load are hidden when that load is zero or less.
                lblStby.Visible = currentDevice.GET_LoadSTD(1, true) > 0;
                imgAlarm.Visible = currentDevice.GET_LoadALR(1, true) > 0;
                lblAlr.Visible = currentDevice.GET_LoadALR(1, true) > 0;

                // numero dispositivi
                lblNumber.Text = currentDevice.i_number_stby.ToString();

                // view
                btnSettings.BackgroundImage = view_settings ? Resources.button_set_devices : Resources.button_close_devices;
                // The accessory panel is shown only in settings mode and is re-rendered either
                // way.
                cf_accessory.Visible = view_settings;
                cf_accessory.StructToForm(false);

                // display incremento decremento
                if (currentDevice.i_type == fdEnum.Type_Prod.LD_ASP)
                {
                    // Only LD_ASP devices change the +/- visibility here, hiding both when i_opt1
                    // is 1; other types keep the current visibility.
                    btnDecreaseElements.Visible = currentDevice.i_opt1 == 1 ? false : true;
                    btnIncreaseElements.Visible = currentDevice.i_opt1 == 1 ? false : true;
                }

                // scelgo altezza
                this.Height = view_settings ? cf_accessory.h + 63 : 63;

                // color 
                pnlColor.BackColor = currentDevice.i_color;

                // display decremento
                if (currentDevice.i_number_stby == 1) { btnDecreaseElements.Visible = false; }

                // update module
                EV_RefreshAlert(this, new EventArgs());

            }
            catch (Exception ex) { logger.Error(ex.Message); }

        }
        private void FormToStruct()
        {
        }

        private void pnlDispositivo_Click(object sender, EventArgs e)
        {
            // Clicking the card background makes this device the global current device.
            RAM_Globale.Instance.currentDevice = currentDevice;
        }

        #endregion

        #region Button Event

        // setting view
        private void btnSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // controllo locked
                if (canUpdate == false) return;

                // view setting
                view_settings = !view_settings;
                // Re-rendering after the flip changes the icon, accessory visibility and the card
                // height.
                StructToForm();
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }

        //button elimina dispositivo
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Only an OK answer deletes; the module and station lists are each checked and cleaned
            // independently, and the card is not removed from its parent here.
            try
            {
                // mando messaggio di warning
                if (fdFunction.SendMessage(1) == DialogResult.OK)
                {
                    // rimuovo module
                    if (RAM_Globale.Instance.currentModule != null && RAM_Globale.Instance.currentModule.ls_Devices.Contains(currentDevice))
                    {
                        RAM_Globale.Instance.currentModule.ls_Devices.Remove(currentDevice);
                    }

                    // rimuovo station
                    if (RAM_Globale.Instance.currentStation != null && RAM_Globale.Instance.currentStation.ls_Devices.Contains(currentDevice))
                    {
                        RAM_Globale.Instance.currentStation.ls_Devices.Remove(currentDevice);
                    }


                    // aggiorno tutto
                    EV_RefreshAll(this, new EventArgs());
                }


            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }

        // button decremento alimentatori
        private void btnDecreaseElements_Click(object sender, EventArgs e)
        {
            // The alarm count follows the standby count only while they are equal: 3/3 becomes
            // 2/2, but 3 standby with 1 alarm becomes 2/1.
            if (currentDevice.i_number_alarm == currentDevice.i_number_stby)
            {
                currentDevice.i_number_alarm -= 1;
                currentDevice.i_number_stby -= 1;
            }
            else
            {
                currentDevice.i_number_stby -= 1;
            }

            foreach (var a in currentDevice.ls_accessories)
            {
                // Accessories of devices other than EWT100/EWT100B get the same one-step rule as
                // the device.
                if (currentDevice.i_code != fdEnum.Codice_Prodotto.EWT100 && currentDevice.i_code != fdEnum.Codice_Prodotto.EWT100B)
                {
                    if (a.i_number_alarm == a.i_number_stby)
                    {
                        a.i_number_alarm -= 1;
                        a.i_number_stby -= 1;
                    }
                    else
                    {
                        a.i_number_stby -= 1;
                    }
                }

                else
                {
                    // The device count is already decremented, so +1 is the old count and the
                    // accessory drops one device's integer share: 6 accessories, device 3→2, gives
                    // 6 - 6/3 = 4.
                    a.i_number_stby = a.i_number_stby - (a.i_number_stby / (currentDevice.i_number_stby + 1));
                }

            }

            // There is no lower-bound check in this handler; hiding the button at 1 is what stops
            // going below one.
            if (currentDevice.i_number_stby == 1) { btnDecreaseElements.Visible = false; }
            StructToForm();


        }


        // button incremento alimentatori
        private void btnIncreaseElements_Click(object sender, EventArgs e)
        {
            if (currentDevice.i_number_alarm == currentDevice.i_number_stby)
            {
                currentDevice.i_number_alarm += 1;
                currentDevice.i_number_stby += 1;
            }
            else
            {
                currentDevice.i_number_stby += 1;
            }

            foreach (var a in currentDevice.ls_accessories)
            {

                if (currentDevice.i_code != fdEnum.Codice_Prodotto.EWT100 && currentDevice.i_code != fdEnum.Codice_Prodotto.EWT100B)
                {
                    if (a.i_number_alarm == a.i_number_stby)
                    {
                        a.i_number_stby += 1;
                        a.i_number_alarm += 1;
                    }
                    else
                    {
                        a.i_number_stby += 1;
                    }
                }
                else
                {
                    // The device count is already incremented, so -1 is the old count: 4
                    // accessories, device 2→3, gives 4 + 4/2 = 6.
                    a.i_number_stby = a.i_number_stby + (a.i_number_stby / (currentDevice.i_number_stby - 1));
                }


            }

            // Re-shown once above one; StructToForm may still hide it for an LD_ASP device with
            // i_opt1 equal to 1.
            if (currentDevice.i_number_stby > 1) { btnDecreaseElements.Visible = true; }

            StructToForm();

        }

        // nome 
        private void lblCodiceProdotto_TextChanged(object sender, EventArgs e)
        {
            // Writes every edit straight to the device, including the text StructToForm sets,
            // which just writes the same label back.
            currentDevice.i_label = lblCodiceProdotto.Text;
        }

        #endregion
    }
}
