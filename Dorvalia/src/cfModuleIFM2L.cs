/*
 * Edits one loop-interface module of the current station in a WinForms control: pick a cable
 * section and length per loop, set standby and alarm voltages, toggle a four-wire mode, and add
 * devices to a loop. Every edit writes straight into the shared module data and then calls
 * RefreshInfo, which rebuilds the loop circuits, runs four SpiceSharp operating-point analyses and
 * shows the lowest voltages. Simulation_Completed receives each analysis result and stores
 * per-section voltages, which RefreshInfo then reads through GET_MinVoltage. The selected loop
 * lives in RAM_Globale.Instance.currentSubModule and is shared with the rest of the program. The
 * canUpdate flag stops the cable handlers from reacting while StructToForm fills the controls.
 */
using Dorvalia.Properties;
using NLog;
using SpiceSharp;
using SpiceSharp.Simulations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class cfModuleIFM2L : UserControl
    {
        /// <summary>
        /// When false, cbSection_SelectedIndexChanged and nudLen_ValueChanged return at once, so
        /// that values written by StructToForm are not taken as user edits.
        /// </summary>
        private bool canUpdate = true;
        /// <summary>
        /// The module this control edits; every handler reads and writes its lists in place.
        /// </summary>
        private FD_Module currentModule = null;
        /// <summary>
        /// The three view flags choose which optional panels RefreshInfo shows and how tall the
        /// control becomes; btnCable_Click and btnLoad_Click keep view_cable and view_tension from
        /// both being true.
        /// </summary>
        private bool view_cable;
        private bool view_tension;
        private bool view_det;
        /// <summary>
        /// Raised at the end of every successful RefreshInfo. Each event starts with an empty
        /// delegate, so it can be raised with no subscribers.
        /// </summary>
        public event EventHandlerRefresh RefreshAlert = delegate { };
        public delegate void EventHandlerRefresh(object sender, EventArgs args);
        public event EventHandlerRemove Remove = delegate { };
        public delegate void EventHandlerRemove(object sender, EventArgs args);
        /// <summary>
        /// Raised by btnLoop_Click after a loop is selected or a device is added.
        /// </summary>
        public event EventHandlerUpdate Add = delegate { };
        public delegate void EventHandlerUpdate(object sender, EventArgs args);

        internal Logger logger = LogManager.GetCurrentClassLogger();

        #region Info

        #endregion

        #region Constructor
        /// <summary>
        /// The module is stored only after InitializeComponent succeeds; if the designer code
        /// throws, the error is logged and currentModule stays null.
        /// </summary>
        public cfModuleIFM2L(FD_Module md)
        {
            try
            {
                InitializeComponent();

                currentModule = md;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }
        #endregion

        #region Load
        /// <summary>
        /// Labels are translated first. The loop selection is reset to -1, so no loop is
        /// highlighted and StructToForm finds no cable, shows the defaults and leaves the four-wire
        /// box unchecked.
        /// </summary>
        private void cfCluster_Load(object sender, EventArgs e)
        {
            try
            {
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
                RAM_Globale.Instance.currentSubModule = -1;
                RiempiCable(cbSection);
                StructToForm();
              
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        #endregion

        #region Funzioni
        /// <summary>
        /// Copies the selected loop's settings into the controls, then recomputes the figures. Any
        /// exception, including a value outside a NumericUpDown's range, is logged and skips the
        /// remaining steps.
        /// </summary>
        public void StructToForm()
        {
            try
            {
                // The cable is the CABLE_LOOP device whose position equals the selected loop. It
                // is looked up in the global current module, not in the currentModule field.
                FD_Device lp = RAM_Globale.Instance.currentModule.ls_Devices.Find(x => x.i_position == RAM_Globale.Instance.currentSubModule && x.i_type == fdEnum.Type_Prod.CABLE_LOOP);
                // The previous flag is saved and restored rather than set to true, so a call made
                // from cbSection_SelectedIndexChanged, which has already cleared the flag, leaves
                // it cleared.
                bool wasUpdating = canUpdate;
                canUpdate = false;
                // FindString returns -1 when no entry starts with the cable's code string, which
                // clears the selection. With no cable, index 0 (the placeholder row) is shown.
                cbSection.SelectedIndex = lp != null ? cbSection.FindString(lp.i_code_string) : 0;
                // The cable length is held in the device's i_number_stby field; nudLen accepts 1
                // to 2000.
                nudLen.Value = lp != null ? lp.i_number_stby : 1;
                canUpdate = wasUpdating;

                // ls_Voltage holds four values: [0] and [2] are standby and alarm for loop 0, and
                // [1] and [3] are the same for any other selection, including -1. The voltage
                // handler does not check canUpdate, so a changed value raises it and writes the
                // same value back into the same slot.
                if (RAM_Globale.Instance.currentSubModule == 0)
                {
                    nudVQuiet.Value = (decimal)currentModule.ls_Voltage[0];
                    nudVAlarm.Value = (decimal)currentModule.ls_Voltage[2];
                }
                else
                {
                    nudVQuiet.Value = (decimal)currentModule.ls_Voltage[1];
                    nudVAlarm.Value = (decimal)currentModule.ls_Voltage[3];
                }

                // ls_DrivingMode is indexed by loop, so a negative selection is never used as an
                // index here.
                cb4C.Checked = RAM_Globale.Instance.currentSubModule >= 0 ? currentModule.ls_DrivingMode[RAM_Globale.Instance.currentSubModule] : false;

                RefreshInfo();
                RiempiGrid();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        public void FormToStruct()
        {

        }
        /// <summary>
        /// Fills the cable combo from a two-column table. The first row is a placeholder with code
        /// SW_EMPTY, followed by one row for each CABLE_LOOP product code. The label is the
        /// product's code_string, or "_" plus the enum name when that is empty, followed by the
        /// copper unit suffix.
        /// </summary>
        private void RiempiCable(ComboBox cb)
        {
            try
            {
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add();
                DataColumn codeColumn = new DataColumn("Indice", System.Type.GetType("System.Enum"));
                DataColumn labelColumn = new DataColumn("Label", System.Type.GetType("System.String"));
                dataSet.Tables[0].Columns.Add(codeColumn);
                dataSet.Tables[0].Columns.Add(labelColumn);

                dataSet.Tables[0].Rows.Add(new object[] { fdEnum.Codice_Prodotto.SW_EMPTY, "-- " + fdFunction.GET_String("_Seleziona") + " --" });
                foreach (fdEnum.Codice_Prodotto code in fdStatic.DicLs_Module[fdEnum.Type_Prod.CABLE_LOOP])
                {
                    // A failing product lookup skips only that row, so the other cables are still
                    // listed.
                    try
                    {
                        dataSet.Tables[0].Rows.Add(new object[] {
                                            code,
                                            (!string.IsNullOrEmpty(fdFunction.GET_ProductInfo(code,"code_string")) ? fdFunction.GET_ProductInfo(code,"code_string") : "_" + code.ToString()) + fdStatic.MeUnit.COPPER });
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex.Message);
                    }
                }

                // The data source is bound before DisplayMember and ValueMember are set;
                // cbSection_SelectedIndexChanged later casts SelectedValue back to the product
                // code.
                cb.DataSource = dataSet.Tables[0];
                if (dataSet.Tables[0].Rows.Count == 0) return;
                cb.SelectedIndex = 0;

                cb.DisplayMember = "Label";
                cb.ValueMember = "Indice";
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Builds a four-column table with two rows per NAC: i_nac_number = 2 gives "i/o: 0", "i/o:
        /// 1" with zero loads, then "_rele 0", "_rele 1" with empty loads, four rows in all. Zero
        /// or a negative count gives an empty table.
        /// </summary>
        private void RiempiGrid()
        {
            try
            {
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add();
                DataColumn numberColumn = new DataColumn("BOX", System.Type.GetType("System.String"));
                DataColumn labelColumn = new DataColumn("LABEL", System.Type.GetType("System.String"));
                DataColumn standbyColumn = new DataColumn("STANDBY", System.Type.GetType("System.String"));
                DataColumn alarmColumn = new DataColumn("ALARM", System.Type.GetType("System.String"));

                dataSet.Tables[0].Columns.Add(numberColumn);
                dataSet.Tables[0].Columns.Add(labelColumn);
                dataSet.Tables[0].Columns.Add(standbyColumn);
                dataSet.Tables[0].Columns.Add(alarmColumn);

                if (currentModule.i_nac_number > 0)
                    for (int i = 0; i < currentModule.i_nac_number; i++)
                    {
                        try
                        {
                            dataSet.Tables[0].Rows.Add(new object[] { fdFunction.GET_String("_i/o ") + string.Format(": {0}", i),
                                               fdFunction.GET_String("_Label_") + string.Format(": {0}", i),
                                               0,
                                              0});
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }
                    }

                if (currentModule.i_nac_number > 0)
                    for (int i = 0; i < currentModule.i_nac_number; i++)
                    {
                        try
                        {
                            dataSet.Tables[0].Rows.Add(new object[] { "_rele " + i.ToString(),
                                               "_Label_" + i.ToString(),
                                               "",
                                              ""});
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }
                    }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        #endregion

        #region Refresh

        /// <summary>
        /// Recomputes the capacity and load labels, sets which panels show and how tall the control
        /// is, runs the loop simulations and shows the lowest voltages, then raises RefreshAlert.
        /// </summary>
        public void RefreshInfo()
        {
            try
            {
                bool testLoop = false;
                bool testDL = false;
                infoCapTot.Text = (RAM_Globale.Instance.currentStation.GET_BatterySTD(1) + RAM_Globale.Instance.currentStation.GET_BatteryALR(1)).ToString("N0") + " " + fdStatic.MeUnit.CAPACITY;
                infoBattery.Text = RAM_Globale.Instance.currentStation.GET_Capacity().ToString("N0") + " " + fdStatic.MeUnit.CAPACITY;
                infoSTD.Text = currentModule.GET_LoadSTD(-1, 1).ToString("N2") + " " + fdStatic.MeUnit.POWER;
                infoALR.Text = currentModule.GET_LoadALR(-1, 1).ToString("N2") + " " + fdStatic.MeUnit.POWER;


                // testDL and testLoop decide at the end whether the detail panel and the loop
                // panel are visible. They stay false for modules that match neither branch, which
                // hides both panels.
                if (RAM_Globale.Instance.currentModule.i_family == fdEnum.Family_Prod.LOOP)
                {
                    // Il modulo è un IFM
                    testDL = true;
                    // Each label shows the loop's used index count over the module maximum, for
                    // example "12/240".
                    lblIndexNumber0.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(0).ToString() + "/" + RAM_Globale.Instance.currentModule.i_max_index.ToString();
                    lblIndexNumber1.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(1).ToString() + "/" + RAM_Globale.Instance.currentModule.i_max_index.ToString();

                    if (RAM_Globale.Instance.currentStation.i_family == fdEnum.Family_Prod.COMPACT)
                    {
                        // On a compact station the second loop is shown only when the station
                        // holds a SW_PREVIDIACLOOPDOUBLE module.
                        lblLoop2.Visible = RAM_Globale.Instance.currentStation.ls_Modules.Any(x => x.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE);
                        btnLoop2.Visible = RAM_Globale.Instance.currentStation.ls_Modules.Any(x => x.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE);
                        lblIndexNumber1.Visible = RAM_Globale.Instance.currentStation.ls_Modules.Any(x => x.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE);
                    }

                    // The loop strip is 135 pixels, and each open panel adds its own height. With
                    // the cable panel and the details open, the control is 135 + 65 + 107 = 307
                    // pixels tall; with all three open it is 372.
                    int height = 135;

                    height += view_cable ? pnlSettings.Height : 0;
                    height += view_tension ? pnlTensioni.Height : 0;
                    height += view_det ? pnlTopTensioni.Height : 0;
                    Height = height;

                    pnlSettings.Visible = view_cable;
                    pnlTensioni.Visible = view_tension;

                    // In the loop branch, the detail panel follows the info-button toggle rather
                    // than always being shown.
                    testDL = view_det;

                    // The selected loop gets a 3-pixel gold border, and only its cable and load
                    // buttons are shown. The button tags 0 and 1 are the loop indexes compared
                    // with currentSubModule.
                    btnLoop1.FlatAppearance.BorderSize = RAM_Globale.Instance.currentSubModule == Convert.ToInt32(btnLoop1.Tag) ? 3 : 0;
                    btnCable1.Visible = RAM_Globale.Instance.currentSubModule == Convert.ToInt32(btnLoop1.Tag);
                    btnLoad1.Visible = RAM_Globale.Instance.currentSubModule == Convert.ToInt32(btnLoop1.Tag);

                    btnLoop2.FlatAppearance.BorderSize = RAM_Globale.Instance.currentSubModule == Convert.ToInt32(btnLoop2.Tag) ? 3 : 0;
                    btnCable2.Visible = RAM_Globale.Instance.currentSubModule == Convert.ToInt32(btnLoop2.Tag);
                    btnLoad2.Visible = RAM_Globale.Instance.currentSubModule == Convert.ToInt32(btnLoop2.Tag);

                    testLoop = true;

                }
                else if (new[] { fdEnum.Codice_Prodotto.IFMEXT, fdEnum.Codice_Prodotto.IFM4IO, fdEnum.Codice_Prodotto.IFM16IO, fdEnum.Codice_Prodotto.IFM24160, fdEnum.Codice_Prodotto.IFM4R }.Contains(currentModule.i_code))
                {
                    // For these interface codes the detail panel is always shown and the loop
                    // panel stays hidden.
                    pnlTopTensioni.Visible = true;
                    testDL = true;
                }


                // Section lists are cleared before the circuits are rebuilt, so stale sections do
                // not carry over into the new results.
                currentModule.ls_Sections.ForEach(x => x.Clear());
                Circuit ckt = currentModule.GET_LoopCircuit(0);
                Circuit ckt2 = currentModule.GET_LoopCircuit(1);
                // The false argument builds the alarm version of each loop's circuit, and the
                // default builds the standby version; a null circuit skips its analysis.
                Circuit alarmCkt = currentModule.GET_LoopCircuit(0, false);
                Circuit alarmCkt2 = currentModule.GET_LoopCircuit(1, false);

                //Single Alarm Standby
                if (ckt != null)
                {
                    // Each analysis is named "1" to "4". Simulation_Completed turns the name back
                    // into the ls_Sections index (name minus one), so the name must match the list
                    // order standby 0, standby 1, alarm 0, alarm 1.
                    OP op1 = new OP("1");
                    op1.ExportSimulationData += Simulation_Completed;
                    op1.Run(ckt);
                }
                // The minimum is read only after the analysis has filled the section voltages. A
                // result of zero or below is shown as "0.00".
                lblValueVoltStBy0.Text = currentModule.GET_MinVoltage(0) > 0 ? currentModule.GET_MinVoltage(0).ToString("N2") : "0.00";

                //Alarm Standby Double
                if (ckt2 != null)
                {
                    OP op = new OP("2");
                    op.ExportSimulationData += Simulation_Completed;
                    op.Run(ckt2);
                }
                lblValueVoltStBy1.Text = currentModule.GET_MinVoltage(1) > 0 ? currentModule.GET_MinVoltage(1).ToString("N2") : "0.00";


                if (alarmCkt != null)
                {
                    OP op1 = new OP("3");
                    op1.ExportSimulationData += Simulation_Completed;
                    op1.Run(alarmCkt);
                }
                lblValueVoltAlr0.Text = currentModule.GET_MinVoltage(2) > 0 ? currentModule.GET_MinVoltage(2).ToString("N2") : "0.00";


                if (alarmCkt2 != null)
                {
                    OP op = new OP("4");
                    op.ExportSimulationData += Simulation_Completed;
                    op.Run(alarmCkt2);
                }
                lblValueVoltAlr1.Text = currentModule.GET_MinVoltage(3) > 0 ? currentModule.GET_MinVoltage(3).ToString("N2") : "0.00";

                pnlIFMLOOP.Visible = testLoop;
                pnlTopTensioni.Visible = testDL;

                RefreshAlert(this, new EventArgs());

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        #endregion

        #region Pulsanti
        /// <summary>
        /// The first click on a loop selects it. A second click on the already selected loop opens
        /// the device dialog and adds the chosen device at that loop's position. Either way the
        /// global module is set, the current device is cleared, Add is raised and the form is
        /// refilled.
        /// </summary>
        private void btnLoop_Click(object sender, EventArgs e)
        {
            try
            {
                int p_int = Convert.ToInt32(((Button)sender).Tag.ToString());

                if (p_int != RAM_Globale.Instance.currentSubModule)
                    RAM_Globale.Instance.currentSubModule = p_int;
                else
                {
                    using (FormAddDevice ft = new FormAddDevice(fdEnum.Family_Prod.LOOPDEVICE))
                    {
                        try
                        {
                            ft.ShowDialog();
                            if (ft.DialogResult == DialogResult.OK)
                            {
                                // If the control has no module, the method returns here, so Add is
                                // not raised and the form is not refilled.
                                if (currentModule == null) return;
                                ft.currentDevice.i_position = p_int;
                                currentModule.ls_Devices.Add(ft.currentDevice);
                            }
                        }
                        catch
                        {
                            ft.Close();
                        }
                    }
                }
                RAM_Globale.Instance.currentModule = currentModule;
                RAM_Globale.Instance.currentDevice = null;

                Add(this, new EventArgs());
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Both load buttons share this handler and ignore their tag. Opening the voltage panel
        /// closes the cable panel, so at most one of the two is open.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                view_tension = !view_tension;
                if (view_tension) view_cable = false;
                StructToForm();

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        private void btnCable_Click(object sender, EventArgs e)
        {
            try
            {
                view_cable = !view_cable;
                if (view_cable) view_tension = false;
                StructToForm();

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// The hover icon shows what a click will do: a view icon on an unselected loop, an add
        /// icon on the selected one.
        /// </summary>
        private void btnLoop_MouseHover(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                int p_int = Convert.ToInt32(btn.Tag.ToString());

                btn.Image = p_int != RAM_Globale.Instance.currentSubModule ? Resources.button_view_device : Resources.button_add_device;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        private void btnLoop_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                btn.Image = null;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        private void btnViewDet_Click(object sender, EventArgs e)
        {
            try
            {
                view_det = !view_det;
                StructToForm();

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Replaces the selected loop's cable. Any existing CABLE_LOOP device at that position is
        /// removed; if none exists, Find returns null and Remove does nothing. A new device is
        /// added with the chosen code, the current length and count 1 unless the placeholder (index
        /// 0) is chosen, which leaves the loop with no cable.
        /// </summary>
        private void cbSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!canUpdate || cbSection.SelectedIndex < 0) return;
                ComboBox cb = (ComboBox)sender;
                int section = RAM_Globale.Instance.currentSubModule;
                // The flag is cleared before StructToForm refills the combo and the length, so
                // those assignments do not re-enter this handler. It is set again before
                // RefreshInfo.
                canUpdate = false;

                currentModule.ls_Devices.Remove(currentModule.ls_Devices.Find(x => x.i_position == section && x.i_type == fdEnum.Type_Prod.CABLE_LOOP));
                if (cbSection.SelectedIndex != 0)
                    currentModule.ls_Devices.Add(new FD_Device((fdEnum.Codice_Prodotto)cbSection.SelectedValue, (int)nudLen.Value, section, 1));

                StructToForm();
                canUpdate = true;
                RefreshInfo();

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Does the same cable replacement as the section handler, taking the new length from
        /// nudLen, but does not refill the controls.
        /// </summary>
        private void nudLen_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!canUpdate || cbSection.SelectedIndex < 0) return;
                NumericUpDown nud = (NumericUpDown)sender;
                int section = RAM_Globale.Instance.currentSubModule;
                canUpdate = false;

                currentModule.ls_Devices.Remove(currentModule.ls_Devices.Find(x => x.i_position == section && x.i_type == fdEnum.Type_Prod.CABLE_LOOP));
                if (cbSection.SelectedIndex != 0)
                    currentModule.ls_Devices.Add(new FD_Device((fdEnum.Codice_Prodotto)cbSection.SelectedValue, (int)nudLen.Value, section, 1));

                FormToStruct();
                canUpdate = true;
                RefreshInfo();

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Shared by both voltage boxes; the Tag ("STBY" or "ALARM") chooses the pair of ls_Voltage
        /// slots, and the selected loop chooses the slot within the pair, as in StructToForm.
        /// Values range from 20 to 34 with one decimal.
        /// </summary>
        private void nudVQuiet_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                canUpdate = false;
                NumericUpDown nud = (NumericUpDown)sender;

                switch (nud.Tag as string)
                {
                    case "STBY":
                        if (RAM_Globale.Instance.currentSubModule == 0)
                            currentModule.ls_Voltage[0] = (double)nud.Value;
                        else
                            currentModule.ls_Voltage[1] = (double)nud.Value;
                        break;
                    case "ALARM":
                        if (RAM_Globale.Instance.currentSubModule == 0)
                            currentModule.ls_Voltage[2] = (double)nud.Value;
                        else
                            currentModule.ls_Voltage[3] = (double)nud.Value;
                        break;
                }

                FormToStruct();
                canUpdate = true;
                RefreshInfo();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Stores the four-wire flag for the selected loop. With no loop selected (-1), the index
        /// is invalid, so indexing throws, the error is logged and RefreshInfo is skipped.
        /// </summary>
        private void cb4C_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                canUpdate = false;
                CheckBox cb = (CheckBox)sender;
                currentModule.ls_DrivingMode[RAM_Globale.Instance.currentSubModule] = cb.Checked;
                FormToStruct();
                canUpdate = true;
                RefreshInfo();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        #endregion

        #region Spice
        /// <summary>
        /// Handles the result of one operating-point analysis. For example, the analysis named "3"
        /// fills ls_Sections[2], the alarm sections of loop 0, which GET_MinVoltage(2) then reads.
        /// </summary>
        private void Simulation_Completed(object sender, ExportDataEventArgs e)
        {
            try
            {
                int n = Convert.ToInt32((sender as OP).Name);

                foreach (fdLoopSection ct in currentModule.ls_Sections[n - 1])
                {
                    try
                    {
                        double _volt0 = e.GetVoltage(ct.Nodes_OUT[0]);
                        double _volt1 = e.GetVoltage(ct.Nodes_OUT[1]);
                        // Each section's voltage is the difference between its two output nodes
                        // (both wires after the section's cable) at the operating point; a section
                        // whose node lookup throws is logged and left with its old value.
                        ct.Voltage = _volt0 - _volt1;
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        #endregion
    }


}
