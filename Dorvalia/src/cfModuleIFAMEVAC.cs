/*
 * A WinForms panel that edits the device list of one module: two line buttons select position 0 or
 * 1 in the shared RAM_Globale selection, a cable type and length rebuild the cable device of the
 * selected line, and four check boxes rebuild the audio-input devices at positions 2 to 5.
 * StructToForm reads the module and the shared state into the controls. FormToStruct and
 * nudLen_TextChanged write control values back into the module's device list. All handlers share
 * the canUpdate flag, so change events raised by a refresh's own control writes return early
 * instead of writing back. Changes go out through the RefreshAlert and Add events, and three view
 * flags choose which optional panels are shown and how tall the control is.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NLog;

namespace Dorvalia
{
        /// <summary>
        /// Configuration panel for one voice-evacuation module. Lines are positions 0 and 1, and
        /// the music and aux inputs are positions 2 to 5 in the module's device list.
        /// </summary>
        public class cfModuleIFAMEVAC : UserControl
        {
                /// <summary>
                /// Every method catches its own exceptions and logs only the message here, so after
                /// a failure the panel stays open with whatever state was reached before the throw.
                /// </summary>
                internal Logger logger = LogManager.GetCurrentClassLogger();

                /// <summary>
                /// The module this panel edits, set once by the constructor. FormToStruct,
                /// nudLen_TextChanged and btnLoop_Click all write to its device list, while the
                /// index labels read RAM_Globale's current module instead.
                /// </summary>
                FD_Module currentModule;

                /// <summary>
                /// False while the code itself is writing to controls. Event handlers check it to
                /// tell user edits from programmatic ones.
                /// </summary>
                bool canUpdate = true;

                int current_len;

                public delegate void EventHandlerRefresh(object sender, EventArgs args);
                /// <summary>
                /// Raised by FormToStruct after the audio inputs are rewritten. Because of the
                /// empty delegate initializer, raising it needs no null check when no one has
                /// subscribed.
                /// </summary>
                public event EventHandlerRefresh RefreshAlert = delegate { };
                public delegate void EventHandlerUpdate(object sender, EventArgs args);
                /// <summary>
                /// Raised by btnLoop_Click and by the refresh button after the module may have
                /// changed.
                /// </summary>
                public event EventHandlerUpdate Add = delegate { };

                /// <summary>
                /// InitializeComponent runs before the module is stored. Nothing is read from the
                /// module until Load calls StructToForm.
                /// </summary>
                public cfModuleIFAMEVAC(FD_Module md)
                {
                        try
                        {
                                InitializeComponent();

                                currentModule = md;
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }
                /// <summary>
                /// Wired to Load in InitializeComponent. It translates every control under pnlMain
                /// through the shared dictionary, then draws the module.
                /// </summary>
                public void cfCluster_Load(object sender, EventArgs e)
                {
                        try
                        {
                                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);

                                // -1 means no line is selected. StructToForm then skips the cable
                                // fields and draws neither line with a border.
                                RAM_Globale.Instance.currentSubModule = -1;

                                StructToForm();
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }

                #region DATA METHODS
                /// <summary>
                /// Rewrites the audio-input devices from the four check boxes. All existing
                /// AUDIO_IN entries are dropped first, so unchecking a box removes its device and
                /// no duplicate can build up. Positions 2 to 5 match the Tags of btnMusic1,
                /// btnMusic2, btnAux1 and btnAux2.
                /// </summary>
                public void FormToStruct()
                {
                        try
                        {
                                // Held false while the device list changes, so other handlers that
                                // check canUpdate return early in the meantime.
                                canUpdate = false;

                                // This matches on type, not position, so AUDIO_IN devices at any
                                // position are dropped, not only those at 2 to 5.
                                currentModule.ls_Devices.RemoveAll(x => x.i_type == fdEnum.Type_Prod.AUDIO_IN);

                                // The four Add calls differ only in the third argument, the
                                // position that StructToForm later looks up for each box.
                                if (cbM1.Checked) { currentModule.ls_Devices.Add(new FD_Device(fdEnum.Codice_Prodotto.SW_AUDIOIN, 1, 2, 1)); }
                                if (cbM2.Checked) { currentModule.ls_Devices.Add(new FD_Device(fdEnum.Codice_Prodotto.SW_AUDIOIN, 1, 3, 1)); }
                                if (cbA1.Checked) { currentModule.ls_Devices.Add(new FD_Device(fdEnum.Codice_Prodotto.SW_AUDIOIN, 1, 4, 1)); }
                                if (cbA2.Checked) { currentModule.ls_Devices.Add(new FD_Device(fdEnum.Codice_Prodotto.SW_AUDIOIN, 1, 5, 1)); }

                                canUpdate = true;

                                RefreshAlert(this, new EventArgs());
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }

                        // This second raise is outside the try, so listeners are told even when
                        // the rebuild throws. On success RefreshAlert fires twice.
                        RefreshAlert(this, new EventArgs());
                }
                /// <summary>
                /// Pushes the module data into the controls. canUpdate is false throughout, because
                /// setting Checked, Value and SelectedIndex here raises the change events that
                /// would otherwise write back into the module.
                /// </summary>
                public void StructToForm()
                {
                        try
                        {
                                canUpdate = false;
                                #region Line/Cable
                                // A border of 3 marks the selected line. With currentSubModule at
                                // -1 both borders are 0.
                                btnLine1.FlatAppearance.BorderSize = (RAM_Globale.Instance.currentSubModule == 0) ? 3 : 0;
                                btnLine2.FlatAppearance.BorderSize = (RAM_Globale.Instance.currentSubModule == 1) ? 3 : 0;
                                // The UInt32 Tag is compared with the int index as long, so -1 (no
                                // line selected) never matches. For example, Tag "0" gives 0L,
                                // which is not equal to -1L, so both cable buttons stay hidden
                                // until a line is chosen.
                                btnCable1.Visible = Convert.ToUInt32(btnCable1.Tag) == RAM_Globale.Instance.currentSubModule;
                                btnCable2.Visible = Convert.ToUInt32(btnCable2.Tag) == RAM_Globale.Instance.currentSubModule;
                                #endregion

                                // 180 is the height of the always-shown line panel area. Each
                                // optional panel adds its own height only when it is shown. For
                                // example, with the settings panel open (65) and the others
                                // closed, the height is 245.
                                int height = 180;
                                height += view_cable ? pnlSettings.Height : 0;
                                height += view_tension ? pnlTopTensioni.Height : 0;
                                height += view_in ? pnlIn.Height : 0;
                                // Setting Height here replaces the designer size of 391 on every
                                // refresh.
                                this.Height = height;

                                pnlSettings.Visible = view_cable;
                                pnlTopTensioni.Visible = view_tension;
                                pnlIn.Visible = view_in;

                                // These labels read RAM_Globale's current module. That is this
                                // panel's module only after btnLoop_Click has run here.
                                // RefreshInfo sets the same two labels again.
                                lblIndexNumber0.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(0).ToString() + "/" + RAM_Globale.Instance.currentModule.i_max_index;
                                lblIndexNumber1.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(1).ToString() + "/" + RAM_Globale.Instance.currentModule.i_max_index;

                                // The combo is refilled on every refresh, before a selection is
                                // applied from the stored cable.
                                fdFunction.RiempiComboCodice(cbSection, fdStatic.DicLs_Module[fdEnum.Type_Prod.CABLE_IPG].ToList(), true);

                                //DEVICE
                                if (RAM_Globale.Instance.currentSubModule >= 0)
                                {
                                        // Only codes in the CABLE_IPG list count here, and Find
                                        // returns the first match. If several cables sit on the
                                        // line, the first one drives both controls.
                                        FD_Device cable = currentModule.ls_Devices.Find(x => fdStatic.DicLs_Module[fdEnum.Type_Prod.CABLE_IPG].Contains(x.i_code) && x.i_position == RAM_Globale.Instance.currentSubModule);

                                        // 1 is the NumericUpDown minimum, so it is a valid default
                                        // when the line has no cable yet.
                                        nudLen.Value = (cable != null) ? cable.i_number_stby : 1;

                                        // FindString returns -1 when the stored code is not in the
                                        // list, which leaves the combo with no selection.
                                        cbSection.SelectedIndex = (cable != null) ? cbSection.FindString(cable.i_code.ToString()) : 0;
                                }

                                // A box is checked when an AUDIO_IN device sits at its position.
                                // This is the reverse of the mapping in FormToStruct.
                                cbM1.Checked = (currentModule.ls_Devices.Find(x => x.i_position == 2 && x.i_type == fdEnum.Type_Prod.AUDIO_IN) != null);
                                cbM2.Checked = (currentModule.ls_Devices.Find(x => x.i_position == 3 && x.i_type == fdEnum.Type_Prod.AUDIO_IN) != null);
                                cbA1.Checked = (currentModule.ls_Devices.Find(x => x.i_position == 4 && x.i_type == fdEnum.Type_Prod.AUDIO_IN) != null);
                                cbA2.Checked = (currentModule.ls_Devices.Find(x => x.i_position == 5 && x.i_type == fdEnum.Type_Prod.AUDIO_IN) != null);

                                // RefreshInfo runs while canUpdate is still false. It only writes
                                // label texts.
                                RefreshInfo();

                                canUpdate = true;
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }
                /// <summary>
                /// Recomputes only the displayed totals. The -1 and 1.0 arguments are passed as
                /// they are to the load methods and are not interpreted here.
                /// </summary>
                public void RefreshInfo()
                {
                        try
                        {
                                //INFO
                                infoTotal.Text = RAM_Globale.Instance.currentStation.GET_Power() + " " + fdStatic.MeUnit.POWER;
                                infoBattery.Text = RAM_Globale.Instance.currentStation.GET_Capacity() + " " + fdStatic.MeUnit.CAPACITY;

                                // Standby and alarm loads come from this panel's module. Each
                                // value is followed by the power unit from fdStatic.
                                infoSTD.Text = currentModule.GET_LoadSTD(-1, 1.0, true) + " " + fdStatic.MeUnit.POWER;
                                infoALR.Text = currentModule.GET_LoadALR(-1, 1.0, true) + " " + fdStatic.MeUnit.POWER;

                                lblIndexNumber0.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(0).ToString() + "/" + RAM_Globale.Instance.currentModule.i_max_index;
                                lblIndexNumber1.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(1).ToString() + "/" + RAM_Globale.Instance.currentModule.i_max_index;
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }
                /// <summary>
                /// Builds a table of cable codes with display labels. If a product has no
                /// "code_string", the label falls back to "_" followed by the code. A failure on
                /// one row is logged and the rest are still added.
                /// </summary>
                private void RiempiCable(ComboBox cb)
                {
                        try
                        {
                                // One unnamed table with two columns: the product code used as the
                                // value and the text shown in the combo.
                                DataSet ds = new DataSet();
                                ds.Tables.Add();

                                DataColumn a = new DataColumn("Indice", Type.GetType("System.Enum"));
                                DataColumn b = new DataColumn("Label", Type.GetType("System.String"));

                                ds.Tables[0].Columns.Add(a);
                                ds.Tables[0].Columns.Add(b);

                                object[] vl = new object[2];

                                // Each row is built on its own so that a failed lookup skips only
                                // that cable.
                                foreach (fdEnum.Codice_Prodotto el in fdStatic.DicLs_Module[fdEnum.Type_Prod.CABLE_IPG])
                                {
                                        try
                                        {
                                                vl = new object[2];
                                                vl[0] = el;
                                                // GET_ProductInfo is called once for the test and
                                                // again for the value. In the fallback the enum is
                                                // concatenated through its ToString, so the label
                                                // shows "_" plus the member name.
                                                vl[1] = (!string.IsNullOrEmpty(fdFunction.GET_ProductInfo(el, "code_string")) ? fdFunction.GET_ProductInfo(el, "code_string") : "_" + el);

                                                ds.Tables[0].Rows.Add(vl);
                                        }
                                        catch (Exception ex) { logger.Error(ex.Message); }
                                }

                                // DataSource is assigned before the empty check, so an empty table
                                // still replaces any earlier list in the combo.
                                cb.DataSource = ds.Tables[0];

                                // With no rows, SelectedIndex 0 would be out of range, so the
                                // method returns before selecting anything or setting the member
                                // names.
                                if (ds.Tables[0].Rows.Count == 0) return;

                                // Index 0 is selected before DisplayMember and ValueMember are
                                // set.
                                cb.SelectedIndex = 0;
                                cb.DisplayMember = "Label";
                                cb.ValueMember = "Indice";
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }

                #endregion

                #region CONTROLS METHODS
                private void btnLoop_Click(object sender, EventArgs e)
                {
                        try
                        {
                                // Tag holds the line position as text: "0" for btnLine1 and "1"
                                // for btnLine2.
                                Button sd = (Button)sender;

                                // A first click on a line button only selects that line. A second
                                // click on the already selected line opens the add-device dialog,
                                // and the new device is placed on that line's position (0 or 1,
                                // from the button Tag).
                                if (RAM_Globale.Instance.currentSubModule != Convert.ToInt32(sd.Tag.ToString()))
                                {
                                        RAM_Globale.Instance.currentSubModule = Convert.ToInt32(sd.Tag.ToString());
                                }
                                else
                                {
                                        // ShowDialog blocks until the dialog closes. The new
                                        // device is taken only when the dialog returns OK.
                                        FormAddDevice form = new FormAddDevice(fdEnum.Family_Prod.IPGDEVICE);
                                        form.ShowDialog();

                                        if (form.DialogResult == DialogResult.OK)
                                        {
                                                // Without a module the method returns here. The
                                                // shared state is not updated, Add is not raised and
                                                // the form is not redrawn.
                                                if (currentModule == null) return;

                                                form.currentDevice.i_position = RAM_Globale.Instance.currentSubModule;

                                                currentModule.ls_Devices.Add(form.currentDevice);
                                        }
                                }

                                // The shared current module is pointed at this panel's module only
                                // after the dialog branch. That branch adds to this panel's own
                                // module directly.
                                RAM_Globale.Instance.currentModule = currentModule;

                                // The shared device selection is cleared on every click that gets
                                // this far.
                                RAM_Globale.Instance.currentDevice = null;

                                // Raised after every click, whether it selected a line or added a
                                // device, so listeners can rebuild their views.
                                Add(this, new EventArgs());

                                // Redraws the borders and cable buttons for the new selection.
                                StructToForm();
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }
                private void btnLoop_MouseHover(object sender, EventArgs e)
                {
                        try
                        {
                                Button sd = (Button)sender;
                                int pos = Convert.ToInt32(sd.Tag.ToString());
                                // The hover image previews what a click will do: "view" for a line
                                // not yet selected, "add" for the line already selected. Keep it
                                // in step with the branch in btnLoop_Click.
                                sd.Image = (pos != RAM_Globale.Instance.currentSubModule) ? Properties.Resources.button_view_device : Properties.Resources.button_add_device;
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }
                /// <summary>
                /// Only the preview image is cleared. The BackgroundImage set in the designer
                /// stays.
                /// </summary>
                private void btnLoop_MouseLeave(object sender, EventArgs e)
                {
                        try
                        {
                                Button sd = (Button)sender;
                                sd.Image = null;
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }
                /// <summary>
                /// The three panel toggles only flip a visibility flag and redraw. They are ignored
                /// while a refresh is running.
                /// </summary>
                private void btnCable_Click(object sender, EventArgs e)
                {
                        try
                        {
                                if (!canUpdate) return;

                                // view_cable shows pnlSettings, which holds the cable type and
                                // length controls.
                                view_cable = !view_cable;
                                StructToForm();
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }
                private void btnVolt_Click(object sender, EventArgs e)
                {
                        try
                        {
                                if (!canUpdate) return;

                                // view_tension shows pnlTopTensioni with the power, capacity and
                                // load totals.
                                view_tension = !view_tension;
                                StructToForm();
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }
                /// <summary>
                /// This handler serves both nudLen.ValueChanged and cbSection.SelectedIndexChanged.
                /// It rebuilds the one cable device of the selected line from the current type and
                /// length. canUpdate stays false for the whole rebuild so that the control writes
                /// in StructToForm do not fire this handler again.
                /// </summary>
                private void nudLen_TextChanged(object sender, EventArgs e)
                {
                        try
                        {
                                if (!canUpdate) return;

                                current_len = Convert.ToInt32(nudLen.Value);

                                int pos = RAM_Globale.Instance.currentSubModule;

                                // canUpdate goes false before the device list changes. The next
                                // step removes the first CABLE_IPG or CABLE_IPGE device at this
                                // position. When there is none, Find gives null and Remove leaves
                                // the list as it was.
                                canUpdate = false;

                                //REIMPOSTO IL DEVICE
                                currentModule.ls_Devices.Remove(currentModule.ls_Devices.Find(x => x.i_position == pos && (x.i_type == fdEnum.Type_Prod.CABLE_IPG || x.i_type == fdEnum.Type_Prod.CABLE_IPGE)));

                                // Index 0 means no cable is wanted, so the line is left without a
                                // cable device. The combo is filled by RiempiComboCodice with its
                                // third argument true.
                                if (cbSection.SelectedIndex > 0)
                                {
                                        // The cable length is stored in the device's second
                                        // constructor argument. StructToForm reads it back from
                                        // i_number_stby.
                                        currentModule.ls_Devices.Add(new FD_Device((fdEnum.Codice_Prodotto)cbSection.SelectedValue, Convert.ToInt32(nudLen.Value), pos, 1));
                                }

                                // FormToStruct also rewrites the audio inputs from the check boxes
                                // and sets canUpdate back to true before it returns. StructToForm
                                // then holds it false again while it writes the controls, and the
                                // last assignment leaves it true.
                                FormToStruct();
                                StructToForm();

                                canUpdate = true;
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }

                /// <summary>
                /// All three flags start false, so the first refresh shows only the line area and
                /// sets the height to 180.
                /// </summary>
                bool view_cable = false;
                bool view_tension = false;
                bool view_in = false;
                private void btnIN_Click(object sender, EventArgs e)
                {
                        try
                        {
                                if (!canUpdate) return;

                                // view_in shows pnlIn with the four audio-input boxes. All four
                                // music and aux buttons share this handler, so any of them toggles
                                // the same panel.
                                view_in = !view_in;
                                StructToForm();
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }
                /// <summary>
                /// Shared by all four audio-input check boxes, since FormToStruct rebuilds all of
                /// them at once.
                /// </summary>
                private void cbM1_CheckedChanged(object sender, EventArgs e)
                {
                        try
                        {
                                // Returns while StructToForm sets Checked, so loading the module
                                // into the boxes does not rebuild the devices.
                                if (!canUpdate) return;

                                FormToStruct();
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }
                /// <summary>
                /// Refresh button. It writes the audio inputs, then redraws with canUpdate back to
                /// true, then tells listeners through Add.
                /// </summary>
                private void button1_Click(object sender, EventArgs e)
                {
                        try
                        {
                                if (!canUpdate) return;

                                canUpdate = false;

                                // Unlike the check box handler, this path also redraws the form
                                // and raises Add after RefreshAlert.
                                FormToStruct();

                                canUpdate = true;

                                StructToForm();

                                Add(this, new EventArgs());
                        }
                        catch (Exception ex) { logger.Error(ex.Message); }
                }

                #endregion

                private IContainer components = null;
                /// <summary>
                /// Disposes the designer container when one exists, then lets the base control
                /// dispose itself and its child controls.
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
                /// flpMain stacks pnlLoopMain, pnlTopTensioni, pnlSettings and pnlIn from top to
                /// bottom, which StructToForm relies on when it sizes the control from the shown
                /// panels. Button Tags carry the positions: line positions 0 and 1, inputs 2 to 5.
                /// nudLen.ValueChanged and cbSection.SelectedIndexChanged both go to
                /// nudLen_TextChanged. pnlTopTensioni starts hidden.
                /// </summary>
                private void InitializeComponent()
                {
                        this.label11 = new System.Windows.Forms.Label();
                        this.lblLoop2 = new System.Windows.Forms.Label();
                        this.pnlMain = new System.Windows.Forms.Panel();
                        this.pnlIFMLOOP = new System.Windows.Forms.Panel();
                        this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
                        this.pnlLoopMain = new System.Windows.Forms.Panel();
                        this.button1 = new System.Windows.Forms.Button();
                        this.pnlSelected = new System.Windows.Forms.Panel();
                        this.btnVolt = new System.Windows.Forms.Button();
                        this.label15 = new System.Windows.Forms.Label();
                        this.label14 = new System.Windows.Forms.Label();
                        this.label7 = new System.Windows.Forms.Label();
                        this.label6 = new System.Windows.Forms.Label();
                        this.btnLine2 = new System.Windows.Forms.Button();
                        this.btnMusic1 = new System.Windows.Forms.Button();
                        this.btnMusic2 = new System.Windows.Forms.Button();
                        this.btnAux1 = new System.Windows.Forms.Button();
                        this.btnAux2 = new System.Windows.Forms.Button();
                        this.btnLine1 = new System.Windows.Forms.Button();
                        this.lblIndexNumber1 = new System.Windows.Forms.Label();
                        this.lblIndexNumber0 = new System.Windows.Forms.Label();
                        this.btnCable2 = new System.Windows.Forms.Button();
                        this.btnCable1 = new System.Windows.Forms.Button();
                        this.pnlTopTensioni = new System.Windows.Forms.Panel();
                        this.label2 = new System.Windows.Forms.Label();
                        this.infoALR = new System.Windows.Forms.Label();
                        this.label4 = new System.Windows.Forms.Label();
                        this.infoSTD = new System.Windows.Forms.Label();
                        this.label1 = new System.Windows.Forms.Label();
                        this.infoBattery = new System.Windows.Forms.Label();
                        this.lblCorrenteTot = new System.Windows.Forms.Label();
                        this.infoTotal = new System.Windows.Forms.Label();
                        this.panel1 = new System.Windows.Forms.Panel();
                        this.pnlSettings = new System.Windows.Forms.Panel();
                        this.nudLen = new System.Windows.Forms.NumericUpDown();
                        this.panel3 = new System.Windows.Forms.Panel();
                        this.cbSection = new System.Windows.Forms.ComboBox();
                        this.lblLen = new System.Windows.Forms.Label();
                        this.panel2 = new System.Windows.Forms.Panel();
                        this.lblSection = new System.Windows.Forms.Label();
                        this.textBox2 = new System.Windows.Forms.TextBox();
                        this.pnlIn = new System.Windows.Forms.Panel();
                        this.cbA2 = new System.Windows.Forms.CheckBox();
                        this.cbM2 = new System.Windows.Forms.CheckBox();
                        this.cbA1 = new System.Windows.Forms.CheckBox();
                        this.cbM1 = new System.Windows.Forms.CheckBox();
                        this.panel5 = new System.Windows.Forms.Panel();
                        this.pnlMain.SuspendLayout();
                        this.pnlIFMLOOP.SuspendLayout();
                        this.flpMain.SuspendLayout();
                        this.pnlLoopMain.SuspendLayout();
                        this.pnlSelected.SuspendLayout();
                        this.pnlTopTensioni.SuspendLayout();
                        this.pnlSettings.SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.nudLen)).BeginInit();
                        this.pnlIn.SuspendLayout();
                        this.SuspendLayout();
                        // 
                        // label11
                        // 
                        this.label11.AutoSize = true;
                        this.label11.BackColor = System.Drawing.Color.Gainsboro;
                        this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label11.ForeColor = System.Drawing.Color.Black;
                        this.label11.Location = new System.Drawing.Point(242, 6);
                        this.label11.Name = "label11";
                        this.label11.Size = new System.Drawing.Size(55, 15);
                        this.label11.TabIndex = 61;
                        this.label11.Text = "_Line 1";
                        this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        // 
                        // lblLoop2
                        // 
                        this.lblLoop2.AutoSize = true;
                        this.lblLoop2.BackColor = System.Drawing.Color.Gainsboro;
                        this.lblLoop2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.lblLoop2.ForeColor = System.Drawing.Color.Black;
                        this.lblLoop2.Location = new System.Drawing.Point(242, 118);
                        this.lblLoop2.Name = "lblLoop2";
                        this.lblLoop2.Size = new System.Drawing.Size(55, 15);
                        this.lblLoop2.TabIndex = 62;
                        this.lblLoop2.Text = "_Line 2";
                        this.lblLoop2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        // 
                // pnlMain
                // 
                this.pnlMain.Controls.Add(this.pnlIFMLOOP);
                this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pnlMain.Location = new System.Drawing.Point(0, 0);
                this.pnlMain.Name = "pnlMain";
                this.pnlMain.Size = new System.Drawing.Size(400, 391);
                this.pnlMain.TabIndex = 63;
                        // 
                        // pnlIFMLOOP
                        // 
                        this.pnlIFMLOOP.Controls.Add(this.flpMain);
                        this.pnlIFMLOOP.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.pnlIFMLOOP.Location = new System.Drawing.Point(0, 0);
                        this.pnlIFMLOOP.Name = "pnlIFMLOOP";
                        this.pnlIFMLOOP.Size = new System.Drawing.Size(400, 391);
                        this.pnlIFMLOOP.TabIndex = 67;
                        // 
                        // flpMain
                        // 
                        this.flpMain.Controls.Add(this.pnlLoopMain);
                        this.flpMain.Controls.Add(this.pnlTopTensioni);
                        this.flpMain.Controls.Add(this.pnlSettings);
                        this.flpMain.Controls.Add(this.pnlIn);
                        this.flpMain.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.flpMain.Location = new System.Drawing.Point(0, 0);
                        this.flpMain.Name = "flpMain";
                        this.flpMain.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
                        this.flpMain.Size = new System.Drawing.Size(400, 391);
                        this.flpMain.TabIndex = 66;
                        // 
                        // pnlLoopMain
                        // 
                        this.pnlLoopMain.BackColor = System.Drawing.Color.Gainsboro;
                        this.pnlLoopMain.Controls.Add(this.button1);
                        this.pnlLoopMain.Controls.Add(this.pnlSelected);
                        this.pnlLoopMain.Controls.Add(this.label15);
                        this.pnlLoopMain.Controls.Add(this.label14);
                        this.pnlLoopMain.Controls.Add(this.label7);
                        this.pnlLoopMain.Controls.Add(this.label6);
                        this.pnlLoopMain.Controls.Add(this.btnLine2);
                        this.pnlLoopMain.Controls.Add(this.btnMusic1);
                        this.pnlLoopMain.Controls.Add(this.btnMusic2);
                        this.pnlLoopMain.Controls.Add(this.btnAux1);
                        this.pnlLoopMain.Controls.Add(this.label11);
                        this.pnlLoopMain.Controls.Add(this.btnAux2);
                        this.pnlLoopMain.Controls.Add(this.btnLine1);
                        this.pnlLoopMain.Controls.Add(this.lblIndexNumber1);
                        this.pnlLoopMain.Controls.Add(this.lblIndexNumber0);
                        this.pnlLoopMain.Controls.Add(this.btnCable2);
                        this.pnlLoopMain.Controls.Add(this.lblLoop2);
                        this.pnlLoopMain.Controls.Add(this.btnCable1);
                        this.pnlLoopMain.Location = new System.Drawing.Point(3, 13);
                        this.pnlLoopMain.Name = "pnlLoopMain";
                        this.pnlLoopMain.Size = new System.Drawing.Size(394, 140);
                        this.pnlLoopMain.TabIndex = 60;
                        // 
                        // button1
                        // 
                        this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.button1.BackColor = System.Drawing.Color.Gainsboro;
                        this.button1.BackgroundImage = Properties.Resources.button_refresh;
                        this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        this.button1.FlatAppearance.BorderSize = 0;
                        this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.button1.Location = new System.Drawing.Point(371, 117);
                        this.button1.Name = "button1";
                        this.button1.Size = new System.Drawing.Size(20, 20);
                        this.button1.TabIndex = 83;
                        this.button1.Tag = "0";
                        this.button1.UseVisualStyleBackColor = false;
                        this.button1.Click += new System.EventHandler(this.button1_Click);
                        // 
                        // pnlSelected
                        // 
                        this.pnlSelected.BackColor = System.Drawing.Color.Gold;
                        this.pnlSelected.Controls.Add(this.btnVolt);
                        this.pnlSelected.Location = new System.Drawing.Point(0, 0);
                        this.pnlSelected.Name = "pnlSelected";
                        this.pnlSelected.Padding = new System.Windows.Forms.Padding(2);
                        this.pnlSelected.Size = new System.Drawing.Size(25, 139);
                        this.pnlSelected.TabIndex = 82;
                        // 
                        // btnVolt
                        // 
                        this.btnVolt.BackColor = System.Drawing.Color.Transparent;
                        this.btnVolt.BackgroundImage = Properties.Resources.button_info;
                        this.btnVolt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        this.btnVolt.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.btnVolt.FlatAppearance.BorderSize = 0;
                        this.btnVolt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.btnVolt.Location = new System.Drawing.Point(2, 2);
                        this.btnVolt.Name = "btnVolt";
                        this.btnVolt.Size = new System.Drawing.Size(21, 135);
                        this.btnVolt.TabIndex = 76;
                        this.btnVolt.Tag = "0";
                        this.btnVolt.UseVisualStyleBackColor = false;
                        this.btnVolt.Click += new System.EventHandler(this.btnVolt_Click);
                        // 
                        // label15
                        // 
                        this.label15.BackColor = System.Drawing.Color.Gainsboro;
                        this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
                        this.label15.ForeColor = System.Drawing.Color.Black;
                        this.label15.Location = new System.Drawing.Point(130, 119);
                        this.label15.Name = "label15";
                        this.label15.Size = new System.Drawing.Size(60, 15);
                        this.label15.TabIndex = 75;
                        this.label15.Text = "_Aux2";
                        this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        // 
                        // label14
                        // 
                        this.label14.BackColor = System.Drawing.Color.Gainsboro;
                        this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
                        this.label14.ForeColor = System.Drawing.Color.Black;
                        this.label14.Location = new System.Drawing.Point(130, 5);
                        this.label14.Name = "label14";
                        this.label14.Size = new System.Drawing.Size(60, 15);
                        this.label14.TabIndex = 74;
                        this.label14.Text = "_Music2";
                        this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        // 
                        // label7
                        // 
                        this.label7.BackColor = System.Drawing.Color.Gainsboro;
                        this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
                        this.label7.ForeColor = System.Drawing.Color.Black;
                        this.label7.Location = new System.Drawing.Point(57, 119);
                        this.label7.Name = "label7";
                        this.label7.Size = new System.Drawing.Size(60, 15);
                        this.label7.TabIndex = 73;
                        this.label7.Text = "_Aux1";
                        this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        // 
                        // label6
                        // 
                        this.label6.BackColor = System.Drawing.Color.Gainsboro;
                        this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
                        this.label6.ForeColor = System.Drawing.Color.Black;
                        this.label6.Location = new System.Drawing.Point(57, 5);
                        this.label6.Name = "label6";
                        this.label6.Size = new System.Drawing.Size(60, 15);
                        this.label6.TabIndex = 72;
                        this.label6.Text = "_Music1";
                        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        // 
                        // btnLine2
                        // 
                        this.btnLine2.BackColor = System.Drawing.Color.Gainsboro;
                        this.btnLine2.BackgroundImage = Properties.Resources.button_LAN;
                        this.btnLine2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        this.btnLine2.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
                        this.btnLine2.FlatAppearance.BorderSize = 0;
                        this.btnLine2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.btnLine2.Location = new System.Drawing.Point(238, 71);
                        this.btnLine2.Name = "btnLine2";
                        this.btnLine2.Size = new System.Drawing.Size(44, 44);
                        this.btnLine2.TabIndex = 1;
                        this.btnLine2.Tag = "1";
                        this.btnLine2.UseVisualStyleBackColor = false;
                        this.btnLine2.Click += new System.EventHandler(this.btnLoop_Click);
                        this.btnLine2.MouseLeave += new System.EventHandler(this.btnLoop_MouseLeave);
                        this.btnLine2.MouseHover += new System.EventHandler(this.btnLoop_MouseHover);
                        // 
                        // btnMusic1
                        // 
                        this.btnMusic1.BackColor = System.Drawing.Color.Gainsboro;
                        this.btnMusic1.BackgroundImage = Properties.Resources.button_2_LINE_CON_UP;
                        this.btnMusic1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        this.btnMusic1.FlatAppearance.BorderColor = System.Drawing.Color.LimeGreen;
                        this.btnMusic1.FlatAppearance.BorderSize = 0;
                        this.btnMusic1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.btnMusic1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                        this.btnMusic1.Location = new System.Drawing.Point(73, 23);
                        this.btnMusic1.Name = "btnMusic1";
                        this.btnMusic1.Size = new System.Drawing.Size(44, 44);
                        this.btnMusic1.TabIndex = 71;
                        this.btnMusic1.Tag = "2";
                        this.btnMusic1.UseVisualStyleBackColor = false;
                        this.btnMusic1.Click += new System.EventHandler(this.btnIN_Click);
                        // 
                        // btnMusic2
                        // 
                        this.btnMusic2.BackColor = System.Drawing.Color.Gainsboro;
                        this.btnMusic2.BackgroundImage = Properties.Resources.button_2_LINE_CON_UP;
                        this.btnMusic2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        this.btnMusic2.FlatAppearance.BorderColor = System.Drawing.Color.LimeGreen;
                        this.btnMusic2.FlatAppearance.BorderSize = 0;
                        this.btnMusic2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.btnMusic2.Location = new System.Drawing.Point(130, 23);
                        this.btnMusic2.Name = "btnMusic2";
                        this.btnMusic2.Size = new System.Drawing.Size(44, 44);
                        this.btnMusic2.TabIndex = 70;
                        this.btnMusic2.Tag = "3";
                        this.btnMusic2.UseVisualStyleBackColor = false;
                        this.btnMusic2.Click += new System.EventHandler(this.btnIN_Click);
                        // 
                        // btnAux1
                        // 
                        this.btnAux1.BackColor = System.Drawing.Color.Gainsboro;
                        this.btnAux1.BackgroundImage = Properties.Resources.button_2_LINE_CON;
                        this.btnAux1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        this.btnAux1.FlatAppearance.BorderColor = System.Drawing.Color.LimeGreen;
                        this.btnAux1.FlatAppearance.BorderSize = 0;
                        this.btnAux1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.btnAux1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                        this.btnAux1.Location = new System.Drawing.Point(73, 72);
                        this.btnAux1.Name = "btnAux1";
                        this.btnAux1.Size = new System.Drawing.Size(44, 44);
                        this.btnAux1.TabIndex = 69;
                        this.btnAux1.Tag = "4";
                        this.btnAux1.UseVisualStyleBackColor = false;
                        this.btnAux1.Click += new System.EventHandler(this.btnIN_Click);
                        // 
                        // btnAux2
                        // 
                        this.btnAux2.BackColor = System.Drawing.Color.Gainsboro;
                        this.btnAux2.BackgroundImage = Properties.Resources.button_2_LINE_CON;
                        this.btnAux2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        this.btnAux2.FlatAppearance.BorderColor = System.Drawing.Color.LimeGreen;
                        this.btnAux2.FlatAppearance.BorderSize = 0;
                        this.btnAux2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.btnAux2.Location = new System.Drawing.Point(130, 72);
                        this.btnAux2.Name = "btnAux2";
                        this.btnAux2.Size = new System.Drawing.Size(44, 44);
                        this.btnAux2.TabIndex = 64;
                        this.btnAux2.Tag = "5";
                        this.btnAux2.UseVisualStyleBackColor = false;
                        this.btnAux2.Click += new System.EventHandler(this.btnIN_Click);
                        // 
                        // btnLine1
                        // 
                        this.btnLine1.BackColor = System.Drawing.Color.Gainsboro;
                        this.btnLine1.BackgroundImage = Properties.Resources.button_LAN;
                        this.btnLine1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        this.btnLine1.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
                        this.btnLine1.FlatAppearance.BorderSize = 3;
                        this.btnLine1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.btnLine1.Location = new System.Drawing.Point(238, 23);
                        this.btnLine1.Name = "btnLine1";
                        this.btnLine1.Size = new System.Drawing.Size(44, 44);
                        this.btnLine1.TabIndex = 0;
                        this.btnLine1.Tag = "0";
                        this.btnLine1.UseVisualStyleBackColor = false;
                        this.btnLine1.Click += new System.EventHandler(this.btnLoop_Click);
                        this.btnLine1.MouseLeave += new System.EventHandler(this.btnLoop_MouseLeave);
                        this.btnLine1.MouseHover += new System.EventHandler(this.btnLoop_MouseHover);
                        // 
                        // lblIndexNumber1
                        // 
                        this.lblIndexNumber1.BackColor = System.Drawing.Color.Gainsboro;
                        this.lblIndexNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.lblIndexNumber1.Location = new System.Drawing.Point(288, 74);
                        this.lblIndexNumber1.Name = "lblIndexNumber1";
                        this.lblIndexNumber1.Size = new System.Drawing.Size(90, 17);
                        this.lblIndexNumber1.TabIndex = 68;
                        this.lblIndexNumber1.Text = "...";
                        this.lblIndexNumber1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        // 
                        // lblIndexNumber0
                        // 
                        this.lblIndexNumber0.BackColor = System.Drawing.Color.Gainsboro;
                        this.lblIndexNumber0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.lblIndexNumber0.Location = new System.Drawing.Point(288, 25);
                        this.lblIndexNumber0.Name = "lblIndexNumber0";
                        this.lblIndexNumber0.Size = new System.Drawing.Size(87, 17);
                        this.lblIndexNumber0.TabIndex = 67;
                        this.lblIndexNumber0.Text = "...";
                        this.lblIndexNumber0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        // 
                        // btnCable2
                        // 
                        this.btnCable2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.btnCable2.BackColor = System.Drawing.Color.Gainsboro;
                        this.btnCable2.BackgroundImage = Properties.Resources.button_set_cable;
                        this.btnCable2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        this.btnCable2.FlatAppearance.BorderSize = 0;
                        this.btnCable2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.btnCable2.Location = new System.Drawing.Point(288, 96);
                        this.btnCable2.Name = "btnCable2";
                        this.btnCable2.Size = new System.Drawing.Size(20, 20);
                        this.btnCable2.TabIndex = 64;
                        this.btnCable2.Tag = "1";
                        this.btnCable2.UseVisualStyleBackColor = false;
                        this.btnCable2.Visible = false;
                        this.btnCable2.Click += new System.EventHandler(this.btnCable_Click);
                        // 
                        // btnCable1
                        // 
                        this.btnCable1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        this.btnCable1.BackColor = System.Drawing.Color.Gainsboro;
                        this.btnCable1.BackgroundImage = Properties.Resources.button_set_cable;
                        this.btnCable1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        this.btnCable1.FlatAppearance.BorderSize = 0;
                        this.btnCable1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.btnCable1.Location = new System.Drawing.Point(288, 48);
                        this.btnCable1.Name = "btnCable1";
                        this.btnCable1.Size = new System.Drawing.Size(20, 20);
                        this.btnCable1.TabIndex = 63;
                        this.btnCable1.Tag = "0";
                        this.btnCable1.UseVisualStyleBackColor = false;
                        this.btnCable1.Visible = false;
                        this.btnCable1.Click += new System.EventHandler(this.btnCable_Click);
                        // 
                        // pnlTopTensioni
                        // 
                        this.pnlTopTensioni.Controls.Add(this.label2);
                        this.pnlTopTensioni.Controls.Add(this.infoALR);
                        this.pnlTopTensioni.Controls.Add(this.label4);
                        this.pnlTopTensioni.Controls.Add(this.infoSTD);
                        this.pnlTopTensioni.Controls.Add(this.label1);
                        this.pnlTopTensioni.Controls.Add(this.infoBattery);
                        this.pnlTopTensioni.Controls.Add(this.lblCorrenteTot);
                        this.pnlTopTensioni.Controls.Add(this.infoTotal);
                        this.pnlTopTensioni.Controls.Add(this.panel1);
                        this.pnlTopTensioni.Location = new System.Drawing.Point(3, 159);
                        this.pnlTopTensioni.Name = "pnlTopTensioni";
                        this.pnlTopTensioni.Size = new System.Drawing.Size(394, 85);
                        this.pnlTopTensioni.TabIndex = 65;
                        this.pnlTopTensioni.Visible = false;
                        // 
                        // label2
                        // 
                        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label2.Location = new System.Drawing.Point(196, 42);
                        this.label2.Name = "label2";
                        this.label2.Size = new System.Drawing.Size(141, 17);
                        this.label2.TabIndex = 101;
                        this.label2.Text = "_Consumo Alarm";
                        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // 
                        // infoALR
                        // 
                        this.infoALR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.infoALR.Location = new System.Drawing.Point(196, 58);
                        this.infoALR.Name = "infoALR";
                        this.infoALR.Size = new System.Drawing.Size(141, 17);
                        this.infoALR.TabIndex = 100;
                        this.infoALR.Text = "...";
                        this.infoALR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // 
                        // label4
                        // 
                        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label4.Location = new System.Drawing.Point(195, 8);
                        this.label4.Name = "label4";
                        this.label4.Size = new System.Drawing.Size(141, 17);
                        this.label4.TabIndex = 99;
                        this.label4.Text = "_Consumo StBy";
                        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // 
                        // infoSTD
                        // 
                        this.infoSTD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.infoSTD.Location = new System.Drawing.Point(195, 24);
                        this.infoSTD.Name = "infoSTD";
                        this.infoSTD.Size = new System.Drawing.Size(141, 17);
                        this.infoSTD.TabIndex = 98;
                        this.infoSTD.Text = "...";
                        this.infoSTD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // 
                        // label1
                        // 
                        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label1.Location = new System.Drawing.Point(15, 42);
                        this.label1.Name = "label1";
                        this.label1.Size = new System.Drawing.Size(179, 17);
                        this.label1.TabIndex = 97;
                        this.label1.Text = "_Capacità Totale Batterie";
                        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // 
                        // infoBattery
                        // 
                        this.infoBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.infoBattery.Location = new System.Drawing.Point(15, 58);
                        this.infoBattery.Name = "infoBattery";
                        this.infoBattery.Size = new System.Drawing.Size(179, 17);
                        this.infoBattery.TabIndex = 96;
                        this.infoBattery.Text = "...";
                        this.infoBattery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // 
                        // lblCorrenteTot
                        // 
                        this.lblCorrenteTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.lblCorrenteTot.Location = new System.Drawing.Point(14, 8);
                        this.lblCorrenteTot.Name = "lblCorrenteTot";
                        this.lblCorrenteTot.Size = new System.Drawing.Size(179, 17);
                        this.lblCorrenteTot.TabIndex = 95;
                        this.lblCorrenteTot.Text = "_Corrente Totale Disponibile";
                        this.lblCorrenteTot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // 
                        // infoTotal
                        // 
                        this.infoTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.infoTotal.Location = new System.Drawing.Point(14, 24);
                        this.infoTotal.Name = "infoTotal";
                        this.infoTotal.Size = new System.Drawing.Size(179, 17);
                        this.infoTotal.TabIndex = 94;
                        this.infoTotal.Text = "...";
                        this.infoTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // 
                        // panel1
                        // 
                        this.panel1.BackColor = System.Drawing.Color.Gold;
                        this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
                        this.panel1.Location = new System.Drawing.Point(0, 81);
                        this.panel1.Name = "panel1";
                        this.panel1.Padding = new System.Windows.Forms.Padding(2);
                        this.panel1.Size = new System.Drawing.Size(394, 4);
                        this.panel1.TabIndex = 83;
                        // 
                        // pnlSettings
                        // 
                        this.pnlSettings.Controls.Add(this.nudLen);
                        this.pnlSettings.Controls.Add(this.panel3);
                        this.pnlSettings.Controls.Add(this.cbSection);
                        this.pnlSettings.Controls.Add(this.lblLen);
                        this.pnlSettings.Controls.Add(this.panel2);
                        this.pnlSettings.Controls.Add(this.lblSection);
                        this.pnlSettings.Controls.Add(this.textBox2);
                        this.pnlSettings.Location = new System.Drawing.Point(3, 250);
                        this.pnlSettings.Name = "pnlSettings";
                        this.pnlSettings.Size = new System.Drawing.Size(394, 65);
                        this.pnlSettings.TabIndex = 63;
                        // 
                        // nudLen
                        // 
                        this.nudLen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
                        this.nudLen.Location = new System.Drawing.Point(123, 32);
                        this.nudLen.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
                        this.nudLen.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
                        this.nudLen.Name = "nudLen";
                        this.nudLen.Size = new System.Drawing.Size(185, 21);
                        this.nudLen.TabIndex = 86;
                        this.nudLen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
                        this.nudLen.ValueChanged += new System.EventHandler(this.nudLen_TextChanged);
                        // 
                        // panel3
                        // 
                        this.panel3.BackColor = System.Drawing.Color.Gold;
                        this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
                        this.panel3.Location = new System.Drawing.Point(0, 61);
                        this.panel3.Name = "panel3";
                        this.panel3.Padding = new System.Windows.Forms.Padding(2);
                        this.panel3.Size = new System.Drawing.Size(394, 4);
                        this.panel3.TabIndex = 84;
                        // 
                        // cbSection
                        // 
                        this.cbSection.FormattingEnabled = true;
                        this.cbSection.Location = new System.Drawing.Point(123, 6);
                        this.cbSection.Name = "cbSection";
                        this.cbSection.Size = new System.Drawing.Size(185, 21);
                        this.cbSection.TabIndex = 4;
                        this.cbSection.SelectedIndexChanged += new System.EventHandler(this.nudLen_TextChanged);
                        // 
                        // lblLen
                        // 
                        this.lblLen.Location = new System.Drawing.Point(11, 31);
                        this.lblLen.Name = "lblLen";
                        this.lblLen.Size = new System.Drawing.Size(111, 23);
                        this.lblLen.TabIndex = 3;
                        this.lblLen.Text = "_Lunghezza Cavo";
                        this.lblLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        // 
                        // panel2
                        // 
                        this.panel2.Location = new System.Drawing.Point(314, 6);
                        this.panel2.Name = "panel2";
                        this.panel2.Size = new System.Drawing.Size(46, 46);
                        this.panel2.TabIndex = 2;
                        // 
                        // lblSection
                        // 
                        this.lblSection.Location = new System.Drawing.Point(11, 5);
                        this.lblSection.Name = "lblSection";
                        this.lblSection.Size = new System.Drawing.Size(111, 23);
                        this.lblSection.TabIndex = 0;
                        this.lblSection.Text = "_Tipo Cavo";
                        this.lblSection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        // 
                        // textBox2
                        // 
                        this.textBox2.Location = new System.Drawing.Point(123, 6);
                        this.textBox2.Name = "textBox2";
                        this.textBox2.Size = new System.Drawing.Size(100, 20);
                        this.textBox2.TabIndex = 5;
                        // 
                        // pnlIn
                        // 
                        this.pnlIn.Controls.Add(this.cbA2);
                        this.pnlIn.Controls.Add(this.cbM2);
                        this.pnlIn.Controls.Add(this.cbA1);
                        this.pnlIn.Controls.Add(this.cbM1);
                        this.pnlIn.Controls.Add(this.panel5);
                        this.pnlIn.Location = new System.Drawing.Point(3, 321);
                        this.pnlIn.Name = "pnlIn";
                        this.pnlIn.Size = new System.Drawing.Size(394, 65);
                        this.pnlIn.TabIndex = 85;
                        // 
                        // cbA2
                        // 
                        this.cbA2.Location = new System.Drawing.Point(197, 35);
                        this.cbA2.Name = "cbA2";
                        this.cbA2.RightToLeft = System.Windows.Forms.RightToLeft.No;
                        this.cbA2.Size = new System.Drawing.Size(171, 17);
                        this.cbA2.TabIndex = 88;
                        this.cbA2.Text = "_Aux2";
                        this.cbA2.UseVisualStyleBackColor = true;
                        this.cbA2.CheckedChanged += new System.EventHandler(this.cbM1_CheckedChanged);
                        // 
                        // cbM2
                        // 
                        this.cbM2.Location = new System.Drawing.Point(197, 12);
                        this.cbM2.Name = "cbM2";
                        this.cbM2.RightToLeft = System.Windows.Forms.RightToLeft.No;
                        this.cbM2.Size = new System.Drawing.Size(171, 17);
                        this.cbM2.TabIndex = 87;
                        this.cbM2.Text = "_Music2";
                        this.cbM2.UseVisualStyleBackColor = true;
                        this.cbM2.CheckedChanged += new System.EventHandler(this.cbM1_CheckedChanged);
                        // 
                        // cbA1
                        // 
                        this.cbA1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                        this.cbA1.Location = new System.Drawing.Point(16, 35);
                        this.cbA1.Name = "cbA1";
                        this.cbA1.RightToLeft = System.Windows.Forms.RightToLeft.No;
                        this.cbA1.Size = new System.Drawing.Size(171, 17);
                        this.cbA1.TabIndex = 86;
                        this.cbA1.Text = "_Aux1";
                        this.cbA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        this.cbA1.UseVisualStyleBackColor = true;
                        this.cbA1.CheckedChanged += new System.EventHandler(this.cbM1_CheckedChanged);
                        // 
                        // cbM1
                        // 
                        this.cbM1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                        this.cbM1.Location = new System.Drawing.Point(16, 12);
                        this.cbM1.Name = "cbM1";
                        this.cbM1.RightToLeft = System.Windows.Forms.RightToLeft.No;
                        this.cbM1.Size = new System.Drawing.Size(171, 17);
                        this.cbM1.TabIndex = 85;
                        this.cbM1.Text = "_Music1";
                        this.cbM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        this.cbM1.UseVisualStyleBackColor = true;
                        this.cbM1.CheckedChanged += new System.EventHandler(this.cbM1_CheckedChanged);
                        // 
                        // panel5
                        // 
                        this.panel5.BackColor = System.Drawing.Color.Gold;
                        this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
                        this.panel5.Location = new System.Drawing.Point(0, 61);
                        this.panel5.Name = "panel5";
                        this.panel5.Padding = new System.Windows.Forms.Padding(2);
                        this.panel5.Size = new System.Drawing.Size(394, 4);
                        this.panel5.TabIndex = 84;
                        // 
                        // cfModuleIFAMEVAC
                        // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.Controls.Add(this.pnlMain);
                        this.Name = "cfModuleIFAMEVAC";
                        this.Size = new System.Drawing.Size(400, 391);
                        this.Load += new System.EventHandler(this.cfCluster_Load);
                        this.pnlMain.ResumeLayout(false);
                        this.pnlIFMLOOP.ResumeLayout(false);
                        this.flpMain.ResumeLayout(false);
                        this.pnlLoopMain.ResumeLayout(false);
                        this.pnlLoopMain.PerformLayout();
                        this.pnlSelected.ResumeLayout(false);
                        this.pnlTopTensioni.ResumeLayout(false);
                        this.pnlSettings.ResumeLayout(false);
                        this.pnlSettings.PerformLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.nudLen)).EndInit();
                        this.pnlIn.ResumeLayout(false);
                        this.ResumeLayout(false);

                }
                /// <summary>
                /// Line buttons. Their Tags "0" and "1" are the positions used by btnLoop_Click and
                /// the hover preview.
                /// </summary>
                private Button btnLine1;
                private Button btnLine2;
                private Label label11;
                private Label lblLoop2;
                private Panel pnlMain;
                private Panel pnlLoopMain;
                /// <summary>
                /// Both cable buttons share btnCable_Click. StructToForm shows only the one whose
                /// Tag equals the selected line.
                /// </summary>
                private Button btnCable1;
                private Button btnCable2;
                private Panel pnlIFMLOOP;
                private Panel pnlTopTensioni;
                private Label lblIndexNumber1;
                private Label lblIndexNumber0;
                private Panel pnlSettings;
                private ComboBox cbSection;
                private Label lblLen;
                private Panel panel2;
                private Label lblSection;
                private TextBox textBox2;
                /// <summary>
                /// Music and aux buttons. Their Tags 2 to 5 match the audio-input positions, but
                /// their click handler only toggles pnlIn.
                /// </summary>
                private Button btnAux2;
                private Button btnMusic1;
                private Button btnMusic2;
                private Button btnAux1;
                private Label label15;
                private Label label14;
                private Label label7;
                private Label label6;
                private FlowLayoutPanel flpMain;
                private Button btnVolt;
                private Panel pnlSelected;
                private Panel panel1;
                private Panel panel3;
                private Panel pnlIn;
                /// <summary>
                /// Check boxes for Aux2, Music2, Aux1 and Music1, all wired to cbM1_CheckedChanged.
                /// </summary>
                private CheckBox cbA2;
                private CheckBox cbM2;
                private CheckBox cbA1;
                private CheckBox cbM1;
                private Panel panel5;
                private Button button1;
                private Label label2;
                private Label infoALR;
                private Label label4;
                private Label infoSTD;
                private Label label1;
                private Label infoBattery;
                private Label lblCorrenteTot;
                private Label infoTotal;
                /// <summary>
                /// Limited to 1 to 500 and starting at 1. Its ValueChanged goes to
                /// nudLen_TextChanged.
                /// </summary>
                private NumericUpDown nudLen;
        }
}
