/*
 * Shows a borderless modal menu for managing solutions and reports the user's choice to the caller
 * through DialogResult and the public action field. The first four menu buttons each carry a Tag
 * from "1" to "4", which btnSelect_Click maps to a code in returns_value before closing with OK.
 * The fifth button swaps the main menu table for a second table of import and export buttons, and
 * it retags btnClose as "BACK" so the close button returns to the menu instead of closing. The
 * import and export handlers do their work directly through fdFunction and the file dialogs, then
 * close the form.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace Dorvalia
{
    public class FormDialogSolution : Form
    {
        /// <summary>
        /// Holds the code chosen by btnSelect_Click, taken from returns_value; the caller reads it
        /// after ShowDialog returns OK.
        /// </summary>
        public string action;
        private System.ComponentModel.IContainer components;
        private ToolTip ttMenuButton;
        private Panel pnlMain;
        private Button btnClose;
        private TableLayoutPanel tblMainMenu;
        private Panel pnlSaveNew;
        private Label lblButton3;
        private Button btn3;
        private Panel pnlSave;
        private Label lblButton2;
        private Button btn2;
        private Panel pnlNew;
        private Label lblButton1;
        private Button btn1;
        private Panel pnlImport;
        private Panel pnlTitle;
        private Label lblTitle;
        private Panel pnlOpen;
        private Label label2;
        private Button button5;
        private SaveFileDialog fdExport;
        private OpenFileDialog fdImport;
        private Label lblManageSolutions;
        private TableLayoutPanel tblDatabase;
        private Panel pnlImportSolution;
        private Label lblImportIfd;
        private Button btnImportSolutionIfd;
        private Panel pnlExportCurrent;
        private Label lblExport;
        private Button btnExportCurrentSolution;
        private Panel pnlImportDatabase;
        private Label lblImportDatabase;
        private Button btnImportDatabase;
        private Panel pnlExportDatabase;
        private Label lblExportDatabase;
        private Button btnExportDatabase;
        private Button btn_Database;
        private Panel pnlImportSolutionFromCsv;
        private Label lblImportCsv;
        private Button btnImportSolutionCsv;
        /// <summary>
        /// Every handler catches its exceptions and only writes the message here, so a failure
        /// leaves the form open or half-finished instead of propagating to the caller.
        /// </summary>
        internal NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Read in the Load handler, so the constructor must set it before the form is shown.
        /// </summary>
        public Boolean i_canclose = true;
        public String i_label = fdFunction.GET_String("_Nuova_Soluzione");
        /// <summary>
        /// Five action codes indexed by a menu button's Tag minus one, filled by SET_Return in the
        /// constructor before any click can happen.
        /// </summary>
        public string[] returns_value = new string[5];
        private RAM_Globale _RAM_GLOBALE = RAM_Globale.Instance;

        /// <summary>
        /// The can_close argument is stored after InitializeComponent and applied to btnClose only
        /// when the form loads.
        /// </summary>
        public FormDialogSolution(Boolean can_close)
        {
            try
            {
                InitializeComponent();
                SET_Return();
                i_canclose = can_close;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void SET_Return()
        {
            returns_value[0] = "_new";
            returns_value[1] = "_save";
            returns_value[2] = "_savenew";
            returns_value[3] = "_open";
            returns_value[4] = "_import/export";
        }

        /// <summary>
        /// A Tag of "BACK", set when the import/export table was opened, hides that table, shows
        /// the menu again and resets the Tag, leaving the dialog open; any other Tag cancels and
        /// closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Clicked back button
            if (btnClose.Tag == "BACK")
            {
                tblDatabase.Visible = false;
                tblMainMenu.Visible = true;
                btnClose.Tag = "CLOSE";
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Shared by the four menu buttons and the import/export button. For example, button5 has
        /// Tag "4", so action becomes returns_value[3], which is "_open", and the form closes with
        /// OK.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            switch (button.Tag.ToString())
            {
                case "1":
                    action = returns_value[0];
                    break;

                case "2":
                    action = returns_value[1];
                    break;

                case "3":
                    action = returns_value[2];
                    break;

                case "4":
                    action = returns_value[3];
                    break;

                // Only switches tables and returns early, so DialogResult is not set and the
                // dialog stays open with action already set to "_import/export".
                case "5":
                    // Clicked on Database button
                    action = returns_value[4];
                    tblDatabase.Visible = true;
                    tblMainMenu.Visible = false;
                    btnClose.Tag = "BACK";
                    return;

                // An unknown Tag cancels instead of reporting an action.
                default:
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void FormDialogSolution_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Escape.GetHashCode() yields the enum's numeric value 27, the character code of
            // Escape, so Escape behaves like the close or back button.
            if (e.KeyChar == Keys.Escape.GetHashCode()) { btnClose_Click(sender, e); }
        }

        #region TalmenexIFD events
        private void FormDialogSolution_Load(object sender, EventArgs e)
        {
            try
            {
                // When the caller passed false, the close button is hidden and the user must pick
                // an action.
                btnClose.Visible = i_canclose;

                //load traduction in menu
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Shared by the IFD and CSV import buttons; the sender's Tag picks the file filter, and
        /// any other Tag offers both types.
        /// </summary>
        private void btnImportSolution_Click(object sender, EventArgs e)
        {
            try
            {
                switch (((Button)sender).Tag.ToString())
                {
                    case "IFD_IMPORT":
                        fdImport.Filter = "File TalmenexFireDesigner (*.ifd)|*.ifd";
                        break;

                    case "CSV_IMPORT":
                        fdImport.Filter = "File CSV (*.csv)|*.csv";
                        break;

                    default:
                        fdImport.Filter = "File TalmenexFireDesigner (*.ifd)|*.ifd|File CSV (*.csv)|*.csv";
                        break;
                }
                fdImport.FilterIndex = 1;
                fdImport.RestoreDirectory = true;

                // If fdFunction reports unsaved changes and the SendMessage(9) prompt returns OK,
                // a save form runs modally before the open dialog appears.
                if (fdFunction.NeedToBeSaved() && fdFunction.SendMessage(9) == DialogResult.OK)
                {
                    FormSolution frm = new FormSolution("_save");
                    frm.ShowDialog();
                }

                // The stream from OpenFile is only tested for null; the import itself receives the
                // full path of the chosen file.
                if (fdImport.ShowDialog() == DialogResult.OK && fdImport.OpenFile() != null)
                {
                    try
                    {
                        fdFunction.Import(Path.GetFullPath(fdImport.FileName), "IMPORT TO RAM");
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (Exception ex)
                    {
                        // An import failure is logged and the form stays open, so the user can
                        // pick another file.
                        logger.Error(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Wraps the current solution in a one-item list for ExportSolutions. The form closes
        /// whether or not a file was chosen, and DialogResult is never set to OK here.
        /// </summary>
        private void btnExportCurrentSolution_Click(object sender, EventArgs e)
        {
            try
            {
                fdExport.Filter = "File TalmenexFireDesigner (*.ifd)|*.ifd";
                fdExport.FilterIndex = 1;
                fdExport.RestoreDirectory = true;

                List<FD_Solution> list = new List<FD_Solution>
                { RAM_Globale.Instance.Solution };

                if (fdExport.ShowDialog() == DialogResult.OK)
                {
                    fdFunction.ExportSolutions(fdExport.FileName, list);
                    fdFunction.SendMessage(10);
                }
                Close();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        #endregion TalmenexIFD events

        #region Database events
        /// <summary>
        /// Sends the chosen file to fdFunction.Import in "IMPORT TO DB" mode instead of loading it
        /// into memory, and closes even when the dialog is cancelled.
        /// </summary>
        private void btnImportDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                fdImport.Filter = "TalmenexFireDesigner file (*.ifd)|*.ifd";
                fdImport.FilterIndex = 2;
                fdImport.RestoreDirectory = true;

                if (fdImport.ShowDialog() == DialogResult.OK && fdImport.OpenFile() != null)
                {
                    fdFunction.Import(Path.GetFullPath(fdImport.FileName), "IMPORT TO DB");
                }
                Close();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// SendMessage(11) runs after the selection form closes, whatever the user did there.
        /// </summary>
        private void btnExportDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                FormSelectSolutions frmSelect = new FormSelectSolutions("ExportDB", null, null);
                frmSelect.ShowDialog();
                fdFunction.SendMessage(11);

                Close();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        #endregion Database events

        /// <summary>
        /// Releases the tooltip container created by InitializeComponent, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places both button tables in pnlMain, docked to fill the space below the title, with
        /// tblDatabase starting hidden. Button Tags set here drive the Tag switches in the click
        /// handlers, and the underscore-prefixed label texts are replaced by translations when the
        /// form loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ttMenuButton = new ToolTip(this.components);
            this.pnlMain = new Panel();
            this.tblMainMenu = new TableLayoutPanel();
            this.pnlOpen = new Panel();
            this.label2 = new Label();
            this.button5 = new Button();
            this.pnlSaveNew = new Panel();
            this.lblButton3 = new Label();
            this.btn3 = new Button();
            this.pnlSave = new Panel();
            this.lblButton2 = new Label();
            this.btn2 = new Button();
            this.pnlNew = new Panel();
            this.lblButton1 = new Label();
            this.btn1 = new Button();
            this.pnlImport = new Panel();
            this.lblManageSolutions = new Label();
            this.btn_Database = new Button();
            this.tblDatabase = new TableLayoutPanel();
            this.pnlImportSolution = new Panel();
            this.lblImportIfd = new Label();
            this.btnImportSolutionIfd = new Button();
            this.pnlImportSolutionFromCsv = new Panel();
            this.lblImportCsv = new Label();
            this.btnImportSolutionCsv = new Button();
            this.pnlExportCurrent = new Panel();
            this.lblExport = new Label();
            this.btnExportCurrentSolution = new Button();
            this.pnlImportDatabase = new Panel();
            this.lblImportDatabase = new Label();
            this.btnImportDatabase = new Button();
            this.pnlExportDatabase = new Panel();
            this.lblExportDatabase = new Label();
            this.btnExportDatabase = new Button();
            this.pnlTitle = new Panel();
            this.btnClose = new Button();
            this.lblTitle = new Label();
            this.fdExport = new SaveFileDialog();
            this.fdImport = new OpenFileDialog();
            this.pnlMain.SuspendLayout();
            this.tblMainMenu.SuspendLayout();
            this.pnlOpen.SuspendLayout();
            this.pnlSaveNew.SuspendLayout();
            this.pnlSave.SuspendLayout();
            this.pnlNew.SuspendLayout();
            this.pnlImport.SuspendLayout();
            this.tblDatabase.SuspendLayout();
            this.pnlImportSolution.SuspendLayout();
            this.pnlImportSolutionFromCsv.SuspendLayout();
            this.pnlExportCurrent.SuspendLayout();
            this.pnlImportDatabase.SuspendLayout();
            this.pnlExportDatabase.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlMain
            //
            this.pnlMain.BackColor = Color.White;
            this.pnlMain.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.tblMainMenu);
            this.pnlMain.Controls.Add(this.tblDatabase);
            this.pnlMain.Controls.Add(this.pnlTitle);
            this.pnlMain.Location = new Point(9, 10);
            this.pnlMain.Margin = new Padding(2);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(920, 204);
            this.pnlMain.TabIndex = 1;
            //
            // tblMainMenu
            //
            this.tblMainMenu.ColumnCount = 5;
            this.tblMainMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblMainMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblMainMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblMainMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblMainMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblMainMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblMainMenu.Controls.Add(this.pnlOpen, 0, 0);
            this.tblMainMenu.Controls.Add(this.pnlSaveNew, 2, 0);
            this.tblMainMenu.Controls.Add(this.pnlSave, 1, 0);
            this.tblMainMenu.Controls.Add(this.pnlNew, 0, 0);
            this.tblMainMenu.Controls.Add(this.pnlImport, 3, 0);
            this.tblMainMenu.Dock = DockStyle.Fill;
            this.tblMainMenu.Location = new Point(0, 41);
            this.tblMainMenu.Margin = new Padding(2);
            this.tblMainMenu.Name = "tblMainMenu";
            this.tblMainMenu.RowCount = 1;
            this.tblMainMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblMainMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 161F));
            this.tblMainMenu.Size = new Size(918, 161);
            this.tblMainMenu.TabIndex = 1;
            //
            // pnlOpen
            //
            this.pnlOpen.Controls.Add(this.label2);
            this.pnlOpen.Controls.Add(this.button5);
            this.pnlOpen.Dock = DockStyle.Fill;
            this.pnlOpen.Location = new Point(185, 2);
            this.pnlOpen.Margin = new Padding(2);
            this.pnlOpen.Name = "pnlOpen";
            this.pnlOpen.Size = new Size(179, 157);
            this.pnlOpen.TabIndex = 14;
            //
            // label2
            //
            this.label2.Dock = DockStyle.Bottom;
            this.label2.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(0, 122);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(179, 35);
            this.label2.TabIndex = 3;
            this.label2.Text = "_apri";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            //
            // button5
            //
            this.button5.AccessibleRole = AccessibleRole.Dialog;
            this.button5.BackColor = Color.Transparent;
            this.button5.BackgroundImage = Properties.Resources.button_open1;
            this.button5.BackgroundImageLayout = ImageLayout.Stretch;
            this.button5.FlatAppearance.BorderColor = Color.DimGray;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.button5.FlatStyle = FlatStyle.Flat;
            this.button5.Location = new Point(39, 20);
            this.button5.Margin = new Padding(2);
            this.button5.Name = "button5";
            this.button5.Size = new Size(100, 100);
            this.button5.TabIndex = 2;
            this.button5.Tag = "4";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new EventHandler(this.btnSelect_Click);
            //
            // pnlSaveNew
            //
            this.pnlSaveNew.Controls.Add(this.lblButton3);
            this.pnlSaveNew.Controls.Add(this.btn3);
            this.pnlSaveNew.Dock = DockStyle.Fill;
            this.pnlSaveNew.Location = new Point(551, 2);
            this.pnlSaveNew.Margin = new Padding(2);
            this.pnlSaveNew.Name = "pnlSaveNew";
            this.pnlSaveNew.Size = new Size(179, 157);
            this.pnlSaveNew.TabIndex = 12;
            //
            // lblButton3
            //
            this.lblButton3.Dock = DockStyle.Bottom;
            this.lblButton3.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            this.lblButton3.ForeColor = Color.DimGray;
            this.lblButton3.Location = new Point(0, 122);
            this.lblButton3.Margin = new Padding(2, 0, 2, 0);
            this.lblButton3.Name = "lblButton3";
            this.lblButton3.Size = new Size(179, 35);
            this.lblButton3.TabIndex = 2;
            this.lblButton3.Text = "_salvaNew";
            this.lblButton3.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btn3
            //
            this.btn3.BackColor = Color.Transparent;
            this.btn3.BackgroundImage = Properties.Resources.button_savenew;
            this.btn3.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn3.FlatAppearance.BorderColor = Color.DimGray;
            this.btn3.FlatAppearance.BorderSize = 0;
            this.btn3.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btn3.FlatStyle = FlatStyle.Flat;
            this.btn3.Location = new Point(39, 20);
            this.btn3.Margin = new Padding(2);
            this.btn3.Name = "btn3";
            this.btn3.Size = new Size(100, 100);
            this.btn3.TabIndex = 1;
            this.btn3.Tag = "3";
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Click += new EventHandler(this.btnSelect_Click);
            //
            // pnlSave
            //
            this.pnlSave.Controls.Add(this.lblButton2);
            this.pnlSave.Controls.Add(this.btn2);
            this.pnlSave.Dock = DockStyle.Fill;
            this.pnlSave.Location = new Point(368, 2);
            this.pnlSave.Margin = new Padding(2);
            this.pnlSave.Name = "pnlSave";
            this.pnlSave.Size = new Size(179, 157);
            this.pnlSave.TabIndex = 10;
            //
            // lblButton2
            //
            this.lblButton2.Dock = DockStyle.Bottom;
            this.lblButton2.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            this.lblButton2.ForeColor = Color.DimGray;
            this.lblButton2.Location = new Point(0, 122);
            this.lblButton2.Margin = new Padding(2, 0, 2, 0);
            this.lblButton2.Name = "lblButton2";
            this.lblButton2.Size = new Size(179, 35);
            this.lblButton2.TabIndex = 2;
            this.lblButton2.Text = "_salva";
            this.lblButton2.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btn2
            //
            this.btn2.BackColor = Color.Transparent;
            this.btn2.BackgroundImage = Properties.Resources.button_save;
            this.btn2.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn2.FlatAppearance.BorderColor = Color.DimGray;
            this.btn2.FlatAppearance.BorderSize = 0;
            this.btn2.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btn2.FlatStyle = FlatStyle.Flat;
            this.btn2.Location = new Point(39, 20);
            this.btn2.Margin = new Padding(2);
            this.btn2.Name = "btn2";
            this.btn2.Size = new Size(100, 100);
            this.btn2.TabIndex = 1;
            this.btn2.Tag = "2";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Click += new EventHandler(this.btnSelect_Click);
            //
            // pnlNew
            //
            this.pnlNew.Controls.Add(this.lblButton1);
            this.pnlNew.Controls.Add(this.btn1);
            this.pnlNew.Dock = DockStyle.Fill;
            this.pnlNew.Location = new Point(2, 2);
            this.pnlNew.Margin = new Padding(2);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new Size(179, 157);
            this.pnlNew.TabIndex = 11;
            //
            // lblButton1
            //
            this.lblButton1.Dock = DockStyle.Bottom;
            this.lblButton1.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            this.lblButton1.ForeColor = Color.DimGray;
            this.lblButton1.Location = new Point(0, 122);
            this.lblButton1.Margin = new Padding(2, 0, 2, 0);
            this.lblButton1.Name = "lblButton1";
            this.lblButton1.Size = new Size(179, 35);
            this.lblButton1.TabIndex = 1;
            this.lblButton1.Text = "_nuovo";
            this.lblButton1.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btn1
            //
            this.btn1.BackColor = Color.Transparent;
            this.btn1.BackgroundImage = Properties.Resources.button_new;
            this.btn1.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn1.FlatAppearance.BorderColor = Color.DimGray;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btn1.FlatStyle = FlatStyle.Flat;
            this.btn1.Location = new Point(39, 20);
            this.btn1.Margin = new Padding(2);
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(100, 100);
            this.btn1.TabIndex = 0;
            this.btn1.Tag = "1";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new EventHandler(this.btnSelect_Click);
            //
            // pnlImport
            //
            this.pnlImport.Controls.Add(this.lblManageSolutions);
            this.pnlImport.Controls.Add(this.btn_Database);
            this.pnlImport.Dock = DockStyle.Fill;
            this.pnlImport.Location = new Point(734, 2);
            this.pnlImport.Margin = new Padding(2);
            this.pnlImport.Name = "pnlImport";
            this.pnlImport.Size = new Size(182, 157);
            this.pnlImport.TabIndex = 9;
            //
            // lblManageSolutions
            //
            this.lblManageSolutions.Dock = DockStyle.Bottom;
            this.lblManageSolutions.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            this.lblManageSolutions.ForeColor = Color.DimGray;
            this.lblManageSolutions.Location = new Point(0, 122);
            this.lblManageSolutions.Margin = new Padding(2, 0, 2, 0);
            this.lblManageSolutions.Name = "lblManageSolutions";
            this.lblManageSolutions.Size = new Size(182, 35);
            this.lblManageSolutions.TabIndex = 5;
            this.lblManageSolutions.Text = "_Import/Export";
            this.lblManageSolutions.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btn_Database
            //
            this.btn_Database.BackColor = Color.Transparent;
            this.btn_Database.BackgroundImage = Properties.Resources.DataBase;
            this.btn_Database.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_Database.FlatAppearance.BorderColor = Color.DimGray;
            this.btn_Database.FlatAppearance.BorderSize = 0;
            this.btn_Database.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btn_Database.FlatStyle = FlatStyle.Flat;
            this.btn_Database.Location = new Point(41, 20);
            this.btn_Database.Margin = new Padding(2);
            this.btn_Database.Name = "btn_Database";
            this.btn_Database.Size = new Size(100, 100);
            this.btn_Database.TabIndex = 4;
            this.btn_Database.Tag = "5";
            this.btn_Database.UseVisualStyleBackColor = false;
            this.btn_Database.Click += new EventHandler(this.btnSelect_Click);
            //
            // tblDatabase
            //
            this.tblDatabase.ColumnCount = 5;
            this.tblDatabase.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblDatabase.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblDatabase.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblDatabase.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblDatabase.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblDatabase.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tblDatabase.Controls.Add(this.pnlImportSolution, 0, 0);
            this.tblDatabase.Controls.Add(this.pnlImportSolutionFromCsv, 1, 0);
            this.tblDatabase.Controls.Add(this.pnlExportCurrent, 2, 0);
            this.tblDatabase.Controls.Add(this.pnlImportDatabase, 3, 0);
            this.tblDatabase.Controls.Add(this.pnlExportDatabase, 4, 0);
            this.tblDatabase.Dock = DockStyle.Fill;
            this.tblDatabase.Location = new Point(0, 41);
            this.tblDatabase.Margin = new Padding(2);
            this.tblDatabase.Name = "tblDatabase";
            this.tblDatabase.RowCount = 1;
            this.tblDatabase.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblDatabase.RowStyles.Add(new RowStyle(SizeType.Absolute, 161F));
            this.tblDatabase.Size = new Size(918, 161);
            this.tblDatabase.TabIndex = 1;
            this.tblDatabase.Visible = false;
            //
            // pnlImportSolution
            //
            this.pnlImportSolution.Controls.Add(this.lblImportIfd);
            this.pnlImportSolution.Controls.Add(this.btnImportSolutionIfd);
            this.pnlImportSolution.Dock = DockStyle.Fill;
            this.pnlImportSolution.Location = new Point(2, 2);
            this.pnlImportSolution.Margin = new Padding(2);
            this.pnlImportSolution.Name = "pnlImportSolution";
            this.pnlImportSolution.Size = new Size(179, 157);
            this.pnlImportSolution.TabIndex = 9;
            //
            // lblImportIfd
            //
            this.lblImportIfd.Dock = DockStyle.Bottom;
            this.lblImportIfd.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            this.lblImportIfd.ForeColor = Color.DimGray;
            this.lblImportIfd.Location = new Point(0, 122);
            this.lblImportIfd.Margin = new Padding(2, 0, 2, 0);
            this.lblImportIfd.Name = "lblImportIfd";
            this.lblImportIfd.Size = new Size(179, 35);
            this.lblImportIfd.TabIndex = 5;
            this.lblImportIfd.Text = "_importaIfd";
            this.lblImportIfd.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnImportSolutionIfd
            //
            this.btnImportSolutionIfd.AccessibleRole = AccessibleRole.Dialog;
            this.btnImportSolutionIfd.BackColor = Color.Transparent;
            this.btnImportSolutionIfd.BackgroundImage = Properties.Resources.ImportSolutionIFD;
            this.btnImportSolutionIfd.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnImportSolutionIfd.FlatAppearance.BorderColor = Color.DimGray;
            this.btnImportSolutionIfd.FlatAppearance.BorderSize = 0;
            this.btnImportSolutionIfd.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btnImportSolutionIfd.FlatStyle = FlatStyle.Flat;
            this.btnImportSolutionIfd.Location = new Point(39, 19);
            this.btnImportSolutionIfd.Margin = new Padding(2);
            this.btnImportSolutionIfd.Name = "btnImportSolutionIfd";
            this.btnImportSolutionIfd.Size = new Size(100, 100);
            this.btnImportSolutionIfd.TabIndex = 4;
            this.btnImportSolutionIfd.Tag = "IFD_IMPORT";
            this.btnImportSolutionIfd.UseVisualStyleBackColor = false;
            this.btnImportSolutionIfd.Click += new EventHandler(this.btnImportSolution_Click);
            //
            // pnlImportSolutionFromCsv
            //
            this.pnlImportSolutionFromCsv.Controls.Add(this.lblImportCsv);
            this.pnlImportSolutionFromCsv.Controls.Add(this.btnImportSolutionCsv);
            this.pnlImportSolutionFromCsv.Dock = DockStyle.Fill;
            this.pnlImportSolutionFromCsv.Location = new Point(185, 2);
            this.pnlImportSolutionFromCsv.Margin = new Padding(2);
            this.pnlImportSolutionFromCsv.Name = "pnlImportSolutionFromCsv";
            this.pnlImportSolutionFromCsv.Size = new Size(179, 157);
            this.pnlImportSolutionFromCsv.TabIndex = 10;
            //
            // lblImportCsv
            //
            this.lblImportCsv.Dock = DockStyle.Bottom;
            this.lblImportCsv.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            this.lblImportCsv.ForeColor = Color.DimGray;
            this.lblImportCsv.Location = new Point(0, 122);
            this.lblImportCsv.Margin = new Padding(2, 0, 2, 0);
            this.lblImportCsv.Name = "lblImportCsv";
            this.lblImportCsv.Size = new Size(179, 35);
            this.lblImportCsv.TabIndex = 5;
            this.lblImportCsv.Text = "_importaCsv";
            this.lblImportCsv.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnImportSolutionCsv
            //
            this.btnImportSolutionCsv.AccessibleRole = AccessibleRole.Dialog;
            this.btnImportSolutionCsv.BackColor = Color.Transparent;
            this.btnImportSolutionCsv.BackgroundImage = Properties.Resources.ImportSolutionCSV;
            this.btnImportSolutionCsv.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnImportSolutionCsv.FlatAppearance.BorderColor = Color.DimGray;
            this.btnImportSolutionCsv.FlatAppearance.BorderSize = 0;
            this.btnImportSolutionCsv.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btnImportSolutionCsv.FlatStyle = FlatStyle.Flat;
            this.btnImportSolutionCsv.Location = new Point(39, 19);
            this.btnImportSolutionCsv.Margin = new Padding(2);
            this.btnImportSolutionCsv.Name = "btnImportSolutionCsv";
            this.btnImportSolutionCsv.Size = new Size(100, 100);
            this.btnImportSolutionCsv.TabIndex = 4;
            this.btnImportSolutionCsv.Tag = "CSV_IMPORT";
            this.btnImportSolutionCsv.UseVisualStyleBackColor = false;
            this.btnImportSolutionCsv.Click += new EventHandler(this.btnImportSolution_Click);
            //
            // pnlExportCurrent
            //
            this.pnlExportCurrent.Controls.Add(this.lblExport);
            this.pnlExportCurrent.Controls.Add(this.btnExportCurrentSolution);
            this.pnlExportCurrent.Dock = DockStyle.Fill;
            this.pnlExportCurrent.Location = new Point(368, 2);
            this.pnlExportCurrent.Margin = new Padding(2);
            this.pnlExportCurrent.Name = "pnlExportCurrent";
            this.pnlExportCurrent.Size = new Size(179, 157);
            this.pnlExportCurrent.TabIndex = 16;
            //
            // lblExport
            //
            this.lblExport.Dock = DockStyle.Bottom;
            this.lblExport.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            this.lblExport.ForeColor = Color.DimGray;
            this.lblExport.Location = new Point(0, 124);
            this.lblExport.Margin = new Padding(2, 0, 2, 0);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new Size(179, 33);
            this.lblExport.TabIndex = 3;
            this.lblExport.Text = "_esporta";
            this.lblExport.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnExportCurrentSolution
            //
            this.btnExportCurrentSolution.AccessibleRole = AccessibleRole.Dialog;
            this.btnExportCurrentSolution.BackColor = Color.Transparent;
            this.btnExportCurrentSolution.BackgroundImage = Properties.Resources.ExportSolution;
            this.btnExportCurrentSolution.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnExportCurrentSolution.FlatAppearance.BorderColor = Color.DimGray;
            this.btnExportCurrentSolution.FlatAppearance.BorderSize = 0;
            this.btnExportCurrentSolution.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btnExportCurrentSolution.FlatStyle = FlatStyle.Flat;
            this.btnExportCurrentSolution.Location = new Point(39, 19);
            this.btnExportCurrentSolution.Margin = new Padding(2);
            this.btnExportCurrentSolution.Name = "btnExportCurrentSolution";
            this.btnExportCurrentSolution.Size = new Size(100, 100);
            this.btnExportCurrentSolution.TabIndex = 2;
            this.btnExportCurrentSolution.Tag = "EXPORT_IFD";
            this.btnExportCurrentSolution.UseVisualStyleBackColor = false;
            this.btnExportCurrentSolution.Click += new EventHandler(this.btnExportCurrentSolution_Click);
            //
            // pnlImportDatabase
            //
            this.pnlImportDatabase.Controls.Add(this.lblImportDatabase);
            this.pnlImportDatabase.Controls.Add(this.btnImportDatabase);
            this.pnlImportDatabase.Dock = DockStyle.Fill;
            this.pnlImportDatabase.Location = new Point(551, 2);
            this.pnlImportDatabase.Margin = new Padding(2);
            this.pnlImportDatabase.Name = "pnlImportDatabase";
            this.pnlImportDatabase.Size = new Size(179, 157);
            this.pnlImportDatabase.TabIndex = 10;
            //
            // lblImportDatabase
            //
            this.lblImportDatabase.Dock = DockStyle.Bottom;
            this.lblImportDatabase.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            this.lblImportDatabase.ForeColor = Color.DimGray;
            this.lblImportDatabase.Location = new Point(0, 122);
            this.lblImportDatabase.Margin = new Padding(2, 0, 2, 0);
            this.lblImportDatabase.Name = "lblImportDatabase";
            this.lblImportDatabase.Size = new Size(179, 35);
            this.lblImportDatabase.TabIndex = 2;
            this.lblImportDatabase.Text = "_ImportToDatabase";
            this.lblImportDatabase.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnImportDatabase
            //
            this.btnImportDatabase.BackColor = Color.Transparent;
            this.btnImportDatabase.BackgroundImage = Properties.Resources.DataBaseWrite1;
            this.btnImportDatabase.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnImportDatabase.FlatAppearance.BorderColor = Color.DimGray;
            this.btnImportDatabase.FlatAppearance.BorderSize = 0;
            this.btnImportDatabase.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btnImportDatabase.FlatStyle = FlatStyle.Flat;
            this.btnImportDatabase.Location = new Point(39, 19);
            this.btnImportDatabase.Margin = new Padding(2);
            this.btnImportDatabase.Name = "btnImportDatabase";
            this.btnImportDatabase.Size = new Size(100, 100);
            this.btnImportDatabase.TabIndex = 1;
            this.btnImportDatabase.Tag = "IMPORT_IFD_TO_DB";
            this.btnImportDatabase.UseVisualStyleBackColor = false;
            this.btnImportDatabase.Click += new EventHandler(this.btnImportDatabase_Click);
            //
            // pnlExportDatabase
            //
            this.pnlExportDatabase.Controls.Add(this.lblExportDatabase);
            this.pnlExportDatabase.Controls.Add(this.btnExportDatabase);
            this.pnlExportDatabase.Dock = DockStyle.Fill;
            this.pnlExportDatabase.Location = new Point(734, 2);
            this.pnlExportDatabase.Margin = new Padding(2);
            this.pnlExportDatabase.Name = "pnlExportDatabase";
            this.pnlExportDatabase.Size = new Size(182, 157);
            this.pnlExportDatabase.TabIndex = 11;
            //
            // lblExportDatabase
            //
            this.lblExportDatabase.Dock = DockStyle.Bottom;
            this.lblExportDatabase.Font = new Font("Arial", 11.25F, FontStyle.Bold);
            this.lblExportDatabase.ForeColor = Color.DimGray;
            this.lblExportDatabase.Location = new Point(0, 122);
            this.lblExportDatabase.Margin = new Padding(2, 0, 2, 0);
            this.lblExportDatabase.Name = "lblExportDatabase";
            this.lblExportDatabase.Size = new Size(182, 35);
            this.lblExportDatabase.TabIndex = 1;
            this.lblExportDatabase.Text = "_ExportFromDatabase";
            this.lblExportDatabase.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnExportDatabase
            //
            this.btnExportDatabase.BackColor = Color.Transparent;
            this.btnExportDatabase.BackgroundImage = Properties.Resources.DataBaseRead1;
            this.btnExportDatabase.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnExportDatabase.FlatAppearance.BorderColor = Color.DimGray;
            this.btnExportDatabase.FlatAppearance.BorderSize = 0;
            this.btnExportDatabase.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btnExportDatabase.FlatStyle = FlatStyle.Flat;
            this.btnExportDatabase.Location = new Point(41, 19);
            this.btnExportDatabase.Margin = new Padding(2);
            this.btnExportDatabase.Name = "btnExportDatabase";
            this.btnExportDatabase.Size = new Size(100, 100);
            this.btnExportDatabase.TabIndex = 0;
            this.btnExportDatabase.Tag = "EXPORT_IFD_FROM_DB";
            this.btnExportDatabase.UseVisualStyleBackColor = false;
            this.btnExportDatabase.Click += new EventHandler(this.btnExportDatabase_Click);
            //
            // pnlTitle
            //
            this.pnlTitle.BackColor = Color.Gainsboro;
            this.pnlTitle.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlTitle.Controls.Add(this.btnClose);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = DockStyle.Top;
            this.pnlTitle.Location = new Point(0, 0);
            this.pnlTitle.Margin = new Padding(2);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new Size(918, 41);
            this.pnlTitle.TabIndex = 3;
            //
            // btnClose
            //
            this.btnClose.BackColor = Color.Gainsboro;
            this.btnClose.BackgroundImage = Properties.Resources.button_CLOSE;
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(886, 5);
            this.btnClose.Margin = new Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(30, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Tag = "CLOSE";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // lblTitle
            //
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.FlatStyle = FlatStyle.Flat;
            this.lblTitle.Font = new Font("Arial", 14.25F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.FromArgb(207, 21, 45);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Margin = new Padding(2, 0, 2, 0);
            this.lblTitle.MinimumSize = new Size(0, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(918, 41);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "_Gestione Soluzioni";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // fdImport
            //
            this.fdImport.FileName = "openFileDialog1";
            //
            // FormDialogSolution
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(940, 224);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(2);
            this.Name = "FormDialogSolution";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormSolution";
            this.Load += new EventHandler(this.FormDialogSolution_Load);
            this.pnlMain.ResumeLayout(false);
            this.tblMainMenu.ResumeLayout(false);
            this.pnlOpen.ResumeLayout(false);
            this.pnlSaveNew.ResumeLayout(false);
            this.pnlSave.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            this.pnlImport.ResumeLayout(false);
            this.tblDatabase.ResumeLayout(false);
            this.pnlImportSolution.ResumeLayout(false);
            this.pnlImportSolutionFromCsv.ResumeLayout(false);
            this.pnlExportCurrent.ResumeLayout(false);
            this.pnlImportDatabase.ResumeLayout(false);
            this.pnlExportDatabase.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
