/*
 * Implements the settings dialog: it loads the saved language, the version and the changelog into
 * the controls, saves the language when the form closes, and handles the template, reset, update
 * and language buttons. The application-wide singleton _RAM_GLOBALE holds the current language and
 * dictionary. Both FormToStruct and the language handler read and change it. The canUpdate flag is
 * false while the form fills its own controls, so the combo events raised during loading do not
 * count as user changes. Updating moves through check, download and install steps, and the current
 * step is stored in btnCheckForUpdate.Tag; last_version and exe_file carry data from one click to
 * the next.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using NLog;
using Dorvalia.Properties;
using Microsoft.Win32;

namespace Dorvalia
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// The designer control whose labels and fields are refreshed after a language change; it
        /// is dereferenced without a check there, so a null value makes that handler throw and only
        /// log.
        /// </summary>
        private ucDesigner designerControl;
        private readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Shared singleton: writing i_language here changes the language for the whole
        /// application, not only for this form.
        /// </summary>
        private readonly RAM_Globale _RAM_GLOBALE = RAM_Globale.Instance;
        /// <summary>
        /// Remote version string from the last successful check; it is only shown in the result
        /// message.
        /// </summary>
        public string last_version = "";
        /// <summary>
        /// Name returned by the download step; the install step uses it as both folder name and
        /// executable name, and an empty value means the download failed.
        /// </summary>
        public string exe_file = "";
        /// <summary>
        /// Guard against the combo's SelectedIndexChanged and against saving: while false, language
        /// changes do not prompt, copy templates or write settings.
        /// </summary>
        public bool canUpdate = true;
        public FormSettings(ucDesigner designerControl)
        {
            InitializeComponent();
            this.designerControl = designerControl;
        }
        /// <summary>
        /// Loads and translates the form; canUpdate is cleared first because filling the combo and
        /// setting SelectedValue both raise SelectedIndexChanged.
        /// </summary>
        private void FormSettings_Load(object sender, EventArgs e)
        {
            try
            {
                canUpdate = false;
                fdFunction.RiempiComboSWLanguages(this.cbLenguage);
                // Translation runs twice: first on the form itself, then on every control
                // collected under pnlFill, so nested panels are covered.
                fdFunction.SET_TraductionToControl(this, _RAM_GLOBALE.i_Dictionary);
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(this.pnlFill), _RAM_GLOBALE.i_Dictionary);

                
                String file = fdStatic.FILE_CHANGELOG;
                // With no changelog file the text box stays empty and no error is raised.
                if (System.IO.File.Exists(file))
                {
                    this.tbChangelog.Text = System.IO.File.ReadAllText(file);
                }


                // StructToForm sets the combo to the saved language; canUpdate is only turned back
                // on after this, so that change is not treated as a user choice.
                StructToForm();
                canUpdate = true;

            }
            catch (Exception ex)
            {
                // When an exception is raised before this point canUpdate stays false, so for the
                // rest of this form's life language changes are neither applied nor saved.
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Writes the chosen language to the global state and to the local settings file; it runs
        /// on closing and after each language change.
        /// </summary>
        private void FormToStruct()
        {
            try
            {
                // Returns without saving during Load, so the partly filled combo never overwrites
                // the saved language.
                if (!canUpdate)
                    return;

                // The combo's SelectedValue is expected to hold an fdEnum.Language; with no
                // selection this unboxing throws, and the catch logs it so nothing is saved.
                _RAM_GLOBALE.i_language = (fdEnum.Language)this.cbLenguage.SelectedValue;
                // Reloads the dictionary for the new language; the GET_String calls and the
                // re-translation in the language handler rely on this having run first.
                _RAM_GLOBALE.RiempiTraduction();

                // The second argument is passed as false; the file is opened, one key is changed
                // and the file is written back at once.
                IniParser ini_local_settings = new IniParser(fdStatic.FILE_LOCAL_SETTINGS, false);
                // The enum is stored as its numeric value, so a language whose value is 2 is
                // written as "2" under SETTINGS/LANG.
                ini_local_settings.AddSetting("SETTINGS", "LANG", Convert.ToDouble(this.cbLenguage.SelectedValue).ToString());
                ini_local_settings.SaveSettings();

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Copies global state into the controls. It is public, and setting SelectedValue raises
        /// SelectedIndexChanged, so calling it while canUpdate is true acts like a user language
        /// change.
        /// </summary>
        public void StructToForm()
        {
            try
            {
                
                this.cbLenguage.SelectedValue = _RAM_GLOBALE.i_language;
                this.txtVersion.Text = fdStatic.SW_VERSION;
                // The dictionary text holds the sequences \r and \n as literal characters; they
                // are replaced with real line breaks so the multi-line help label wraps as
                // intended.
                this.lblDesc.Text = fdFunction.GET_String("_BOM_TAG").Replace("\\r", "\r").Replace("\\n", "\n");
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Both btnClose and any other close path come through here, so the language is saved on
        /// every normal close.
        /// </summary>
        private void FormSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.FormToStruct();

        }
        /// <summary>
        /// Opens one of the three report templates with the program the shell links to its file
        /// type; the button's Tag selects which one: BILL, LOADS or CABLES.
        /// </summary>
        private void btnTemplate_Click(object sender, EventArgs e)
        {

            try
            {
                Button btn = (Button)sender;
                Process FwindowProcess = new Process();
                ProcessStartInfo FwindowInfo = new ProcessStartInfo();
                // A Tag outside the three cases does nothing.
                switch (btn.Tag.ToString())
                {
                    case "BILL":
                        // UseShellExecute is required to open a document rather than an
                        // executable, because the shell then picks the associated application.
                        FwindowInfo.UseShellExecute = true;
                        FwindowInfo.FileName = fdStatic.FILE_TEMPLATE_BILLING_REPORT;
                        FwindowProcess.StartInfo = FwindowInfo;
                        try
                        {
                            // When the file is missing or has no associated program, Start throws;
                            // this is logged as a warning and the dialog stays open.
                            FwindowProcess.Start();
                        }
                        catch (Exception ex)
                        { logger.Warn(ex.Message); }

                        break;
                    case "LOADS":

                        FwindowInfo.UseShellExecute = true;
                        FwindowInfo.FileName = fdStatic.FILE_TEMPLATE_LOADS_REPORT;
                        FwindowProcess.StartInfo = FwindowInfo;
                        try
                        {
                            FwindowProcess.Start();
                        }
                        catch (Exception ex)
                        { logger.Warn(ex.Message); }

                        break;
                    case "CABLES":
                        
                        FwindowInfo.UseShellExecute = true;
                        FwindowInfo.FileName = fdStatic.FILE_TEMPLATE_CABLES_REPORT;
                        FwindowProcess.StartInfo = FwindowInfo;
                        try
                        {
                            FwindowProcess.Start();
                        }
                        catch (Exception ex)
                        { logger.Warn(ex.Message); }

                        break;
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Restores a report template by copying the language-specific master over the working
        /// template file; the button's Tag chooses loads, cables or billing.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                Process FwindowProcess = new Process();
                ProcessStartInfo FwindowInfo = new ProcessStartInfo();
                // The confirmation is asked once, before the Tag is checked, and each case only
                // copies when the answer is OK.
                DialogResult result = fdFunction.SendMessage(Toast.DELETE_ALL);
                switch (btn.Tag.ToString())
                {
                    case "RESTORELOADS":
                        if (result == DialogResult.OK)
                        {
                            // The combo index picks the source file in the order EN, IT, ES, PT,
                            // FR, DE, CS, NL. This order must match the order in which
                            // RiempiComboSWLanguages fills the combo, and any index outside 0 to
                            // 7, including -1 for no selection, copies nothing.
                            switch (cbLenguage.SelectedIndex)
                            {
                                case 0:
                                    // The overwrite flag is true, so an existing template is
                                    // replaced. An error here, such as a missing master file, goes
                                    // to the outer catch and is only logged.
                                    File.Copy(fdStatic.FILE_LOADSEN, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                    break;
                                case 1:
                                    File.Copy(fdStatic.FILE_LOADSIT, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                    break;
                                case 2:
                                    File.Copy(fdStatic.FILE_LOADSES, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                    break;
                                case 3:
                                    File.Copy(fdStatic.FILE_LOADSPT, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                    break;
                                case 4:
                                    File.Copy(fdStatic.FILE_LOADSFR, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                    break;
                                case 5:
                                    File.Copy(fdStatic.FILE_LOADSDE, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                    break;
                                case 6:
                                    File.Copy(fdStatic.FILE_LOADSCS, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                    break;
                                case 7:
                                    File.Copy(fdStatic.FILE_LOADSNL, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                    break;
                            }
                        }
                        break;
                    case "RESTORECABLES":
                        if (result == DialogResult.OK)
                        {
                            switch (cbLenguage.SelectedIndex)
                            {

                                case 0:
                                    File.Copy(fdStatic.FILE_CABLESEN, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                    break;
                                case 1:
                                    File.Copy(fdStatic.FILE_CABLESIT, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                    break;
                                case 2:
                                    File.Copy(fdStatic.FILE_CABLESES, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                    break;
                                case 3:
                                    File.Copy(fdStatic.FILE_CABLESPT, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                    break;
                                case 4:
                                    File.Copy(fdStatic.FILE_CABLESFR, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                    break;
                                case 5:
                                    File.Copy(fdStatic.FILE_CABLESDE, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                    break;
                                case 6:
                                    File.Copy(fdStatic.FILE_CABLESCS, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                    break;
                                case 7:
                                    File.Copy(fdStatic.FILE_CABLESNL, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                    break;
                            }
                        }
                        break;
                    case "RESTOREBILLING":
                        if (result == DialogResult.OK)
                        {
                            // The billing template is deleted before it is copied over; the two
                            // other cases rely only on the overwrite flag.
                            if (File.Exists(fdStatic.FILE_TEMPLATE_BILLING_REPORT))
                                File.Delete(fdStatic.FILE_TEMPLATE_BILLING_REPORT);
                            switch (cbLenguage.SelectedIndex)
                            {
                                case 0:
                                    File.Copy(fdStatic.FILE_BILLINGEN, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                    break;
                                case 1:
                                    File.Copy(fdStatic.FILE_BILLINGIT, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                    break;
                                case 2:
                                    File.Copy(fdStatic.FILE_BILLINGES, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                    break;
                                case 3:
                                    File.Copy(fdStatic.FILE_BILLINGPT, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                    break;
                                case 4:
                                    File.Copy(fdStatic.FILE_BILLINGFR, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                    break;
                                case 5:
                                    File.Copy(fdStatic.FILE_BILLINGDE, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                    break;
                                case 6:
                                    File.Copy(fdStatic.FILE_BILLINGCS, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                    break;
                                case 7:
                                    File.Copy(fdStatic.FILE_BILLINGNL, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                    break;
                            }
                            
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Runs one step of the update process, chosen by the button's Tag. CHECK compares
        /// versions, DOWNLOAD fetches the pack, and INSTALL starts the installer and ends the
        /// program. Each step sets the Tag for the next click, and each failure sets it back to
        /// CHECK.
        /// </summary>
        private void btnCheckForUpdate_Click(object sender, EventArgs e)
        {

            try
            {
                Button btn = (Button)sender;
                switch (btn.Tag.ToString())
                {
                    case "CHECK":
                        pbUpdateLogo.BackgroundImage = Resources.settings_update_find;
                        try
                        {
                            // The call runs on the UI thread and blocks the form until the remote
                            // version string comes back or the call throws.
                            last_version = fdFunction.GET_SW_Update_Version();

                            // This is a plain string inequality, not an ordering: a remote "1.0"
                            // against a local "1.1" still counts as a new version, as does any
                            // change in the text itself.
                            if (last_version != fdStatic.SW_VERSION)
                            {
                                pbUpdateLogo.BackgroundImage = Resources.settings_update_ERR;
                                this.txtUpdateResult.Text = fdFunction.GET_String("_New version available") + " " + last_version;
                                this.btnCheckForUpdate.Text = fdFunction.GET_String("_Download update Pack");
                                // The next click on the same button will run the DOWNLOAD case.
                                this.btnCheckForUpdate.Tag = "DOWNLOAD";
                                txtUpdateResult.ForeColor = System.Drawing.Color.Crimson;
                                txtUpdateResult.Visible = true;
                            }
                            else
                            {
                                pbUpdateLogo.BackgroundImage = Resources.settings_update_OK;
                                this.txtUpdateResult.Text = fdFunction.GET_String("_current version is latest available.");
                                this.btnCheckForUpdate.Tag = "CHECK";
                                txtUpdateResult.ForeColor = System.Drawing.Color.Green;
                                txtUpdateResult.Visible = true;


                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Warn(ex.Message);
                            // A failed check shows the neutral image and keeps the button on CHECK
                            // so the user can retry.
                            pbUpdateLogo.BackgroundImage = Resources.settings_update_empty;
                            this.btnCheckForUpdate.Tag = "CHECK";
                            this.txtUpdateResult.Text = fdFunction.GET_String("_try again");
                            this.btnCheckForUpdate.Text = fdFunction.GET_String("_Check for update");
                            txtUpdateResult.ForeColor = System.Drawing.Color.Green;
                        }
                        break;
                    case "DOWNLOAD":
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            pbUpdateLogo.BackgroundImage = Resources.settings_update_download;
                            // The download blocks the UI thread, so the image and text are
                            // repainted right away; without this the user would not see the
                            // progress state until the download finished.
                            pbUpdateLogo.Invalidate();
                            pbUpdateLogo.Refresh();

                            txtUpdateResult.Text = fdFunction.GET_String("_Download in progress...");
                            txtUpdateResult.Invalidate();
                            txtUpdateResult.Refresh();

                            // An empty string is the failure signal from the download; any other
                            // value is kept in exe_file for the INSTALL step.
                            exe_file = fdFunction.GET_SW_Update_File();

                            if (exe_file != "")
                            {
                                txtUpdateResult.Text = fdFunction.GET_String("_New version ready to install");
                                this.btnCheckForUpdate.Text = fdFunction.GET_String("_Install update pack");
                                this.btnCheckForUpdate.Tag = "INSTALL";
                                txtUpdateResult.ForeColor = System.Drawing.Color.Green;
                                pbUpdateLogo.BackgroundImage = Resources.settings_update_READY;
                            }
                            else
                            {
                                pbUpdateLogo.BackgroundImage = Resources.settings_update_empty;
                                this.btnCheckForUpdate.Tag = "CHECK";
                                this.txtUpdateResult.Text = fdFunction.GET_String("_try again");
                                this.btnCheckForUpdate.Text = fdFunction.GET_String("_Check for update");
                                txtUpdateResult.ForeColor = System.Drawing.Color.Green;

                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Warn(ex.Message);
                            pbUpdateLogo.BackgroundImage = Resources.settings_update_empty;
                            this.btnCheckForUpdate.Tag = "CHECK";
                            this.txtUpdateResult.Text = fdFunction.GET_String("_try again");
                            this.btnCheckForUpdate.Text = fdFunction.GET_String("_Check for update");
                            txtUpdateResult.ForeColor = System.Drawing.Color.Green;
                        }
                        finally { Cursor.Current = Cursors.Default; }
                        break;
                    case "INSTALL":
                        Cursor.Current = Cursors.WaitCursor;
                        Process installProcess = new Process();
                        // Paths are built by plain concatenation, so FOLDER_UPDATE must end with a
                        // separator. With exe_file "Pack" the installer is expected at
                        // FOLDER_UPDATE + "Pack\\Pack.exe".
                        string exeFolder = fdStatic.FOLDER_UPDATE + exe_file;

                        string _file = fdStatic.FOLDER_UPDATE + exe_file + "\\" + exe_file + ".exe";
                        // Both the pack folder and the executable inside it must exist; otherwise
                        // the button goes back to CHECK and the user is told to try reinstalling.
                        if(Directory.Exists(exeFolder) && File.Exists(_file))
                        {
                            pbUpdateLogo.BackgroundImage = Resources.settings_update_install;
                            installProcess.StartInfo.FileName = _file;
                            installProcess.StartInfo.UseShellExecute = true;
                            // The runas verb, which needs UseShellExecute, asks Windows for
                            // elevation; the working folder is passed as the only argument.
                            installProcess.StartInfo.Verb = "runas";
                            installProcess.StartInfo.Arguments = fdStatic.FOLDER_WORKING_DIR;
                            // When elevation is refused or the start fails, the exception goes to
                            // the outer catch and Exit is not reached, so the program keeps
                            // running.
                            installProcess.Start();
                            // The process ends right after the installer starts; the form is not
                            // closed normally first.
                            System.Environment.Exit(0);
                        }
                        else
                        {
                            pbUpdateLogo.BackgroundImage = Resources.settings_update_empty;
                            this.btnCheckForUpdate.Tag = "CHECK";
                            this.txtUpdateResult.Text = fdFunction.GET_String("_try reinstall");
                            this.btnCheckForUpdate.Text = fdFunction.GET_String("_Check for update");
                            txtUpdateResult.ForeColor = System.Drawing.Color.Green;
                        }

                        
                        
                        Cursor.Current = Cursors.Default;

                        break;
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Handles a language chosen by the user. After confirmation it replaces all three report
        /// templates with the new language's versions, then saves the language and re-translates
        /// this form and the designer control. Nothing happens while canUpdate is false, so the
        /// events raised during Load are ignored.
        /// </summary>
        private void cbLenguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            try
            {
                if (canUpdate)
                {
                    // Only the template copy depends on this answer; the language itself is saved
                    // and applied below even when the user declines.
                    if (fdFunction.SendMessage(Toast.CHANGE_PRODUCT_LANGUAGE) == DialogResult.OK)
                    {
                        // This uses the same index-to-language order as the reset handler: 0 EN, 1
                        // IT, 2 ES, 3 PT, 4 FR, 5 DE, 6 CS, 7 NL.
                        switch (cbLenguage.SelectedIndex)
                        {
                            case 0:
                                // When one of the copies fails, the rest are skipped, the catch
                                // only logs, and the language change below is not applied either.
                                File.Copy(fdStatic.FILE_BILLINGEN, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                File.Copy(fdStatic.FILE_LOADSEN, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                File.Copy(fdStatic.FILE_CABLESEN, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                break;
                            case 1:
                                File.Copy(fdStatic.FILE_BILLINGIT, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                File.Copy(fdStatic.FILE_LOADSIT, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                File.Copy(fdStatic.FILE_CABLESIT, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                break;
                            case 2:
                                File.Copy(fdStatic.FILE_BILLINGES, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                File.Copy(fdStatic.FILE_LOADSES, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                File.Copy(fdStatic.FILE_CABLESES, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                break;
                            case 3:
                                File.Copy(fdStatic.FILE_BILLINGPT, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                File.Copy(fdStatic.FILE_LOADSPT, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                File.Copy(fdStatic.FILE_CABLESPT, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                break;
                            case 4:
                                File.Copy(fdStatic.FILE_BILLINGFR, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                File.Copy(fdStatic.FILE_LOADSFR, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                File.Copy(fdStatic.FILE_CABLESFR, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                break;
                            case 5:
                                File.Copy(fdStatic.FILE_BILLINGDE, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                File.Copy(fdStatic.FILE_LOADSDE, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                File.Copy(fdStatic.FILE_CABLESDE, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                break;
                            case 6:
                                File.Copy(fdStatic.FILE_BILLINGCS, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                File.Copy(fdStatic.FILE_LOADSCS, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                File.Copy(fdStatic.FILE_CABLESCS, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                break;
                            case 7:
                                File.Copy(fdStatic.FILE_BILLINGNL, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
                                File.Copy(fdStatic.FILE_LOADSNL, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
                                File.Copy(fdStatic.FILE_CABLESNL, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
                                break;
                        }
                    }
                    // The controls are given back their dictionary keys, the same texts the
                    // designer sets. They currently show the old language, and the translation
                    // calls at the end start again from these keys. A new translatable control
                    // must be added both here and in the designer.
                    lblTitle.Text = "_Settings";
                    this.lblTitleAdvanced.Text = "_Impostazioni generali:";
                    this.lblLen.Text = "_Lingua";
                    this.lblTemplate.Text = "_Impostazioni Template:";
                    this.lblBilling.Text = "_Billing";
                    this.lblReport.Text = "_Loads Report";
                    this.lblCables.Text = "_Cables Report";
                    this.lblUpdate.Text = "_Update:";
                    this.lblVersion.Text = "_This Version No.";
                    this.lblAutoupdate.Text = "_Autoupdate:";
                    this.btnCheckForUpdate.Text = "_Check for update";
                    this.txtUpdateResult.Text = "_UpdateMe has been successfully updated";
                    this.Text = "_Settings";
                    this.lblSetCode.Text = "_Labels Manager";
                    this.btnChangelog.Text = "_Changelog";
                    // This must run before the GET_String calls and the re-translation below,
                    // because it switches i_language and reloads the dictionary they read.
                    FormToStruct();
                    this.designerControl.lblCluster.Text = fdFunction.GET_String("_Cluster:");
                    this.designerControl.lblStation.Text = fdFunction.GET_String("_Station:");
                    this.designerControl.lblModule.Text = fdFunction.GET_String("_Module:");

                    // Lets the designer control refresh its own fields for the new language after
                    // its labels are set.
                    this.designerControl.StructToForm();
                    fdFunction.SET_TraductionToControl(this, _RAM_GLOBALE.i_Dictionary);
                    fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(this.pnlFill), _RAM_GLOBALE.i_Dictionary);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Closing raises FormClosing, which saves the language through FormToStruct.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLabelsManager_Click(object sender, EventArgs e)
        {
            // Opens modally, so the settings form waits until the labels manager is closed.
            FormLabelsManager frm = new FormLabelsManager();
            frm.ShowDialog();
        }

        /// <summary>
        /// Both btnChangelog and btnOk inside the changelog panel use this handler, so either one
        /// shows or hides the changelog panel over the settings.
        /// </summary>
        private void btnChangelog_Click(object sender, EventArgs e)
        {
            try
            {
                this.pnlChangelog.Visible =!this.pnlChangelog.Visible ;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Shows or hides the help label, which covers the template buttons while it is visible.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            try
            {
                this.lblDesc.Visible = !this.lblDesc.Visible;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
    }
}
