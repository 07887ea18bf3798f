/*
 * A WinForms user control that edits the accessories and alarm settings of one FD_Device. It shows
 * only the panels that fit the device type and writes every edit straight back into that device.
 * cfAccessory_Load fills the type-specific combos, translates the controls, runs StructToForm to
 * copy device state into the controls and set panel visibility, and then runs FormToStruct once to
 * write the shown state back. After that, every editable control raises control_Changed, which
 * calls FormToStruct; FormToStruct rebuilds the device's accessory list for its type and raises
 * Refresh. The canUpdate flag is shared by all methods: it is switched off while controls are set
 * from code, so those change events are ignored instead of writing half-built state into the
 * device. For some types, separate handlers import counts from an .ips file or add and remove
 * accessory rows in a grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using PipeStudio;
using NodeType = PipeStudio.PipeEnum.NodeType;
using Dorvalia.Properties;
using NLog;

namespace Dorvalia
{
    public partial class cfAccessory : UserControl
    {
        /// <summary>
        /// Each method catches its own exceptions and sends them here, so a failure is logged and
        /// swallowed rather than passed to the caller.
        /// </summary>
        internal Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The device being edited. StructToForm reads it, FormToStruct and the button handlers
        /// modify its fields and accessory list in place, and only cfAccessory_Load checks it for
        /// null.
        /// </summary>
        public FD_Device currentDevice;
        /// <summary>
        /// Height needed by the visible content. StructToForm recomputes it as the sum of the
        /// heights of pnlMain's visible children; 270 applies only until then. For a detector with
        /// no siren base it is label2 30 + pnlAC 71 + pnlAlarm 29 = 130.
        /// </summary>
        public int h = 270;
        /// <summary>
        /// Re-entry guard. While false, control_Changed ignores change events, so filling or
        /// selecting controls from code does not write back into the device.
        /// </summary>
        private Boolean canUpdate = true;
        /// <summary>
        /// Backing table for dgvAccLight. Its three columns hold, in order, the accessory code as
        /// text, its sub-description and its quantity per device.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Keeps the device reference passed in and binds the grid once. Later refreshes only clear
        /// and refill the table rows.
        /// </summary>
        public cfAccessory(ref FD_Device dev)
        {
            try
            {
                InitializeComponent();
                this.currentDevice = dev;
                // The columns are left unnamed and addressed by index: dgvAcc_DataBindingComplete
                // sizes columns 0 to 2, and btnRem_Click reads the code from cell 0, so their
                // order must match the row arrays built in StructToForm.
                dt.Columns.Add(new DataColumn());
                dt.Columns.Add(new DataColumn());
                dt.Columns.Add(new DataColumn());
                dgvAccLight.DataSource = dt;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
        }

        /// <summary>
        /// Runs once when the control loads. A null device leaves every control in its designer
        /// state.
        /// </summary>
        private void cfAccessory_Load(object sender, EventArgs e)
        {
            try
            {
                if (currentDevice == null)
                { return; }

                // Only detectors, sounders and speakers need combos filled before StructToForm,
                // because StructToForm selects values in cbOb, cbTone, cbPlexi and cbWatt for
                // those types.
                switch (currentDevice.i_type)
                {
                    case fdEnum.Type_Prod.LD_SND:
                    case fdEnum.Type_Prod.LD_DET:
                        // Filling a combo fires SelectedIndexChanged, which is wired to
                        // control_Changed. With the guard off, those events do not write a partly
                        // filled form into the device.
                        canUpdate = false;
                        try
                        {
                            fdFunction.RiempiComboTone(cbTone, fdStatic.DicInt_AlarmTone);
                            fdFunction.RiempiComboCodice(cbOb, fdStatic.DicLs_Device[fdEnum.Family_Prod.OBB_BASE].ToList());
                            fdFunction.RiempiComboCodice(cbOpt, fdStatic.DicLs_Device[fdEnum.Family_Prod.OPT_BASE].ToList());
                            // FormToStruct treats index 0 of cbPlexi as "no accessory" and adds a
                            // plexi accessory only for other indexes.
                            fdFunction.RiempiComboCodice(cbPlexi, fdStatic.DicLs_Device[fdEnum.Family_Prod.ACC_SND2000].ToList(), true);
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                        canUpdate = true;
                        break;
                    case fdEnum.Type_Prod.SPI_PROJECTOR:
                    case fdEnum.Type_Prod.SPI_WALL:
                    case fdEnum.Type_Prod.SPI_CEILING:
                    case fdEnum.Type_Prod.SPI_COLUMN:
                    case fdEnum.Type_Prod.SPI_HORN:
                    case fdEnum.Type_Prod.SPI_CUSTOM:
                    case fdEnum.Type_Prod.SPI_WALL_TWO_WAYS:
                    case fdEnum.Type_Prod.SPI_FALSE_CEILING:
                        canUpdate = false;
                        try
                        {
                            // DicInt_SpeakerPwr is indexed directly by the device code. A code
                            // with no entry throws, the inner catch logs it, and cbWatt stays
                            // empty.
                            fdFunction.RiempiComboSpi(cbWatt, fdStatic.DicInt_SpeakerPwr[currentDevice.i_code].ToList());
                            // For the custom speaker, StructToForm sets nudManualWATT again from
                            // i_opt1 right after this, so the value from i_load_alr shows only if
                            // that later step does not reach it.
                            if (currentDevice.i_code == fdEnum.Codice_Prodotto.SW_CUSTOM_SPEAKER)
                            {
                                // Decimal arithmetic: an i_load_alr of 500 gives 500 / 1000 * 24 =
                                // 12.
                                this.nudManualWATT.Value = (Decimal)currentDevice.i_load_alr / 1000 * 24;
                            }
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                        canUpdate = true;
                        break;
                }

                // Translates every control under pnlMain using the global dictionary. This runs
                // before StructToForm, which then sets some label texts itself (lblExp,
                // lblIPS24024DT, lblTotalDevices and the imported counts).
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(this.pnlMain), RAM_Globale.Instance.i_Dictionary);
                // Copies the device into the form and picks the visible panels. Some types also
                // clamp device values here, such as a detector's alarm count.
                StructToForm();

                // StructToForm sets canUpdate back to true only if it reaches its end. If it
                // failed partway, the flag stays false and the write-back below is skipped.
                if (canUpdate == true)
                {
                    canUpdate = false;
                    // Writes the shown state back once, so the device holds what the form shows,
                    // for example a rebuilt accessory list or the encoded tone index.
                    FormToStruct();
                    canUpdate = true;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Copies device state into the controls, with canUpdate off throughout. Panel visibility
        /// is collected in local flags and applied in one block at the end. from_new is used only
        /// by the sounder branch: when true, the alarm maxima are left as SET_MAX set them.
        /// </summary>
        public void StructToForm(bool from_new = false)
        {
            try
            {
                canUpdate = false;
                // Every panel starts hidden, and only the branch for the device's type turns its
                // panels on.
                Boolean pnlAC_ = false, pnlIPG_ = false, pnlAlarm_ = false, pnlSirene_ = false, pnlAlarmSirene_ = false, pnlIFF_ = false, pnlFA_ = false;
                Boolean pnlManualLoad_ = false, pnlManualLoadCustom_ = false, pnlLights_ = false, pnlFBox_ = false, pnlPlexi_ = false, pnlBTN_ = false;

                switch (currentDevice.i_type)
                {
                    // Light devices list their accessories in the grid. Only codes mapped in
                    // DicEnum_ProductToAccessoryFamily get the grid, filled with accessories of
                    // the mapped family.
                    case fdEnum.Type_Prod.LD_LIG://fireVibes
                        {
                            nudFireVibesAcc.Visible = false;
                            // Resets the per-add quantity to 1 and hides it, because for this type
                            // btnAdd_Click always adds one unit per device.
                            nudFireVibesAcc.Value = 1;
                            if (fdStatic.DicEnum_ProductToAccessoryFamily.ContainsKey(currentDevice.i_code))
                            {
                                fdFunction.RiempiComboCodice(cbAccLight, fdStatic.DicLs_Device[fdStatic.DicEnum_ProductToAccessoryFamily[currentDevice.i_code]].ToList(), true);
                                pnlLights_ = true;
                                dt.Rows.Clear();
                                foreach (var v in currentDevice.ls_accessories)
                                {
                                    // Accessory quantities are stored as totals across all
                                    // devices, so integer division gives the per-device figure: 12
                                    // on 4 devices shows 3. A device count of 0 throws here, and
                                    // the outer catch skips the visibility block and the canUpdate
                                    // reset.
                                    dt.Rows.Add(new object[] { v.i_code.ToString(), v.i_subdescription, v.i_number_stby / currentDevice.i_number_stby });
                                }
                            }
                            else
                            {
                                pnlLights_ = false;
                                dt.Rows.Clear();
                            }
                            break;
                        }
                    // For sounders, cbOb shows the device's own code. The tone and flash mode are
                    // decoded from i_load_index.
                    case fdEnum.Type_Prod.LD_SND://buzzer
                        pnlSirene_ = true;
                        try
                        {
                            cbOb.SelectedValue = currentDevice.i_code;
                            pnlSirene_ = true;
                            // Both flash options are enabled only for codes in LstCode_FlashBASE.
                            // Otherwise the selection is forced to no flash.
                            rbFLASHHI.Enabled = fdStatic.LstCode_FlashBASE.Contains(currentDevice.i_code);
                            rbFLASHLO.Enabled = fdStatic.LstCode_FlashBASE.Contains(currentDevice.i_code);
                            if (rbFLASHHI.Enabled == false) { rbNOFLASH.Checked = true; }

                            // i_load_index packs tone and flash mode: 0–14 means no flash, 15–29
                            // means flash high, and 30 or more means flash low, with the tone as
                            // the remainder. For example, 33 selects FLASH Low with tone 3.
                            // FormToStruct encodes it back by adding 15 or 30.
                            if (currentDevice.i_load_index > 29)
                            {
                                rbFLASHLO.Checked = true;
                                cbTone.SelectedValue = currentDevice.i_load_index - 30;
                            }
                            else if (currentDevice.i_load_index > 14)
                            {
                                rbFLASHHI.Checked = true;
                                cbTone.SelectedValue = currentDevice.i_load_index - 15;
                            }
                            else
                            {
                                rbNOFLASH.Checked = true;
                                cbTone.SelectedValue = currentDevice.i_load_index;
                            }
                            // The plexi panel appears only when the code's accessory family is
                            // ACC_SND2000. The first accessory in the list is taken as the plexi
                            // choice.
                            if (fdStatic.DicEnum_ProductToAccessoryFamily.ContainsKey(currentDevice.i_code))
                            {
                                if (fdStatic.DicEnum_ProductToAccessoryFamily[currentDevice.i_code] == fdEnum.Family_Prod.ACC_SND2000)
                                {
                                    pnlPlexi_ = true;
                                    if (currentDevice.ls_accessories.Count != 0)
                                    {
                                        cbPlexi.SelectedValue = currentDevice.ls_accessories[0].i_code;
                                    }
                                }
                            }
                            // When called from SET_MAX with from_new true, the maxima were just
                            // set to the new count, and resetting them from i_number_stby would
                            // undo that.
                            if (from_new == false)
                            {
                                nudAlarm.Maximum = currentDevice.i_number_stby;
                                nudAlarmSirens.Maximum = currentDevice.i_number_stby;
                            }
                            // NumericUpDown throws when Value is outside its range. The catch
                            // below then retries after setting the maxima from i_number_stby,
                            // regardless of from_new.
                            nudAlarm.Value = currentDevice.i_number_alarm;
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                            nudAlarm.Maximum = currentDevice.i_number_stby;
                            nudAlarmSirens.Maximum = currentDevice.i_number_stby;
                            nudAlarm.Value = currentDevice.i_number_alarm;
                        }
                        break;
                    // The SPS24060S and SPS24160S codes show no accessory panels at all.
                    case fdEnum.Type_Prod.LD_DEV:
                        if (!(currentDevice.i_code == fdEnum.Codice_Prodotto.SPS24060S || currentDevice.i_code == fdEnum.Codice_Prodotto.SPS24160S))
                        {
                            // EWT100 and EWT100B list accessories in the grid against a capacity
                            // limit instead of using an alarm count.
                            if (currentDevice.i_code == fdEnum.Codice_Prodotto.EWT100 || currentDevice.i_code == fdEnum.Codice_Prodotto.EWT100B)//firevibes
                            {
                                int count = 0;
                                int max_value = 0;
                                int fireVibesCount = 0;
                                // Adds up the per-device quantities of XWT100/XWT100B accessories.
                                // Each one raises the limit by 32, capped at 128. For example, an
                                // XWT100 total of 6 on 3 devices counts 2, giving a limit of 96.
                                foreach (FD_Device fireVibes in currentDevice.ls_accessories.FindAll(x => x.i_code == fdEnum.Codice_Prodotto.XWT100 || x.i_code == fdEnum.Codice_Prodotto.XWT100B)) { fireVibesCount += fireVibes.i_number_stby / currentDevice.i_number_stby; }
                                switch (fireVibesCount)
                                {
                                    case 0:
                                        max_value = 32;
                                        break;
                                    case 1:
                                        max_value = 64;
                                        break;
                                    case 2:
                                        max_value = 96;
                                        break;
                                    default:
                                        max_value = 128;
                                        break;
                                }
                                pnlAlarm_ = false;
                                pnlLights_ = true;
                                nudFireVibesAcc.Visible = true;
                                // The family lookup here is not guarded by ContainsKey. A code
                                // without a mapping throws, and the outer catch logs it.
                                fdFunction.RiempiComboCodice(cbAccLight, fdStatic.DicLs_Device[fdStatic.DicEnum_ProductToAccessoryFamily[currentDevice.i_code]].ToList(), true);
                                dt.Rows.Clear();
                                foreach (FD_Device acc in currentDevice.ls_accessories)
                                {
                                    dt.Rows.Add(new object[] { acc.i_code.ToString(), acc.i_subdescription, acc.i_number_stby / currentDevice.i_number_stby });
                                    // LID200ALR and LID200ALW rows are listed but not counted
                                    // toward the limit. Four other units out of a limit of 64 show
                                    // as "4/64".
                                    if (acc.i_code != fdEnum.Codice_Prodotto.LID200ALR && acc.i_code != fdEnum.Codice_Prodotto.LID200ALW)
                                    {
                                        count += acc.i_number_stby / currentDevice.i_number_stby;
                                    }
                                }

                                lblTotalDevices.Visible = true;
                                lblTotalDevices.Text = string.Format("{0}/{1}", count, max_value);
                            }
                            else//Altro accessorio generico
                            {
                                // Other generic devices only choose how many units are in alarm,
                                // capped at the device count.
                                pnlAlarm_ = true;
                                nudAlarm.Maximum = currentDevice.i_number_stby;
                                nudAlarm.Value = currentDevice.i_number_alarm;
                            }
                        }
                        break;
                        // I/O modules always show the alarm count. Codes in LstCode_FBox100 also
                        // show the FBOX100 option, and codes in LstCode_manualLoad also show the
                        // manual load.
                        case fdEnum.Type_Prod.LD_IOM://Modulo I/O
                        pnlAlarm_ = true;
                        #region FBOX100
                        if (fdStatic.LstCode_FBox100.Contains(currentDevice.i_code))
                        {
                            pnlFBox_ = true;
                            if (currentDevice.ls_accessories.Exists(x => x.i_code == fdEnum.Codice_Prodotto.FBOX100))
                            { this.cbFBOX.Checked = true; }
                            else
                            { this.cbFBOX.Checked = false; }
                        }
                        else
                        {
                            pnlFBox_ = false;
                            cbFBOX.Checked = false;
                        }
                        #endregion FBOX100
                        #region MANUALLOAD
                        // nudLoad takes i_load_alr from the SW_LOAD accessory. If several exist,
                        // the last one wins.
                        if (fdStatic.LstCode_manualLoad.Contains(currentDevice.i_code))
                        {
                            pnlManualLoad_ = true;
                            foreach (FD_Device dev in currentDevice.ls_accessories)
                            {
                                if (dev.i_code == fdEnum.Codice_Prodotto.SW_LOAD)
                                {
                                    this.nudLoad.Value = Convert.ToDecimal(dev.i_load_alr);
                                }
                            }
                        }
                        #endregion MANUALLOAD

                        nudAlarm.Maximum = currentDevice.i_number_stby;
                        nudAlarm.Value = currentDevice.i_number_alarm;
                        break;
                    // Push buttons always show the alarm count. The cover, CTS01 and INPROTCP
                    // options are shown for every code except EM600HUSHBUTTON.
                    case fdEnum.Type_Prod.LD_BTN://Pulsante
                        pnlAlarm_ = true;
                        if (currentDevice.i_code != fdEnum.Codice_Prodotto.EM600HUSHBUTTON)
                        {
                            pnlBTN_ = true;
                            #region CTS01
                            if (currentDevice.ls_accessories.Any(x => x.i_code == fdEnum.Codice_Prodotto.CTS01))
                            { this.cbCTS01.Checked = true; }
                            else
                            { this.cbCTS01.Checked = false; }
                            #endregion CTS01
                            #region INPROTCP
                            if (currentDevice.ls_accessories.Any(x => x.i_code == fdEnum.Codice_Prodotto.INPROTCP))
                            { this.cbINPROTCP.Checked = true; }
                            else
                            { this.cbINPROTCP.Checked = false; }
                            #endregion INPROTCP
                            #region COVER
                            // IACPP10 is checked first, so if both covers are present the form
                            // shows IACPP10. With neither present, rbNone is selected.
                            if (currentDevice.ls_accessories.Any(x => x.i_code == fdEnum.Codice_Prodotto.IACPP10))
                            { this.rbIACPP20.Checked = false; this.rbIACPP10.Checked = true; this.rbNone.Checked = false; }
                            else if (currentDevice.ls_accessories.Any(x => x.i_code == fdEnum.Codice_Prodotto.IACPP20))
                            { this.rbIACPP20.Checked = true; this.rbIACPP10.Checked = false; this.rbNone.Checked = false; }
                            else
                            { this.rbIACPP20.Checked = false; this.rbIACPP10.Checked = false; this.rbNone.Checked = true; }
                            #endregion COVER
                        }

                        nudAlarm.Maximum = currentDevice.i_number_stby;
                        nudAlarm.Value = currentDevice.i_number_alarm;
                        break;
                    case fdEnum.Type_Prod.LD_DET://Rivelatore + base + opt
                        // Always true inside this case, so detectors always show the base/option
                        // panel.
                        pnlAC_ = currentDevice.i_type == fdEnum.Type_Prod.LD_DET || false;
                        // The option checkbox is ticked when any accessory belongs to the OPT_BASE
                        // family. Its exact code is selected in cbOpt further down.
                        cbOpt1.Checked = currentDevice.ls_accessories.Find(x => fdStatic.DicLs_Device[fdEnum.Family_Prod.OPT_BASE].ToList().Contains(x.i_code)) != null;
                        cbRemote.Checked = currentDevice.ls_accessories.Find(x => x.i_code == fdEnum.Codice_Prodotto.IL0010) != null;
                        cbTappo.Checked = currentDevice.ls_accessories.Exists(x => x.i_code == fdEnum.Codice_Prodotto.DD001);
                        // Selects the mandatory base in cbOb. A base that is also in
                        // LstCode_ToneBASE adds the siren panels and carries its own tone, flash
                        // mode and alarm count.
                        foreach (FD_Device f in currentDevice.ls_accessories)
                        {
                            if (fdStatic.DicLs_Device[fdEnum.Family_Prod.OBB_BASE].ToList().Contains(f.i_code))
                            {
                                cbOb.SelectedValue = f.i_code;
                                if (fdStatic.LstCode_ToneBASE.Contains(f.i_code))
                                {
                                    try
                                    {
                                        pnlSirene_ = true;
                                        pnlAlarmSirene_ = true;
                                        // Clamps the base's siren alarm count to the device count
                                        // before it is shown, which also changes the stored value.
                                        // For example, 6 on a 4-unit device becomes 4.
                                        if (currentDevice.i_number_stby < f.i_number_alarm) { f.i_number_alarm = currentDevice.i_number_stby; }
                                        nudAlarmSirens.Maximum = currentDevice.i_number_stby;
                                        nudAlarmSirens.Value = f.i_number_alarm;

                                        rbFLASHHI.Enabled = fdStatic.LstCode_FlashBASE.Contains(f.i_code);
                                        rbFLASHLO.Enabled = fdStatic.LstCode_FlashBASE.Contains(f.i_code);
                                        if (rbFLASHHI.Enabled == false) { rbNOFLASH.Checked = true; }

                                        // Same tone/flash encoding as for sounders, but read from
                                        // the base accessory rather than the device.
                                        if (f.i_load_index > 29)
                                        {
                                            rbFLASHLO.Checked = true;
                                            cbTone.SelectedValue = f.i_load_index - 30;
                                        }
                                        else if (f.i_load_index > 14)
                                        {
                                            rbFLASHHI.Checked = true;
                                            cbTone.SelectedValue = f.i_load_index - 15;
                                        }
                                        else
                                        {
                                            rbNOFLASH.Checked = true;
                                            cbTone.SelectedValue = f.i_load_index;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error(ex.Message);
                                    }
                                }
                            }
                        }
                        if (cbOpt1.Checked)
                        {
                            try
                            {
                                // Find is guarded by cbOpt1.Checked, which was set from the same
                                // Find test, so a matching accessory exists.
                                cbOpt.SelectedValue = currentDevice.ls_accessories.Find(x => fdStatic.DicLs_Device[fdEnum.Family_Prod.OPT_BASE].ToList().Contains(x.i_code)).i_code;
                            }
                            catch (Exception ex) { logger.Error(ex.Message); }
                        }
                            // Clamps the alarm count first so that setting nudAlarm.Value below
                            // cannot exceed the new maximum.
                            if (currentDevice.i_number_alarm > currentDevice.i_number_stby) { currentDevice.i_number_alarm = currentDevice.i_number_stby; }
                        nudAlarm.Maximum = currentDevice.i_number_stby;
                        nudAlarm.Value = currentDevice.i_number_alarm;

                        // cbOpt can only be edited when the option checkbox is ticked. This is
                        // refreshed only when StructToForm runs.
                        cbOpt.Enabled = cbOpt1.Checked;
                        break;
                    // For IPG units, the option codes depend on the model. IPG12 and IPG24 use one
                    // set of codes, every other IPG code uses the alternate set, and FormToStruct
                    // applies the same test.
                    case fdEnum.Type_Prod.IPG://IPG IPGe
                        pnlIPG_ = true;
                        #region IPGCAB
                        // The cabinet combo is filled and shown only for codes listed in
                        // DicLs_IPGECAB.
                        if (fdStatic.DicLs_IPGECAB.ContainsKey(currentDevice.i_code))
                        {
                            fdFunction.RiempiComboCodice(cbIpgCab, fdStatic.DicLs_IPGECAB[currentDevice.i_code].ToList());
                        }
                        #endregion IPGCAB
                        #region IPGEXP
                        lblExp.Text = (currentDevice.i_code == fdEnum.Codice_Prodotto.IPG12 || currentDevice.i_code == fdEnum.Codice_Prodotto.IPG24) ? fdEnum.Codice_Prodotto.IPGEXP24.ToString() : fdEnum.Codice_Prodotto.IPGEEXP24.ToString();
                        this.cbExp.Checked = currentDevice.ls_accessories.Find(x => x.i_code == fdEnum.Codice_Prodotto.IPGEEXP24 || x.i_code == fdEnum.Codice_Prodotto.IPGEXP24) != null;
                        if (this.cbExp.Checked)
                        {
                            // nudExp accepts 1 to 64. An expander count outside that range throws,
                            // and the outer catch logs it.
                            this.nudExp.Value = currentDevice.ls_accessories.FirstOrDefault(x => x.i_code == fdEnum.Codice_Prodotto.IPGEEXP24 || x.i_code == fdEnum.Codice_Prodotto.IPGEXP24).i_number_stby;
                        }
                        #endregion IPGEXP
                        #region IPG
                        lblIPS24024DT.Text = (currentDevice.i_code == fdEnum.Codice_Prodotto.IPG12 || currentDevice.i_code == fdEnum.Codice_Prodotto.IPG24) ? fdEnum.Codice_Prodotto.IPS24024DT.ToString() : fdEnum.Codice_Prodotto.IPS24060G.ToString();
                        cbCab.Visible = fdStatic.DicLs_IPGECAB.ContainsKey(currentDevice.i_code);
                        cbIpgCab.Visible = fdStatic.DicLs_IPGECAB.ContainsKey(currentDevice.i_code);
                        cbIPS24024DT.Checked = currentDevice.ls_accessories.Find(x => x.i_code == fdEnum.Codice_Prodotto.IPS24024DT || x.i_code == fdEnum.Codice_Prodotto.IPS24060G) != null;

                        cbCab.Checked = currentDevice.ls_accessories.Find(x => fdStatic.DicLs_Device[fdEnum.Family_Prod.ACC_IPGE].Contains(x.i_code)) != null;
                        // rbGN and rbPPT share pnlIPG, so checking one clears the other. If both
                        // accessories exist, rbPPT ends up checked. If neither exists, both end up
                        // clear, overriding the designer default of rbGN.
                        rbGN.Checked = currentDevice.ls_accessories.Find(x => x.i_code == fdEnum.Codice_Prodotto.IPGGOOSENECK) != null;
                        rbPPT.Checked = currentDevice.ls_accessories.Find(x => x.i_code == fdEnum.Codice_Prodotto.IPGPTT) != null;
                        if (cbCab.Checked)
                        {
                            cbIpgCab.SelectedValue = currentDevice.ls_accessories.Find(x => fdStatic.DicLs_Device[fdEnum.Family_Prod.ACC_IPGE].Contains(x.i_code)).i_code;
                        }
                        #endregion IPG
                        break;
                    // For speakers, the custom speaker edits its wattage directly; every other
                    // speaker code picks a power step from cbWatt.
                    case fdEnum.Type_Prod.SPI_COLUMN:
                    case fdEnum.Type_Prod.SPI_CUSTOM:
                    case fdEnum.Type_Prod.SPI_WALL://speaker
                    case fdEnum.Type_Prod.SPI_CEILING:
                    case fdEnum.Type_Prod.SPI_FALSE_CEILING:
                    case fdEnum.Type_Prod.SPI_HORN:
                    case fdEnum.Type_Prod.SPI_PROJECTOR:
                    case fdEnum.Type_Prod.SPI_WALL_TWO_WAYS:
                        canUpdate = false;
                        #region WATT
                        try
                        {
                            if (currentDevice.i_code == fdEnum.Codice_Prodotto.SW_CUSTOM_SPEAKER)
                            {
                                this.pnlAmp.Visible = false;
                                pnlManualLoadCustom_ = true;
                                pnlManualLoadCustom.Visible = true;
                                // The wattage is stored in i_opt1 scaled by 1000/24, so an i_opt1
                                // of 500 shows 500 * 24 / 1000 = 12. FormToStruct applies the
                                // inverse.
                                nudManualWATT.Value = (Decimal)(currentDevice.i_opt1 * 24 / 1000d);
                            }
                            else
                            {
                                fdFunction.RiempiComboSpi(cbWatt, fdStatic.DicInt_SpeakerPwr[currentDevice.i_code].ToList());
                                this.pnlAmp.Visible = true;
                                // The stored load index is used as a position in the filled list.
                                // An index past its end throws, and the inner catch logs it.
                                cbWatt.SelectedIndex = currentDevice.i_load_index;
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }
                        #endregion WATT
                        break;
                    // For aspirating detectors, i_opt1 == 1 marks a device whose accessories came
                    // from an .ips import (see btnIPS_Click). The checkboxes are then locked, and
                    // the labels show the imported quantities.
                    case fdEnum.Type_Prod.LD_ASP:
                        pnlFA_ = true;
                        #region FA
                        // The .ips import is one of the aspirating detector's options.
                        btnIPS.Visible = lblADDIPS.Visible = true;
                        cbSecDet.Checked = currentDevice.ls_accessories.Any(x => x.i_code == fdEnum.Codice_Prodotto.FAD100);
                        cbWifiFA100.Checked = currentDevice.ls_accessories.Any(x => x.i_code == fdEnum.Codice_Prodotto.FA100WIFI);
                        cbSecDet.Enabled = (currentDevice.i_opt1 == 1) ? false : true;
                        cbWifiFA100.Enabled = (currentDevice.i_opt1 == 1) ? false : true;
                        lblNumberSecondDetector.Text = "";
                        lblNumberWifi.Text = "";

                        if (cbSecDet.Checked && currentDevice.i_opt1 == 1)
                        {
                            lblNumberSecondDetector.Text = currentDevice.ls_accessories.Find(x => x.i_code == fdEnum.Codice_Prodotto.FAD100).i_number_stby.ToString(); ;
                        }
                        if (cbWifiFA100.Checked && currentDevice.i_opt1 == 1)
                        {
                            lblNumberWifi.Text = currentDevice.ls_accessories.Find(x => x.i_code == fdEnum.Codice_Prodotto.FA100WIFI).i_number_stby.ToString(); ;
                        }

                        nudAlarm.Maximum = currentDevice.i_number_stby;
                        nudAlarm.Value = currentDevice.i_number_alarm;

                        #endregion FA
                        break;
                }
                this.pnlAC.Visible = pnlAC_;
                // The alarm count panel is shared: it is shown for detectors, sounders, generic
                // devices, I/O modules, buttons and aspirating detectors.
                this.pnlAlarm.Visible = (pnlAC_ | pnlSirene_ | pnlAlarm_ | pnlFA_);
                this.pnlIPG.Visible = pnlIPG_;
                this.pnlSirene.Visible = pnlSirene_;
                this.pnlAlarmSirene.Visible = pnlAlarmSirene_;
                this.pnlIFFT.Visible = pnlIFF_;
                this.pnlFA.Visible = pnlFA_;
                this.pnlManualLoad.Visible = pnlManualLoad_;
                this.pnlManualLoadCustom.Visible = pnlManualLoadCustom_;
                this.pnlLights.Visible = pnlLights_;
                pnlFBox.Visible = pnlFBox_;
                pnlPlexi.Visible = pnlPlexi_;
                pnlBTN.Visible = pnlBTN_;

                canUpdate = true;
                
                // Only children of pnlMain that are visible after the block above add to h.
                h = 0; foreach (Control c in pnlMain.Controls) { if(c.Visible)h += c.Height; }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Writes the form back into the device. For most types it clears ls_accessories and
        /// rebuilds it from the controls, each accessory sized to the device count, and then raises
        /// Refresh. Light devices and EWT100-style devices keep their list, because the grid
        /// buttons edit it directly.
        /// </summary>
        public void FormToStruct()
        {
            try
            {
                canUpdate = false;
                // Snapshots the position, count, type and code used below. These values do not
                // change while this method runs.
                int pos = currentDevice.i_position;
                int count = currentDevice.i_number_stby;
                fdEnum.Type_Prod type = currentDevice.i_type;
                fdEnum.Codice_Prodotto code = currentDevice.i_code;
                try
                {
                    // Recomputes the global alert list for the current cluster on every call,
                    // before this device is modified.
                    RAM_Globale.Instance.ls_Alert = fdFunction.GET_AlertList(RAM_Globale.Instance.currentCluster);
                    switch (type)
                    {
                        case fdEnum.Type_Prod.LD_SND://allarme
                            currentDevice.ls_accessories.Clear();
                            currentDevice.i_number_alarm = (currentDevice.i_number_stby < nudAlarm.Value) ? currentDevice.i_number_stby : (int)nudAlarm.Value;
                            // The cast requires cbTone to hold a selected value. A null selection
                            // throws, and the inner catch logs it, leaving the device partly
                            // updated.
                            currentDevice.i_load_index = (int)cbTone.SelectedValue;
                            if (pnlPlexi.Visible && cbPlexi.SelectedIndex != 0) { currentDevice.ls_accessories.Add(new FD_Device((fdEnum.Codice_Prodotto)cbPlexi.SelectedValue, currentDevice.i_number_stby)); }
                            // Encodes the flash mode as in StructToForm: tone 3 with FLASH High
                            // stores 18, and with FLASH Low stores 33.
                            if (rbFLASHHI.Checked) { currentDevice.i_load_index = (int)cbTone.SelectedValue + 15; }
                            if (rbFLASHLO.Checked) { currentDevice.i_load_index = (int)cbTone.SelectedValue + 30; }
                            currentDevice.i_number_alarm = (int)nudAlarm.Value;
                            Refresh?.Invoke(this, new EventArgs());
                            break;
                        // Generic devices and EWT100-style devices keep their accessory list,
                        // because for these only the alarm count comes from the form.
                        case fdEnum.Type_Prod.LD_DEV:
                            currentDevice.i_number_alarm = (int)nudAlarm.Value;
                            Refresh?.Invoke(this, new EventArgs());
                            break;
                        case fdEnum.Type_Prod.LD_IOM://IOM
                            currentDevice.ls_accessories.Clear();
                            currentDevice.i_number_alarm = (int)nudAlarm.Value;
                            #region FBOX100
                            if (cbFBOX.Checked)
                            {
                                currentDevice.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.FBOX100, currentDevice.i_number_stby));
                            }
                            #endregion FBOX100
                            #region MANUALLOAD
                            if (fdStatic.LstCode_manualLoad.Contains(code))
                            {
                                // The manual load is kept as an SW_LOAD accessory, from whose
                                // i_load_alr StructToForm refills nudLoad.
                                FD_Device manual = new FD_Device(fdEnum.Codice_Prodotto.SW_LOAD, 1, 0, (double)nudLoad.Value, (int)nudAlarm.Value);
                                currentDevice.ls_accessories.Add(manual);
                            }
                            #endregion MANUALLOAD
                            Refresh?.Invoke(this, new EventArgs());
                            break;
                        // Buttons: each selected cover, INPROTCP and CTS01 becomes one accessory
                        // per device.
                        case fdEnum.Type_Prod.LD_BTN://bottone
                            #region CTS01
                            currentDevice.ls_accessories.Clear();
                            currentDevice.i_number_alarm = (int)nudAlarm.Value;
                            if (rbIACPP10.Checked)
                            {
                                currentDevice.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.IACPP10, currentDevice.i_number_stby));
                            }
                            if (rbIACPP20.Checked)
                            {
                                currentDevice.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.IACPP20, currentDevice.i_number_stby));
                            }
                            if (cbINPROTCP.Checked)
                            {
                                currentDevice.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.INPROTCP, currentDevice.i_number_stby));
                            }
                            if (cbCTS01.Checked)
                            {
                                currentDevice.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.CTS01, currentDevice.i_number_stby));
                            }
                            #endregion CTS01
                            Refresh?.Invoke(this, new EventArgs());
                            break;
                        case fdEnum.Type_Prod.LD_DET://rivelatore
                            #region ALLARME
                            currentDevice.i_number_alarm = (int)nudAlarm.Value;
                            #endregion ALLARME
                            #region BASE/TESTINA
                            fdEnum.Codice_Prodotto newCode = (fdEnum.Codice_Prodotto)cbOb.SelectedValue;
                            // True when the selected base was not in the previous list, meaning
                            // the user has just switched bases. In that case the siren block below
                            // assigns the default tone instead of reading the form.
                            Boolean isFBase = !currentDevice.ls_accessories.Exists(x => x.i_code == newCode);
                            currentDevice.ls_accessories.Clear();
                            // The base always comes first in the rebuilt list, sized to the device
                            // count and carrying the alarm count.
                            currentDevice.ls_accessories.Add(new FD_Device(newCode, count, 0, (int)nudAlarm.Value));
                            #endregion BASE/TESTINA
                            #region OPT/CAD
                            // Bases in the NO_OPT_BASE family drop the option and the remote
                            // indicator even when their boxes are ticked.
                            if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NO_OPT_BASE].ToList().Contains(newCode))
                            {
                                if (cbOpt1.Checked)
                                {
                                    currentDevice.ls_accessories.Add(new FD_Device((fdEnum.Codice_Prodotto)cbOpt.SelectedValue, count, 0, 1));
                                }

                                if (cbRemote.Checked)
                                {
                                    currentDevice.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.IL0010, count, 0, (int)nudAlarm.Value));
                                }
                            }
                            #endregion OPT/CAD
                            #region TAPPO
                            if (cbTappo.Checked)
                            {
                                currentDevice.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.DD001, count, 0, 1));
                            }
                            #endregion TAPPO
                            #region SIRENE
                            // pnlSirene.Visible reflects the base shown by the last StructToForm,
                            // which may differ from newCode right after a base change.
                            if (pnlSirene.Visible)
                            {
                                foreach (FD_Device f in currentDevice.ls_accessories)
                                {
                                    if (fdStatic.LstCode_ToneBASE.Contains(f.i_code))
                                    {
                                        if (isFBase == false)
                                        {
                                            f.i_load_index = (int)cbTone.SelectedValue;
                                            if (rbFLASHHI.Checked)
                                            {
                                                f.i_load_index = (int)cbTone.SelectedValue + 15;
                                            }
                                            if (rbFLASHLO.Checked)
                                            {
                                                f.i_load_index = (int)cbTone.SelectedValue + 30;
                                            }
                                        }
                                        else
                                        {
                                            // On a fresh base, flash-capable codes get the default
                                            // tone with the low-flash offset (+30), and others get
                                            // the plain default tone.
                                            if (fdStatic.LstCode_FlashBASE.Contains(f.i_code))
                                            {
                                                f.i_load_index = fdStatic.C_DEFAULT_TONE + 30;
                                            }
                                            else
                                            {
                                                f.i_load_index = fdStatic.C_DEFAULT_TONE;
                                            }
                                        }
                                        // The siren alarm count follows nudAlarm unless its own
                                        // panel is shown, in which case nudAlarmSirens takes over.
                                        f.i_number_alarm = (int)nudAlarm.Value;
                                        if (pnlAlarmSirene.Visible)
                                        {
                                            f.i_number_alarm = (int)nudAlarmSirens.Value;
                                        }
                                    }
                                }
                            }
                            #endregion SIRENE
                            Refresh?.Invoke(this, new EventArgs());

                            break;
                        case fdEnum.Type_Prod.IPG://IPG
                            #region EXPANSOR
                            int numExp = Convert.ToInt32(nudExp.Value);
                            int numIPGE = currentDevice.i_number_stby;
                            currentDevice.ls_accessories.Clear();
                            // The power supply covers the IPG units plus the expanders. For
                            // example, 3 units with 2 expanders gives a quantity of 5. The model
                            // test picks IPS24024DT or IPS24060G.
                            if (cbIPS24024DT.Checked) { currentDevice.ls_accessories.Add(new FD_Device((code == fdEnum.Codice_Prodotto.IPG12 || code == fdEnum.Codice_Prodotto.IPG24) ? fdEnum.Codice_Prodotto.IPS24024DT : fdEnum.Codice_Prodotto.IPS24060G, numIPGE + numExp, pos)); }
                            #endregion EXPANSOR
                            #region BASE
                            // i_load_index records whether the power supply option is on (1) or
                            // off (0). The expander below copies the same flag.
                            if (cbIPS24024DT.Checked == true) { currentDevice.i_load_index = 1; } else { currentDevice.i_load_index = 0; }
                            #endregion BASE
                            #region CAB
                            if (cbCab.Checked) { currentDevice.ls_accessories.Add(new FD_Device((fdEnum.Codice_Prodotto)cbIpgCab.SelectedValue, numIPGE, pos)); }
                            #endregion CAB
                            #region TASTI
                            // The radios share one panel, so at most one of these key accessories
                            // is added.
                            if (rbGN.Checked) { currentDevice.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.IPGGOOSENECK, numIPGE, pos)); }
                            if (rbPPT.Checked) { currentDevice.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.IPGPTT, numIPGE, pos)); }
                            #endregion TASTI
                            if (cbExp.Checked)
                            {
                                FD_Device expander = new FD_Device((code == fdEnum.Codice_Prodotto.IPG12 || code == fdEnum.Codice_Prodotto.IPG24) ? fdEnum.Codice_Prodotto.IPGEXP24 : fdEnum.Codice_Prodotto.IPGEEXP24, numExp, pos);
                                expander.i_load_index = cbIPS24024DT.Checked == true ? 1 : 0;
                                currentDevice.ls_accessories.Add(expander);
                            }
                            // An IPG has no alarm editor, so all of its units count as in alarm.
                            currentDevice.i_number_alarm = currentDevice.i_number_stby;
                            Refresh?.Invoke(this, new EventArgs());
                            break;
                        case fdEnum.Type_Prod.SPI_COLUMN:
                        case fdEnum.Type_Prod.SPI_CUSTOM:
                        case fdEnum.Type_Prod.SPI_WALL://speaker
                        case fdEnum.Type_Prod.SPI_CEILING:
                        case fdEnum.Type_Prod.SPI_FALSE_CEILING:
                        case fdEnum.Type_Prod.SPI_HORN:
                        case fdEnum.Type_Prod.SPI_PROJECTOR:
                        case fdEnum.Type_Prod.SPI_WALL_TWO_WAYS:
                            #region CARICO
                            // For the custom speaker, the device data is reset and the wattage is
                            // stored in i_opt1 as W * 1000 / 24, so 12 W becomes 500. Visible
                            // reads false whenever this control or a parent is hidden.
                            if (this.nudManualWATT.Visible) { currentDevice.SET_DataEmpty(); currentDevice.i_opt1 = ((double)this.nudManualWATT.Value * 1000) / 24; }
                            currentDevice.i_load_index = cbWatt.SelectedIndex;
                            #endregion CARICO
                            #region ALLARME
                            // Speakers have no alarm editor either, so every unit counts as in
                            // alarm.
                            currentDevice.i_number_alarm = currentDevice.i_number_stby;
                            #endregion ALLARME
                            Refresh?.Invoke(this, new EventArgs());
                            break;
                        case fdEnum.Type_Prod.LD_ASP://FA100
                            currentDevice.i_number_alarm = (int)nudAlarm.Value;

                            #region FA100COMPONENT

                            // An imported device keeps its imported accessories. Only a manually
                            // configured device gets its list rebuilt from the two checkboxes.
                            if (currentDevice.i_opt1 != 1)//se non importato da ips
                            {
                                currentDevice.ls_accessories.Clear();
                                if (cbSecDet.Checked)
                                {
                                    if (!currentDevice.ls_accessories.Any(x => x.i_code == fdEnum.Codice_Prodotto.FAD100)) { currentDevice.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.FAD100, count, 0, (int)nudAlarm.Value)); }
                                }
                                if (cbWifiFA100.Checked)
                                {
                                    if (!currentDevice.ls_accessories.Any(x => x.i_code == fdEnum.Codice_Prodotto.FA100WIFI)) { currentDevice.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.FA100WIFI, count, 0, (int)nudAlarm.Value)); }
                                }
                            }

                            #endregion FA100COMPONENT

                            Refresh?.Invoke(this, new EventArgs());
                            break;
                        // For these types the form holds nothing to write back. Light accessories
                        // change only through btnAdd_Click and btnRem_Click.
                        case fdEnum.Type_Prod.IFFT:
                            break;
                        case fdEnum.Type_Prod.LD_LIG:
                            break;
                        default:
                            // Any type without its own branch loses its accessory list.
                            currentDevice.ls_accessories.Clear();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                }
                // Turns the guard back on even when the caller had turned it off. Callers restore
                // it to true right after this anyway.
                canUpdate = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Adjusts the form or device for a code just chosen elsewhere. It changes neither the
        /// device code nor the panels, which follow the next StructToForm.
        /// </summary>
        public void SET_Code(fdStatic.CodeInfo new_code)
        {
            try
            {
                if (new_code.type == fdEnum.Type_Prod.LD_DET)
                {
                    canUpdate = false;
                    try
                    {
                        // Refilling the detector combos with canUpdate off keeps their selection
                        // events from rebuilding the accessory list.
                        fdFunction.RiempiComboCodice(cbOb, fdStatic.DicLs_Device[fdEnum.Family_Prod.OBB_BASE].ToList());
                        fdFunction.RiempiComboCodice(cbOpt, fdStatic.DicLs_Device[fdEnum.Family_Prod.OPT_BASE].ToList());
                    }
                    catch (Exception ex) { logger.Error(ex.Message); }
                    canUpdate = true;
                }
                else if (new_code.type == fdEnum.Type_Prod.LD_SND)
                {
                    // A new sounder starts at the default tone. Flash-capable codes add 30, which
                    // StructToForm decodes as FLASH Low.
                    currentDevice.i_load_index = fdStatic.C_DEFAULT_TONE;

                    if (fdStatic.LstCode_FlashBASE.Contains(new_code.code))
                    {
                        currentDevice.i_load_index += 30;
                    }
                }
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
        /// <summary>
        /// Adapts the alarm limits when the device count changes to max. Lowering a NumericUpDown
        /// maximum below its value clamps the value, and the ValueChanged event this raises is
        /// ignored because canUpdate is off.
        /// </summary>
        public void SET_MAX(int max)
        {
            try
            {
                canUpdate = false;
                switch (currentDevice.i_type)
                {
                    case fdEnum.Type_Prod.LD_DEV:
                        if (currentDevice.i_code == fdEnum.Codice_Prodotto.ESS021 || currentDevice.i_code == fdEnum.Codice_Prodotto.ESS022)
                        {
                            nudAlarm.Maximum = max;
                            // If every unit was in alarm before, every unit stays in alarm. For
                            // example, 5 of 5 with a new max of 8 becomes 8.
                            if (currentDevice.i_number_alarm == currentDevice.i_number_stby) { currentDevice.i_number_alarm = max; }
                            StructToForm();
                        }
                        break;
                    case fdEnum.Type_Prod.LD_SND:
                        nudAlarm.Maximum = max; nudAlarmSirens.Maximum = max;
                        // This compares the shown alarm count with the old device count. When all
                        // were in alarm, the count follows max, and StructToForm(true) keeps the
                        // maxima just set.
                        if (currentDevice.i_number_stby == nudAlarm.Value)
                        {
                            currentDevice.i_number_alarm = max;
                            StructToForm(true);
                        }
                        break;
                    case fdEnum.Type_Prod.LD_DET:
                        // Uses i_number_stby rather than max, so the limits match max only if the
                        // device count already holds the new value.
                        nudAlarm.Maximum = currentDevice.i_number_stby;
                        nudAlarmSirens.Maximum = currentDevice.i_number_stby;
                        break;
                }
                canUpdate = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Shared handler for the editable controls. Programmatic changes arrive with canUpdate off
        /// and are dropped, while user edits are written back at once.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                if (canUpdate == false) { return; }
                canUpdate = false;
                FormToStruct();
                canUpdate = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the aspirating detector's accessories with the quantities from an .ips file.
        /// FA_Tunnel.GET_Solution returns a count for each node type.
        /// </summary>
        private void btnIPS_Click(object sender, EventArgs e)
        {
            try
            {
                FA_Tunnel ft = new FA_Tunnel();
                this.openFileDialog1.Filter = "TalmenexPipeStudio file (*.ips)|*.ips";
                this.openFileDialog1.FilterIndex = 2;
                this.openFileDialog1.RestoreDirectory = true;
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Dictionary<NodeType, double> values = ft.GET_Solution(this.openFileDialog1.FileName);
                    if (values.Count > 0)
                    {
                        // The old list is cleared only when the file yields data, so an empty file
                        // leaves the device unchanged.
                        currentDevice.ls_accessories.Clear();

                        foreach (KeyValuePair<NodeType, double> value in values)
                        {
                            NodeType nt = value.Key;
                            fdEnum.Codice_Prodotto code;
                            // Node types with no entry in DicPipe_Code are skipped. This includes
                            // the sensor node, whose count is then ignored too.
                            if (fdStatic.DicPipe_Code.TryGetValue(nt, out code))
                            {
                                int pos = currentDevice.i_position;

                                // Convert.ToInt16 rounds to the nearest integer, with ties going
                                // to the even number (2.5 gives 2), and throws above 32767.
                                int number = Convert.ToInt16(value.Value);
                                // The sensor node sets the device's own count instead of adding an
                                // accessory. It also sets i_opt1 to 1, which marks the device as
                                // imported.
                                if (nt == NodeType.N_SENSOR_FA100)
                                {
                                    currentDevice.i_number_stby = number;
                                    currentDevice.i_opt1 = 1;
                                    Refresh?.Invoke(this, new EventArgs());
                                }
                                else
                                {
                                    currentDevice.ls_accessories.Add(new FD_Device(code, number, pos));
                                }
                            }
                        }
                        // Redraws the form. Because i_opt1 is now 1, the checkboxes are locked and
                        // the labels show the imported quantities. FormToStruct is not called
                        // here.
                        StructToForm();
                    }
                    else
                    {
                        fdFunction.MessageToUser("_The file contains no data to import", "_Ok", "");
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                // Only this exact exception message gets the multiple-solutions notice. Every
                // other failure shows the generic import error.
                if (ex.Message == "Multiple solutions file")
                {
                    fdFunction.MessageToUser("_The file contains more than one solution", "_Ok", "");
                }
                else
                {
                    fdFunction.MessageToUser("_Import error", "_Ok", "");
                }
            }
        }
        /// <summary>
        /// Raised after each change to the device so that listeners can redraw. It starts with an
        /// empty handler, so raising it works even with no subscribers.
        /// </summary>
        public event EventHandlerUpdate Refresh = new EventHandlerUpdate((a, b) => { });
        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        #region FIREVIBES

        private void cbAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 of cbAccLight counts as no choice, so the add button appears only for a
                // real accessory.
                btnAddAccLight.Visible = cbAccLight.SelectedIndex != 0;
            }
            catch (Exception ex) { logger.Error(ex); }
        }
        /// <summary>
        /// Adds the selected light accessory. Its quantity is stored as a total across devices:
        /// with 2 per device on 3 devices, 6 is added, either to an existing entry with the same
        /// code or as a new one.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                canUpdate = false;
                Boolean isAdded = false;

                fdEnum.Codice_Prodotto code;
                // If the selected value does not parse, code keeps the enum's default value, and
                // that value is what gets added.
                Enum.TryParse<fdEnum.Codice_Prodotto>(cbAccLight.SelectedValue.ToString(), out code);
                foreach (FD_Device d in currentDevice.ls_accessories)
                {
                    if (d.i_code == code)
                    {
                        d.i_number_stby += currentDevice.i_number_stby * ((int)nudFireVibesAcc.Value);
                        isAdded = true;
                    }
                }

                if (isAdded == false)
                {
                    currentDevice.ls_accessories.Add(new FD_Device(code, ((int)nudFireVibesAcc.Value) * currentDevice.i_number_stby, 0, 1));
                }
                // The guard is restored before StructToForm, which manages it itself, and before
                // Refresh tells listeners about the new list.
                canUpdate = true;
                StructToForm();
                Refresh?.Invoke(this, new EventArgs());
            }
            catch (Exception ex) { logger.Error(ex); }
        }
        /// <summary>
        /// Removes the first accessory whose code matches cell 0 of the current grid row, with its
        /// whole quantity. With no current row, the access throws and is logged.
        /// </summary>
        private void btnRem_Click(object sender, EventArgs e)
        {
            try
            {
                fdEnum.Codice_Prodotto code;
                Enum.TryParse(dgvAccLight.CurrentRow.Cells[0].Value.ToString(), out code);
                // If no accessory matches, Find returns null and Remove changes nothing.
                currentDevice.ls_accessories.Remove(currentDevice.ls_accessories.Find(x => x.i_code == code));
                StructToForm();
                Refresh?.Invoke(this, new EventArgs());
            }
            catch (Exception ex) { logger.Error(ex); }
        }
        private void dgvAcc_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Clears the selection after each rebind so that the remove button stays hidden
                // until the user picks a row.
                dgvAccLight.CurrentCell = null; dgvAccLight.ClearSelection();
                dgvAccLight.Columns[0].Width = 100;
                dgvAccLight.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvAccLight.Columns[2].Width = 60;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }

        private void dgvAccLight_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The remove button needs rows, a current cell and updates enabled. While
                // StructToForm refills the table, canUpdate is off, so the button stays hidden.
                btnRemLight.Visible = (dgvAccLight.Rows.Count > 0 && dgvAccLight.CurrentCell != null && canUpdate);
            }
            catch (Exception ex) { logger.Error(ex); }
        }
        #endregion FIREVIBES
    }
}
