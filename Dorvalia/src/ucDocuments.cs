/*
 * A user control that lets the user pick document categories with toggle buttons, then fetches the
 * matching media for every product code held in the global product dictionary, downloads each file
 * into a local folder, and copies the files into a timestamped desktop folder sorted into one
 * subfolder per category. Both command buttons share btnCommand_Click, which dispatches on the
 * button Tag; Generate hides most toggles and starts GET_Documents. GET_Documents either restores
 * the choices through SET_ShowChoices on an empty or failed run, or finishes by raising Close and
 * opening the folder. mediaList and octo are created once and reused across runs, so GET_Documents
 * clears the list first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class ucDocuments : UserControl
    {
        public ucDocuments()
        {
            try
            {
                InitializeComponent();

                // INIT
                octo = new OctoConnection();

                // LIST
                mediaList = new List<OctoConnection.MediaRoot.Media>();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Field initializers run before the constructor body, so logger is already set when the
        /// constructor's catch uses it.
        /// </summary>
        NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        // PUBLIC EVENT
        public event EventHandlerClose Close = (a, b) => { };
        /// <summary>
        /// Signature of Close, which starts with an empty handler so it always has a target; it is
        /// raised by the close button and after a finished generation.
        /// </summary>
        public delegate void EventHandlerClose(object sender, EventArgs args);

        // PRIVATE
        List<OctoConnection.MediaRoot.Media> mediaList;
        /// <summary>
        /// One connection kept for the control's lifetime; POST_Login is called on it again at
        /// every generation.
        /// </summary>
        private OctoConnection octo;

        #region EVENT-REWRITE

        /// <summary>
        /// Shared by the close and generate buttons: the action is chosen from the Tag set in the
        /// designer ("CLOSEDOC" or "GENERATEDOC"); any other tag does nothing.
        /// </summary>
        private void btnCommand_Click(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            try
            {
                switch (btn.Tag as string)
                {
                    // GENERATE FOLDER DOC
                    case "GENERATEDOC":
                        {
                            // SWITCH LOADING LAYER
                            btnGenerate.Enabled = false;
                            pbLoading.Visible = true;
                            // cbCad is not hidden here, so it stays visible during a run.
                            cbDatasheet.Visible = false;
                            cbInstaller.Visible = false;
                            cbManuals.Visible = false;
                            cbCertification.Visible = false;

                            // Not awaited, so this catch only sees errors thrown before
                            // GET_Documents reaches its first await; the disabled Generate button
                            // keeps a second run from starting meanwhile.
                            GET_Documents();

                        }
                        break;

                    // CLOSE WINDOW 
                    case "CLOSEDOC":
                        {
                            Close?.Invoke(this, new EventArgs());
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        #endregion EVENT-REWRITE

        #region FUNCTION

        /// <summary>
        /// Async void, so it returns to the click handler at the first await; any later exception
        /// is logged by the catch below, which also restores the controls. Each continuation resumes on the UI thread, so
        /// controls can be set directly.
        /// </summary>
        private async void GET_Documents()
        {
            try
            {
                // LIST CONTROL
                mediaList.Clear();

                // LOAD ALL CODE
                var codeList = RAM_Globale.Instance.i_Products.Keys.ToList();

                // CONNECTION
                lblDetail.Text = fdFunction.GET_String("_looking for available documents for your setup...");

                // DOWNLOAD MEDIA LIST
                if (octo.POST_Login(RAM_Globale.Instance.octo_user, RAM_Globale.Instance.octo_password))
                {
                    // Codes are queried one after another; a failing call throws to the outer
                    // catch and abandons the whole run.
                    foreach (var code in codeList)
                    {
                        mediaList.AddRange(await octo.GET_MediaByCode(code));
                    }

                    // EXTRAPOLATE MEDIA FOR USER SELECTION
                    var media_typeSel = new List<int>();
                    // Each checked toggle adds its category's media type ids, and the merged list
                    // goes to GET_FilterMedia; cbInstaller selects Installazione ids and
                    // cbDatasheet selects DataSheet ids.
                    if (cbManuals.Checked) media_typeSel.AddRange(fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Manuale]);
                    if (cbInstaller.Checked) media_typeSel.AddRange(fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Installazione]);
                    if (cbDatasheet.Checked) media_typeSel.AddRange(fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.DataSheet]);
                    if (cbCertification.Checked) media_typeSel.AddRange(fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Certificazione]);
                    if (cbCad.Checked) media_typeSel.AddRange(fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Cad]);

                    // GET MEDIA IN BASE DEL SELEZIONE
                    mediaList = fdFunction.GET_FilterMedia(mediaList, media_typeSel);

                }

                // A failed login skips the block above and leaves the cleared list empty, so it
                // also ends here with "no documents found".
                if (mediaList.Count == 0)
                {
                    lblDetail.Text = fdFunction.GET_String("_no documents found");

                    SET_ShowChoices();
                    return;
                }

                lblDetail.Text = $"{fdFunction.GET_String("_find document")} - N. {mediaList.Count}\n {fdFunction.GET_String("_downloading available documents from the cloud")}";

                // DOWNLOAD MEDIA AND SAVE IN PATH_MEDIA LOCAL
                var i = 1;
                var pathFile = new List<string>();
                var pathMedia = new List<OctoConnection.MediaRoot.Media>();
                // Each file has its own try, so a failed download is logged and the loop moves on;
                // i is advanced only when no exception occurs.
                foreach (var file in mediaList)
                {
                    try
                    {
                        // INFO
                        lblDetail.Text = $"{fdFunction.GET_String("_download document")} {i}/{mediaList.Count}\n {fdFunction.GET_String("_downloading available documents from the cloud")}";

                        // GET MEDIA LANGUAGE; SELECT PRIORITY LANGUAGE 'EN' IF NOT RESPECT USER Language
                        var title = "";
                        // Title choice: the user's language (case-insensitive match of
                        // languages_code against i_language), else "en", else a new GUID. With
                        // i_language IT and codes "it" and "en", the "it" title is used.
                        if (file.languages.Any(x => x.languages_code.ToLower() == RAM_Globale.Instance.i_language.ToString().ToLower()))
                        {
                            title = file.languages.FirstOrDefault(x => x.languages_code.ToLower() == RAM_Globale.Instance.i_language.ToString().ToLower()).title;
                        }
                        else if (file.languages.Any(x => x.languages_code.ToLower() == "en"))
                        {
                            title = file.languages.FirstOrDefault(x => x.languages_code.ToLower() == "en").title;
                        }
                        else
                        {
                            // A GUID title gives a new save path each run, so such a file is never
                            // found already on disk and is downloaded again.
                            title = Guid.NewGuid().ToString();
                        }

                        // GET DIRECTORY SAVE LOCAL
                        var savePath = fdStatic.FOLDER_LOCAL + GET_FileNamePart(title) + System.IO.Path.GetExtension(file.url);

                        // IF EXIST FILE EXIT OR CREATE
                        if (!System.IO.File.Exists(savePath) && !string.IsNullOrEmpty(file.presignedUrl))
                        {
                            // savePath (FOLDER_LOCAL + cleaned title + URL extension) acts as a
                            // cache key: an existing file is reused without downloading, and two
                            // media with the same title and extension resolve to one file.
                            using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
                            {
                                using (var s = await client.GetStreamAsync(file.presignedUrl))
                                {
                                    // The file was checked absent just above, so OpenOrCreate
                                    // creates it here.
                                    using (var fs = new System.IO.FileStream(savePath, System.IO.FileMode.OpenOrCreate))
                                    {
                                        // The response stream is awaited, then the body is copied
                                        // into the file; a partial file is removed if the copy fails.
                                        try
                                        {
                                            await s.CopyToAsync(fs);
                                        }
                                        catch
                                        {
                                            // The stream is disposed first so its handle on
                                            // savePath is released before Delete; the rethrow
                                            // reaches the per-file catch.
                                            fs.Dispose();
                                            System.IO.File.Delete(savePath);
                                            throw;
                                        }
                                    }
                                }
                            }
                        }

                        // ADD LIST PATH FILE DOWNLOADED
                        if (System.IO.File.Exists(savePath))
                        {
                            // Both lists grow together only here, so position k in each refers to
                            // the same media; the copy loop depends on this pairing.
                            pathFile.Add(savePath);
                            pathMedia.Add(file);
                        }

                        // COUNT +1
                        i = i + 1;
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex.Message);
                    }
                }

                // INFO
                lblDetail.Text = fdFunction.GET_String("_copy document");
                // The copy loop below has no await, so the UI thread would not paint the new text
                // until it ends; Refresh paints it now.
                lblDetail.Invalidate();
                lblDetail.Refresh();

                // CREATE FOLDER FOR COPY FILE
                var folder_doc = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\IFDF" + DateTime.Now.ToString("yyyyMMdd_HHmm") + "\\";
                // The name has minute resolution (yyyyMMdd_HHmm), so two runs in the same minute
                // share one folder; CreateDirectory leaves an existing one in place and File.Copy
                // overwrites same-named files.
                System.IO.Directory.CreateDirectory(folder_doc);

                // COPY FILE TO DIRECTORY
                i = 0;
                // i restarts at 0 and now serves as an index into pathMedia, pairing each path
                // with a media item by position.
                foreach (var path in pathFile)
                {
                    // INFO
                    lblDetail.Text = $"{fdFunction.GET_String("_copy document")} {i + 1}/{mediaList.Count}\n {fdFunction.GET_String("_downloading available documents from the cloud")}";
                    lblDetail.Invalidate();
                    lblDetail.Refresh();

                    // CREATE FOLDER FOR SINGLE DOCUMENT TYPES
                    var folder_path = folder_doc;
                    // The first category whose id list contains the media type wins, in this
                    // order; a type in none of them is copied into the root folder. Subfolder
                    // names come from GET_String.
                    if (fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Manuale].Contains(pathMedia[i].media_types_id)) { folder_path = System.IO.Path.Combine(folder_doc, fdFunction.GET_String("_User manuals")); }
                    else if (fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.DataSheet].Contains(pathMedia[i].media_types_id)) { folder_path = System.IO.Path.Combine(folder_doc, fdFunction.GET_String("_Data sheets")); }
                    else if (fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Installazione].Contains(pathMedia[i].media_types_id)) { folder_path = System.IO.Path.Combine(folder_doc, fdFunction.GET_String("_Installation manuals")); }
                    else if (fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Certificazione].Contains(pathMedia[i].media_types_id)) { folder_path = System.IO.Path.Combine(folder_doc, fdFunction.GET_String("_Certifications")); }
                    else if (fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Cad].Contains(pathMedia[i].media_types_id)) { folder_path = System.IO.Path.Combine(folder_doc, fdFunction.GET_String("_Cad file")); }
                    if (!System.IO.Directory.Exists(folder_path)) System.IO.Directory.CreateDirectory(folder_path);

                    // COPY FILE
                    System.IO.File.Copy(path, System.IO.Path.Combine(folder_path, System.IO.Path.GetFileName(path)), true);

                    // COUNT
                    i = i + 1;
                }

                // SWITCH LOADING LAYER
                btnGenerate.Enabled = true;
                pbLoading.Visible = false;
                cbDatasheet.Visible = true;
                cbInstaller.Visible = true;
                cbManuals.Visible = true;
                cbCertification.Visible = true;
                lblDetail.Text = "...";

                btnGenerate.Enabled = true;
                // DISABLE CHECKBOX
                lblDetail.Invalidate();
                lblDetail.Refresh();
                // Close is raised before the toggles are cleared and the folder is opened.
                Close?.Invoke(this, new EventArgs());
                // Each Checked = false fires cbManuals_CheckedChanged, so after these four
                // Generate stays enabled only if cbCad is still checked.
                cbCertification.Checked = false;
                cbInstaller.Checked = false;
                cbDatasheet.Checked = false;
                cbManuals.Checked = false;

                // COMPLETE 
                lblDetail.Text = fdFunction.GET_String("_crea cartella con tutti i documenti selezionati.");

                // OPEN DIRECTORY
                System.Diagnostics.Process.Start(folder_doc);
            }
            catch (Exception ex)
            {
                // Covers the media fetch, folder creation, copies and opening the folder; the raw
                // exception message is shown to the user.
                logger.Error(ex.Message);

                lblDetail.Text = ex.Message;
                SET_ShowChoices();
            }
        }

        /// <summary>
        /// SWITCH LOADING LAYER: hides the spinner and gives the checkboxes and Generate back, so
        /// the user can try again.
        /// </summary>
        private void SET_ShowChoices()
        {
            pbLoading.Visible = false;
            cbDatasheet.Visible = true;
            cbInstaller.Visible = true;
            cbManuals.Visible = true;
            cbCertification.Visible = true;
            cbCad.Visible = true;
            // Enabled whatever the toggles show; the selection is left as is, so the same choice
            // can be submitted again.
            btnGenerate.Enabled = true;
        }

        /// <summary>
        /// Null or empty input is returned unchanged; a null title then adds nothing to savePath,
        /// leaving folder plus extension. Otherwise each character from GetInvalidFileNameChars
        /// becomes '_' and the length is kept, e.g. "Guide: A/B" becomes "Guide_ A_B" on Windows.
        /// </summary>
        private static string GET_FileNamePart(string name)
        {
            if (string.IsNullOrEmpty(name)) return name;
            var invalid = System.IO.Path.GetInvalidFileNameChars();
            return new string(name.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        #endregion FUNCTION

        private void cbManuals_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all five toggles: Generate is enabled while at least one is checked.
            btnGenerate.Enabled = (cbCertification.Checked || cbInstaller.Checked || cbDatasheet.Checked || cbManuals.Checked || cbCad.Checked);
        }

        private void ucDocuments_Load(object sender, EventArgs e)
        {
            try
            {

                // Runs on Load, after the designer has set the texts; every control returned by
                // GET_AllControls is passed with i_Dictionary, while texts set later through
                // GET_String are handled separately.
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(this), RAM_Globale.Instance.i_Dictionary);

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
    }
}
