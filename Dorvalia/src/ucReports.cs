/*
 * Lets the user pick one of three reports (billing, loads, cables) and then save it as a
 * spreadsheet, Word document or PDF, or send it to a printer. A click on a report button goes to
 * btnCommand_Click, which sets ReportsPath and switches to the format layer through
 * FromFormatToType. It then calls GET_GenerateReport, which sets file_name and rewrites the Tags
 * of btn1..btn3 for that report. A later click on one of those three goes to btnFormat_Click,
 * which builds the document through fdFunction, saves or prints it under ReportsPath plus
 * file_name, raises Close and resets the panel to the report list. The button Tags, including the
 * one rewritten on btnClose, are the state that links the steps, so a report click must come
 * before a format click.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NLog;
using System.Diagnostics;
using System.Drawing.Printing;
using GemBox.Document;
using GemBox.Spreadsheet;

namespace Dorvalia
{
    /// <summary>
    /// Panel with two layers. pnlFormat lists the report kinds, and pnlType lists the output
    /// formats for the chosen report. The two are swapped by toggling their visibility.
    /// </summary>
    public class ucReports : UserControl
    {
        /// <summary>
        /// The empty default handler lets Close be raised without a null check, even when no parent
        /// has subscribed.
        /// </summary>
        public event EventHandlerClose Close = (a, b) => { };
        /// <summary>
        /// Signature of the Close event. Each raise in this class passes this panel as sender and a
        /// new EventArgs that carries no data.
        /// </summary>
        public delegate void EventHandlerClose(Object sender, EventArgs args);

        /// <summary>
        /// Base name with no folder and no extension, set by GET_GenerateReport to the report kind
        /// plus a _yyyyMMdd_HH_mm stamp. Each format case adds .xls, .docx or .pdf to it, and
        /// stepping back from the format layer deletes the .xls form of it.
        /// </summary>
        string file_name;
        string doc_type;
        /// <summary>
        /// Target folder, ending in a backslash. It is empty until the first btnCommand_Click,
        /// which sets it to the solution's folder under FOLDER_BILL or to a folder named after the
        /// solution id under FOLDER_TEMP_REPORT.
        /// </summary>
        string ReportsPath = "";
        /// <summary>
        /// Each catch in this class logs only the exception message here. The outer catch in
        /// btnFormat_Click is the one place that also calls SendMessage.
        /// </summary>
        internal Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// First layer, which holds the three report buttons. Both layers fill the same area, and
        /// their Visible flags decide which one is seen.
        /// </summary>
        private Panel pnlFormat;
        /// <summary>
        /// Second layer, which holds the loading image, the detail label and the three format
        /// buttons.
        /// </summary>
        private Panel pnlType;
        private Panel panel2;
        /// <summary>
        /// Animated loading image on the second layer. It is shown while the format buttons are
        /// being set up and while a document is built.
        /// </summary>
        private PictureBox pbLoadBill;
        /// <summary>
        /// Holds btn1..btn3. FromFormatToType hides it, and GET_GenerateReport shows it again once
        /// the tags are set.
        /// </summary>
        private TableLayoutPanel tbFileFormat;
        private Panel panel3;
        private Button btn3;
        private Panel panelSave;
        private Button btn2;
        private Panel panelNew;
        /// <summary>
        /// btn1..btn3 have no fixed meaning. GET_GenerateReport rewrites their Tags for each
        /// report, and btnFormat_Click switches on those Tags.
        /// </summary>
        private Button btn1;
        /// <summary>
        /// Subtitle on the second layer. Its text is set for each report in btnCommand_Click.
        /// </summary>
        private Label lblBillDetail;
        /// <summary>
        /// Title shared by both layers. It is set for each report and set back to the
        /// choose-document text when the user steps back.
        /// </summary>
        private Label lblTitle;
        /// <summary>
        /// Its Tag is CLOSEBILL on the first layer and CLOSECHOOSEDOC on the second, so one button
        /// either closes the panel or steps back.
        /// </summary>
        private Button btnClose;
        private Panel panel4;
        private TableLayoutPanel tbChooseDoc;
        private Panel panel5;
        private Label lblCavi;
        private Button btnCavi;
        private Panel panel6;
        private Label lblConsumi;
        private Button btnConsumi;
        private Panel panel7;
        private Label lblComputo;
        private Button btnComputo;
        private Label lblSelectDocType;
        /// <summary>
        /// Its Tag is OPEN. StructToForm hides it when the solution has no report folder.
        /// </summary>
        private Button btnFolder;
        /// <summary>
        /// Docked at the top, so the title, close and folder buttons stay in view on both layers.
        /// </summary>
        private Panel pnlTitle;

        /// <summary>
        /// Only builds the controls. Translation and the folder button's visibility are set later,
        /// in the Load handler.
        /// </summary>
        public ucReports()
        {
            InitializeComponent();
        }

        #region INIT 
        /// <summary>
        /// Failures in translation or setup are only logged, so the panel still appears.
        /// </summary>
        private void ucReports_Load(object sender, EventArgs e)
        {
            try
            {
                //TRADUCE CONTROLLI SULLA MASCHERA
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(this), RAM_Globale.Instance.i_Dictionary);
                // Runs after translation. If translation throws, this call is skipped and
                // btnFolder keeps the visibility set by the designer.
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// The folder button is shown only when the solution has its own report folder, because
        /// OPEN opens that folder.
        /// </summary>
        public void StructToForm()
        {
            //BUTTON FOLDER VISIBLE
            btnFolder.Visible = !string.IsNullOrEmpty(RAM_Globale.Instance.Solution.i_report);
        }

        void FormToStruct()
        {
        }
        #endregion
    
        /// <summary>
        /// Every report and close button comes through here. ReportsPath is recomputed on each
        /// click, and btnFormat_Click later saves into whatever path the last click here set.
        /// </summary>
        private async void btnCommand_Click(object sender, EventArgs e)
        {
            // SE L'UTENTE HA SCELTO DUI AGGANGARE I FILE ALL'INTERNO DELLA SUA SOLUZIONE
            if(!string.IsNullOrEmpty(RAM_Globale.Instance.Solution.i_report))
            {
                // IMPOSTA IL PERCORSO DELLA CARTELLA CHE CONTIENE I RECORT DELLA SUA SOLUZIONE
                ReportsPath = fdStatic.FOLDER_BILL + RAM_Globale.Instance.Solution.i_report + "\\";
            }
            else
            {
                // IMPOSTA IL PERCORSO DI UNA CARTELLA TEMPORANEA DELL'UTENTE IN CUI VERRANNO SALVATI I REPORT
                ReportsPath = fdStatic.FOLDER_TEMP_REPORT + RAM_Globale.Instance.Solution.i_id.ToString() + "\\";
            }

            // The Tag on the sender picks the action. btnClose has its Tag rewritten at run time,
            // so the same button either closes the whole panel or steps back from the format
            // choice.
            Button cb = (Button)sender;
            // ReportsPath is already set above, before this try block. So even the CLOSEBILL and
            // OPEN cases change ReportsPath.
            try
            {
                // cb.Tag as string gives null for a Tag that is not a string. Null matches no
                // case, so the click does nothing.
                switch (cb.Tag as string)
                {
                    #region CLOSE
                    // Reached only while btnClose carries CLOSEBILL, which is its Tag on the first
                    // layer. The parent that handles Close decides what closing means.
                    case "CLOSEBILL":

                        // GENERA L'EVENTO PADRE PER CHIUDERE LA MASCHERA
                        Close(this, new EventArgs());

                        break;
                    #endregion

                    #region GENERATE REPORTS
                    //PRE-ELABORAZIONE DATI PER I REPORT
                    case "CLOSECHOOSEDOC":

                        // Returns to the report list.
                        pnlType.Visible = false;
                        pnlFormat.Visible = true;

                        // Resetting the Tag makes the next click on btnClose close the panel
                        // instead of stepping back again.
                        btnClose.Tag = "CLOSEBILL";
                        lblTitle.Text = fdFunction.GET_String("_Choose Document");
                        // Only the .xls of the current report is removed; .docx or .pdf files
                        // stay. If no file with that name exists, nothing is deleted.
                        File.Delete(ReportsPath + file_name + ".xls");

                        // Directory.Delete throws on a non-empty folder, so the folder is removed
                        // only when no files are left in it. If ReportsPath does not exist,
                        // GetFiles throws and the outer catch logs it.
                        if (!Directory.GetFiles(ReportsPath).Any())
                        {
                            Directory.Delete(ReportsPath);
                        }

                        break;
                    // The three report cases share one pattern. Each sets its texts, points
                    // btnClose at stepping back, switches layers, and then prepares the format
                    // buttons unless the switch left pnlFormat visible.
                    case "BILLING":

                        lblTitle.Text = fdFunction.GET_String("_Billing Report");
                        lblBillDetail.Text = fdFunction.GET_String("_Create Billing Report");
                        btnClose.Tag = "CLOSECHOOSEDOC";
                        // pnlFormat is toggled inside FromFormatToType, and the check below reads
                        // the result of that toggle.
                        FromFormatToType();

                        // SE LA MASCHERA RIMANE MERGATA ALLORA NON CONTINUA CON IL CODICE
                        if (pnlFormat.Visible) { break; };

                        // The report buttons' tags (BILLING, LOADS, CABLES) are passed on
                        // unchanged and must match the cases in GET_GenerateReport.
                        GET_GenerateReport(cb.Tag.ToString());

                        break;

                    // Same steps as BILLING, with the loads texts.
                    case "LOADS":

                        lblTitle.Text = fdFunction.GET_String("_Loads Report");
                        lblBillDetail.Text = fdFunction.GET_String("_Create loads report");
                        btnClose.Tag = "CLOSECHOOSEDOC";
                        FromFormatToType();

                        // SE LA MASCHERA RIMANE MERGATA ALLORA NON CONTINUA CON IL CODICE
                        if (pnlFormat.Visible) { break; };

                        GET_GenerateReport(cb.Tag.ToString());

                        break;

                    // Same steps as BILLING, with the cables texts.
                    case "CABLES":

                        lblTitle.Text = fdFunction.GET_String("_Cables Report");
                        lblBillDetail.Text = fdFunction.GET_String("_Create cables report");
                        btnClose.Tag = "CLOSECHOOSEDOC";
                        FromFormatToType();

                        // SE LA MASCHERA RIMANE MERGATA ALLORA NON CONTINUA CON IL CODICE
                        if (pnlFormat.Visible) { break; };

                        GET_GenerateReport(cb.Tag.ToString());

                        break;

                    // Builds the folder from FOLDER_BILL and i_report directly, with no trailing
                    // backslash, so this case does not use ReportsPath.
                    case "OPEN":

                        // APRE LA DIRECTORY IN CUI VI SONO I FILE DI BILLING REPORT
                        Process.Start(fdStatic.FOLDER_BILL + RAM_Globale.Instance.Solution.i_report);

                        break;
                    #endregion
                };

            }
            catch (Exception ex)
            {
                // Errors from the file and folder calls, or from setting up a report, end here and
                // are only logged. Layer changes made before the error stay in place.
                logger.Error(ex.Message);
            }
        }


        /// <summary>
        /// Saves, opens or prints the report picked earlier. file_name and ReportsPath must already
        /// have been set by btnCommand_Click and GET_GenerateReport.
        /// </summary>
        private void btnFormat_Click(object sender, EventArgs e)
        {
            try
            {
                //SET MOUSE POINTER
                pbLoadBill.Visible = true;
                // Invalidate only queues a repaint. The save or print below runs on the same UI
                // thread.
                pbLoadBill.Invalidate();
                // The wait cursor is set back to Default at the end of the try block below.
                Cursor = Cursors.WaitCursor;

                Button cb = (Button)sender;

                // These are only defaults; each case replaces the document or workbook with the
                // one built for the report.
                GemBox.Document.DocumentModel document = new GemBox.Document.DocumentModel();
                GemBox.Spreadsheet.ExcelFile workbook = new GemBox.Spreadsheet.ExcelFile();
                PrintDocument printDocument = new PrintDocument();
                // A single dialog serves all three print cases, since only one case runs per
                // click.
                PrintDialog printDialog = new PrintDialog()
                {
                    AllowPrintToFile = true,
                    AllowCurrentPage = true,
                    AllowSomePages = true,
                    AllowSelection = true,
                    UseEXDialog = true
                };

                // The tags tested here are written onto btn1..btn3 by GET_GenerateReport. The
                // design-time tags XLS, PDF and PRINT match no case.
                switch (cb.Tag as string)
                {

                    #region GENERATE BILLING REPORTS
                    //CREA IL FILE EXCEL COMPUTO METRICO FORMATO XLS
                    case "XLSCOMPUTOMETRICO":

                        try
                        {
                            // Takes no arguments and returns the billing workbook. A null result
                            // skips the save and the launch.
                            workbook = fdFunction.CREATE_ComputoMetrico();

                            // A break inside the try leaves the switch. The closing steps after it
                            // still run, so the panel closes even when no report was built.
                            if (workbook == null) break;

                            // The name carries the time only to the minute. Two saves of the same
                            // report kind within one minute use the same path.
                            workbook.Save(ReportsPath + file_name + ".xls");

                            // Called only after Save returns. If the save throws, the catch below
                            // is reached first and nothing is launched.
                            fdFunction.LaunchProcessDocument(ReportsPath + file_name + ".xls");
                        }
                        catch (Exception ex)
                        {
                            // The error is only logged here, and the steps after the switch still
                            // close the panel.
                            logger.Error(ex.Message);
                        }

                        break;

                    // CREA COMPUTO METRICO IN FORMATO PDF
                    case "PDFCOMPUTOMETRICO":
                        try
                        {
                            workbook = fdFunction.CREATE_ComputoMetrico();

                            if (workbook == null) break;

                            //BUILD FILE PDF
                            var savePdfOptions = new GemBox.Spreadsheet.PdfSaveOptions { ImageDpi = 300 };

                            // The PDF is made from the same kind of workbook as the .xls case and
                            // uses the same file_name, so the two files differ only in extension.
                            workbook.Save(ReportsPath + file_name + ".pdf", savePdfOptions);

                            fdFunction.LaunchProcessDocument(ReportsPath + file_name + ".pdf");
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }
                        break;

                    // STAMPA COMPUTO METRICO
                    case "PRINTCOMPUTOMETRICO":

                        try
                        {
                            // Like the other print cases, this builds the report anew and saves no
                            // file.
                            workbook = fdFunction.CREATE_ComputoMetrico();

                            if (workbook == null) break;

                            // Page range fields are reset before the dialog is shown.
                            printDialog.PrinterSettings.FromPage = 0;
                            printDialog.PrinterSettings.ToPage = 0;

                            // OPERAZIONE COMPLETATA
                            if (printDialog.ShowDialog() == DialogResult.OK)
                            {
                                // Only the chosen printer name is passed on; the other dialog
                                // choices are not passed to Print.
                                workbook.Print(printDialog.PrinterSettings.PrinterName);
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }

                        break;
                    #endregion


                    #region GENERATE CARICHI REPORTS
                    // GENERA WORD CARICHI INSTALLATORI
                    case "WORDCARICHI":

                        try
                        {
                            // Replaces the empty default DocumentModel with the loads report, or
                            // with null, which the next line checks.
                            document = fdFunction.CREATE_Carichi();

                            if (document == null) break;

                            // The Word and PDF cases for loads and cables share file_name, so they
                            // differ only by extension.
                            document.Save(ReportsPath + file_name + ".docx");

                            //APRO PROGRAMMA WORD
                            fdFunction.LaunchProcessDocument(ReportsPath + file_name + ".docx");
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }

                        break;

                    // GENERA PDF CARICHI INSTALLATORI
                    case "PDFCARICHI":

                        try
                        {
                            document = fdFunction.CREATE_Carichi();

                            if (document == null) break;

                            // GemBox picks the output format from the file extension, so the same
                            // document is written as a PDF here.
                            document.Save(ReportsPath + file_name + ".pdf");

                            fdFunction.LaunchProcessDocument(ReportsPath + file_name + ".pdf");
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }

                        break;


                    // STAMPA CARICHI INSTALLATORI
                    case "PRINTCARICHI":
                        try
                        {
                            document = fdFunction.CREATE_Carichi();

                            if (document == null) break;

                            printDialog.PrinterSettings.FromPage = 0;
                            printDialog.PrinterSettings.ToPage = 0;

                            // OPERAZIONE COMPLETATA
                            if (printDialog.ShowDialog() == DialogResult.OK)
                            {
                                document.Print(printDialog.PrinterSettings.PrinterName);
                            }


                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }

                        break;
                    #endregion 

                    #region GENERATE CAVI REPORTS

                    //CAVI WORD
                    case "WORDCAVI":

                        try
                        {
                            // Same as the loads cases, built from CREATE_Cavi.
                            document = fdFunction.CREATE_Cavi();

                            if (document == null) break;

                            document.Save(ReportsPath + file_name + ".docx");

                            //APRO PROGRAMMA WORD
                            fdFunction.LaunchProcessDocument(ReportsPath + file_name + ".docx");
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }

                        break;
                    case "PDFCAVI":

                        try
                        {
                            document = fdFunction.CREATE_Cavi();

                            if (document == null) break;

                            document.Save(ReportsPath + file_name + ".pdf");

                            fdFunction.LaunchProcessDocument(ReportsPath + file_name + ".pdf");
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }

                        break;

                    case "PRINTCAVI":

                        try
                        {
                            // Same flow as PRINTCARICHI, with the cables document.
                            document = fdFunction.CREATE_Cavi();

                            if (document == null) break;

                            printDialog.PrinterSettings.FromPage = 0;
                            printDialog.PrinterSettings.ToPage = 0;

                            // OPERAZIONE COMPLETATA
                            if (printDialog.ShowDialog() == DialogResult.OK)
                            {
                                document.Print(printDialog.PrinterSettings.PrinterName);
                            }


                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                        }

                        break;

                        #endregion
                };

                // SE FUNZIONA NASCONDE LA GRAFICA DI CARICAMENTO DOCUMENTO, 
                // CHIUDE LA FINESTRA PADRE E RESETTA IL CURSORE DEL MOUSE
                pbLoadBill.Visible = false;
                // Close is raised whether the case saved, printed, was cancelled or failed,
                // because each case's own catch absorbs its error.
                Close(this, new EventArgs());
                // Restores the first layer so the panel starts from the report list when shown
                // again.
                pnlType.Visible = false;
                pnlFormat.Visible = true;
                // Matches the first layer restored above, so btnClose closes the panel again.
                btnClose.Tag = "CLOSEBILL";
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                //LOAD ERROR ICON, WAIT AND RELOAD RAM
                pbLoadBill.Visible = false;
                // This is reached only by failures outside the per-case catches, such as a sender
                // that is not a Button.
                fdFunction.SendMessage(25);
                // The first-layer reset and the Close raise above are skipped on this path.
                logger.Error(ex.Message);
            }
        }


        /// <summary>
        /// Hides the format controls, toggles pnlFormat and shows the loading image.
        /// GET_GenerateReport later shows the hidden controls again.
        /// </summary>
        private void FromFormatToType()
        {
            // These controls are hidden before the toggle, so the format buttons stay out of sight
            // until GET_GenerateReport has written new tags onto them.
            pbLoadBill.Visible = false;
            tbFileFormat.Visible = false;
            lblTitle.Visible = false;
            lblSelectDocType.Visible = false;
            //SWITCH LAYER
            pnlFormat.Visible = !pnlFormat.Visible;
            pbLoadBill.Visible = true;
            pbLoadBill.Invalidate();
            // Passing true repaints the child controls as well.
            pnlFormat.Invalidate(true);
            pnlType.Visible = true;
        }

        /// <summary>
        /// Prepares the folder and file name and relabels the three format buttons for the chosen
        /// report.
        /// </summary>
        private void GET_GenerateReport(string tag)
        {
            // AGGIUNGI UNA DIRECTORY ALLA CARTELLA DELL'UTENTE PER ACCOGLIERE I FILE
            if (!Directory.GetDirectories(fdStatic.FOLDER_BILL).Contains(RAM_Globale.Instance.Solution.i_report))
            {
                // CreateDirectory does nothing when the folder already exists and creates any
                // missing parent folders. This ensures ReportsPath, set by btnCommand_Click just
                // before this call, exists before any save.
                Directory.CreateDirectory(ReportsPath);
            }

            // Only LOADS, BILLING and CABLES are handled. Any other tag leaves file_name, the
            // button tags and the hidden controls as they were.
            switch (tag)
            {
                // SE VIENE PREMUTO IL PULSANTE CARICHI
                case "LOADS":
                    // The file name is built once here, when the report kind is chosen. Every
                    // later format click reuses it.
                    file_name = "loads_report" + DateTime.Now.ToString("_yyyyMMdd_HH_mm");
                    // doc_type is assigned here but not read anywhere in this class.
                    doc_type = "Loads";

                    // Undoes the hiding done in FromFormatToType, now that the buttons below carry
                    // the right tags.
                    pbLoadBill.Visible = false;
                    pnlType.Visible = true;
                    tbFileFormat.Visible = true;
                    lblSelectDocType.Visible = true;
                    lblTitle.Visible = true;

                    // Loads uses a Word document as its first format, so btn1 shows the document
                    // image instead of the spreadsheet one.
                    btn1.BackgroundImage = Dorvalia.Properties.Resources.button_save_doc;

                    // The tags are the keys btnFormat_Click switches on. Renaming either side
                    // breaks the match.
                    btn1.Tag = "WORDCARICHI";
                    btn2.Tag = "PDFCARICHI";
                    btn3.Tag = "PRINTCARICHI";

                    break;

                // SE VIENE PREMUTO IL PULSANTE COMPUTO METRICO
                case "BILLING":
                    // Same steps as LOADS, with the billing names.
                    file_name = "billing_report" + DateTime.Now.ToString("_yyyyMMdd_HH_mm");
                    doc_type = "Billing";

                    pbLoadBill.Visible = false;
                    pnlType.Visible = true;
                    tbFileFormat.Visible = true;
                    lblSelectDocType.Visible = true;
                    lblTitle.Visible = true;

                    // Billing is the only report whose first format is a spreadsheet, so the xls
                    // image is restored here.
                    btn1.BackgroundImage = Dorvalia.Properties.Resources.button_save_xls;

                    // Only here does btn1 save a spreadsheet. For loads and cables it saves a
                    // .docx.
                    btn1.Tag = "XLSCOMPUTOMETRICO";
                    btn2.Tag = "PDFCOMPUTOMETRICO";
                    btn3.Tag = "PRINTCOMPUTOMETRICO";

                    break;

                // SE VIENE PREMUTO IL PULSANTE CAVI
                case "CABLES":
                    // Same steps as LOADS, with the cables names.
                    file_name = "cables_report" + DateTime.Now.ToString("_yyyyMMdd_HH_mm");
                    doc_type = "Cables";

                    pbLoadBill.Visible = false;
                    pnlType.Visible = true;
                    tbFileFormat.Visible = true;
                    lblSelectDocType.Visible = true;
                    lblTitle.Visible = true;

                    // Same document image as LOADS. It replaces the xls image that a billing run
                    // may have left on btn1.
                    btn1.BackgroundImage = Dorvalia.Properties.Resources.button_save_doc;

                    // These must match the WORDCAVI, PDFCAVI and PRINTCAVI cases in
                    // btnFormat_Click.
                    btn1.Tag = "WORDCAVI";
                    btn2.Tag = "PDFCAVI";
                    btn3.Tag = "PRINTCAVI";

                    break;
            };


        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal. Only components held in the container are disposed here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Lets the base UserControl release its own resources and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both layers at the same 441x246 size. tbChooseDoc and tbFileFormat have matching
        /// three-column layouts, so the report buttons and the format buttons sit in the same
        /// cells. The report buttons, btnClose and btnFolder are wired to btnCommand_Click,
        /// btn1..btn3 to btnFormat_Click, and Load to ucReports_Load. pnlFormat is added to
        /// Controls before pnlType, so it is in front in the z-order when both are visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFormat = new Panel();
            this.panel4 = new Panel();
            this.tbChooseDoc = new TableLayoutPanel();
            this.panel5 = new Panel();
            this.lblCavi = new Label();
            this.btnCavi = new Button();
            this.panel6 = new Panel();
            this.lblConsumi = new Label();
            this.btnConsumi = new Button();
            this.panel7 = new Panel();
            this.lblComputo = new Label();
            this.btnComputo = new Button();
            this.lblSelectDocType = new Label();
            this.lblTitle = new Label();
            this.btnClose = new Button();
            this.pnlType = new Panel();
            this.panel2 = new Panel();
            this.pbLoadBill = new PictureBox();
            this.tbFileFormat = new TableLayoutPanel();
            this.panel3 = new Panel();
            this.btn3 = new Button();
            this.panelSave = new Panel();
            this.btn2 = new Button();
            this.panelNew = new Panel();
            this.btn1 = new Button();
            this.lblBillDetail = new Label();
            this.btnFolder = new Button();
            this.pnlTitle = new Panel();
            this.pnlFormat.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tbChooseDoc.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnlType.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoadBill)).BeginInit();
            this.tbFileFormat.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelSave.SuspendLayout();
            this.panelNew.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFormat
            // 
            this.pnlFormat.Controls.Add(this.panel4);
            this.pnlFormat.Dock = DockStyle.Fill;
            this.pnlFormat.Location = new Point(0, 0);
            this.pnlFormat.Name = "pnlFormat";
            this.pnlFormat.Size = new Size(441, 246);
            this.pnlFormat.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.White;
            this.panel4.BackgroundImageLayout = ImageLayout.Zoom;
            this.panel4.Controls.Add(this.tbChooseDoc);
            this.panel4.Controls.Add(this.lblSelectDocType);
            this.panel4.Location = new Point(3, 36);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(433, 205);
            this.panel4.TabIndex = 56;
            // 
            // tbChooseDoc
            // 
            this.tbChooseDoc.ColumnCount = 3;
            this.tbChooseDoc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tbChooseDoc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tbChooseDoc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tbChooseDoc.Controls.Add(this.panel5, 2, 0);
            this.tbChooseDoc.Controls.Add(this.panel6, 1, 0);
            this.tbChooseDoc.Controls.Add(this.panel7, 0, 0);
            this.tbChooseDoc.Location = new Point(16, 52);
            this.tbChooseDoc.Margin = new Padding(2);
            this.tbChooseDoc.Name = "tbChooseDoc";
            this.tbChooseDoc.RowCount = 1;
            this.tbChooseDoc.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbChooseDoc.RowStyles.Add(new RowStyle(SizeType.Absolute, 130F));
            this.tbChooseDoc.Size = new Size(393, 130);
            this.tbChooseDoc.TabIndex = 54;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblCavi);
            this.panel5.Controls.Add(this.btnCavi);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(264, 2);
            this.panel5.Margin = new Padding(2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(127, 126);
            this.panel5.TabIndex = 12;
            // 
            // lblCavi
            // 
            this.lblCavi.AutoSize = true;
            this.lblCavi.Location = new Point(26, 109);
            this.lblCavi.Name = "lblCavi";
            this.lblCavi.Size = new Size(80, 13);
            this.lblCavi.TabIndex = 3;
            this.lblCavi.Text = "_Cables Report";
            // 
            // btnCavi
            // 
            this.btnCavi.BackColor = Color.Transparent;
            this.btnCavi.BackgroundImage = Dorvalia.Properties.Resources.button_cables;
            this.btnCavi.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCavi.FlatAppearance.BorderColor = Color.DimGray;
            this.btnCavi.FlatAppearance.BorderSize = 0;
            this.btnCavi.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btnCavi.FlatStyle = FlatStyle.Flat;
            this.btnCavi.Location = new Point(17, 9);
            this.btnCavi.Margin = new Padding(2);
            this.btnCavi.Name = "btnCavi";
            this.btnCavi.Size = new Size(92, 98);
            this.btnCavi.TabIndex = 1;
            this.btnCavi.Tag = "CABLES";
            this.btnCavi.UseVisualStyleBackColor = false;
            this.btnCavi.Click += new EventHandler(this.btnCommand_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblConsumi);
            this.panel6.Controls.Add(this.btnConsumi);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(133, 2);
            this.panel6.Margin = new Padding(2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(127, 126);
            this.panel6.TabIndex = 10;
            // 
            // lblConsumi
            // 
            this.lblConsumi.AutoSize = true;
            this.lblConsumi.Location = new Point(27, 109);
            this.lblConsumi.Name = "lblConsumi";
            this.lblConsumi.Size = new Size(77, 13);
            this.lblConsumi.TabIndex = 2;
            this.lblConsumi.Text = "_Loads Report";
            // 
            // btnConsumi
            // 
            this.btnConsumi.BackColor = Color.Transparent;
            this.btnConsumi.BackgroundImage = Dorvalia.Properties.Resources.button_consumptions_report;
            this.btnConsumi.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnConsumi.FlatAppearance.BorderColor = Color.DimGray;
            this.btnConsumi.FlatAppearance.BorderSize = 0;
            this.btnConsumi.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btnConsumi.FlatStyle = FlatStyle.Flat;
            this.btnConsumi.Location = new Point(17, 9);
            this.btnConsumi.Margin = new Padding(2);
            this.btnConsumi.Name = "btnConsumi";
            this.btnConsumi.Size = new Size(92, 98);
            this.btnConsumi.TabIndex = 1;
            this.btnConsumi.Tag = "LOADS";
            this.btnConsumi.UseVisualStyleBackColor = false;
            this.btnConsumi.Click += new EventHandler(this.btnCommand_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblComputo);
            this.panel7.Controls.Add(this.btnComputo);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Location = new Point(2, 2);
            this.panel7.Margin = new Padding(2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(127, 126);
            this.panel7.TabIndex = 11;
            // 
            // lblComputo
            // 
            this.lblComputo.AutoSize = true;
            this.lblComputo.Location = new Point(11, 109);
            this.lblComputo.Name = "lblComputo";
            this.lblComputo.Size = new Size(75, 13);
            this.lblComputo.TabIndex = 1;
            this.lblComputo.Text = "_Billing Report";
            // 
            // btnComputo
            // 
            this.btnComputo.BackColor = Color.Transparent;
            this.btnComputo.BackgroundImage = Dorvalia.Properties.Resources.button_metrics_report;
            this.btnComputo.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnComputo.FlatAppearance.BorderColor = Color.DimGray;
            this.btnComputo.FlatAppearance.BorderSize = 0;
            this.btnComputo.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btnComputo.FlatStyle = FlatStyle.Flat;
            this.btnComputo.Location = new Point(15, 9);
            this.btnComputo.Margin = new Padding(2);
            this.btnComputo.Name = "btnComputo";
            this.btnComputo.Size = new Size(92, 98);
            this.btnComputo.TabIndex = 0;
            this.btnComputo.Tag = "BILLING";
            this.btnComputo.UseVisualStyleBackColor = false;
            this.btnComputo.Click += new EventHandler(this.btnCommand_Click);
            // 
            // lblSelectDocType
            // 
            this.lblSelectDocType.BackColor = Color.Transparent;
            this.lblSelectDocType.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSelectDocType.ForeColor = Color.DimGray;
            this.lblSelectDocType.Location = new Point(13, 15);
            this.lblSelectDocType.Name = "lblSelectDocType";
            this.lblSelectDocType.Size = new Size(404, 34);
            this.lblSelectDocType.TabIndex = 53;
            this.lblSelectDocType.Text = "_Select Document";
            this.lblSelectDocType.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.FromArgb(37, 72, 120);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(441, 35);
            this.lblTitle.TabIndex = 55;
            this.lblTitle.Text = "_Choose Document";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImage = Dorvalia.Properties.Resources.button_CLOSE;
            this.btnClose.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(398, 4);
            this.btnClose.Margin = new Padding(10, 3, 3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(35, 31);
            this.btnClose.TabIndex = 54;
            this.btnClose.Tag = "CLOSEBILL";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnCommand_Click);
            // 
            // pnlType
            // 
            this.pnlType.Controls.Add(this.panel2);
            this.pnlType.Dock = DockStyle.Fill;
            this.pnlType.Location = new Point(0, 0);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new Size(441, 246);
            this.pnlType.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.BackgroundImageLayout = ImageLayout.Zoom;
            this.panel2.Controls.Add(this.pbLoadBill);
            this.panel2.Controls.Add(this.tbFileFormat);
            this.panel2.Controls.Add(this.lblBillDetail);
            this.panel2.Location = new Point(3, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(433, 205);
            this.panel2.TabIndex = 56;
            // 
            // pbLoadBill
            // 
            this.pbLoadBill.Image = Dorvalia.Properties.Resources.icona_animated_loading;
            this.pbLoadBill.Location = new Point(145, 84);
            this.pbLoadBill.Name = "pbLoadBill";
            this.pbLoadBill.Size = new Size(135, 39);
            this.pbLoadBill.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbLoadBill.TabIndex = 56;
            this.pbLoadBill.TabStop = false;
            // 
            // tbFileFormat
            // 
            this.tbFileFormat.ColumnCount = 3;
            this.tbFileFormat.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tbFileFormat.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tbFileFormat.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tbFileFormat.Controls.Add(this.panel3, 2, 0);
            this.tbFileFormat.Controls.Add(this.panelSave, 1, 0);
            this.tbFileFormat.Controls.Add(this.panelNew, 0, 0);
            this.tbFileFormat.Location = new Point(16, 52);
            this.tbFileFormat.Margin = new Padding(2);
            this.tbFileFormat.Name = "tbFileFormat";
            this.tbFileFormat.RowCount = 1;
            this.tbFileFormat.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbFileFormat.RowStyles.Add(new RowStyle(SizeType.Absolute, 130F));
            this.tbFileFormat.Size = new Size(393, 130);
            this.tbFileFormat.TabIndex = 54;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn3);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(264, 2);
            this.panel3.Margin = new Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(127, 126);
            this.panel3.TabIndex = 12;
            // 
            // btn3
            // 
            this.btn3.BackColor = Color.Transparent;
            this.btn3.BackgroundImage = Dorvalia.Properties.Resources.button_save_print;
            this.btn3.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn3.FlatAppearance.BorderColor = Color.DimGray;
            this.btn3.FlatAppearance.BorderSize = 0;
            this.btn3.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btn3.FlatStyle = FlatStyle.Flat;
            this.btn3.Location = new Point(17, 15);
            this.btn3.Margin = new Padding(2);
            this.btn3.Name = "btn3";
            this.btn3.Size = new Size(92, 98);
            this.btn3.TabIndex = 1;
            this.btn3.Tag = "PRINT";
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Click += new EventHandler(this.btnFormat_Click);
            // 
            // panelSave
            // 
            this.panelSave.Controls.Add(this.btn2);
            this.panelSave.Dock = DockStyle.Fill;
            this.panelSave.Location = new Point(133, 2);
            this.panelSave.Margin = new Padding(2);
            this.panelSave.Name = "panelSave";
            this.panelSave.Size = new Size(127, 126);
            this.panelSave.TabIndex = 10;
            // 
            // btn2
            // 
            this.btn2.BackColor = Color.Transparent;
            this.btn2.BackgroundImage = Dorvalia.Properties.Resources.button_save_pdf;
            this.btn2.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn2.FlatAppearance.BorderColor = Color.DimGray;
            this.btn2.FlatAppearance.BorderSize = 0;
            this.btn2.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btn2.FlatStyle = FlatStyle.Flat;
            this.btn2.Location = new Point(17, 15);
            this.btn2.Margin = new Padding(2);
            this.btn2.Name = "btn2";
            this.btn2.Size = new Size(92, 98);
            this.btn2.TabIndex = 1;
            this.btn2.Tag = "PDF";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Click += new EventHandler(this.btnFormat_Click);
            // 
            // panelNew
            // 
            this.panelNew.Controls.Add(this.btn1);
            this.panelNew.Dock = DockStyle.Fill;
            this.panelNew.Location = new Point(2, 2);
            this.panelNew.Margin = new Padding(2);
            this.panelNew.Name = "panelNew";
            this.panelNew.Size = new Size(127, 126);
            this.panelNew.TabIndex = 11;
            // 
            // btn1
            // 
            this.btn1.BackColor = Color.Transparent;
            this.btn1.BackgroundImage = Dorvalia.Properties.Resources.button_save_xls;
            this.btn1.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn1.FlatAppearance.BorderColor = Color.DimGray;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btn1.FlatStyle = FlatStyle.Flat;
            this.btn1.Location = new Point(15, 15);
            this.btn1.Margin = new Padding(2);
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(92, 98);
            this.btn1.TabIndex = 0;
            this.btn1.Tag = "XLS";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new EventHandler(this.btnFormat_Click);
            // 
            // lblBillDetail
            // 
            this.lblBillDetail.BackColor = Color.Transparent;
            this.lblBillDetail.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblBillDetail.ForeColor = Color.DimGray;
            this.lblBillDetail.Location = new Point(13, 15);
            this.lblBillDetail.Name = "lblBillDetail";
            this.lblBillDetail.Size = new Size(404, 34);
            this.lblBillDetail.TabIndex = 53;
            this.lblBillDetail.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnFolder
            // 
            this.btnFolder.BackColor = Color.Transparent;
            this.btnFolder.BackgroundImage = Dorvalia.Properties.Resources.button_open;
            this.btnFolder.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnFolder.FlatAppearance.BorderColor = Color.DimGray;
            this.btnFolder.FlatAppearance.BorderSize = 0;
            this.btnFolder.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btnFolder.FlatStyle = FlatStyle.Flat;
            this.btnFolder.Location = new Point(4, 4);
            this.btnFolder.Margin = new Padding(2);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new Size(37, 29);
            this.btnFolder.TabIndex = 2;
            this.btnFolder.Tag = "OPEN";
            this.btnFolder.UseVisualStyleBackColor = false;
            this.btnFolder.Click += new EventHandler(this.btnCommand_Click);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.btnFolder);
            this.pnlTitle.Controls.Add(this.btnClose);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = DockStyle.Top;
            this.pnlTitle.Location = new Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new Size(441, 35);
            this.pnlTitle.TabIndex = 3;
            // 
            // ucReports
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlFormat);
            this.Controls.Add(this.pnlType);
            this.Name = "ucReports";
            this.Size = new Size(441, 246);
            this.Load += new EventHandler(this.ucReports_Load);
            this.pnlFormat.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tbChooseDoc.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.pnlType.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoadBill)).EndInit();
            this.tbFileFormat.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelSave.ResumeLayout(false);
            this.panelNew.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
