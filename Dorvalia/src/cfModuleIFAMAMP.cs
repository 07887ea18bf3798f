/*
 * Displays one module's two lines (positions 0 and 1) and edits the cable fitted to the selected
 * line. The selected line is held in the shared RAM_Globale.Instance.currentSubModule, which is -1
 * when no line is selected. On load the selection is cleared, the cable combo is filled, and
 * StructToForm draws the state. Clicking a line button first selects that line; clicking the
 * already selected line opens the add-device dialog. Changing the cable type or length replaces
 * that line's CABLE_SPI entry in currentModule.ls_Devices. canUpdate stops those change handlers
 * from rewriting the list while code itself is setting the controls.
 */
using static Dorvalia.fdEnum;
using static Dorvalia.fdFunction;
using static Dorvalia.fdStatic;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class cfModuleIFAMAMP : UserControl
    {
        /// <summary>
        /// Every handler and method here catches its own exceptions and only logs the message, so a
        /// failure leaves the control as it was and is not passed on to the caller.
        /// </summary>
        internal Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Module shown by this control, set once in the constructor; the add-device click and both
        /// cable handlers change its ls_Devices list in place.
        /// </summary>
        private FD_Module currentModule;
        /// <summary>
        /// Index parsed from the Tag of the last clicked line button ("0" or "1"); it stays 0 until
        /// a button is clicked.
        /// </summary>
        private int currentPosition;
        /// <summary>
        /// Kept false while code is setting cbSection or nudLen, so that their change handlers
        /// return at once instead of rebuilding the cable device.
        /// </summary>
        private bool canUpdate = true;
        public delegate void EventHandlerRefresh(object sender, EventArgs args);

        /// <summary>
        /// Starts with an empty delegate, so raising the event works even when nothing has
        /// subscribed; RefreshInfo raises it each time it succeeds.
        /// </summary>
        public event EventHandlerRefresh RefreshAlert = delegate { };

        public delegate void EventHandlerUpdate(object sender, EventArgs args);

        /// <summary>
        /// Raised after each line-button click that gets past the dialog step.
        /// </summary>
        public event EventHandlerUpdate AddDevice = delegate { };

        /// <summary>
        /// Toggled by btnViewDet; decides whether pnlTopTensioni is shown and counted in the
        /// control height.
        /// </summary>
        private bool view_tension = false;

        /// <summary>
        /// Toggled by either cable button; decides whether pnlSettings is shown and counted in the
        /// control height.
        /// </summary>
        private bool view_cable = false;
        private int current_len;

        public cfModuleIFAMAMP(FD_Module md)
        {
            try
            {
                InitializeComponent();
                currentModule = md;
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        private void cfCluster_Load(object sender, EventArgs e)
        {
            try
            {
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
                // The selection is reset before StructToForm, so no line gets a border and the
                // copy of the cable device into the combo is skipped. RiempiCable must run first
                // so that StructToForm finds items in the combo.
                RAM_Globale.Instance.currentSubModule = -1;
                RiempiCable(this.cbSection);

                StructToForm();
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        /// <summary>
        /// Height is 140 plus each panel that is shown: with both panels it is 140 + 65 + 85 = 290,
        /// and with only the cable panel it is 205.
        /// </summary>
        public void StructToForm()
        {
            try
            {
                // The selected line's button gets a 3 px border and the other gets none; with a
                // selection of -1 neither button has a border.
                this.btnLine1.FlatAppearance.BorderSize = RAM_Globale.Instance.currentSubModule == 0 ? 3 : 0;
                this.btnLine2.FlatAppearance.BorderSize = RAM_Globale.Instance.currentSubModule == 1 ? 3 : 0;
                this.btnCable1.Visible = (Convert.ToUInt32(this.btnCable1.Tag) == RAM_Globale.Instance.currentSubModule);
                this.btnCable2.Visible = (Convert.ToUInt32(this.btnCable2.Tag) == this.currentPosition);

                this.pnlSettings.Visible = this.view_cable;
                this.pnlTopTensioni.Visible = this.view_tension;
                int altezza = 140;
                altezza += this.view_cable ? this.pnlSettings.Height : 0;
                altezza += this.view_tension ? this.pnlTopTensioni.Height : 0;
                this.Height = altezza;

                RefreshInfo();

                if (RAM_Globale.Instance.currentSubModule >= 0)
                {
                    FD_Device fd = this.currentModule.ls_Devices.Find(x => x.i_type == fdEnum.Type_Prod.CABLE_SPI && x.i_position == RAM_Globale.Instance.currentSubModule);

                    // The old flag is saved and restored rather than set to true, because the
                    // cable handlers call this while they already hold it false and set it back
                    // themselves.
                    bool prevUpdate = this.canUpdate;
                    this.canUpdate = false;
                    // FindString matches the device's code string as the start of a combo label,
                    // since each label is the code string plus a unit suffix. With no cable
                    // device, index 0 (the placeholder) and length 1 (the nudLen minimum) are
                    // shown.
                    this.cbSection.SelectedIndex = fd != null ? this.cbSection.FindString(fd.i_code_string) : 0;
                    this.nudLen.Value = fd != null ? fd.i_number_stby : 1;
                    this.canUpdate = prevUpdate;
                }
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        public void FormToStruct()
        {
        }

        public void RefreshInfo()
        {
            try
            {
                this.lblIndexNumber0.Text = this.currentModule.GET_IndexNumber(0).ToString();
                this.lblIndexNumber1.Text = this.currentModule.GET_IndexNumber(1).ToString();

                this.lblT1.Text = this.currentModule.GET_EnergyALR(0).ToString("N2") + fdStatic.MeUnit.ENERGY;
                this.lblT2.Text = this.currentModule.GET_EnergyALR(1).ToString("N2") + fdStatic.MeUnit.ENERGY;
                this.lblR1.Text = this.currentModule.GET_CableLOSS(0).ToString("N2") + fdStatic.MeUnit.ENERGY;
                this.lblR2.Text = this.currentModule.GET_CableLOSS(1).ToString("N2") + fdStatic.MeUnit.ENERGY;

                double c1 = 250d - (this.currentModule.GET_EnergyALR(0) + this.currentModule.GET_CableLOSS(0)) - (this.currentModule.GET_EnergyALR(1) + this.currentModule.GET_CableLOSS(1));
                this.lblC1.Text = c1 > 0 ? c1.ToString("N2") + fdStatic.MeUnit.ENERGY : "0" + fdStatic.MeUnit.ENERGY;

                RefreshAlert(this, new EventArgs());
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        /// <summary>
        /// Binds cb to a table whose first row is the SW_EMPTY placeholder, so index 0 always means
        /// "no cable" to the handlers below. Each CABLE_SPI code then gets a row labelled with its
        /// product code_string, or with "_" plus the enum name when that string is empty. A code
        /// whose lookup throws is logged and left out. The value column holds the enum, so
        /// SelectedValue can be cast back to Codice_Prodotto.
        /// </summary>
        private void RiempiCable(ComboBox cb)
        {
            try
            {
                System.Data.DataSet ds = new DataSet();
                ds.Tables.Add();

                var col1 = new System.Data.DataColumn("Indice", typeof(System.Enum));
                var col2 = new System.Data.DataColumn("Label", typeof(string));
                ds.Tables[0].Columns.Add(col1);
                ds.Tables[0].Columns.Add(col2);

                ds.Tables[0].Rows.Add(fdEnum.Codice_Prodotto.SW_EMPTY, "-- " + fdFunction.GET_String("_Seleziona") + " --");
                foreach (var Code in fdStatic.DicLs_Module[Type_Prod.CABLE_SPI])
                {
                    try
                    {
                        ds.Tables[0].Rows.Add(Code, (!string.IsNullOrEmpty(fdFunction.GET_ProductInfo(Code, "code_string")) ? fdFunction.GET_ProductInfo(Code, "code_string") : "_" + Code.ToString()) + fdStatic.MeUnit.COPPER);
                    }
                    catch (Exception err)
                    {
                        this.logger.Error(err.Message);
                    }
                }
                cb.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count == 0) return;
                cb.SelectedIndex = 0;
                cb.DisplayMember = "Label";
                cb.ValueMember = "Indice";
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        private void btnLoop_Click(object sender, EventArgs e)
        {
            try
            {
                Button bt = (Button)sender;

                // Both line buttons share this handler; their Tag ("0" or "1") gives the line
                // position.
                this.currentPosition = Convert.ToInt32(bt.Tag.ToString());

                if (this.currentPosition != RAM_Globale.Instance.currentSubModule)
                {
                    RAM_Globale.Instance.currentSubModule = this.currentPosition;
                }
                else
                {
                    // A click on the line that is already selected opens the dialog. On OK, the
                    // new device takes this line's position and is appended to the module.
                    FormAddDevice frm = new FormAddDevice(fdEnum.Family_Prod.SPIDEVICE);
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // With no module the click ends here, so the panel is not refreshed
                        // and AddDevice is not raised.
                        if (this.currentModule == null) return;
                        frm.currentDevice.i_position = this.currentPosition;
                        this.currentModule.ls_Devices.Add(frm.currentDevice);
                    }
                }

                // Runs after the add; a device added above goes to this control's module.
                RAM_Globale.Instance.currentModule = this.currentModule;
                RAM_Globale.Instance.currentDevice = null;

                StructToForm();

                AddDevice(this, new EventArgs());
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        private void btnLoop_MouseHover(object sender, EventArgs e)
        {
            try
            {
                Button bt = (Button)sender;
                int index = Convert.ToInt32(bt.Tag.ToString());
                // Over the selected line the button shows the add icon, and over any other line it
                // shows the view icon; MouseLeave clears the icon again.
                bt.Image = index == RAM_Globale.Instance.currentSubModule ? Dorvalia.Properties.Resources.button_add_device : Dorvalia.Properties.Resources.button_view_device;
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        private void btnLoop_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Button bt = (Button)sender;
                bt.Image = null;
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        private void btnCable_Click(object sender, EventArgs e)
        {
            try
            {
                // Both cable buttons toggle the same panel, whichever of them is clicked.
                this.view_cable = !this.view_cable;
                StructToForm();
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        private void btnViewDet_Click(object sender, EventArgs e)
        {
            try
            {
                this.view_tension = !this.view_tension;
                StructToForm();
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        private void rbModeCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.canUpdate) return;
                this.canUpdate = false;
                FormToStruct();
                // The flag is set back before StructToForm, which saves and restores it on its
                // own.
                this.canUpdate = true;
                StructToForm();
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        private void tbLen_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.canUpdate) return;

                try
                {
                    this.current_len = Convert.ToInt32(this.tbLen.Text);
                    // The value is capped at the IFAMEVAC maximum length. If that limit were 500,
                    // text "800" would store 500. current_len is written only here.
                    this.current_len = this.current_len > fdStatic.DicInt_MAXCABLE[fdEnum.Codice_Prodotto.IFAMEVAC] ? fdStatic.DicInt_MAXCABLE[fdEnum.Codice_Prodotto.IFAMEVAC] : this.current_len;
                }
                catch (Exception err)
                {
                    this.logger.Error(err.Message);
                    // Resetting the text raises this handler again while canUpdate is still true,
                    // and that second pass parses "0".
                    this.tbLen.Text = "0";
                }
                this.canUpdate = false;
                FormToStruct();
                StructToForm();
                this.canUpdate = true;
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        private void cbSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when the selection has been cleared, and the handler does
                // nothing in that case.
                if (!this.canUpdate || this.cbSection.SelectedIndex < 0) return;
                ComboBox cb = (ComboBox)sender;

                int position = RAM_Globale.Instance.currentSubModule;
                this.canUpdate = false;
                // At most one CABLE_SPI device at the selected position is removed. A new one is
                // added only for a real cable row, with the type from the combo and the length
                // from nudLen, so choosing the placeholder removes the cable.
                this.currentModule.ls_Devices.Remove(this.currentModule.ls_Devices.Find(x => x.i_position == position && x.i_type == Type_Prod.CABLE_SPI));
                if (this.cbSection.SelectedIndex != 0) this.currentModule.ls_Devices.Add(new FD_Device((fdEnum.Codice_Prodotto)this.cbSection.SelectedValue, (int)nudLen.Value, position, 1));

                // StructToForm runs while the flag is false, so the values it writes back into the
                // combo and nudLen do not start this handler again.
                StructToForm();
                FormToStruct();
                this.canUpdate = true;
                RefreshInfo();
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.canUpdate || this.cbSection.SelectedIndex < 0) return;
                NumericUpDown nud = (NumericUpDown)sender;
                int position = RAM_Globale.Instance.currentSubModule;
                this.canUpdate = false;
                // The device is rebuilt with the new length rather than changed in place. For
                // example, after a change from 1 to 50 the line holds a new device of the same
                // type with length 50. StructToForm is not called, since nudLen already shows the
                // value.
                this.currentModule.ls_Devices.Remove(this.currentModule.ls_Devices.Find(x => x.i_position == position && x.i_type == Type_Prod.CABLE_SPI));
                if (this.cbSection.SelectedIndex != 0) this.currentModule.ls_Devices.Add(new FD_Device((fdEnum.Codice_Prodotto)this.cbSection.SelectedValue, (int)nudLen.Value, position, 1));

                FormToStruct();
                this.canUpdate = true;
                RefreshInfo();
            }
            catch (Exception err)
            {
                this.logger.Error(err.Message);
            }
        }
    }
}
