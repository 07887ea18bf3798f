using NLog;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    /// <summary>
    /// Device picker for one family of fdStatic.DicLs_Device. currentDevice is rebuilt whenever
    /// the code changes, and pnlAccessory hosts a cfAccessory on it, so options and accessories
    /// are set before OK. On OK the caller only sets the position and adds currentDevice.
    /// </summary>
    public partial class FormAddDevice : Form
    {
        internal Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public FD_Device currentDevice;
        private cfAccessory cf_accessory;

        public FormAddDevice(fdEnum.Family_Prod family)
        {
            try
            {
                InitializeComponent();

                fdFunction.RiempiComboCodice(cbCode, fdStatic.DicLs_Device[family].ToList());

                SET_Device();
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
        }

        /// <summary>
        /// Builds a new device for the chosen code with the chosen count, and a new cfAccessory
        /// for it. Choosing the code already shown changes nothing.
        /// </summary>
        private void SET_Device()
        {
            try
            {
                // While the combo is being filled SelectedValue is not yet a code.
                if (!(cbCode.SelectedValue is fdEnum.Codice_Prodotto)) return;
                fdEnum.Codice_Prodotto code = (fdEnum.Codice_Prodotto)cbCode.SelectedValue;
                if (currentDevice != null && currentDevice.i_code == code) return;

                fdStatic.CodeInfo info = new fdStatic.CodeInfo(code);
                int number = Convert.ToInt32(nudNumber.Value);
                // Every unit starts in alarm.
                currentDevice = new FD_Device(code, number, 0, number);
                pnlLogo.BackgroundImage = info.image;

                if (cf_accessory != null)
                {
                    pnlAccessory.Controls.Remove(cf_accessory);
                    cf_accessory.Dispose();
                }
                cf_accessory = new cfAccessory(ref currentDevice);
                // SET_Code fills the option lists before the control loads, because its Load
                // selects the default options in them and writes them to the device.
                cf_accessory.SET_Code(info);
                // As in the device row, the options are redrawn from what the device stores.
                cf_accessory.Refresh += (s, args) => SET_Height();
                cf_accessory.Dock = DockStyle.Fill;
                pnlAccessory.Controls.Add(cf_accessory);

                if (Visible) SET_Height();
            }
            catch (Exception e) { logger.Error(e.Message); }
        }

        /// <summary>
        /// Fits the form to the options the device shows. cfAccessory sums the heights of its
        /// visible sections, which it can only tell once the form is on screen.
        /// </summary>
        private void SET_Height()
        {
            try
            {
                if (cf_accessory != null) cf_accessory.StructToForm();
                pnlAccessory.Height = cf_accessory != null ? Math.Min(cf_accessory.h, 500) : 0;
                ClientSize = new Size(ClientSize.Width, Padding.Vertical + pnlMain.Height - pnlMain.ClientSize.Height + lblTitle.Height + pnlTop.Height + (pnlAccessory.Visible ? pnlAccessory.Height : 0) + pnlButtons.Height);
            }
            catch (Exception e) { logger.Error(e.Message); }
        }

        private void cbCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            SET_Device();
        }
        private void nudNumber_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (currentDevice == null) return;
                int number = Convert.ToInt32(nudNumber.Value);

                // SET_MAX compares with the count before the change, so it runs first.
                cf_accessory.SET_MAX(number);
                // The units in alarm follow the count while all of them are in alarm.
                if (currentDevice.i_number_alarm == currentDevice.i_number_stby) currentDevice.i_number_alarm = number;
                // Accessory quantities are totals for all the units, so they scale with the count;
                // their units in alarm follow in the same way.
                foreach (FD_Device a in currentDevice.ls_accessories)
                {
                    bool all = a.i_number_alarm == a.i_number_stby;
                    a.i_number_stby = a.i_number_stby / currentDevice.i_number_stby * number;
                    if (all) a.i_number_alarm = a.i_number_stby;
                }
                currentDevice.i_number_stby = number;

                cf_accessory.StructToForm();
                cf_accessory.FormToStruct();
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a chosen code the dialog stays open.
                if (currentDevice == null) return;

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void FormAddDevice_Load(object sender, EventArgs e)
        {
            try
            {
                //Traduzione
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        private void FormAddDevice_Shown(object sender, EventArgs e)
        {
            SET_Height();
            // The form was centred at its designed height.
            CenterToScreen();
        }
    }
}
