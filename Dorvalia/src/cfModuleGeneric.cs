/*
 * Shows and edits one module's configuration: battery and antenna options, battery capacity and
 * load totals, and a top-down list of I/O load rows. On Load it translates the controls, fills the
 * battery combo with the device family matching the module's product code, builds one cfItemLoads
 * row per I/O entry, sizes itself and calls StructToForm to draw the info. A change in the combo
 * or checkbox runs FormToStruct, which rewrites the module's device list and raises RefreshAlert,
 * and then RefreshInfo redraws. The canUpdate flag stops those handlers from writing back while
 * the control is setting its own values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using NLog;
using Newtonsoft.Json;
using System.Reflection;

namespace Dorvalia
{
    public partial class cfModuleGeneric : UserControl
    {

        //GESTIONE EVENTI
        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        /// <summary>
        /// Raised only by btnLoop_Click, after the global current module is set; the empty delegate
        /// lets it be raised with no subscriber without a null check.
        /// </summary>
        public event cfModuleGeneric.EventHandlerUpdate AddModule = delegate { };

        public delegate void EventHandlerAlert(object sender, EventArgs args);
        /// <summary>
        /// Raised after every FormToStruct and whenever an I/O row reports a change, so listeners
        /// can recheck alerts.
        /// </summary>
        public event cfModuleGeneric.EventHandlerAlert RefreshAlert = delegate { };

        internal Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The module this control shows; its ls_Devices list is cleared and rebuilt in place by
        /// FormToStruct.
        /// </summary>
        private FD_Module Module;
        /// <summary>
        /// view_cable and view_tension are toggled by the cable and load buttons and kept mutually
        /// exclusive; only RefreshInfo reads them, to pick the height for LOOP modules.
        /// </summary>
        private bool view_cable;
        private bool view_tension;

        /// <summary>
        /// While false, cbBattery_SelectedIndexChanged and cbAnt_CheckedChanged return at once, so
        /// values set by code are not written back to Module.
        /// </summary>
        private bool canUpdate = true;

        /// <summary>
        /// Only stores the module; combo filling, row building and info display wait for the Load
        /// event.
        /// </summary>
        public cfModuleGeneric(FD_Module md)
        {
            try
            {
                InitializeComponent();
                Module = md;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
        }

        #region **CARICAMENTO
        /// <summary>
        /// Wired to the Load event in the designer; sets up the control in a fixed order:
        /// translate, fill combo, build rows, size, then show data.
        /// </summary>
        public void cfCluster_Load(object sender, EventArgs e)
        {
            try
            {
                //System Localization.
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
                // Kept false through combo filling and StructToForm, because both can change the
                // combo's selection and would otherwise trigger FormToStruct during setup.
                canUpdate = false;
                //CARICAMENTO COMBOBOX
                if (Module.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACPSUL)
                {
                    // Each product code gets its own battery family; any code not listed,
                    // including modules without batteries, falls to BATTERY_ULTRA.
                    fdFunction.RiempiComboCodice(cbBattery1, fdStatic.DicLs_Device[fdEnum.Family_Prod.BATTERY_COMPACTL].ToList(), true);
                }
                else if (Module.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACPSUS)
                {
                    fdFunction.RiempiComboCodice(cbBattery1, fdStatic.DicLs_Device[fdEnum.Family_Prod.BATTERY_COMPACTS].ToList(), true);
                }
                else if (Module.i_code == fdEnum.Codice_Prodotto.IFM24160)
                {
                    fdFunction.RiempiComboCodice(cbBattery1, fdStatic.DicLs_Device[fdEnum.Family_Prod.BATTERY_MAX].ToList(), true);
                }
                else
                {
                    fdFunction.RiempiComboCodice(cbBattery1, fdStatic.DicLs_Device[fdEnum.Family_Prod.BATTERY_ULTRA].ToList(), true);
                }
                //GENERAZIONE DELLE RIGHE SUI CAVI
                RiempiGrid(Module.ls_Ios);
                //RIDIMENSIONO
                int height = 0;
                // Height is the sum of visible I/O rows plus visible direct children; e.g. three
                // 30-pixel rows and a 391-pixel pnlMain give 481.
                foreach (Control cs in this.flpIO.Controls)
                {
                    if (cs.Visible == true)
                    {
                        height += cs.Height;
                    }
                }
                foreach (Control cs in this.Controls)
                {
                    if (cs.Visible == true)
                    {
                        height += cs.Height;
                    }
                }
                // For LOOP modules RefreshInfo later replaces this with a fixed 240 or 180.
                this.Height = height;
                //CARICAMento record in struttura
                StructToForm();
                canUpdate = true;
            }
            catch (Exception ee)
            {
                logger.Error(ee.Message);
            }
        }
        #endregion
        #region **REFRESH
        /// <summary>
        /// Single redraw entry point used by Load, the load and cable buttons and each I/O row's
        /// refresh event.
        /// </summary>
        public void StructToForm()
        {
            try
            {
                RefreshInfo();
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
        }
        /// <summary>
        /// Rebuilds Module.ls_Devices from the one control that applies to the product code; for
        /// other codes the list is left as it is, but RefreshAlert is still raised.
        /// </summary>
        public void FormToStruct()
        {
            try
            {
                switch (Module.i_code)
                {
                    case fdEnum.Codice_Prodotto.IFAMPSU:
                    case fdEnum.Codice_Prodotto.IFM24160:
                    case fdEnum.Codice_Prodotto.SW_PREVIDIACPSUL:
                    case fdEnum.Codice_Prodotto.SW_PREVIDIACPSUS:
                        {
                            Module.ls_Devices.Clear();
                            // Index 0 means no battery, leaving the list empty; any other choice
                            // adds one device whose code is the combo's selected value.
                            if (cbBattery1.SelectedIndex != 0)
                            {
                                Module.ls_Devices.Add(new FD_Device((fdEnum.Codice_Prodotto)cbBattery1.SelectedValue, 2, 0, 1));
                            }
                            break;
                        }
                    case fdEnum.Codice_Prodotto.IFMDIAL:
                        {
                            Module.ls_Devices.Clear();
                            // With the box unchecked the antenna device is removed by the Clear
                            // above and not re-added.
                            if (cbAnt.Checked)
                            {
                                Module.ls_Devices.Add(new FD_Device(fdEnum.Codice_Prodotto.LTEANT100B, 1, 0, 1));
                            }
                            break;
                        }
                }
                RefreshAlert(this, new EventArgs());
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
        }
        /// <summary>
        /// Each panel visibility starts false and is set only by the branch for this module, so
        /// every call works out the visible panels afresh.
        /// </summary>
        public void RefreshInfo()
        {
            try
            {
                Boolean pnlGeneral = false;
                Boolean pnlBatt = false;
                Boolean pnlAnt = false;
                Boolean pnlTension = false;
                // Required capacity is the station's standby plus alarm battery figures and the
                // capacity line is the station total, both with no decimals.
                infoCapTot.Text = (RAM_Globale.Instance.currentStation.GET_BatterySTD(1) + RAM_Globale.Instance.currentStation.GET_BatteryALR(1)).ToString("N0") + " " + fdStatic.MeUnit.CAPACITY;
                infoBattery.Text = RAM_Globale.Instance.currentStation.GET_Capacity().ToString("N0") + " " + fdStatic.MeUnit.CAPACITY;
                // Two-decimal loads set here stay for most codes; the battery branches below
                // overwrite them with the default number format.
                infoSTD.Text = Module.GET_LoadSTD(-1, 1, true).ToString("N2") + " " + fdStatic.MeUnit.POWER;
                infoALR.Text = Module.GET_LoadALR(-1, 1, true).ToString("N2") + " " + fdStatic.MeUnit.POWER;
                // The branch is chosen by this panel's Module family.
                if (Module.i_family == fdEnum.Family_Prod.LOOP)
                {
                    pnlTension = true;
                    if (view_cable || view_tension)
                    {
                        this.Height = 240;
                    }
                    else
                    {
                        this.Height = 180;
                    }
                }
                else
                {
                    pnlGeneral = true;
                    switch (Module.i_code)
                    {
                        #region PRODOTTI CHE SUPPORTANO BATTERIE
                        case fdEnum.Codice_Prodotto.IFAMPSU:
                        case fdEnum.Codice_Prodotto.IFM24160:
                            #region CASO IFAM/IFM24160
                            // If several battery devices sit at position 0, the last one in the
                            // list sets the combo.
                            foreach (FD_Device d in Module.ls_Devices)
                            {
                                if (d.i_type == fdEnum.Type_Prod.BATTERY && d.i_position == 0)
                                {
                                    cbBattery1.SelectedValue = d.i_code;
                                }
                            }
                            pnlTension = true;
                            pnlBatt = true;
                            Int32 numPSU = RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.SW_PREVIDIACPSUL).Count
                                         + RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.SW_PREVIDIACPSUS).Count
                                         + RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.IFM24160).Count
                                         + RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.IFAMPSU).Count;
                            infoSTD.Text = (Module.GET_LoadSTD(-1, 1, true)).ToString() + " " + fdStatic.MeUnit.POWER;
                            infoALR.Text = (Module.GET_LoadALR(-1, 1, true)).ToString() + " " + fdStatic.MeUnit.POWER;
                            #endregion
                            break;
                        #endregion
                        #region PRODOTTI CHE SUPPORTANO SOLO LOOP ANTENNA
                        case fdEnum.Codice_Prodotto.IFMDIAL:
                            #region CASO IFMDIAL
                            pnlAnt = true;
                            // The checkbox is checked when any device in the list has the antenna
                            // code.
                            cbAnt.Checked = Module.ls_Devices.Exists(x => x.i_code == fdEnum.Codice_Prodotto.LTEANT100B);
                            // Only the I/O list and legend are hidden here; Load has already built
                            // the rows.
                            flpIO.Visible = false;
                            pnlLegend.Visible = false;
                            #endregion
                            break;
                        #endregion
                        #region PRODOTTI CHE SUPPORTANO SOLO ELENCO I/O
                        case fdEnum.Codice_Prodotto.IFMLAN:
                            #region CASO IFLAN
                            flpIO.Visible = false;
                            pnlLegend.Visible = false;
                            #endregion
                            break;
                        case fdEnum.Codice_Prodotto.IFM4R:
                        case fdEnum.Codice_Prodotto.IFM4IO:
                        case fdEnum.Codice_Prodotto.IFM16IO:
                        case fdEnum.Codice_Prodotto.IFMEXT:
                        case fdEnum.Codice_Prodotto.SW_PREVIDIACIO:
                            #region CASI IFM
                            pnlTension = true;
                            #endregion
                            break;
                        case fdEnum.Codice_Prodotto.IFMNET:
                            #region CASO IFMNET
                            flpIO.Visible = false;
                            pnlLegend.Visible = false;
                            #endregion
                            break;
                        #endregion
                        #region PRODOTTI CHE SUPPORTANO ENTRAMBI BATTERIE E LOOP ANTENNA
                        case fdEnum.Codice_Prodotto.SW_PREVIDIACPSUL:
                        case fdEnum.Codice_Prodotto.SW_PREVIDIACPSUS:
                            #region CASO PREVIDIA
                            flpIO.Visible = false;
                            pnlLegend.Visible = false;
                            foreach (FD_Device d in Module.ls_Devices)
                            {
                                if (d.i_type == fdEnum.Type_Prod.BATTERY && d.i_position == 0)
                                {
                                    cbBattery1.SelectedValue = d.i_code;
                                }
                            }
                            pnlBatt = true;
                            pnlTension = true;
                            // Counts every module of the four battery-capable codes in the
                            // station.
                            Int32 numGroup = RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.SW_PREVIDIACPSUL).Count
                                           + RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.SW_PREVIDIACPSUS).Count
                                           + RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.IFM24160).Count
                                           + RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.IFAMPSU).Count;
                            // The module's load is split evenly across that count; e.g. a load of
                            // 3.0 with two such modules in the station shows 1.5.
                            infoSTD.Text = (Module.GET_LoadSTD(-1, 1, true) / numGroup).ToString() + " " + fdStatic.MeUnit.POWER;
                            infoALR.Text = (Module.GET_LoadALR(-1, 1, true) / numGroup).ToString() + " " + fdStatic.MeUnit.POWER;
                            #endregion
                            break;
                            #endregion
                    }
                }
                // Applied last, so a panel whose flag no branch set is hidden.
                pnlIFMGeneral.Visible = pnlGeneral;
                pnlOptBattery.Visible = pnlBatt;
                pnlOptAnt.Visible = pnlAnt;
                pnlTopTensioni.Visible = pnlTension;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
        }
        #endregion
        #region **GESTIONI EVENTI MOUSE
        /// <summary>
        /// Makes this module the global current module with no current device, then asks listeners
        /// through AddModule to add to it.
        /// </summary>
        private void btnLoop_Click(object sender, EventArgs e)
        {
            try
            {
                Button b = (Button)sender;
                RAM_Globale.Instance.currentModule = Module;
                RAM_Globale.Instance.currentDevice = null;
                AddModule(this, new EventArgs());
            }
            catch (Exception ee)
            {
                logger.Error(ee.Message);
            }
        }
        /// <summary>
        /// Turning the load view on turns the cable view off; turning it off leaves both off.
        /// StructToForm then resizes LOOP modules.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                view_tension = !view_tension;
                if (view_tension)
                {
                    view_cable = false;
                }
                StructToForm();
            }
            catch (Exception ee)
            {
                logger.Error(ee.Message);
            }
        }
        /// <summary>
        /// Mirror of btnLoad_Click with the two flags swapped.
        /// </summary>
        private void btnCable_Click(object sender, EventArgs e)
        {
            try
            {
                view_cable = !view_cable;
                if (view_cable)
                {
                    view_tension = false;
                }
                StructToForm();
            }
            catch (Exception ee)
            {
                logger.Error(ee.Message);
            }
        }
        /// <summary>
        /// The button's Tag must hold an integer; a Tag that does not parse throws and is only
        /// logged, leaving the image as it was.
        /// </summary>
        private void btnLoop_MouseHover(object sender, EventArgs e)
        {
            try
            {
                Button solTag = (Button)sender;
                Int32 index = Convert.ToInt32(solTag.Tag.ToString());
                // A button whose index differs from the global current sub-module gets the view
                // image; the matching one gets the add image.
                if (index != RAM_Globale.Instance.currentSubModule)
                {
                    solTag.Image = Dorvalia.Properties.Resources.button_view_device;
                }
                else
                {
                    solTag.Image = Dorvalia.Properties.Resources.button_add_device;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Clears the image set on hover, so buttons show one only while the pointer is over them.
        /// </summary>
        private void btnLoop_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Button solTag = (Button)sender;
                solTag.Image = null;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        #endregion
        #region **GESTIONE GRID
        /// <summary>
        /// Adds one cfItemLoads row per I/O entry in list order; each row has its own try, so one
        /// failing row is logged and the rest are still added.
        /// </summary>
        private void RiempiGrid(List<FD_InOut> list)
        {
            try
            {
                foreach (FD_InOut io in list)
                {
                    try
                    {
                        cfItemLoads csTmp = new cfItemLoads(io);
                        // A change in any row redraws this control's totals and then raises
                        // RefreshAlert.
                        csTmp.EV_Refresh += (object s, EventArgs args) =>
                        {
                            StructToForm();
                            RefreshAlert(this, new EventArgs());
                        };
                        flpIO.Controls.Add(csTmp);
                    }
                    catch (Exception e)
                    {
                        logger.Error(e.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        #endregion

        #region **GESTIONI EVENTI CONTROLS
        /// <summary>
        /// canUpdate is cleared while FormToStruct runs so a nested selection change cannot
        /// re-enter, and set again before RefreshInfo redraws from the updated device list.
        /// </summary>
        private void cbBattery_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!canUpdate) return;
                canUpdate = false;
                FormToStruct();
                canUpdate = true;
                RefreshInfo();
            }
            catch (Exception ee)
            {
                logger.Error(ee.Message);
            }
        }

        /// <summary>
        /// Same order as the battery handler: guard, write the antenna choice to Module, then
        /// redraw.
        /// </summary>
        private void cbAnt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!canUpdate) return;
                canUpdate = false;
                FormToStruct();
                canUpdate = true;
                RefreshInfo();
            }
            catch (Exception ee)
            {
                logger.Error(ee.Message);
            }
        }
        #endregion
    }
}
