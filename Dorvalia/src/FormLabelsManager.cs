/*
 * Shows every value of the product-code enum in a grid bound to a five-column DataTable, so the
 * user can edit custom labels and prices and then save them. Load adds the columns before
 * RiempiTable fills the rows, because every handler reads cells by index 0 to 4. The filter radio
 * buttons and the search button only change row visibility and never touch the table. Submit
 * rebuilds the codes settings file from the grid, updates the database for rows without overrides,
 * reloads internal codes and asks the designer to refresh. Reset and import change settings files
 * and then refill the table, while export copies the codes file out.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    /// <summary>
    /// Lists every product with its factory label, custom label and price. Custom labels and prices
    /// are saved to the codes settings file and to the database.
    /// </summary>
    public class FormLabelsManager : Form
    {
        private List<String> codes = new List<String>();
        private List<String> codes_string_C = new List<String>();
        private List<String> codes_string_Docs = new List<String>();
        /// <summary>
        /// Shared by RiempiTable and the grid. It is created once and only its rows are replaced,
        /// so the binding set in Load still holds after every refill.
        /// </summary>
        private DataTable table = new DataTable();

        #region INIT
        public FormLabelsManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. Any exception is only logged, so the form still opens,
        /// possibly with a partial or empty grid.
        /// </summary>
        private void FormLabelsManager_Load(object sender, EventArgs e)
        {
            try
            {
                // Makes sure the custom codes file exists before anything reads it.
                if (!File.Exists(fdStatic.FILE_CODES_INI))
                { File.Create(fdStatic.FILE_CODES_INI).Close(); }

                // Translates the text of every control through the global dictionary. Column
                // headers are not controls, so they are translated one by one through GET_String
                // below.
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(this), RAM_Globale.Instance.i_Dictionary);

                // Columns are read by index throughout the form, so this order must not change.
                table.Columns.Add("Code"); // [0]
                table.Columns.Add(fdFunction.GET_String("_Factory code")); // [1]
                table.Columns.Add(fdFunction.GET_String("_Custom code")); // [2]
                table.Columns.Add(fdFunction.GET_String("_Price")); // [3]
                table.Columns.Add("Type"); // [4]

                // Rows are filled before binding, so the grid creates its columns from the table's
                // five columns, and the index-based settings below find them.
                RiempiTable();

                dgvLabels.DataSource = table;
                // Only the custom code and price columns stay editable. Code and Type are hidden
                // but still read by index.
                dgvLabels.Columns[0].ReadOnly = true;
                dgvLabels.Columns[0].Visible = false;
                dgvLabels.Columns[1].ReadOnly = true;
                dgvLabels.Columns[3].Visible = true;
                dgvLabels.Columns[4].ReadOnly = true;
                dgvLabels.Columns[4].Visible = false;

                dgvLabels.AllowUserToAddRows = false;
            }
            catch (Exception ex)
            { LogManager.GetCurrentClassLogger().Error(ex.Message); }
        }

        /// <summary>
        /// Rebuilds the table rows from product info, one row per enum value that has an internal
        /// code. It runs on load, after reset and after import, and any grid edits not yet
        /// submitted are lost each time it runs.
        /// </summary>
        private void RiempiTable()
        {
            try
            {
                // Clear removes the rows but keeps the columns, so the grid can be refilled after
                // a reset or import.
                table.Clear();
                // Rows follow the enum declaration order. The hidden Code column keeps the enum
                // name, which submit later uses as a key for prices and database updates.
                foreach (fdEnum.Codice_Prodotto productCode in Enum.GetValues(typeof(fdEnum.Codice_Prodotto)))
                {
                    // All three values are looked up by key. Only the internal code decides
                    // whether a row is added, so a product with no price still gets a row with an
                    // empty price cell.
                    String s_code = fdFunction.GET_ProductInfo(productCode, "code_internal");
                    String s_price = fdFunction.GET_ProductInfo(productCode, "price_internal");
                    String s_code_String = fdFunction.GET_ProductInfo(productCode, "code_string");
                    // Products with no internal code are not listed.
                    if (!String.IsNullOrEmpty(s_code))
                    {
                        DataRow r = table.NewRow();
                        r[0] = productCode.ToString();
                        r[1] = s_code_String;
                        // The custom column stays blank when the stored internal code equals the
                        // factory label, so only real overrides show. For example, with factory
                        // "AB12" and internal "AB12" the cell is empty; with internal "XY9" it
                        // shows "XY9".
                        r[2] = r[1].ToString() == s_code ? String.Empty : s_code;
                        r[3] = s_price;
                        // Type holds the product class. The filters compare it with "STATION",
                        // "MODULE" and "DEVICE".
                        r[4] = new fdStatic.CodeInfo(productCode).clas;
                        table.Rows.Add(r);
                    }
                }
            }
            catch (Exception ex)
            { LogManager.GetCurrentClassLogger().Error(ex.Message); }
        }
        #endregion INIT

        #region FUNCTIONS

        /// <summary>
        /// Closes without saving. Edits exist only in the table until submit writes them out.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        { this.Close(); }

        /// <summary>
        /// Walks dgvLabels.Rows, which also holds rows hidden by a filter or search, so every
        /// product is saved whatever view is showing.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Recreating the file empties it, so it ends up holding only the overrides written
                // by the loop below.
                if (File.Exists(fdStatic.FILE_CODES_INI))
                {
                    File.Delete(fdStatic.FILE_CODES_INI);
                    File.Create(fdStatic.FILE_CODES_INI).Close();
                }
                // The parser is created only after the file has been recreated, so it opens on the
                // emptied file.
                IniParser iniFile = new IniParser(fdStatic.FILE_CODES_INI, false);

                // For example, factory "AB12" with custom "XY9" and price "10" adds CODES AB12=XY9
                // and PRICES <enum name>=10. A blank custom cell and a blank price instead set the
                // database code to "AB12" and the price to null.
                foreach (DataGridViewRow r in dgvLabels.Rows)
                {
                    // A non-empty custom code that differs from the factory label is written under
                    // CODES, keyed by the factory label. In every other case the database
                    // internal code is set back to the factory label, which drops any earlier override.
                    if (!String.IsNullOrEmpty(r.Cells[2].Value.ToString()) && r.Cells[1].Value.ToString() != r.Cells[2].Value.ToString())
                    { iniFile.AddSetting("CODES", r.Cells[1].Value.ToString(), r.Cells[2].Value.ToString()); }
                    else
                    { fdDatabase.UpdateCodeString(r.Cells[0].Value.ToString(), r.Cells[1].Value.ToString()); }

                    // Prices are keyed by the hidden enum name, not the label. An empty price cell
                    // writes nothing to the file and sets the database price to null.
                    if (!String.IsNullOrEmpty(r.Cells[3].Value.ToString()))
                    { iniFile.AddSetting("PRICES", r.Cells[0].Value.ToString(), r.Cells[3].Value.ToString()); }
                    else
                    { fdDatabase.UpdatePriceDouble(r.Cells[0].Value.ToString(), null); }
                }
                // Settings are written only here, once every row has been handled. An exception in
                // the loop jumps to the catch before this line, so the form stays open.
                iniFile.SaveSettings();

                // Internal codes are reloaded after the file is saved so the rest of the program
                // reads the new values. The designer is then told to refresh.
                fdDatabase.SET_InternalCodes();

                fdFunction.SendMessage(fdEnum.PA_MessageType.aggiorna_FormDesigner_base);
                // Reached only when every step above succeeded. Any earlier exception is logged
                // and the form stays open.
                this.Close();
            }
            catch (Exception ex)
            { LogManager.GetCurrentClassLogger().Error(ex.Message); }
        }

        /// <summary>
        /// Shared by all four radio buttons. Every row is shown first, and a checked rbAll matches
        /// none of the branches, so it leaves the full list visible.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvLabels.Rows)
                { r.Visible = true; }

                // Scrolls back to the top after every row has been made visible again, before any
                // row is hidden.
                dgvLabels.FirstDisplayedScrollingRowIndex = 0;

                // Each branch makes the first row of its type current and then hides every other
                // type. First throws when no row has that type, and the catch only logs it, so all
                // rows stay visible.
                if (rbPanels.Checked)
                {
                    // The current row of a bound grid cannot be hidden, so a row that stays is made
                    // current first; binding is suspended around each change, for every filter and
                    // for search.
                    dgvLabels.CurrentCell = dgvLabels.Rows.Cast<DataGridViewRow>().First(r => r.Cells[4].Value.ToString() == "STATION").Cells[1];
                    foreach (DataGridViewRow r in dgvLabels.Rows)
                    { if (r.Cells[4].Value.ToString() != "STATION") { CurrencyManager currencyManager1 = (CurrencyManager)BindingContext[dgvLabels.DataSource]; currencyManager1.SuspendBinding(); r.Visible = false; currencyManager1.ResumeBinding(); } }
                }
                else if (rbModules.Checked)
                {
                    dgvLabels.CurrentCell = dgvLabels.Rows.Cast<DataGridViewRow>().First(r => r.Cells[4].Value.ToString() == "MODULE").Cells[1];
                    foreach (DataGridViewRow r in dgvLabels.Rows)
                    { if (r.Cells[4].Value.ToString() != "MODULE") { CurrencyManager currencyManager1 = (CurrencyManager)BindingContext[dgvLabels.DataSource]; currencyManager1.SuspendBinding(); r.Visible = false; currencyManager1.ResumeBinding(); } }
                }
                else if (rbDevices.Checked)
                {
                    dgvLabels.CurrentCell = dgvLabels.Rows.Cast<DataGridViewRow>().First(r => r.Cells[4].Value.ToString() == "DEVICE").Cells[1];
                    foreach (DataGridViewRow r in dgvLabels.Rows)
                    { if (r.Cells[4].Value.ToString() != "DEVICE") { CurrencyManager currencyManager1 = (CurrencyManager)BindingContext[dgvLabels.DataSource]; currencyManager1.SuspendBinding(); r.Visible = false; currencyManager1.ResumeBinding(); } }
                }

                dgvLabels.Refresh();
            }
            catch (Exception ex)
            { LogManager.GetCurrentClassLogger().Error(ex.Message); }
        }

        /// <summary>
        /// Selects the whole query on click, so typing replaces the previous search.
        /// </summary>
        private void tbFind_MouseClick(object sender, MouseEventArgs e)
        { this.tbFind.SelectAll(); }

        /// <summary>
        /// Runs over the full list: the filters are cleared, every row is shown, the first match is
        /// made current, and then non-matching rows are hidden.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the radio buttons fires CheckedChanged only when one was checked, so
                // every row is shown again here. Search then runs over the full list instead of a
                // filtered one.
                rbAll.Checked = false;
                rbPanels.Checked = false;
                rbModules.Checked = false;
                rbDevices.Checked = false;
                foreach (DataGridViewRow r in dgvLabels.Rows)
                { r.Visible = true; }
                // The first match becomes current before any row is hidden, for the same reason as
                // in the filters. With no match, FirstOrDefault gives null, the ?. turns that into
                // a null CurrentCell, and no row is current. With an empty box every row matches,
                // because Contains of an empty string is true.
                dgvLabels.CurrentCell = dgvLabels.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[1].Value.ToString().ToLower().Contains(tbFind.Text.ToLower()) || r.Cells[2].Value.ToString().ToLower().Contains(tbFind.Text.ToLower()))?.Cells[1];

                // Both cells are lower-cased before the test, so the query "ab" matches factory
                // "AB12" as well as custom "xAb".
                foreach (DataGridViewRow r in dgvLabels.Rows)
                {
                    // An empty search box shows all rows. Otherwise the match is a
                    // case-insensitive substring test on the factory label or the custom code.
                    if (String.IsNullOrEmpty(tbFind.Text))
                    { r.Visible = true; }
                    else if (r.Cells[1].Value.ToString().ToLower().Contains(tbFind.Text.ToLower()) || r.Cells[2].Value.ToString().ToLower().Contains(tbFind.Text.ToLower()))
                    { r.Visible = true; }
                    else
                    { CurrencyManager currencyManager1 = (CurrencyManager)BindingContext[dgvLabels.DataSource]; currencyManager1.SuspendBinding(); r.Visible = false; currencyManager1.ResumeBinding(); }
                }
            }
            catch (Exception ex)
            { LogManager.GetCurrentClassLogger().Error(ex.Message); }
        }

        /// <summary>
        /// Changes nothing unless the confirmation message returns OK.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            try
            {
                // A reset runs only when the user confirms. It empties the custom codes file,
                // replaces the device info with the default copy, and then rebuilds the grid.
                if (fdFunction.SendMessage(fdEnum.PA_MessageType.richiesta_ripristino_codici) == DialogResult.OK)
                {
                    if (File.Exists(fdStatic.FILE_CODES_INI))
                    { File.Delete(fdStatic.FILE_CODES_INI); }
                    File.Create(fdStatic.FILE_CODES_INI).Close();

                    if (File.Exists(fdStatic.FSD_DEVICE_INFO))
                    { File.Delete(fdStatic.FSD_DEVICE_INFO); }
                    // The default codes file is copied over the device info. The overwrite flag is
                    // set, so the copy succeeds whether or not the delete above ran.
                    File.Copy(fdStatic.FILE_CODES, fdStatic.FSD_DEVICE_INFO, true);

                    // Refilled only after both files are replaced. Unsubmitted grid edits are
                    // dropped.
                    RiempiTable();
                    dgvLabels.Refresh();
                }
            }
            catch (Exception ex)
            { LogManager.GetCurrentClassLogger().Error(ex.Message); }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                this.fdImport.Filter = "TalmenexFireDesigner file (*.ifdc)|*.ifdc";
                this.fdImport.FilterIndex = 2;
                this.fdImport.RestoreDirectory = true;
                this.fdImport.FileName = "";
                // Nothing is imported unless the user confirms a file in the dialog.
                if (this.fdImport.ShowDialog() == DialogResult.OK)
                {
                    Stream saveFileStream;
                    if ((saveFileStream = this.fdImport.OpenFile()) != null)
                    {
                        saveFileStream.Close();
                        // The stream was opened only to check that the file is readable. The
                        // import itself works from the file name.
                        fdFunction.Import(this.fdImport.FileName, "IMPORTING CODES");
                        // After the import the table is refilled from product info, which discards
                        // unsaved edits.
                        RiempiTable();
                        dgvLabels.Refresh();
                    }
                    saveFileStream.Close();
                }
            }
            catch (Exception ex)
            { LogManager.GetCurrentClassLogger().Error(ex.Message); }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The export dialog uses the same file filter as import, so exported files can be
                // picked again by import.
                this.fdExport.Filter = "TalmenexFireDesigner file (*.ifdc)|*.ifdc";
                this.fdExport.FilterIndex = 2;
                this.fdExport.RestoreDirectory = true;
                this.fdExport.FileName = "";
                // Export is offered only when a custom codes file exists. The dialog is never
                // shown without one.
                if (File.Exists(fdStatic.FILE_CODES_INI) && this.fdExport.ShowDialog() == DialogResult.OK)
                { fdFunction.ExportIniCodes(this.fdExport.FileName); }
            }
            catch (Exception ex)
            { LogManager.GetCurrentClassLogger().Error(ex.Message); }
        }

        /// <summary>
        /// Replaces the grid's own Ctrl+C and Ctrl+V handling with single-text copy and paste.
        /// Setting Handled stops the grid from also processing each keystroke.
        /// </summary>
        private void dgvLabels_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.C)
                {
                    // Copies only the current cell, not the whole selection. A null cell value is
                    // copied as an empty string.
                    if (dgvLabels.CurrentCell != null)
                    { Clipboard.SetText(dgvLabels.CurrentCell.Value?.ToString() ?? ""); }
                    e.Handled = true;
                }

                if (e.Control && e.KeyCode == Keys.V)
                {
                    // The pasted text is stored as-is in each cell. The table's columns were added
                    // without a type, so they hold strings and no conversion happens here.
                    string clipboardText = Clipboard.GetText();

                    // The same clipboard text goes into every selected editable cell. Read-only
                    // cells such as the code, factory label and type are skipped.
                    foreach (DataGridViewCell cell in dgvLabels.SelectedCells)
                    {
                        if (!cell.ReadOnly)
                        { cell.Value = clipboardText; }
                    }
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            { LogManager.GetCurrentClassLogger().Error(ex.Message); }
        }
        #endregion FUNCTIONS

        #region DESIGNER
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dgvLabels;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.RadioButton rbDevices;
        private System.Windows.Forms.RadioButton rbModules;
        private System.Windows.Forms.RadioButton rbPanels;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.TextBox tbFind;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.OpenFileDialog fdImport;
        private System.Windows.Forms.SaveFileDialog fdExport;

        /// <summary>
        /// Disposes the component container when disposing, then lets the base form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless form, with every control placed in pnlMain. It also wires the
        /// handlers above: btnClose goes to btnCancel_Click and all four radio buttons go to
        /// rb_CheckedChanged. Control texts start with an underscore, the same form as the column
        /// header keys passed to GET_String in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.dgvLabels = new System.Windows.Forms.DataGridView();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.rbDevices = new System.Windows.Forms.RadioButton();
            this.rbModules = new System.Windows.Forms.RadioButton();
            this.rbPanels = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.tbFind = new System.Windows.Forms.TextBox();
            this.fdImport = new System.Windows.Forms.OpenFileDialog();
            this.fdExport = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabels)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(72)))), ((int)(((byte)(120)))));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(577, 34);
            this.lblTitle.TabIndex = 57;
            this.lblTitle.Text = "_Labels Manager";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvLabels
            // 
            this.dgvLabels.AllowUserToAddRows = false;
            this.dgvLabels.AllowUserToDeleteRows = false;
            this.dgvLabels.AllowUserToResizeColumns = false;
            this.dgvLabels.AllowUserToResizeRows = false;
            this.dgvLabels.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLabels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabels.GridColor = System.Drawing.SystemColors.Control;
            this.dgvLabels.Location = new System.Drawing.Point(10, 87);
            this.dgvLabels.Name = "dgvLabels";
            this.dgvLabels.RowHeadersVisible = false;
            this.dgvLabels.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvLabels.Size = new System.Drawing.Size(556, 361);
            this.dgvLabels.TabIndex = 58;
            this.dgvLabels.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvLabels_KeyDown);
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = System.Drawing.Color.Crimson;
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnSubmit.Location = new System.Drawing.Point(190, 454);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(196, 41);
            this.btnSubmit.TabIndex = 59;
            this.btnSubmit.Text = "_salva";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.btnSearch);
            this.pnlMain.Controls.Add(this.btnClose);
            this.pnlMain.Controls.Add(this.rbDevices);
            this.pnlMain.Controls.Add(this.rbModules);
            this.pnlMain.Controls.Add(this.rbPanels);
            this.pnlMain.Controls.Add(this.rbAll);
            this.pnlMain.Controls.Add(this.btnExport);
            this.pnlMain.Controls.Add(this.btnImport);
            this.pnlMain.Controls.Add(this.btnRestore);
            this.pnlMain.Controls.Add(this.tbFind);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.dgvLabels);
            this.pnlMain.Controls.Add(this.btnSubmit);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(579, 508);
            this.pnlMain.TabIndex = 61;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(267, 39);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 20);
            this.btnSearch.TabIndex = 70;
            this.btnSearch.Text = "_search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.BackgroundImage = global::Dorvalia.Properties.Resources.button_CLOSE;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(539, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 31);
            this.btnClose.TabIndex = 69;
            this.btnClose.Tag = "CLOSEBILL";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rbDevices
            // 
            this.rbDevices.AutoSize = true;
            this.rbDevices.Location = new System.Drawing.Point(193, 64);
            this.rbDevices.Name = "rbDevices";
            this.rbDevices.Size = new System.Drawing.Size(68, 17);
            this.rbDevices.TabIndex = 68;
            this.rbDevices.TabStop = true;
            this.rbDevices.Tag = "Devices";
            this.rbDevices.Text = "_devices";
            this.rbDevices.UseVisualStyleBackColor = true;
            this.rbDevices.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbModules
            // 
            this.rbModules.AutoSize = true;
            this.rbModules.Location = new System.Drawing.Point(122, 64);
            this.rbModules.Name = "rbModules";
            this.rbModules.Size = new System.Drawing.Size(70, 17);
            this.rbModules.TabIndex = 67;
            this.rbModules.TabStop = true;
            this.rbModules.Tag = "Modules";
            this.rbModules.Text = "_modules";
            this.rbModules.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbModules.UseVisualStyleBackColor = true;
            this.rbModules.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbPanels
            // 
            this.rbPanels.AutoSize = true;
            this.rbPanels.Location = new System.Drawing.Point(59, 64);
            this.rbPanels.Name = "rbPanels";
            this.rbPanels.Size = new System.Drawing.Size(62, 17);
            this.rbPanels.TabIndex = 66;
            this.rbPanels.TabStop = true;
            this.rbPanels.Tag = "Panels";
            this.rbPanels.Text = "_panels";
            this.rbPanels.UseVisualStyleBackColor = true;
            this.rbPanels.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(12, 64);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(41, 17);
            this.rbAll.TabIndex = 65;
            this.rbAll.TabStop = true;
            this.rbAll.Tag = "All";
            this.rbAll.Text = "_all";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(509, 39);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(57, 20);
            this.btnExport.TabIndex = 64;
            this.btnExport.Text = "_esporta";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(447, 39);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(56, 20);
            this.btnImport.TabIndex = 63;
            this.btnImport.Text = "_importa";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(358, 39);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(83, 20);
            this.btnRestore.TabIndex = 62;
            this.btnRestore.Text = "_reset_codes";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // tbFind
            // 
            this.tbFind.Location = new System.Drawing.Point(12, 39);
            this.tbFind.Name = "tbFind";
            this.tbFind.Size = new System.Drawing.Size(249, 20);
            this.tbFind.TabIndex = 61;
            this.tbFind.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbFind_MouseClick);
            // 
            // fdImport
            // 
            this.fdImport.FileName = "openFileDialog1";
            // 
            // FormLabelsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 508);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLabelsManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormLabelsManager";
            this.Load += new System.EventHandler(this.FormLabelsManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabels)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion DESIGNER
    }
}
