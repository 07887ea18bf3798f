/*
 * Renders one product element (a station, module or device) as a small card and lets the user
 * select it. The constructor picks the card's colour and which count labels show from the
 * element's exact type, then StructToForm fills the logo, code, counts and power figures. Clicking
 * a station or module writes the selection into the shared RAM_Globale.Instance fields and raises
 * Refresh. The hover handlers show the pnlSelected bar while the pointer is over the card and hide
 * it on leave unless the element is the current selection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Dorvalia.fdStatic;
using static Dorvalia.fdEnum;
using static Dorvalia.fdFunction;

namespace Dorvalia
{
    public partial class cfItemBilling : UserControl
    {
        /// <summary>
        /// Every method catches all exceptions and logs only the message, so a failure leaves the
        /// card partly filled rather than propagating.
        /// </summary>
        internal NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        /// <summary>
        /// Starting with an empty delegate lets cfElement_Click raise Refresh with no subscribers
        /// without a null check.
        /// </summary>
        public event EventHandlerUpdate Refresh = delegate { };
        /// <summary>
        /// The constructor sets exactly one of Station, Module and Device, leaving the other two
        /// null; every other method branches on which one is non-null.
        /// </summary>
        public FD_Station Station;
        public FD_Module Module;
        public FD_Device Device;
        /// <summary>
        /// bkColor keeps its default Color.Empty when the element matches none of the three types.
        /// </summary>
        readonly FD_Product current_Element; Color bkColor;
        public cfItemBilling(FD_Product el)
        {
            try {
                InitializeComponent();
                current_Element = el;
                // GetType() == typeof(...) is an exact type test, so an instance of a derived
                // class matches none of these branches.
                if (el.GetType() == typeof(FD_Station))
                {
                    Station = (FD_Station)el;
                    bkColor = Color.RoyalBlue;
                    lblDevices.Visible = true;
                    lblModules.Visible = true;
                    // A card built for the already selected station starts with its bar showing,
                    // so a rebuilt list keeps the highlight.
                    if (RAM_Globale.Instance.currentStation == el) pnlSelected.Visible = true;
                }
                else if (el.GetType() == typeof(FD_Module))
                {
                    Module = (FD_Module)el;
                    bkColor = Color.Orange;
                    lblDevices.Visible = true;
                    if (RAM_Globale.Instance.currentModule == el) pnlSelected.Visible = true;
                }
                else if (el.GetType() == typeof(FD_Device))
                {
                    Device = (FD_Device)el;
                    bkColor = Color.ForestGreen;
                    // Device cards get a plain arrow cursor because clicks on them do nothing.
                    pnlClusterLogo.Cursor = Cursors.Arrow;
                }
                // **** Traduzione
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
                // **** trasferisce la struttura al form
                StructToForm();
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
        /// <summary>
        /// Has no await, so it runs synchronously inside the constructor and its exceptions are
        /// caught below.
        /// </summary>
        async void StructToForm()
        {
            try
            {
                pnlClusterLogo.BackgroundImage = new CodeInfo(current_Element.i_code).image;
                if (Station != null)
                {
                    lblCodice.Text = current_Element.i_label;
                    if (Station.i_family == Family_Prod.COMPACT)
                        {
                            // For compact stations, devices are counted across all modules;
                            // modules with 2, 0 and 1 devices give 3 and the label reads 3
                            // followed by the plural string. The Where filter does not change the
                            // total, since an empty module adds nothing to SelectMany.
                            lblDevices.Visible = Station.ls_Modules
                                .Select(x => x)
                                .Where(x => x.ls_Devices.Count() > 0)
                                .SelectMany(x => x.ls_Devices).Count() > 0;
                            if (lblDevices.Visible)
                            {
                                lblDevices.Text = Station.ls_Modules
                                    .Select(x => x)
                                    .Where(x => x.ls_Devices.Count() > 0)
                                    .SelectMany(x => x.ls_Devices).Count() == 1 ?
                                    string.Format("{0}  {1}", 
                                    Station.ls_Modules
                                    .Select(x => x)
                                    .Where(x => x.ls_Devices.Count() > 0)
                                    .SelectMany(x => x.ls_Devices).Count(),
                                    GET_String("_Device")) :
                                    string.Format("{0}  {1}",
                                        Station.ls_Modules
                                    .Select(x => x)
                                    .Where(x => x.ls_Devices.Count() > 0)
                                    .SelectMany(x => x.ls_Devices).Count(),
                                    GET_String("_devices"));
                            }
                        }
                        else
                        {
                            // Other station families count the station's own device list and label
                            // it with the accessory strings instead.
                            lblDevices.Visible = Station.ls_Devices.Count() > 0;
                            if (lblDevices.Visible)
                            {
                                lblDevices.Text = Station.ls_Devices.Count() == 1 ?
                                    string.Format("{0}  {1}", Station.ls_Devices.Count(), GET_String("_Accessory")) :
                                    string.Format("{0}  {1}", Station.ls_Devices.Count(), GET_String("_Accessories"));
                            }
                        }
                    // Set for every station; the label's visibility was already set in the
                    // constructor.
                    lblModules.Text = string.Format("{0}  {1}", Station.ls_Modules.Count(), GET_String("_modules"));
                    // Each figure shows its icon and text only when its value is above zero; zero
                    // or a negative value hides the icon and blanks the text.
                    imgPower.Visible = Station.GET_Power() > 0;
                    imgCapacity.Visible = Station.GET_Capacity() > 0;
                    imgStby.Visible = Station.GET_LoadSTD() > 0;
                    imgAlarm.Visible = Station.GET_LoadALR() > 0;
                    lblPower.Text = Station.GET_Power() > 0 ? Station.GET_Power().ToString() + " " + MeUnit.POWER : "";
                    lblCapacity.Text = Station.GET_Capacity() > 0 ? Station.GET_Capacity().ToString() + " " + MeUnit.CAPACITY : "";
                    lblStby.Text = Station.GET_LoadSTD() > 0 ? Station.GET_LoadSTD().ToString() + " " + MeUnit.POWER : "";
                    lblAlr.Text = Station.GET_LoadALR() > 0 ? Station.GET_LoadALR().ToString() + " " + MeUnit.POWER : "";
                }
                else if (Module != null)
                {
                    lblCodice.Text = current_Element.i_label;
                    // A module without devices gets a disabled logo, and pnl_MouseMove also skips
                    // highlighting it.
                    pnlClusterLogo.Enabled = Module.ls_Devices.Count > 0;
                    lblDevices.Visible = Module.ls_Devices.Count > 0;
                    // Singular only for exactly one device; zero takes the plural form, though the
                    // label is then hidden.
                    lblDevices.Text = (Module.ls_Devices.Count() == 1) ? string.Format("{0}  {1}", Module.ls_Devices.Count(), GET_String("_Device")) : string.Format("{0}  {1}", Module.ls_Devices.Count(), GET_String("_devices"));
                    lblModules.Visible = false;
                    imgPower.Visible = Module.GET_Power() > 0;
                    imgCapacity.Visible = Module.GET_Capacity() > 0;
                    imgStby.Visible = Module.GET_LoadSTD() > 0;
                    imgAlarm.Visible = Module.GET_LoadALR() > 0;
                    lblPower.Text = Module.GET_Power() > 0 ? Module.GET_Power().ToString() + " " + MeUnit.POWER : "";
                    lblCapacity.Text = Module.GET_Capacity() > 0 ? Module.GET_Capacity().ToString() + " " + MeUnit.CAPACITY : "";
                    lblStby.Text = Module.GET_LoadSTD() > 0 ? Module.GET_LoadSTD().ToString() + " " + MeUnit.POWER : "";
                    lblAlr.Text = Module.GET_LoadALR() > 0 ? Module.GET_LoadALR().ToString() + " " + MeUnit.POWER : "";
                }
                else if (Device != null)
                {
                    lblCodice.Text = current_Element.i_label;
                    imgPower.Visible = Device.GET_Power() > 0;
                    imgCapacity.Visible = Device.GET_Capacity() > 0;
                    imgStby.Visible = Device.GET_LoadSTD() > 0;
                    imgAlarm.Visible = Device.GET_LoadALR() > 0;
                    lblPower.Text = Device.GET_Power() > 0 ? Device.GET_Power().ToString() + " " + MeUnit.POWER : "";
                    lblCapacity.Text = Device.GET_Capacity() > 0 ? Device.GET_Capacity().ToString() + " " + MeUnit.CAPACITY : "";
                    lblStby.Text = Device.GET_LoadSTD() > 0 ? Device.GET_LoadSTD().ToString() + " " + MeUnit.POWER : "";
                    lblAlr.Text = Device.GET_LoadALR() > 0 ? Device.GET_LoadALR().ToString() + " " + MeUnit.POWER : "";
                }
                // Applied after the type branches, so the divider and bar share the colour chosen
                // in the constructor.
                pnlSpitter.BackColor = bkColor;
                pnlSelected.BackColor = bkColor;

            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
        void FormToStruct()
        {
        }
        private void cfElement_Click(object sender, EventArgs e)
        {
            try
            {
                if (Station != null)
                {
                    // Clicking the already selected station sets currentStation to null,
                    // deselecting it; module and device selections are always cleared.
                    RAM_Globale.Instance.currentCluster = Station.Get_Cluster();
                    RAM_Globale.Instance.currentStation = RAM_Globale.Instance.currentStation != Station ? Station : null;
                    RAM_Globale.Instance.currentModule = null;
                    RAM_Globale.Instance.currentDevice = null;
                    pnlSelected.Visible = !pnlSelected.Visible;
                }
                if (Module != null)
                {
                    // A module click also selects its parent station and cluster, so the shared
                    // state stays a consistent path down to the module.
                    RAM_Globale.Instance.currentCluster = Module.Get_Station().Get_Cluster();
                    RAM_Globale.Instance.currentStation = Module.Get_Station();
                    RAM_Globale.Instance.currentModule = RAM_Globale.Instance.currentModule != Module ? Module : null;
                    RAM_Globale.Instance.currentDevice = null;
                    pnlSelected.Visible = !pnlSelected.Visible;
                }
                if (Device != null)
                {
                    // Device clicks end here, so Refresh is never raised for them.
                    return;
                }
                // Raised only after the shared selection is updated, so handlers read the new
                // state.
                Refresh(this, new EventArgs());
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
        private void pnl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // No hover highlight for modules without devices or for devices.
                if (Module != null && Module.ls_Devices.Count() == 0) return;
                if (Device != null) return;
                pnlSelected.Visible = true;
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
        private void pnl_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // && binds tighter than ||, so each type is only compared with its own current
                // selection; the bar is hidden unless this element is the selected one.
                if ((
                        Station != null && Station != RAM_Globale.Instance.currentStation ||
                        Module != null && Module != RAM_Globale.Instance.currentModule ||
                        Device != null && Device != RAM_Globale.Instance.currentDevice
                    )
                )
                    pnlSelected.Visible = false;
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
    }
}
