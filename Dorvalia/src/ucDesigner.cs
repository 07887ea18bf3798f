/*
 * Builds the designer view of the solution held in RAM_Globale.Instance: a column of cluster
 * cards, a column for the selected station with numbered station buttons, and a module panel that
 * shows either the selected module's editor with its device rows or the station's accessory
 * devices. The shared selection fields (currentCluster, currentStation, currentModule,
 * currentSubModule, currentDevice) drive every rebuild. Each load method disposes and recreates
 * its child controls, then subscribes to their events so a child's change triggers a partial or
 * full reload here. Order matters: LoadStationUI empties the module panel, so a module or
 * accessory load has to run after it. Alert changes from any child are re-raised through
 * EV_RefreshAlert.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class ucDesigner : UserControl
    {
        /// <summary>
        /// Every catch in this control logs only the exception message and swallows it, so a
        /// failing step leaves the view partly built instead of throwing to the caller.
        /// </summary>
        internal Logger logger = LogManager.GetCurrentClassLogger();

        public ucDesigner()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Load handler wired in the designer file; it translates every control's text from the
        /// global dictionary first, then builds all three columns from the shared state.
        /// </summary>
        private void cfCluster_Load(object sender, EventArgs e)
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


        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        /// <summary>
        /// Starts with an empty delegate so raising it with no outside subscriber never hits a null
        /// event.
        /// </summary>
        public event EventHandlerUpdate EV_RefreshAlert = delegate { };

        /// <summary>
        /// Full rebuild in a fixed order: clusters, then stations (which also clears the module
        /// panel), then modules, so the module view is filled last and not wiped. Each loader
        /// catches its own exceptions, so the alert event is still raised when one of them fails.
        /// </summary>
        public void StructToForm() 
        {
            try
            {
                LoadClusterUI();
                LoadStationUI();
                LoadModuleUI();
                EV_RefreshAlert(this, new EventArgs());
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
            
        }
        void FormToStruct() { }

        /// <summary>
        /// Rebuilds the cluster column: disposes the old cards, adds one cfCluster per cluster of
        /// the solution, appends the add button while under the limit, and scrolls to the card of
        /// the selected cluster.
        /// </summary>
        void LoadClusterUI() 
        {
            try
            {
                // The cluster title bar with its label box and delete button shows only while a
                // cluster is selected; with none the box is emptied.
                pnlClusterTitleSet.Visible = RAM_Globale.Instance.currentCluster != null;
                tbClusterLabel.Text = RAM_Globale.Instance.currentCluster != null ? RAM_Globale.Instance.currentCluster.i_label : "";
                // Copied to a list before disposing, because disposing a control removes it from
                // its parent's collection, which would change the collection being walked.
                foreach (Control c in flpClusters.Controls.Cast<Control>().ToList())
                    c.Dispose();
                flpClusters.Controls.Clear();

                if (RAM_Globale.Instance.Solution.ls_Clusters != null)
                {
                    foreach (FD_Cluster cluster in RAM_Globale.Instance.Solution.ls_Clusters)
                    {
                        cfCluster cfcl = new cfCluster(cluster);
                        flpClusters.Controls.Add(cfcl);

                        // A full refresh from a card raises EV_RefreshAlert twice: once at the end
                        // of StructToForm and again here.
                        cfcl.EV_RefreshAll += (s, args) =>
                        {
                            StructToForm();
                            EV_RefreshAlert(this, new EventArgs());
                        };
                        // Stations are rebuilt before modules because LoadStationUI empties the
                        // module panel.
                        cfcl.EV_RefreshStation += (s, args) =>
                        {
                            LoadStationUI();
                            LoadModuleUI();
                            EV_RefreshAlert(this, new EventArgs());
                        };
                        cfcl.EV_RefreshAlert += (s, args) =>
                        {
                            EV_RefreshAlert(this, new EventArgs());
                        };
                    }
                }

                // The add button appears only while the list holds fewer than 20 clusters: with 19
                // it is shown, with 20 it is left out; a null list gets no cards and no button.
                if (RAM_Globale.Instance.Solution.ls_Clusters != null && RAM_Globale.Instance.Solution.ls_Clusters.Count < 20)
                    AddButtonCluster();

                foreach (cfCluster cfcl in flpClusters.Controls.OfType<cfCluster>())
                {
                    // Matches by reference; the matching card's location becomes the scroll
                    // position so the selected cluster is in view after the rebuild.
                    if (cfcl.cluster == RAM_Globale.Instance.currentCluster)
                    {
                        flpClusters.AutoScrollPosition = cfcl.Location;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the station column: empties both the station and module panels, adds a
        /// cfStation editor when a cluster and a station are selected, sets the station title
        /// visibility and rebuilds the station buttons. Since the module panel ends up empty,
        /// callers follow with LoadModuleUI or LoadStationAccessoryUI to refill it.
        /// </summary>
        void LoadStationUI()
        {
            try
            {
                int actualIndex = 0;

                foreach (Control c in pnlCurrentStation.Controls)
                    c.Dispose();
                pnlCurrentStation.Controls.Clear();
                foreach (Control c in pnlCurrentModule.Controls.Cast<Control>().ToList())
                    c.Dispose();
                pnlCurrentModule.Controls.Clear();

                if (RAM_Globale.Instance.currentCluster != null)
                {
                    actualIndex = 0;
                    if (RAM_Globale.Instance.currentStation != null)
                    {
                        // The label box is only written when a station exists; with none the title
                        // is hidden below, so leftover text is not shown.
                        tbCodiceProdottoCentrale.Text = RAM_Globale.Instance.currentStation.i_label;

                        cfStation cs = new cfStation(RAM_Globale.Instance.currentStation);
                        pnlCurrentStation.Controls.Add(cs);

                        // Module changes reload only the module panel, while a full refresh
                        // reloads stations then modules, again in that order.
                        cs.EV_RefreshModule += (s, args) =>
                        {
                            LoadModuleUI();
                        };
                        cs.EV_RefreshAll += (s, args) =>
                        {
                            LoadStationUI();
                            LoadModuleUI();
                        };
                        cs.EV_RefreshAlert += (s, args) =>
                        {
                            EV_RefreshAlert(this, new EventArgs());
                        };
                        // The accessory event switches the module panel from the module editor to
                        // the station's accessory devices.
                        cs.EV_RefreshAccessory += (s, args) =>
                        {
                            LoadStationAccessoryUI();
                        };

                        actualIndex++;
                    }
                }

                // Visibility depends only on currentStation, not on whether a cluster is selected.
                pnlStationTitle.Visible = RAM_Globale.Instance.currentStation != null;

                // Station buttons are rebuilt even when no station is selected, so one can still
                // be picked from the current cluster.
                AddButtonStation();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Shows the selected station's accessory devices in the module panel instead of a module:
        /// clears the module selection, hides the module label, box and delete button, adds a
        /// cfModuleFPM for adding devices and then one cfDevice per remaining station device. Any
        /// add or full-refresh request reruns this method so the rows follow the station's device
        /// list.
        /// </summary>
        void LoadStationAccessoryUI()
        {
            try
            {
                // Only the children of the module title are hidden here; pnlModuleTitle's own
                // visibility is left as it was.
                RAM_Globale.Instance.currentModule = null;
                btnDeleteModule.Visible = false;
                lblModule.Visible = false;
                tbCodiceProdottoModulo.Visible = false;

                foreach (Control c in pnlCurrentModule.Controls.Cast<Control>().ToList())
                    c.Dispose();
                pnlCurrentModule.Controls.Clear();

                if (RAM_Globale.Instance.currentCluster != null)
                {
                    if (RAM_Globale.Instance.currentStation != null)
                    {
                        cfModuleFPM cs = new cfModuleFPM(RAM_Globale.Instance.currentStation);
                        pnlCurrentModule.Controls.Add(cs);
                        cs.AddDevice += (s, args) =>
                        {
                            EV_RefreshAlert?.Invoke(this, new EventArgs());
                            LoadStationAccessoryUI();
                        };

                        foreach (FD_Device device in RAM_Globale.Instance.currentStation.ls_Devices)
                        {
                            // Devices with any of the four PRCAB codes get no row; every other
                            // device gets its own editor, in list order.
                            if ( !( 
                                    device.i_code == fdEnum.Codice_Prodotto.PRCAB       ||
                                    device.i_code == fdEnum.Codice_Prodotto.PRCABR      ||
                                    device.i_code == fdEnum.Codice_Prodotto.PRCABPLUS   || 
                                    device.i_code == fdEnum.Codice_Prodotto.PRCABPLUSR  
                                  ) 
                               )
                            {
                                cfDevice cfd = new cfDevice(device);
                                cfd.EV_RefreshAlert += (s, args) =>
                                {
                                    EV_RefreshAlert(this, new EventArgs());
                                    RefreshInfo();
                                };
                                cfd.EV_RefreshAll += (s, args) =>
                                {
                                    EV_RefreshAlert(this, new EventArgs());
                                    // A device's full refresh rebuilds this whole accessory view,
                                    // not the module view.
                                    LoadStationAccessoryUI();
                                };
                                pnlCurrentModule.Controls.Add(cfd);
                            }
                        }
                    }
                }

                // Station buttons are redrawn so their selection colours match the current
                // station.
                AddButtonStation();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Fills the module panel for currentModule: picks an editor by product code, tags it
        /// "MODULE" so RefreshInfo and LoadDeviceUI can tell it from device rows, and wires its
        /// events. Title and delete button visibility are decided at the end from the state left
        /// after the switch.
        /// </summary>
        void LoadModuleUI()
        {
            try
            {
                foreach (Control c in pnlCurrentModule.Controls.Cast<Control>().ToList())
                    c.Dispose();
                pnlCurrentModule.Controls.Clear();

                if (RAM_Globale.Instance.currentModule != null)
                {
                    pnlModuleTitle.Visible = true;
                    lblModule.Visible = true;
                    tbCodiceProdottoModulo.Visible = true;

                    tbCodiceProdottoModulo.Text = RAM_Globale.Instance.currentModule.i_label;

                    switch (RAM_Globale.Instance.currentModule.i_code)
                    {
                        // These four codes get no editor: the panel stays empty while the title
                        // and label box still show.
                        case fdEnum.Codice_Prodotto.IFAMIDANET:
                        case fdEnum.Codice_Prodotto.PREVIDIACDIAL:
                        case fdEnum.Codice_Prodotto.PREVIDIACCOM:
                        case fdEnum.Codice_Prodotto.PREVIDIACCOMLAN:
                            break;
                        case fdEnum.Codice_Prodotto.IFAMEVAC:
                            cfModuleIFAMEVAC evac = new cfModuleIFAMEVAC(RAM_Globale.Instance.currentModule);
                            pnlCurrentModule.Controls.Add(evac);
                            evac.Tag = "MODULE";
                            // The editor's add event syncs the device rows under it rather than
                            // rebuilding the editor itself.
                            evac.Add += (s, args) =>
                            {
                                LoadDeviceUI();
                            };
                            evac.RefreshAlert += (s, args) =>
                            {
                                EV_RefreshAlert(this, new EventArgs());
                            };
                            break;
                        case fdEnum.Codice_Prodotto.IFAMAMP:
                            cfModuleIFAMAMP amp = new cfModuleIFAMAMP(RAM_Globale.Instance.currentModule);
                            pnlCurrentModule.Controls.Add(amp);
                            amp.Tag = "MODULE";
                            amp.AddDevice += (s, args) =>
                            {
                                LoadDeviceUI();
                            };
                            amp.RefreshAlert += (s, args) =>
                            {
                                EV_RefreshAlert(this, new EventArgs());
                            };
                            break;
                        case fdEnum.Codice_Prodotto.IFAMFFT:
                            cfModuleIFAMFFT fft = new cfModuleIFAMFFT(RAM_Globale.Instance.currentModule);
                            pnlCurrentModule.Controls.Add(fft);
                            fft.Tag = "MODULE";
                            fft.Add += (s, args) =>
                            {
                                LoadDeviceUI();
                            };
                            fft.RefreshAlert += (s, args) =>
                            {
                                EV_RefreshAlert(this, new EventArgs());
                            };
                            break;
                        case fdEnum.Codice_Prodotto.IFM2L:
                        case fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE:
                        case fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPSMALL:
                        case fdEnum.Codice_Prodotto.SW_PREVIDIACLOOP:
                            cfModuleIFM2L cfIFM2L = new cfModuleIFM2L(RAM_Globale.Instance.currentModule);
                            pnlCurrentModule.Controls.Add(cfIFM2L);
                            cfIFM2L.Tag = "MODULE";
                            cfIFM2L.Add += (s, args) =>
                            {
                                LoadDeviceUI();
                            };
                            cfIFM2L.RefreshAlert += (s, args) =>
                            {
                                EV_RefreshAlert(this, new EventArgs());
                            };
                            // The IFM2L-family editor also has a remove event; it rebuilds the
                            // station view, which empties the module panel, and does not reload
                            // modules here.
                            cfIFM2L.Remove += (s, args) =>
                            {
                                LoadStationUI();
                                EV_RefreshAlert(this, new EventArgs());
                            };
                            break;

                        // These codes clear currentModule instead of showing an editor, so the
                        // visibility lines after the switch then hide the title and delete button.
                        case fdEnum.Codice_Prodotto.FPMCPUL:
                        case fdEnum.Codice_Prodotto.FPAMIAS:
                        case fdEnum.Codice_Prodotto.FPMCPUG:
                            RAM_Globale.Instance.currentModule = null;
                            break;
                        default:

                            // Any other code gets the generic editor, which only reports alert
                            // changes; it has no add event, so LoadDeviceUI is never triggered
                            // from it.
                            cfModuleGeneric cfgeneric = new cfModuleGeneric(RAM_Globale.Instance.currentModule);
                            cfgeneric.RefreshAlert += (s, args) => { EV_RefreshAlert(this, new EventArgs()); };
                            pnlCurrentModule.Controls.Add(cfgeneric);
                            cfgeneric.Tag = "MODULE";
                            break;
                    }
                }
                else
                {
                    pnlModuleTitle.Visible = false;
                    lblModule.Visible = false;
                    btnDeleteModule.Visible = false;
                    tbCodiceProdottoModulo.Visible = false;

                    tbCodiceProdottoModulo.Text = "";
                }

                pnlModuleTitle.Visible = RAM_Globale.Instance.currentModule != null;
                // Delete is hidden for six SW_ codes even while a module is shown: a
                // SW_PREVIDIACLOOP module shows its title but no delete button. The null check
                // short-circuits, so the code is only read when a module exists.
                btnDeleteModule.Visible = RAM_Globale.Instance.currentModule != null && !(RAM_Globale.Instance.currentModule.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOP ||
                                                                                          RAM_Globale.Instance.currentModule.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE ||
                                                                                          RAM_Globale.Instance.currentModule.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPSMALL ||
                                                                                          RAM_Globale.Instance.currentModule.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACPSUL ||
                                                                                          RAM_Globale.Instance.currentModule.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACPSUS ||
                                                                                          RAM_Globale.Instance.currentModule.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACIO);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Asks each module editor in the module panel to update its info; only controls tagged
        /// "MODULE" of the four listed editor types are touched, so generic editors and device rows
        /// are skipped.
        /// </summary>
        void RefreshInfo()
        {
            try
            {
                foreach (Control c in pnlCurrentModule.Controls)
                {
                    // Tag is an object, so this compares by reference; tags set from the literal
                    // "MODULE" in this class match, but a tag built at run time with the same text
                    // would not.
                    if (c.Tag == "MODULE")
                    {
                        if (c is cfModuleIFM2L)
                            (c as cfModuleIFM2L).RefreshInfo();
                        else if (c is cfModuleIFAMAMP)
                            (c as cfModuleIFAMAMP).RefreshInfo();
                        else if (c is cfModuleIFAMEVAC)
                            (c as cfModuleIFAMEVAC).RefreshInfo();
                        else if (c is cfModuleIFAMFFT)
                            (c as cfModuleIFAMFFT).RefreshInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Syncs the device rows under the module editor with the devices of currentModule at
        /// currentSubModule. Rows whose device is no longer in the position list (called with true)
        /// are removed, then devices from the list called with false that are not cables and not
        /// yet shown get a row. Example: rows for A and B, position now holds B and C, so A is
        /// removed, B kept and C added.
        /// </summary>
        void LoadDeviceUI()
        {
            try
            {
                RefreshInfo();
                List<Control> toDelete = new List<Control>();
                List<FD_Device> ls_devices_added = new List<FD_Device>();

                foreach (Control c in pnlCurrentModule.Controls)
                {
                    if (c.Tag != "MODULE")
                    {
                        try
                        {
                            // With no module, or a sub-module index below zero such as the -1 set
                            // after a module delete, every non-module row is removed.
                            if (RAM_Globale.Instance.currentModule == null || RAM_Globale.Instance.currentSubModule < 0)
                            {
                                toDelete.Add(c);
                            }
                            else
                            {
                                // For a control that is not a cfDevice the cast gives null and the
                                // next line throws; the inner catch logs it and moves on, leaving
                                // that control in place.
                                cfDevice return_device = c as cfDevice;
                                if (!RAM_Globale.Instance.currentModule.GET_DevicesByPosition(RAM_Globale.Instance.currentSubModule, true).Contains(return_device.currentDevice))
                                {
                                    toDelete.Add(c);
                                }
                                else ls_devices_added.Add(return_device.currentDevice);
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }
                    }
                }

                // Removal happens after the scan because removing inside the foreach would alter
                // the collection being walked.
                foreach (Control c in toDelete)
                {
                    c.Dispose();
                    pnlCurrentModule.Controls.Remove(c);
                }

                if (RAM_Globale.Instance.currentSubModule >= 0)
                {
                    foreach (FD_Device device in RAM_Globale.Instance.currentModule.GET_DevicesByPosition(RAM_Globale.Instance.currentSubModule, false))
                    {
                        // Cable-family devices never get a row, and ls_devices_added keeps devices
                        // already shown from getting a second one.
                        if (device.i_family != fdEnum.Family_Prod.CABLE && !ls_devices_added.Contains(device))
                        {
                            cfDevice cfd = new cfDevice(device);
                            cfd.EV_RefreshAlert += (s, args) =>
                            {
                                EV_RefreshAlert(this, new EventArgs());
                                RefreshInfo();
                            };
                            cfd.EV_RefreshAll += (s, args) =>
                            {
                                // A row's full refresh reruns this sync rather than rebuilding the
                                // module editor.
                                LoadDeviceUI();
                            };
                            pnlCurrentModule.Controls.Add(cfd);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Appends the add-cluster button after the cards; image and size follow the
        /// compressed-cluster setting, 340x221 normally and 75x75 when compressed.
        /// </summary>
        void AddButtonCluster()
        {
            try
            {
                Button btnADD = new Button();
                if (!RAM_Globale.Instance.is_compressed_cluster)
                {
                    btnADD.BackgroundImage = Properties.Resources.button_cluster_2_empty;
                    btnADD.Size = new System.Drawing.Size(340, 221);
                }
                else
                {
                    btnADD.BackgroundImage = Properties.Resources.button_small_cluster_2_empty;
                    btnADD.Size = new System.Drawing.Size(75, 75);
                }
                btnADD.BackgroundImageLayout = ImageLayout.Zoom;
                btnADD.Cursor = Cursors.Hand;
                btnADD.FlatAppearance.BorderSize = 0;
                btnADD.FlatStyle = FlatStyle.Flat;
                btnADD.Location = new Point(91, 275);
                btnADD.Name = "pnlAddCluster";
                btnADD.TabIndex = 2;
                // A click appends a new empty FD_Cluster and rebuilds only the cluster column; the
                // new cluster is not selected.
                btnADD.Click += (s, args) =>
                {
                    RAM_Globale.Instance.Solution.ls_Clusters.Add(new FD_Cluster());
                    LoadClusterUI();
                };
                flpClusters.Controls.Add(btnADD);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds one numbered button per station of the current cluster; Tag holds the
        /// zero-based index and the text is one-based, so the third station gets Tag 2 and text
        /// "3". With no cluster the column is left empty.
        /// </summary>
        void AddButtonStation()
        {
            try
            {
                // This also disposes the two buttons placed in this panel by the designer file, so
                // after the first call only generated buttons remain.
                foreach (Control c in flpStationButton.Controls.Cast<Control>().ToList())
                    c.Dispose();
                flpStationButton.Controls.Clear();

                int index = 0;
                if (RAM_Globale.Instance.currentCluster != null)
                {
                    foreach (FD_Station station in RAM_Globale.Instance.currentCluster.ls_Stations)
                    {
                        Button btnADD = new Button();
                        btnADD.Anchor = AnchorStyles.Left;
                        btnADD.BackColor = Color.Transparent;
                        btnADD.BackgroundImageLayout = ImageLayout.Zoom;
                        btnADD.FlatStyle = FlatStyle.Flat;
                        btnADD.FlatAppearance.BorderSize = 0;
                        btnADD.Name = "btn" + (index + 1).ToString();
                        btnADD.Size = new System.Drawing.Size(30, 30);
                        btnADD.Tag = index;
                        btnADD.Text = string.Format("{0}", index + 1);
                        btnADD.ForeColor = Color.DimGray;
                        btnADD.BackgroundImage = Properties.Resources.button_station_NOT_SELECT;
                        // The selected station is found by reference and drawn with the blue text
                        // and select image.
                        if (RAM_Globale.Instance.currentStation == station)
                        {
                            btnADD.ForeColor = Color.RoyalBlue;
                            btnADD.BackgroundImage = Properties.Resources.button_station_SELECT;
                        }

                        btnADD.Click += (s, args) =>
                        {
                            Button btn = ((Button)s);
                            // The Tag index is looked up in the current cluster's list at click
                            // time; picking a station clears the module and device selection, then
                            // stations and modules are rebuilt in that order.
                            RAM_Globale.Instance.currentStation = RAM_Globale.Instance.currentCluster != null ? RAM_Globale.Instance.currentCluster.ls_Stations[Convert.ToInt32(btn.Tag)] : null;
                            RAM_Globale.Instance.currentModule = null;
                            RAM_Globale.Instance.currentDevice = null;
                            LoadStationUI();
                            LoadModuleUI();
                        };
                        flpStationButton.Controls.Add(btnADD);

                        index++;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Shared by the three delete buttons, which say what to delete through their Tag. After
        /// the dialog returns OK, the selected item is removed from its parent list and that level
        /// and every level below are cleared; StructToForm then runs even when the dialog was
        /// cancelled.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                switch (((Button)sender).Tag.ToString())
                {
                    case "CLUSTER":
                        {
                            // Returning here skips the rebuild at the end, so nothing changes on
                            // screen.
                            if (RAM_Globale.Instance.currentCluster == null) return;
                            if (fdFunction.SendMessage(24) == DialogResult.OK)
                            {
                                RAM_Globale.Instance.Solution.ls_Clusters.Remove(RAM_Globale.Instance.currentCluster);

                                // Clearing the lower selections keeps them from pointing into the
                                // removed cluster.
                                RAM_Globale.Instance.currentCluster = null;
                                RAM_Globale.Instance.currentStation = null;
                                RAM_Globale.Instance.currentModule = null;
                                RAM_Globale.Instance.currentDevice = null;
                            }
                            break;
                        }
                    case "STATION":
                        {
                            if (RAM_Globale.Instance.currentCluster == null || RAM_Globale.Instance.currentStation == null) return;
                            if (fdFunction.SendMessage(2) == DialogResult.OK)
                            {
                                RAM_Globale.Instance.currentCluster.ls_Stations.Remove(RAM_Globale.Instance.currentStation);

                                RAM_Globale.Instance.currentStation = null;
                                RAM_Globale.Instance.currentModule = null;
                                RAM_Globale.Instance.currentDevice = null;
                            }
                            break;
                        }
                    case "MODULE":
                        {
                            if (RAM_Globale.Instance.currentCluster == null || RAM_Globale.Instance.currentStation == null || RAM_Globale.Instance.currentModule == null) return;
                            if (fdFunction.SendMessage(5) == DialogResult.OK)
                            {
                                RAM_Globale.Instance.currentStation.ls_Modules.Remove(RAM_Globale.Instance.currentModule);

                                RAM_Globale.Instance.currentModule = null;
                                // Setting the sub-module to -1 makes a later LoadDeviceUI drop all
                                // device rows.
                                RAM_Globale.Instance.currentSubModule = -1;
                                RAM_Globale.Instance.currentDevice = null;
                            }
                            break;
                        }
                }

                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Clicking selects all text so typing replaces the whole label.
        /// </summary>
        private void tbCodiceProdottoCentrale_Click(object sender, EventArgs e)
        {
            tbCodiceProdottoCentrale.SelectAll();
        }
        private void tbClusterLabel_Click(object sender, EventArgs e)
        {
            tbClusterLabel.SelectAll();
        }
        /// <summary>
        /// Commits the edited label to the selected item picked by the sender's Tag, then writes
        /// the item's stored label back into the box. With no item selected at that level it
        /// returns without changes. It runs when the box loses focus and on Enter through
        /// tbLabel_KeyPress.
        /// </summary>
        private void tbLabel_Leave(object sender, EventArgs e)
        {
            try
            {
                switch (((TextBox)sender).Tag as string)
                {
                    case "CLUSTER":
                        {
                            if (RAM_Globale.Instance.currentCluster == null) return;
                            RAM_Globale.Instance.currentCluster.i_label = tbClusterLabel.Text;
                            tbClusterLabel.Text = RAM_Globale.Instance.currentCluster.i_label;

                            break;
                        }
                    case "STATION":
                        {
                            if (RAM_Globale.Instance.currentStation == null) return;
                            RAM_Globale.Instance.currentStation.i_label = tbCodiceProdottoCentrale.Text;
                            tbCodiceProdottoCentrale.Text = RAM_Globale.Instance.currentStation.i_label;

                            break;
                        }
                    case "MODULE":
                        {
                            if (RAM_Globale.Instance.currentModule == null) return;
                            RAM_Globale.Instance.currentModule.i_label = tbCodiceProdottoModulo.Text;
                            tbCodiceProdottoModulo.Text = RAM_Globale.Instance.currentModule.i_label;

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// All three delete buttons share one hover image; MouseLeave restores the image for each
        /// kind by Tag.
        /// </summary>
        private void btnDeleteCluster_MouseHover(object sender, EventArgs e)
        {
            try
            {
                Button btnhover = (Button)sender;
                btnhover.BackgroundImage = Properties.Resources.button_delete_ele;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        private void btnDeleteCluster_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Button btnhover = (Button)sender;
                // A button with any other tag keeps the hover image after the mouse leaves.
                switch (btnhover.Tag as string)
                {
                    case "CLUSTER":
                        btnhover.BackgroundImage = Properties.Resources.button_delete_point_designer;
                        break;
                    case "STATION":
                        btnhover.BackgroundImage = Properties.Resources.button_delete_point_station_designer;
                        break;
                    case "MODULE":
                        btnhover.BackgroundImage = Properties.Resources.button_delete_point_module_designer;
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void tbLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                TextBox tb = (TextBox)sender;
                // Keys.Return's hash code is its underlying value 13, the carriage return a
                // TextBox reports for Enter, so Enter commits the label and then moves focus to
                // the main panel.
                if (e.KeyChar == Keys.Return.GetHashCode())
                {
                    tbLabel_Leave(sender, e);
                    pnlMain.Focus();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
    }
}
