/*
 * Shows the solution held in RAM_Globale.Instance as a drill-down of clusters, stations, modules
 * and devices, laid out in four side-by-side flow panels. StructToForm disposes every item in
 * those panels and rebuilds them from the current cluster, station and module selection. It calls
 * AddCluster, AddStation, AddModule and AddDevice, which create item controls and wire each item's
 * Refresh event back to StructToForm, so a change in any item rebuilds the whole view. The rebuild
 * runs whenever the control becomes visible, and the delete button only raises Close for the owner
 * to handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NLog;

namespace Dorvalia
{
    public partial class ucOverview : UserControl
    {

        public delegate void EventHandlerUpdate(Object sender, EventArgs args);
        /// <summary>
        /// Both events start with an empty handler, so raising them with no subscribers does not
        /// throw; btnDeleteCluster_Click raises Close.
        /// </summary>
        public event EventHandlerUpdate Refresh = (a, b) => { };
        public delegate void EventHandlerClose(Object sender, EventArgs args);
        public event EventHandlerClose Close = (a, b) => { };

        /// <summary>
        /// AddStation, AddModule and AddDevice append the cfItemBilling items they create here, and
        /// AddCluster appends its items to ls_billing_clusters; the show-all items are not added to
        /// either list.
        /// </summary>
        public List<cfItemBilling> ls_billing_items = new List<cfItemBilling>();
        public List<cfItemBillingCluster> ls_billing_clusters = new List<cfItemBillingCluster>();
        internal Logger logger = LogManager.GetCurrentClassLogger();
        OctoConnection octo = new OctoConnection();
        public ucOverview()
        {
            InitializeComponent();
        }



        private void cfCluster_Load(object sender, EventArgs e)
        {
            // Translates only the controls under pnlMain, so panel2 and its delete button are not
            // passed to the translation call.
            fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(this.pnlMain), RAM_Globale.Instance.i_Dictionary);

            
        }


        /// <summary>
        /// The Add methods contain no await, so every awaited call completes synchronously and the
        /// whole rebuild runs on the UI thread. Any exception is logged by message only and skips
        /// the steps at the end that hide pnlLoading and recompute panel visibility.
        /// </summary>
        public async Task StructToForm()
        {
            try
            {
                // Invalidate followed by Refresh forces the loading panel to repaint at once,
                // before the rebuild blocks the UI thread.
                pnlLoading.Invalidate();
                pnlLoading.Refresh();
                // These visibility values are provisional and are replaced near the end from the
                // actual item counts.
                pnlCentrali.Visible = RAM_Globale.Instance.currentCluster != null;
                pnlModuli.Visible = RAM_Globale.Instance.currentStation != null;
                pnlDispositivi.Visible = RAM_Globale.Instance.currentModule != null;

                // Disposing a child removes it from its panel, so each loop walks a copy of the
                // collection; the Clear calls below empty the panels after every item is disposed.
                foreach (Control fm in flpClusters.Controls.Cast<Control>().ToList())
                {
                    fm.Dispose();
                }

                foreach (Control el in flpCentrali.Controls.Cast<Control>().ToList())
                {
                    el.Dispose();
                }
                foreach (Control dv in flpModuli.Controls.Cast<Control>().ToList())
                {
                    dv.Dispose();
                }
                foreach (Control dt in flpDispositivi.Controls.Cast<Control>().ToList())
                {
                    dt.Dispose();
                }

                flpClusters.Controls.Clear();
                flpCentrali.Controls.Clear();
                flpModuli.Controls.Clear();
                flpDispositivi.Controls.Clear();

                // With no cluster selected, only the cluster list is built. Otherwise the selected
                // cluster is shown, followed by either its stations or the selected station's
                // details.
                if (RAM_Globale.Instance.currentCluster == null)
                {
                    foreach (FD_Cluster i in RAM_Globale.Instance.Solution.ls_Clusters)
                    {
                        await AddCluster(i);
                    }
                }
                else
                {
                    await AddCluster(RAM_Globale.Instance.currentCluster);


                    // A selected cluster with no selected station lists all of that cluster's
                    // stations, and the module and device panels stay empty.
                    if (RAM_Globale.Instance.currentStation == null)
                    {


                        foreach (FD_Station i in RAM_Globale.Instance.currentCluster.ls_Stations)
                        {
                            await AddStation(i);
                        }
                    }
                    else
                    {

                       
                            // With a station but no module selected, the devices of the whole
                            // station are listed. For a COMPACT station, the devices of every
                            // module come first; those devices are added without the NOT_IN_LIST
                            // check, and only their accessories are filtered.
                            if (RAM_Globale.Instance.currentModule == null)
                            {
                                if (RAM_Globale.Instance.currentStation.i_family == fdEnum.Family_Prod.COMPACT)
                                {
                                    foreach (FD_Module i in RAM_Globale.Instance.currentStation.ls_Modules)
                                    {
                                        foreach (FD_Device dv in i.ls_Devices)
                                        {
                                            FD_Device device = dv;
                                            await AddDevice(device);
                                            foreach (FD_Device a in device.ls_accessories)
                                            {
                                                // Codes in the NOT_IN_LIST entry of
                                                // fdStatic.DicLs_Device are hidden from the
                                                // overview.
                                                if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(a.i_code))
                                                {
                                                    await AddDevice(a);
                                                }

                                            }

                                        }

                                    }
                                }

                              
                                // Station-level devices are then added. An accessory is only
                                // considered when its parent device passed the NOT_IN_LIST filter.
                                foreach (FD_Device dv in RAM_Globale.Instance.currentStation.ls_Devices)
                                {
                                    FD_Device device = dv;
                                    if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(device.i_code))
                                    {
                                     await AddDevice(device);
                                        foreach (FD_Device a in device.ls_accessories)
                                        {
                                            if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(a.i_code))
                                            {
                                                await AddDevice(a);
                                            }

                                        }
                                    }
                                }
                            }

                        // The station card goes to flpCentrali, so adding it after the devices
                        // does not change their order in flpDispositivi.
                        await AddStation(RAM_Globale.Instance.currentStation);

                            if (RAM_Globale.Instance.currentModule == null)
                            {
                                // Modules with i_position of -1 or less are skipped, and AddModule
                                // may drop more of them for COMPACT stations.
                                foreach (FD_Module stationModule in RAM_Globale.Instance.currentStation.ls_Modules)
                                {
                                    if (stationModule.i_position > -1)
                                    {
                                        await AddModule(stationModule);
                                    }
                                }
                            }
                            else
                            {
                                // The selected module's own card is shown only when its position
                                // is above -1, but its devices below are listed either way.
                                if (RAM_Globale.Instance.currentModule.i_position > -1)
                                { 
                                 await AddModule(RAM_Globale.Instance.currentModule); 
                                }


                                foreach (FD_Device dv in RAM_Globale.Instance.currentModule.ls_Devices)
                                {
                                FD_Device device = dv;

                                if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(device.i_code))
                                {
                                    await AddDevice(device);
                                    foreach (FD_Device a in device.ls_accessories)
                                    {
                                        if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(a.i_code))
                                        {
                                            await AddDevice(a);
                                        }

                                    }
                                }


                                }

                            }

                    }

                }

                // Final visibility depends on content. For example, a selected station whose
                // modules all have position -1 leaves flpModuli empty, so pnlModuli is hidden.
                pnlCentrali.Visible = flpCentrali.Controls.Count > 0;
                pnlModuli.Visible = flpModuli.Controls.Count > 0;
                pnlDispositivi.Visible = flpDispositivi.Controls.Count > 0;

                pnlLoading.Visible = false;
                pnlLoading.Invalidate();
                pnlLoading.Refresh();
                flpClusters.Invalidate();
                flpClusters.Refresh();


            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        void FormToStruct()
        {

        }

      

        /// <summary>
        /// Raising the item's Refresh rebuilds everything, which disposes this item as well. For
        /// the selected cluster, a "Clusters" show-all item follows it: with 3 clusters and one
        /// selected, flpClusters holds that cluster's card and then the show-all item; with a
        /// single cluster, no show-all item is added.
        /// </summary>
        private async Task AddCluster(FD_Cluster cl)
        {
            try
            {
                cfItemBillingCluster ctrl = new cfItemBillingCluster(cl) {  };
                flpClusters.Controls.Add(ctrl);
                ls_billing_clusters.Add(ctrl);
                ctrl.Refresh += async (s, args) =>
                {
                    await StructToForm();
                };


                if (cl == RAM_Globale.Instance.currentCluster && RAM_Globale.Instance.Solution.ls_Clusters.Count() > 1)
                {
                    cfItemBillingShowAll ctrl2 = new cfItemBillingShowAll("Clusters");
                    flpClusters.Controls.Add(ctrl2);

                    ctrl2.Refresh += async (s, args) =>
                    {
                        await StructToForm();
                    };
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

        }

        private async Task AddStation(FD_Station c)
        {
            try
            {
                cfItemBilling ctrl = new cfItemBilling(c) {  };
                flpCentrali.Controls.Add(ctrl);
                ls_billing_items.Add(ctrl);


                ctrl.Refresh += async (s, args) =>
                {
                    await StructToForm();
                };

                // This is only reached from StructToForm once currentCluster is non-null, so
                // reading its ls_Stations is guarded by the caller.
                if (c == RAM_Globale.Instance.currentStation && RAM_Globale.Instance.currentCluster.ls_Stations.Count() > 1)
                {
                    cfItemBillingShowAll ctrl2 = new cfItemBillingShowAll("Stations");
                    flpCentrali.Controls.Add(ctrl2);

                    ctrl2.Refresh += async (s, args) =>
                    {
                        await StructToForm();
                    };
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

        }

        private async Task AddModule(FD_Module md)
        {
            try
            {
                // The default module list is queried for every module before the family is
                // checked. A module whose code is in that list is skipped only when the station is
                // COMPACT.
                if (fdDatabase.GET_DeafaultModuleList(RAM_Globale.Instance.currentStation.i_code).Any(x => x.i_code == md.i_code) && RAM_Globale.Instance.currentStation.i_family == fdEnum.Family_Prod.COMPACT)
                {
                    return;
                }

                cfItemBilling ctrl = new cfItemBilling(md) {  };
                flpModuli.Controls.Add(ctrl);
                ls_billing_items.Add(ctrl);

                ctrl.Refresh += async (s, args) =>
                {
                    await StructToForm();
                };

                // The module count used here includes modules with position -1, even though those
                // are never displayed.
                if (md == RAM_Globale.Instance.currentModule && RAM_Globale.Instance.currentStation.ls_Modules.Count() > 1)
                {
                    cfItemBillingShowAll ctrl2 = new cfItemBillingShowAll("Modules");
                    flpModuli.Controls.Add(ctrl2);

                    ctrl2.Refresh += async (s, args) =>
                     {
                         await StructToForm();
                     };
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

        }

        private async Task AddDevice(FD_Device dv)
        {
            try
            {
                // Devices get no show-all item, so the device panel holds only one card per added
                // device or accessory.
                cfItemBilling ctrl = new cfItemBilling(dv) {  };
                flpDispositivi.Controls.Add(ctrl);
                ls_billing_items.Add(ctrl);

                ctrl.Refresh += async (s, args) =>
                {
                    await StructToForm();
                };
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }








        private void ucOverview_VisibleChanged(object sender, EventArgs e)
        {
            // StructToForm is not awaited, but it catches its own exceptions and completes
            // synchronously, so the rebuild finishes before this handler returns.
            if (((UserControl)sender).Visible)
            {
                StructToForm();
           
            }
        }

        private void btnDeleteCluster_Click(object sender, EventArgs e)
        {
            // This control neither changes nor removes any cluster here. Whatever the button does
            // is left to the Close subscribers.
            Close(this, new EventArgs());
            return;
            
        }
    }
}
