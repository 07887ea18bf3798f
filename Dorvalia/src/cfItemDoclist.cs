/*
 * Shows one product code as a row with its number, logo, colour swatch and a set of document
 * buttons. The constructor picks a colour from the product class and fills the labels. The Load
 * event then fetches the code's media list from the OctoConnection and enables only the buttons
 * that have matching media. Clicking a button refills the shared context menu with the matching
 * media, titled in the preferred language. Clicking a menu item opens a cached local copy,
 * downloading it first when it is missing. mediaList is the state all these steps share, and it
 * stays null until Load finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class cfItemDoclist : UserControl
    {
        // Variabili locali al Custom Control:
        private OctoConnection octo = null;
        /// <summary>
        /// Stays null until the await in cfCluster_Load completes, so a click before then gives an
        /// empty menu.
        /// </summary>
        private List<OctoConnection.MediaRoot.Media> mediaList = null;
        /// <summary>
        /// Keeps its default value when the product class is none of the three checked in the
        /// constructor, so the splitter and number label get that default colour.
        /// </summary>
        private Color bkColor;

        // delare delegates and events
        public delegate void EventHandlerUpdate(object sender, EventArgs args);

        /// <summary>
        /// Starts as an empty delegate, so raising it never fails for lack of subscribers.
        /// </summary>
        public event EventHandlerUpdate Refresh = delegate
        {
        };

        public int c_number;
        public fdEnum.Codice_Prodotto c_code;
        private Panel pnlMain;
        private Panel pnlColor;
        private Panel pnlClusterLogo;
        private Button btnAll;
        private Label lblNumber;
        private Button btnCertification;
        private Panel pnlSpitter;
        private Button btnInstallation;
        private Button btnDatasheet;
        private Label lbDoc;
        private Button btnManual;
        private Label lblCodiceProdotto;
        /// <summary>
        /// One menu serves every document button; it is cleared and refilled on each click.
        /// </summary>
        public ContextMenuStrip cmbDocument;
        private Button btnDwg;

        #region Variabili Personali

        // gestore delle eccezioni
        internal NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        #endregion Variabili Personali

        #region Create&Load

        public cfItemDoclist(fdEnum.Codice_Prodotto code, int number, OctoConnection octo)
        {
            // Any failure here is only logged, so the control can still be created with only part
            // of its fields filled.
            try
            {
                // required for Windows Form Designer support
                InitializeComponent();

                // from outside
                c_number = number;
                // These fields and bkColor must be set before StructToForm, which reads all of
                // them.
                c_code = code;
                this.octo = octo;
                //settaggio variabile colore
                var info = new fdStatic.CodeInfo(code);
                // CLUSTER gives RoyalBlue, MODULE gives Orange and DEVICE gives ForestGreen; this
                // colour marks the row by product class.
                if (info.clas == fdEnum.Class_Prod.CLUSTER)
                {
                    bkColor = Color.RoyalBlue;
                }
                else if (info.clas == fdEnum.Class_Prod.MODULE)
                {
                    bkColor = Color.Orange;
                }
                else if (info.clas == fdEnum.Class_Prod.DEVICE)
                {
                    bkColor = Color.ForestGreen;
                }

                // Traduzione controlli
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);

                // preparo i campi da riempire
                StructToForm();
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Runs once the control loads; RefreshMedia is called only after the media list has
        /// arrived, and a failed fetch leaves the buttons as the designer set them.
        /// </summary>
        private async void cfCluster_Load(object sender, EventArgs e)
        {
            try
            {
                // carico la lista dei media
                this.mediaList = await this.octo.GET_MediaByCode(c_code);

                //aggiorno la grafica dei tasti
                RefreshMedia();
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Has no await, so it runs to the end inside the constructor.
        /// </summary>
        private async void StructToForm()
        {
            try
            {
                // riempio i campi dalla struttura del codice
                pnlClusterLogo.BackgroundImage = new fdStatic.CodeInfo(c_code).image;

                //nome cluster
                lblCodiceProdotto.Text = fdFunction.GET_ProductInfo(c_code, "code_string");

                pnlSpitter.BackColor = bkColor;
                lblNumber.BackColor = bkColor;
                lblNumber.Text = c_number.ToString();

                //caricamento colore
                pnlColor.BackColor = fdFunction.GET_ProductColor(c_code);
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// A button is enabled when filtering mediaList by its document type finds at least one
        /// item, and its image switches between the coloured and the grey "_gr" version; btnAll is
        /// left hidden and untouched.
        /// </summary>
        private async void RefreshMedia()
        {
            try
            {
                //abilito i tasti se ci sono media relativi
                btnDatasheet.Enabled = fdFunction.GET_FilterMedia(mediaList, fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.DataSheet].ToList()).Count > 0;
                btnManual.Enabled = fdFunction.GET_FilterMedia(mediaList, fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Manuale].ToList()).Count > 0;
                btnInstallation.Enabled = fdFunction.GET_FilterMedia(mediaList, fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Installazione].ToList()).Count > 0;
                btnCertification.Enabled = fdFunction.GET_FilterMedia(mediaList, fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Certificazione].ToList()).Count > 0;
                btnDwg.Enabled = fdFunction.GET_FilterMedia(mediaList, fdStatic.DicInt_DocTipo[fdEnum.Tipo_Documento.Cad].ToList()).Count > 0;

                //aggiorno la grafica dei tasti
                btnDatasheet.BackgroundImage = btnDatasheet.Enabled ? Properties.Resources.button_doc_data : Properties.Resources.button_doc_data_gr;
                btnManual.BackgroundImage = btnManual.Enabled ? Properties.Resources.button_doc_manual : Properties.Resources.button_doc_manual_gr;
                btnCertification.BackgroundImage = btnCertification.Enabled ? Properties.Resources.button_doc_cert : Properties.Resources.button_doc_cert_gr;
                btnInstallation.BackgroundImage = btnInstallation.Enabled ? Properties.Resources.button_doc_instal : Properties.Resources.button_doc_instal_gr;
                btnDwg.BackgroundImage = btnDwg.Enabled ? Properties.Resources.button_doc_dwg : Properties.Resources.button_doc_dwg_gr;
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message);
            }
        }

        #endregion Create&Load

        #region Events

        /// <summary>
        /// type is null for the "-1" tag, so the filter then gets no type list.
        /// </summary>
        private void RiempiSensorLinkList(ContextMenuStrip menu, List<int> type = null)
        {
            try
            {
                // Clearing first stops items from an earlier button staying in the shared menu.
                menu.Items.Clear();
                if (mediaList == null || mediaList.Count == 0) return;
                foreach (OctoConnection.MediaRoot.Media m in fdFunction.GET_FilterMedia(mediaList, type))
                {
                    try
                    {
                        // The first language's title is the fallback; the current UI language
                        // wins, then English, compared case-insensitively. For example, with UI
                        // language IT and titles only in EN and DE, the EN title is used. An empty
                        // languages list makes First throw, and the inner catch skips that item.
                        var text = m.languages.First().title;
                        if (m.languages.Find(x => x.languages_code.ToLower() == RAM_Globale.Instance.i_language.ToString().ToLower()) != null)
                            text = m.languages.Find(x => x.languages_code.ToLower() == RAM_Globale.Instance.i_language.ToString().ToLower()).title;
                        else if (m.languages.Find(x => x.languages_code.ToLower() == fdEnum.Language.EN.ToString().ToLower()) != null)
                            text = m.languages.Find(x => x.languages_code.ToLower() == fdEnum.Language.EN.ToString().ToLower()).title;
                        try
                        {
                            // Adds the extension without its dot, so "manual.pdf" gives " [pdf]";
                            // a failure here is only logged and the item is still added.
                            text += " [" + System.IO.Path.GetExtension(m.info.name).TrimStart('.') + "]";
                        }
                        catch (Exception e)
                        {
                            this.logger.Error(e.Message);
                        }

                        // The Tag carries the media object that mediaLink_Click reads back.
                        ToolStripMenuItem mi = new ToolStripMenuItem
                        {
                            Tag = m,
                            Text = text
                        };
                        mi.Click += mediaLink_Click;

                        menu.Items.Add(mi);
                    }
                    catch (Exception ex)
                    {
                        this.logger.Error(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message);
            }
        }

        private void mediaLink_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem MenuStrip = (ToolStripMenuItem)sender;
                if (MenuStrip.Tag != null)
                {
                    var media = MenuStrip.Tag as OctoConnection.MediaRoot.Media;
                    // Only a bare file name is accepted, so joining it to FOLDER_LOCAL keeps the
                    // path inside that folder.
                    if (!IsPlainFileName(media.info.name))
                    {
                        this.logger.Error("Invalid media file name: " + media.info.name);
                        return;
                    }
                    // A file found at this path is opened directly, so each document is downloaded
                    // once and reused afterwards.
                    string path = fdStatic.FOLDER_LOCAL + media.info.name;
                    // se il file non è in locale lo scarico
                    if (!System.IO.File.Exists(path))
                    {
                        // With no presigned URL nothing is downloaded, and the Process.Start below
                        // then fails on the missing file; the outer catch logs it.
                        if (!string.IsNullOrEmpty(media.presignedUrl))
                        {
                            try
                            {
                                // The download waits on .Result, so the UI thread is blocked until
                                // the copy ends.
                                using (var client = new System.Net.Http.HttpClient())
                                using (var s = client.GetStreamAsync(media.presignedUrl))
                                using (var fs = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate))
                                    s.Result.CopyTo(fs);
                            }
                            catch
                            {
                                // rimuovo il file incompleto
                                if (System.IO.File.Exists(path))
                                    System.IO.File.Delete(path);
                                // The partial file is removed and the exception is rethrown, so
                                // the outer catch logs it and Process.Start is skipped.
                                throw;
                            }
                        }
                        // apro il file scaricato
                        System.Diagnostics.Process.Start(path);
                    }
                    else
                        System.Diagnostics.Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Rejects an empty name, invalid characters, "." and "..", and any name that GetFileName
        /// would change, such as one with a directory part: "sub\a.pdf" becomes "a.pdf", which
        /// differs from the input.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0
                && name != "." && name != ".."
                && name == System.IO.Path.GetFileName(name);
        }

        /// <summary>
        /// Button tags "0" to "4" are cast to Tipo_Documento, and "-1" (btnAll) lists all media
        /// without a type filter.
        /// </summary>
        private void btnLoadDocList_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            fdEnum.Tipo_Documento type = fdEnum.Tipo_Documento.Manuale;
            try
            {
                // A tag that is not a number throws here, and the menu is not shown.
                if (Convert.ToInt32(btn.Tag.ToString()) == -1)
                    RiempiSensorLinkList(cmbDocument);
                else
                {
                    type = (fdEnum.Tipo_Documento)Convert.ToInt32(btn.Tag.ToString());
                    RiempiSensorLinkList(cmbDocument, fdStatic.DicInt_DocTipo[type].ToList());
                }

                // The button's Location is relative to pnlMain, which is docked at (0,0), so it
                // matches this control's coordinates; for btnDwg the menu opens at (261,50).
                cmbDocument.Show(this, btn.Location);
            }
            catch (Exception ex)
            {
                this.logger.Error(ex.Message);
            }
        }

        #endregion Events
    }
}
