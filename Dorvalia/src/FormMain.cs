/*
 * Hosts the designer, overview, document-list, reports and documents user controls inside panels,
 * and switches the main area between the designer, overview and document-list panels. The toolbar
 * and alert-panel buttons wired to btnCommand_Click are told apart by their Tag strings, and the
 * selection state lives in RAM_Globale.Instance. SET_View saves that cluster/station/module/device
 * selection into the form's fields when leaving the designer and restores it when coming back. At
 * startup the constructor sets tooltips, FormMain_Load adds and wires the user controls and starts
 * autosave, and FormMain_Shown handles login, the startup solution and the autosave file before
 * StructToForm refreshes the role-dependent toolbar. FormMain_FormClosing offers to save and then
 * removes the autosave file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Same parameter shape as System.EventHandler.
        /// </summary>
        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        /// <summary>
        /// Starts with an empty handler, so raising the event never meets a null delegate even when
        /// nobody has subscribed.
        /// </summary>
        public event EventHandlerUpdate Refresh = delegate { };
        /// <summary>
        /// This field and the next three are a snapshot of the RAM_Globale selection. SET_View
        /// fills them when the designer panel is left and copies them back when it is shown again.
        /// </summary>
        public FD_Cluster currentCluster;
        public FD_Station currentStation;
        public FD_Module currentModule;
        public FD_Device currentDevice;
        /// <summary>
        /// Number of logo clicks counted by imgLogo_Click before the logo image is swapped.
        /// </summary>
        private int egg_count;
        /// <summary>
        /// Index into RAM_Globale.Instance.ls_Alert of the alert shown in pnlAlertDetail. GET_Alert
        /// sets it to 0, or to -1 for an empty list, and PREVALERT/NEXTALERT move it within the
        /// list.
        /// </summary>
        private int currentAlert = -1;
        /// <summary>
        /// Created and started by InitializeAutosave. The field keeps a reference to it for the
        /// life of the form.
        /// </summary>
        private Timer autosaveTimer;
        /// <summary>
        /// The user controls are created with the form and placed into their panels in
        /// FormMain_Load. reportsControl and documentsControl are later replaced by new instances
        /// after the settings dialog closes.
        /// </summary>
        ucOverview overviewControl = new ucOverview();
        ucDesigner designerControl = new ucDesigner();
        ucDoclist doclistControl = new ucDoclist();
        ucReports reportsControl = new ucReports();
        ucDocuments documentsControl = new ucDocuments();
        internal NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        #region METODI

        /// <summary>
        /// Builds the designer layout, then gives each toolbar button a tooltip whose text comes
        /// from fdFunction.GET_String. If a lookup throws, the remaining tooltips after it stay
        /// unset, because the exception is only logged.
        /// </summary>
        public FormMain()
        {
            try
            {
                InitializeComponent();
                infoTip.SetToolTip(btnLogin, fdFunction.GET_String("_Login"));
                infoTip.SetToolTip(btnSolution, fdFunction.GET_String("_Gestione Soluzioni"));
                infoTip.SetToolTip(btnView, fdFunction.GET_String("_Change View"));
                infoTip.SetToolTip(btnPrint, fdFunction.GET_String("_Generate report"));
                infoTip.SetToolTip(btnDoclist, fdFunction.GET_String("_Documents List"));
                infoTip.SetToolTip(btnExport, fdFunction.GET_String("_Generete bill document"));
                infoTip.SetToolTip(btnAlert, fdFunction.GET_String("_Alert List"));
                
                infoTip.SetToolTip(btnSettings, fdFunction.GET_String("_Settings"));
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not the stack trace.
                logger.Error(ex.Message);
            }
        
        }
        #endregion
        #region EVENTI
        /// <summary>
        /// Startup work that runs before the form is first shown. The translations are loaded
        /// first, the reports folder and temp are cleared, and then the user controls are placed,
        /// docked and wired. Autosave starts last, so it is skipped when any earlier step throws
        /// into the catch.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                logger.Info("SW STARTED");
                // Replaces the caption set by the designer code with one carrying
                // fdStatic.SW_VERSION.
                Text = "Fire Designer " + fdStatic.SW_VERSION;
                // Fills RAM_Globale.Instance.i_Dictionary. The SET_TraductionToControlList calls
                // below read that dictionary, so they must stay after this line.
                RAM_Globale.Instance.RiempiTraduction();
                fdFunction.ClearReportsFolderAndTemp();
                panelMainDesigner.Controls.Add(designerControl);
                panelMainBilling.Controls.Add(overviewControl);
                panelMainDoclist.Controls.Add(doclistControl);
                pnlReport.Controls.Add(reportsControl);
                pnlGenerateDoc.Controls.Add(documentsControl);
                // These lambdas are marked async but contain no await, so each one just hides its
                // popup panel synchronously when the control raises Close.
                reportsControl.Close += async (s, args) =>
                {
                    pnlReport.Visible = false;
                };
                documentsControl.Close += async (s, args) =>
                {
                    pnlGenerateDoc.Visible = false;
                };
                pnlReport.Visible = false;
                // Closing the overview or the document list goes through SET_View("CLOSE"). That
                // call restores the saved selection and brings the designer panel back.
                overviewControl.Close += async (s, args) =>
                {
                    SET_View("CLOSE");
                };
                doclistControl.Close += async (s, args) =>
                {
                    SET_View("CLOSE");
                };
                // When the designer reports an alert change, the open detail popup is hidden and
                // the list is reloaded. GET_Alert also resets currentAlert, so an index into the
                // old list is never shown.
                designerControl.EV_RefreshAlert += async (s, args) =>
                {
                    pnlAlertDetail.Visible = false;
                    GET_Alert();
                };
                designerControl.Dock = DockStyle.Fill;
                overviewControl.Dock = DockStyle.Fill;
                doclistControl.Dock = DockStyle.Fill;
                // These calls run after documentsControl and reportsControl were added, so the
                // controls that GET_AllControls gathers from those panels can include them.
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlAlertDetail), RAM_Globale.Instance.i_Dictionary);
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlGenerateDoc), RAM_Globale.Instance.i_Dictionary);
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlReport), RAM_Globale.Instance.i_Dictionary);

                InitializeAutosave();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Starts a WinForms timer of 5 * 60 * 1000 = 300000 ms. Its Tick is raised on the UI
        /// thread and handled by fdFunction.SET_AutosaveTimer_Tick.
        /// </summary>
        private void InitializeAutosave()
        {
            try
            {
                autosaveTimer = new Timer
                {
                    Interval = 5 * 60 * 1000 // 5 minuti in millisecondi
                };
                autosaveTimer.Tick += fdFunction.SET_AutosaveTimer_Tick;
                autosaveTimer.Start();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Brings the toolbar in line with the current role and then asks the designer and reports
        /// controls to refresh from the shared state. It is called after login, after solution
        /// actions, after view changes and at startup.
        /// </summary>
        public async void StructToForm()
        {
            try
            {
                // The instance is not kept, so only the work done by its constructor takes effect
                // here.
                new CloudConnection();

                // With the LICENSE role, the document-list and export buttons are hidden and the
                // login icon shows offline. Any other role shows both buttons with their normal
                // images and the online icon.
                btnDoclist.Visible = RAM_Globale.Instance.i_role != FD_Role.ENUM_ROLE.LICENSE ? true : false;
                btnExport.Visible = RAM_Globale.Instance.i_role != FD_Role.ENUM_ROLE.LICENSE ? true : false;
                btnDoclist.BackgroundImage = RAM_Globale.Instance.i_role != FD_Role.ENUM_ROLE.LICENSE ? Properties.Resources.button_list2 : Properties.Resources.button_list_disabled;
                btnExport.BackgroundImage = RAM_Globale.Instance.i_role != FD_Role.ENUM_ROLE.LICENSE ? Properties.Resources.button_update : Properties.Resources.button_update_disabled;
                btnLogin.BackgroundImage = RAM_Globale.Instance.i_role != FD_Role.ENUM_ROLE.LICENSE ? Properties.Resources.misc_online : Properties.Resources.misc_offline;

                // Invalidate followed by Refresh repaints the button at once, so the new login
                // image appears without waiting for the next paint cycle.
                btnLogin.Invalidate();
                btnLogin.Refresh();

                designerControl.StructToForm();
                reportsControl.StructToForm();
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
        /// Opens the solution dialog and acts only when it returns OK. The chosen action is a
        /// string such as "_new", "_save", "_savenew", "_open" or "_import/export". can_close is
        /// passed straight to the dialog.
        /// </summary>
        private void SET_ManageSolution(bool can_close = true)
        {
            try
            {
                FormDialogSolution form_mode = new FormDialogSolution(can_close);
                if (form_mode.ShowDialog() == DialogResult.OK)
                {
                    switch (form_mode.action)
                    {
                        // If there are unsaved changes the user is asked first. Cancel aborts the
                        // whole method, so StructToForm does not run; OK saves through
                        // FormSolution("_save"); any other answer drops the changes. The new
                        // solution then takes the label from the dialog, and the designer panel is
                        // shown.
                        case "_new":
                            if (fdFunction.NeedToBeSaved())
                            {
                                DialogResult res = fdFunction.SendMessage(FD_Enum.MESSAGE_ID.ASK_SAVE_SOLUTION_NEW);
                                if (res == DialogResult.Cancel) { return; }
                                if (res == DialogResult.OK)
                                {
                                    FormSolution dlg_Solution = new FormSolution("_save"); dlg_Solution.ShowDialog();
                                }
                            }
                            RAM_Globale.Instance.SET_NewSolution(form_mode.i_label);
                            panelMainDesigner.Visible = true;
                            panelMainBilling.Visible = false;
                            panelMainDoclist.Visible = false;
                            break;
                        // Both save variants pass the dialog's action string straight to
                        // FormSolution.
                        case "_savenew":
                        case "_save":
                            FormSolution sol_save = new FormSolution(form_mode.action); sol_save.ShowDialog();
                            break;
                        // Follows the same unsaved-changes prompt as "_new". If the open dialog
                        // returns anything other than OK, the method returns before StructToForm.
                        case "_open":
                            if (fdFunction.NeedToBeSaved())
                            {
                                DialogResult res = fdFunction.SendMessage(FD_Enum.MESSAGE_ID.ASK_SAVE_SOLUTION_OPEN);
                                if (res == DialogResult.Cancel) { return; }
                                if (res == DialogResult.OK)
                                {
                                    FormSolution dlg_Solution = new FormSolution("_save"); dlg_Solution.ShowDialog();
                                }
                            }

                            FormSolution sol_open = new FormSolution(form_mode.action);
                            if (sol_open.ShowDialog() == DialogResult.OK)
                             {
                                 try
                                 {
                                     // After loading, the first cluster and its first station are
                                     // selected. Cluster, station, module and device are cleared first
                                     // because those picked before belonged to the previous solution.
                                     RAM_Globale.Instance.currentCluster = null;
                                     RAM_Globale.Instance.currentStation = null;
                                     // With zero clusters, the cluster and the station both stay
                                     // null. Otherwise the first cluster is selected, and its
                                     // first station is selected only when that cluster has
                                     // stations.
                                     if (RAM_Globale.Instance.Solution.ls_Clusters.Count > 0)
                                     {
                                         RAM_Globale.Instance.currentCluster = RAM_Globale.Instance.Solution.ls_Clusters[0] != null ? RAM_Globale.Instance.Solution.ls_Clusters[0] : null;
                                         if (RAM_Globale.Instance.currentCluster.ls_Stations.Count > 0)
                                         {
                                             RAM_Globale.Instance.currentStation = RAM_Globale.Instance.currentCluster.ls_Stations[0] != null ? RAM_Globale.Instance.currentCluster.ls_Stations[0] : null;
                                         }
                                     }
                                     // Module and device are reset in every successful open,
                                     // whatever clusters were loaded.
                                     RAM_Globale.Instance.currentModule = null;
                                     RAM_Globale.Instance.currentDevice = null;
                                     panelMainDesigner.Visible = true;
                                     panelMainBilling.Visible = false;
                                     panelMainDoclist.Visible = false;
                                 }
                                 catch (Exception exc)
                                 {
                                     logger.Warn(exc.Message);
                                 }
                             }
                             else
                             {
                                 return;
                             }
                            break;
                        // Only returns the main area to the designer panel. The import or export
                        // itself is left to the dialog.
                        case "_import/export":
                            panelMainDoclist.Visible = false;
                            panelMainDesigner.Visible = true;
                            panelMainBilling.Visible = false;
                            break;
                        default:
                            break;
                    }
 
                    // Reached after every OK result except the early returns in "_new" and
                    // "_open".
                    StructToForm();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// role is "DOC" or "BILLING", taken from the AccessibleName of btnDoclist or btnView, or
        /// "CLOSE" when a hosted control closes. From the designer, the selection is saved and the
        /// requested panel is shown. Asking again for the panel already shown, or passing CLOSE,
        /// returns to the designer. Between document list and overview, the method only swaps
        /// panels.
        /// </summary>
        private async void SET_View(string role)
        {
            try
            {
                if (panelMainDesigner.Visible)
                {
                    currentCluster = RAM_Globale.Instance.currentCluster;
                    currentStation = RAM_Globale.Instance.currentStation;
                    currentModule = RAM_Globale.Instance.currentModule;
                    currentDevice = RAM_Globale.Instance.currentDevice;
                    if (role == "DOC")
                    {
                        panelMainDesigner.Visible = false;
                        panelMainBilling.Visible = false;
                        panelMainDoclist.Visible = true;
                        // The document list is reset to its default index and reloaded each time
                        // it is entered from the designer.
                        doclistControl.SET_IndexToDefault();
                        await doclistControl.StructToForm();
                    }
                    else if (role == "BILLING")
                    {
                        // The overview is shown with the whole global selection cleared. For
                        // example, a cluster chosen in the designer survives only in
                        // currentCluster until the user comes back.
                        RAM_Globale.Instance.currentCluster = null;
                        RAM_Globale.Instance.currentStation = null;
                        RAM_Globale.Instance.currentModule = null;
                        RAM_Globale.Instance.currentDevice = null;
                        panelMainDesigner.Visible = false;
                        panelMainBilling.Visible = true;
                        panelMainDoclist.Visible = false;
                        await overviewControl.StructToForm();
                    }
                }
                else if ((role == "DOC" && panelMainDoclist.Visible) || (role == "BILLING" && panelMainBilling.Visible) || role == "CLOSE")
                {
                    // Example: designer, then BILLING, then BILLING again. The global cluster is
                    // null here, so cluster, station and module are copied back from the snapshot
                    // taken when the designer was left.
                    if(RAM_Globale.Instance.currentCluster == null)
                    {
                        RAM_Globale.Instance.currentCluster = currentCluster;
                        RAM_Globale.Instance.currentStation = currentStation;
                        RAM_Globale.Instance.currentModule = currentModule;
                    }
                    // If a cluster is set but no station is, the saved station and module are
                    // reused only when the cluster is the saved one. For a different cluster, its
                    // first station is chosen when it has any.
                    if(RAM_Globale.Instance.currentStation == null)
                    {
                        if(RAM_Globale.Instance.currentCluster == currentCluster)
                        {
                            RAM_Globale.Instance.currentStation = currentStation;
                            RAM_Globale.Instance.currentModule = currentModule;
                        }
                        else if(RAM_Globale.Instance.currentCluster.ls_Stations.Count() > 0)
                        {
                            RAM_Globale.Instance.currentStation = RAM_Globale.Instance.currentCluster.ls_Stations[0];
                        }
                    }
                    panelMainDesigner.Visible = true;
                    panelMainBilling.Visible = false;
                    panelMainDoclist.Visible = false;
                }
                else
                {
                    // The full snapshot, device included, is copied back only when all four global
                    // selections are empty. This is what happens after the overview has cleared
                    // them.
                    if (RAM_Globale.Instance.currentCluster == null && RAM_Globale.Instance.currentStation == null && RAM_Globale.Instance.currentModule == null && RAM_Globale.Instance.currentDevice == null)
                    {
                        RAM_Globale.Instance.currentCluster = currentCluster;
                        RAM_Globale.Instance.currentStation = currentStation;
                        RAM_Globale.Instance.currentModule = currentModule;
                        RAM_Globale.Instance.currentDevice = currentDevice;
                    }
                    if (role == "DOC")
                    {
                        panelMainDesigner.Visible = false;
                        panelMainBilling.Visible = false;
                        panelMainDoclist.Visible = true;
                    }
                    else if (role == "BILLING")
                    {
                        RAM_Globale.Instance.currentCluster = null;
                        RAM_Globale.Instance.currentStation = null;
                        RAM_Globale.Instance.currentModule = null;
                        RAM_Globale.Instance.currentDevice = null;
                        panelMainDesigner.Visible = false;
                        panelMainBilling.Visible = true;
                        panelMainDoclist.Visible = false;
                    }
                }
                // Runs after every branch, so the toolbar and the designer are refreshed whichever
                // panel ends up visible.
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the alert list for the current cluster. The alert button and the count badge
        /// are shown only when the list has entries, and the position is reset to the first alert,
        /// or to -1 when the list is empty.
        /// </summary>
        private void GET_Alert()
        {
            try
            {
                RAM_Globale.Instance.ls_Alert = fdFunction.GET_AlertList(RAM_Globale.Instance.currentCluster);
                btnAlert.Visible = RAM_Globale.Instance.ls_Alert.Count > 0 ? true : false;
                currentAlert = RAM_Globale.Instance.ls_Alert.Count > 0 ? 0 : -1;
                lblAlertNumber.Text = RAM_Globale.Instance.ls_Alert.Count.ToString();
                lblAlertNumber.Visible = RAM_Globale.Instance.ls_Alert.Count > 0 ? true : false;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        #endregion
        #region EV_CONTROL        

        /// <summary>
        /// Dispatches on the Tag string of the clicked button. The tags set in the designer code
        /// are LOGIN, SOLUTION, VIEW, BILL, DOC, ALERT, PREVALERT, NEXTALERT, CLOSEALERT, SETTINGS
        /// and CLOSEBILL, and any tag without a case falls to default and does nothing.
        /// </summary>
        private void btnCommand_Click(object sender, EventArgs e)
        {
            Button bt_clicked = (Button)sender;
            try
            {
                //Imposto la vista
                string cmd = bt_clicked.Tag as string;
                if (cmd != null)
                {
                    switch (cmd)
                    {
                        // The reports, documents and alert popups are kept mutually exclusive.
                        // Each case hides the other two and toggles its own panel.
                        case "BILL":
                            pnlAlertDetail.Visible = false;
                            pnlGenerateDoc.Visible = false;
                            pnlReport.Visible = !pnlReport.Visible;
                            // Controls.Find with false searches only the direct children of
                            // reportsControl. First throws when no such child exists, and that
                            // exception ends in the catch below.
                            reportsControl.Controls.Find("pnlFormat", false).First().Visible = true;
                            reportsControl.Controls.Find("pnlType", false).First().Visible = false;
                            break;
                        case "DOC":
                            pnlAlertDetail.Visible = false;
                            pnlReport.Visible = false;
                            pnlGenerateDoc.Visible = !pnlGenerateDoc.Visible;
                            break;
                        case "ALERT":
                            pnlReport.Visible = false;
                            pnlGenerateDoc.Visible = false;
                            // Toggles the alert popup and renders the alert at currentAlert.
                            pnlAlertDetail.Visible = !pnlAlertDetail.Visible;
                            SET_Alert(currentAlert);
                            break;
                        case "CLOSEALERT":
                            pnlGenerateDoc.Visible = false;
                            pnlAlertDetail.Visible = !pnlAlertDetail.Visible;
                            break;
                        case "PREVALERT":
                            // The index stops at 0. For example, with 3 alerts, NEXTALERT moves 0
                            // to 1 to 2 and then stays at 2, because 2 < 3 - 1 is false.
                            if(currentAlert > 0)
                            {
                                currentAlert -= 1;
                            }
                            SET_Alert(currentAlert);
                            break;
                        case "NEXTALERT":
                            if (currentAlert < RAM_Globale.Instance.ls_Alert.Count - 1)
                            {
                                currentAlert += 1;
                            }
                            SET_Alert(currentAlert);
                            break;
                        case "SETTINGS":
                            pnlAlertDetail.Visible = false;
                            pnlGenerateDoc.Visible = false;
                            pnlReport.Visible = false;
                            // Shown modally, so the lines after it run only once the settings
                            // dialog is closed.
                            FormSettings frm_Settings = new FormSettings(designerControl);
                            frm_Settings.ShowDialog();
                            // The translations are reloaded, and then the reports and documents
                            // controls are rebuilt so they pick up the new text. The Close
                            // handlers have to be attached again because the instances are new.
                            RAM_Globale.Instance.RiempiTraduction();

                            reportsControl = new ucReports();
                            pnlReport.Controls.Clear();
                            pnlReport.Controls.Add(reportsControl);
                            reportsControl.Close += async (s, args) =>
                            {
                                pnlReport.Visible = false;
                            };

                            documentsControl = new ucDocuments();
                            pnlGenerateDoc.Controls.Clear();
                            pnlGenerateDoc.Controls.Add(documentsControl);
                            documentsControl.Close += async (s, args) =>
                            {
                                pnlGenerateDoc.Visible = false;
                            };
                            break;
                        case "SOLUTION":
                            // Passes true as can_close to the solution dialog.
                            SET_ManageSolution(true);
                            break;
                        case "LOGIN":
                            FormDialogLogin dlg_login = new FormDialogLogin();
                            dlg_login.ShowDialog();
                            // Refreshes the toolbar after the login dialog, since the role may
                            // have changed.
                            StructToForm();
                            break;
                        case "VIEW":
                            // btnView carries "BILLING" and btnDoclist carries "DOC" in
                            // AccessibleName. Both use the Tag "VIEW", so the target view comes
                            // from AccessibleName.
                            SET_View(bt_clicked.AccessibleName);
                            break;
                        default:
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
        /// Shows a position title such as "2/5" for index 1 of 5 alerts, followed directly by the
        /// translated "_Alert List" text, and updates the badge. The detail labels are filled only
        /// when index is below the list count.
        /// </summary>
        private void SET_Alert(int index)
        {
            try
            {
                lblAlertTitle.Text = (index + 1) + "/" + RAM_Globale.Instance.ls_Alert.Count + fdFunction.GET_String("_Alert List");
                lblAlertNumber.Text = RAM_Globale.Instance.ls_Alert.Count.ToString();
                lblAlertNumber.Visible = RAM_Globale.Instance.ls_Alert.Count > 0 ? true : false;
                if (RAM_Globale.Instance.ls_Alert.Count > index)
                {
                    FD_Alert alert = RAM_Globale.Instance.ls_Alert[index];
                    string str_cluster = "";
                    string str_station = "";
                    string str_module = "";
                    string str_device = "";
                    string str_detail = "";
                    // A missing cluster, station, module or device leaves its line with an empty
                    // value instead of failing.
                    if (alert.cluster != null) { str_cluster = alert.cluster.i_label; }
                    if (alert.station != null) { str_station = alert.station.i_label_or_position; }
                    if (alert.module != null) { str_module = alert.module.i_label_or_position; }
                    if (alert.device != null) { str_device = alert.device.i_label_or_position; }
                    // The alert's detail and description are concatenated as they are.
                    str_detail = alert.detail + alert.description;

                    lblAlertDetailTitle.Text = alert.title;
                    // Builds five lines, each a translated heading, a colon and its value,
                    // separated by "\n".
                    lblAlertDetail.Text = fdFunction.GET_String("_Cluster") + ": " + str_cluster + "\n" +
                    fdFunction.GET_String("_Station") + ": " + str_station + "\n" +
                    fdFunction.GET_String("_Module") + ": " + str_module + "\n" +
                     fdFunction.GET_String("_Device") + ": " + str_device + "\n" +
                    fdFunction.GET_String("_Detail") + ": " + str_detail;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Runs after FormMain_Load, once the form is first displayed. If the token check fails,
        /// the login dialog is shown. If Startup returns false, a new solution is created with a
        /// translated default name. An existing autosave file is removed before StructToForm
        /// refreshes the UI.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            try
            {
                if (!fdFunction.CheckToken())
                {
                    FormDialogLogin dlg_login = new FormDialogLogin();
                    dlg_login.ShowDialog();
                    
                }
                if (!fdFunction.Startup())
                {
                    RAM_Globale.Instance.SET_NewSolution(fdFunction.GET_String("_Nuova_Soluzione"));
                    
                }
                if (fdFunction.CheckAutosave())
                {
                    fdFunction.SET_RemoveAutosaveFile();
                }
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Counts clicks and swaps the logo image from the twelfth click on. The count reaches 11
        /// after eleven clicks, and the check 11 &gt; 10 first passes on the next click.
        /// </summary>
        private void imgLogo_Click(object sender, EventArgs e)
        {
            try
            {
                if (egg_count > 10)
                {
                    imgLogo.BackgroundImage = Properties.Resources.Icona_Main_logo4;
                }
                else
                {
                    egg_count++;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When there are unsaved changes, OK saves through FormSolution("_save") and lets the form
        /// close. Cancel sets e.Cancel to keep the form open, and any other answer closes without
        /// saving.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (fdFunction.NeedToBeSaved())
                {
                    DialogResult res = fdFunction.SendMessage(FD_Enum.MESSAGE_ID.ASK_SAVE_SOLUTION_EXIT);
                    
                    if (res == DialogResult.OK)//Yes
                    {
                        FormSolution dlg_Solution = new FormSolution("_save"); dlg_Solution.ShowDialog();
                    }
                    if (res == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
                //If user omit to save or there aren't changes, remove the autosave file
                fdFunction.SET_RemoveAutosaveFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        #endregion

    }
}
