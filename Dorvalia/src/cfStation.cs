/*
 * Shows one FD_Station as a WinForms panel. The layout is picked by the station's family, and each
 * occupied module slot is painted with the image that fdStatic.CodeInfo returns for that module's
 * code. The constructor gathers the slot buttons into four lists in which a button's index is the
 * i_position of the module drawn on it. StructToForm resets every slot to its empty picture and
 * repaints it from the station data. It then highlights the selected module, sizes the control by
 * its cabinet count and raises the alert and module refresh events. The click handlers change the
 * station data, or the shared selection in RAM_Globale, and every method with a body catches its
 * exceptions and logs only their message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NLog;
using Rectangle = System.Drawing.Rectangle;

namespace Dorvalia
{
    public partial class cfStation : UserControl
    {
        /// <summary>
        /// The station this control draws and edits. It is set once in the constructor, and
        /// StructToForm and the add handlers read and change it directly. Some branches of
        /// StructToForm read RAM_Globale.Instance.currentStation instead.
        /// </summary>
        public FD_Station Station;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnBord7_0;
        private System.Windows.Forms.Button btnBord6_0;
        private System.Windows.Forms.Button btnBord4_0;
        private System.Windows.Forms.Button btnBord3_0;
        private System.Windows.Forms.Button btnBord8_0;
        private System.Windows.Forms.Button btnBord5_0;
        private System.Windows.Forms.Button btnBord2_0;
        private System.Windows.Forms.Button btnBord1_0;
        private System.Windows.Forms.Button btnDownCase_0;
        private System.Windows.Forms.Button btnUpCase_0;
        private System.Windows.Forms.PictureBox pcbCab0;
        private System.Windows.Forms.Button btnBord7_1;
        private System.Windows.Forms.Button btnBord6_1;
        private System.Windows.Forms.Button btnBord4_1;
        private System.Windows.Forms.Button btnBord3_1;
        private System.Windows.Forms.Button btnBord8_1;
        private System.Windows.Forms.Button btnBord5_1;
        private System.Windows.Forms.Button btnBord2_1;
        private System.Windows.Forms.Button btnBord1_1;
        private System.Windows.Forms.Button btnDownCase_1;
        private System.Windows.Forms.Button btnUpCase_1;
        private System.Windows.Forms.PictureBox pcbCab1;
        private System.Windows.Forms.Button btnBord7_2;
        private System.Windows.Forms.Button btnBord6_2;
        private System.Windows.Forms.Button btnBord4_2;
        private System.Windows.Forms.Button btnBord3_2;
        private System.Windows.Forms.Button btnBord8_2;
        private System.Windows.Forms.Button btnBord5_2;
        private System.Windows.Forms.Button btnBord2_2;
        private System.Windows.Forms.Button btnBord1_2;
        private System.Windows.Forms.Button btnDownCase_2;
        private System.Windows.Forms.Button btnUpCase_2;
        private System.Windows.Forms.PictureBox pcbCab2;
        private System.Windows.Forms.Button btnBord7_3;
        private System.Windows.Forms.Button btnBord6_3;
        private System.Windows.Forms.Button btnBord4_3;
        private System.Windows.Forms.Button btnBord3_3;
        private System.Windows.Forms.Button btnBord8_3;
        private System.Windows.Forms.Button btnBord5_3;
        private System.Windows.Forms.Button btnBord2_3;
        private System.Windows.Forms.Button btnBord1_3;
        private System.Windows.Forms.Button btnDownCase_3;
        private System.Windows.Forms.Button btnUpCase_3;
        private System.Windows.Forms.PictureBox pcbCab3;
        private System.Windows.Forms.Panel pnlMAX;
        private System.Windows.Forms.Button btnAddPRCAB2;
        private System.Windows.Forms.Panel pnlCOMPACT;
        private System.Windows.Forms.Panel pnlFront;
        private System.Windows.Forms.Button btnAddModule0;
        private System.Windows.Forms.Button btnAddPRCAB3;
        private System.Windows.Forms.Button btnAddPRCAB4;
        private System.Windows.Forms.Panel pnlUltra;
        private System.Windows.Forms.Button btnUBord4_3;
        private System.Windows.Forms.Button btnUBord5_2;
        private System.Windows.Forms.Button btnUBord3_3;
        private System.Windows.Forms.Button btnUBord6_1;
        private System.Windows.Forms.Button btnUBord9_2;
        private System.Windows.Forms.Button btnUBord4_2;
        private System.Windows.Forms.Button btnUBord8_2;
        private System.Windows.Forms.Button btnUBord7_0;
        private System.Windows.Forms.Button btnUBord5_3;
        private System.Windows.Forms.Button btnUBord2_2;
        private System.Windows.Forms.Button btnUBord2_3;
        private System.Windows.Forms.Button btnUBord5_1;
        private System.Windows.Forms.Button btnUBord7_2;
        private System.Windows.Forms.Button btnUBord9_1;
        private System.Windows.Forms.Button btnUBord1_3;
        private System.Windows.Forms.Button btnU1Case_3;
        private System.Windows.Forms.Button btnUBord6_2;
        private System.Windows.Forms.Button btnU2Case_3;
        private System.Windows.Forms.Button btnUBord3_1;
        private System.Windows.Forms.PictureBox pcbUCab3;
        private System.Windows.Forms.Button btnUBord3_2;
        private System.Windows.Forms.Button btnUBord6_0;
        private System.Windows.Forms.Button btnUBord8_1;
        private System.Windows.Forms.Button btnUBord2_1;
        private System.Windows.Forms.Button btnUBord1_2;
        private System.Windows.Forms.Button btnU3Case_2;
        private System.Windows.Forms.Button btnUBord7_1;
        private System.Windows.Forms.Button btnU1Case_2;
        private System.Windows.Forms.Button btnUBord4_0;
        private System.Windows.Forms.PictureBox pcbUCab2;
        private System.Windows.Forms.Button btnUBord4_1;
        private System.Windows.Forms.Button btnUBord9_0;
        private System.Windows.Forms.Button btnUBord3_0;
        private System.Windows.Forms.Button btnUBord1_1;
        private System.Windows.Forms.Button btnU3Case_1;
        private System.Windows.Forms.Button btnUBord8_0;
        private System.Windows.Forms.Button btnU1Case_1;
        private System.Windows.Forms.Button btnUBord5_0;
        private System.Windows.Forms.PictureBox pcbUCab1;
        private System.Windows.Forms.Button btnUBord2_0;
        private System.Windows.Forms.Button btnUBord1_0;
        private System.Windows.Forms.Button btnU2Case_0;
        private System.Windows.Forms.PictureBox pcbUCab0;
        private System.Windows.Forms.Button btnU3Case_0;
        private System.Windows.Forms.Button btnU3Case_3;
        private System.Windows.Forms.Button btnU2Case_2;
        private System.Windows.Forms.Button btnU2Case_1;
        private System.Windows.Forms.Button btnUBord8_3;
        private System.Windows.Forms.Button btnUBord7_3;
        private System.Windows.Forms.Button btnUBord9_3;
        private System.Windows.Forms.Button btnUBord6_3;
        private System.Windows.Forms.Button bntCLoop;
        private System.Windows.Forms.Button btnCio;
        private System.Windows.Forms.Button btnCPSU;
        private System.Windows.Forms.FlowLayoutPanel pnlREPEATER;
        private System.Windows.Forms.Button btnInfoMAX;
        private System.Windows.Forms.Button btnAddModule1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        public System.Windows.Forms.ContextMenuStrip cmbMenu;
        private System.Windows.Forms.ToolStripMenuItem cmbiDel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnU1Case_0;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.Button btnAddUPRCAB3;
        private System.Windows.Forms.Button btnAddUPRCAB2;
        private System.Windows.Forms.Button btnAddUPRCAB4;

        /// <summary>
        /// Every catch block in this control writes only err.Message here. The stack trace is lost,
        /// and the method simply stops at the failing step.
        /// </summary>
        internal NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// Each event starts with an empty handler, so it can be raised without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event EventHandlerLoadAll EV_RefreshAll = (a, b) => { };
        public event EventHandlerLoadAllert EV_RefreshAlert = (a, b) => { };
        public event EventHandlerLoadModule EV_RefreshModule = (a, b) => { };
        public event EventHandlerLoadAccessory EV_RefreshAccessory = (a, b) => { };
        /// <summary>
        /// The four slot lists map a module position to its button by list index. The constructor
        /// fills them in a fixed order, and StructToForm indexes them with i_position, so the order
        /// of the Add calls is part of the data format.
        /// </summary>
        private List<Control> fpmModules = new List<Control>();
        private List<Control> ifmModules = new List<Control>();
        private List<Control> ifamModules = new List<Control>();
        private List<Control> fpamModules = new List<Control>();
        /// <summary>
        /// Builds the control for the given station and records the slot buttons, without drawing
        /// anything. Drawing waits for the load handler, or for an explicit StructToForm call.
        /// </summary>
        public cfStation(FD_Station ce)
        {
            try
            {
                // Must run before the lists are filled. Until InitializeComponent creates the
                // buttons, the fields are null and the lists would hold nulls.
                InitializeComponent();
                Station = ce;
                // ifmModules holds four rows of eight buttons, so position p maps to row p / 8 and
                // button number p % 8 + 1. For example, position 10 gives row 1, entry 2, which is
                // btnBord3_1. The list has 32 entries, so positions 0 to 31 are valid.
                ifmModules.Add(btnBord1_0);
                ifmModules.Add(btnBord2_0);
                ifmModules.Add(btnBord3_0);
                ifmModules.Add(btnBord4_0);
                ifmModules.Add(btnBord5_0);
                ifmModules.Add(btnBord6_0);
                ifmModules.Add(btnBord7_0);
                ifmModules.Add(btnBord8_0);

                ifmModules.Add(btnBord1_1);
                ifmModules.Add(btnBord2_1);
                ifmModules.Add(btnBord3_1);
                ifmModules.Add(btnBord4_1);
                ifmModules.Add(btnBord5_1);
                ifmModules.Add(btnBord6_1);
                ifmModules.Add(btnBord7_1);
                ifmModules.Add(btnBord8_1);

                ifmModules.Add(btnBord1_2);
                ifmModules.Add(btnBord2_2);
                ifmModules.Add(btnBord3_2);
                ifmModules.Add(btnBord4_2);
                ifmModules.Add(btnBord5_2);
                ifmModules.Add(btnBord6_2);
                ifmModules.Add(btnBord7_2);
                ifmModules.Add(btnBord8_2);

                ifmModules.Add(btnBord1_3);
                ifmModules.Add(btnBord2_3);
                ifmModules.Add(btnBord3_3);
                ifmModules.Add(btnBord4_3);
                ifmModules.Add(btnBord5_3);
                ifmModules.Add(btnBord6_3);
                ifmModules.Add(btnBord7_3);
                ifmModules.Add(btnBord8_3);

                // fpmModules pairs the UpCase and DownCase buttons per row. Even indices are
                // UpCase and odd ones are DownCase, so position 3 gives btnDownCase_1.
                fpmModules.Add(btnUpCase_0);
                fpmModules.Add(btnDownCase_0);
                fpmModules.Add(btnUpCase_1);
                fpmModules.Add(btnDownCase_1);
                fpmModules.Add(btnUpCase_2);
                fpmModules.Add(btnDownCase_2);
                fpmModules.Add(btnUpCase_3);
                fpmModules.Add(btnDownCase_3);

                // ifamModules holds four rows of nine buttons, 36 in all. Position p gives row p /
                // 9 and button number p % 9 + 1, so position 10 gives btnUBord2_1.
                ifamModules.Add(btnUBord1_0);
                ifamModules.Add(btnUBord2_0);
                ifamModules.Add(btnUBord3_0);
                ifamModules.Add(btnUBord4_0);
                ifamModules.Add(btnUBord5_0);
                ifamModules.Add(btnUBord6_0);
                ifamModules.Add(btnUBord7_0);
                ifamModules.Add(btnUBord8_0);
                ifamModules.Add(btnUBord9_0);

                ifamModules.Add(btnUBord1_1);
                ifamModules.Add(btnUBord2_1);
                ifamModules.Add(btnUBord3_1);
                ifamModules.Add(btnUBord4_1);
                ifamModules.Add(btnUBord5_1);
                ifamModules.Add(btnUBord6_1);
                ifamModules.Add(btnUBord7_1);
                ifamModules.Add(btnUBord8_1);
                ifamModules.Add(btnUBord9_1);

                ifamModules.Add(btnUBord1_2);
                ifamModules.Add(btnUBord2_2);
                ifamModules.Add(btnUBord3_2);
                ifamModules.Add(btnUBord4_2);
                ifamModules.Add(btnUBord5_2);
                ifamModules.Add(btnUBord6_2);
                ifamModules.Add(btnUBord7_2);
                ifamModules.Add(btnUBord8_2);
                ifamModules.Add(btnUBord9_2);

                ifamModules.Add(btnUBord1_3);
                ifamModules.Add(btnUBord2_3);
                ifamModules.Add(btnUBord3_3);
                ifamModules.Add(btnUBord4_3);
                ifamModules.Add(btnUBord5_3);
                ifamModules.Add(btnUBord6_3);
                ifamModules.Add(btnUBord7_3);
                ifamModules.Add(btnUBord8_3);
                ifamModules.Add(btnUBord9_3);


                // fpamModules pairs U1Case and U2Case per row in the same way, eight in all. The
                // btnU3Case buttons are in no list, and only btnU3Case_0 gets its image set, by
                // StructToForm.
                fpamModules.Add(btnU1Case_0);
                fpamModules.Add(btnU2Case_0);
                fpamModules.Add(btnU1Case_1);
                fpamModules.Add(btnU2Case_1);
                fpamModules.Add(btnU1Case_2);
                fpamModules.Add(btnU2Case_2);
                fpamModules.Add(btnU1Case_3);
                fpamModules.Add(btnU2Case_3);
            }
            catch (Exception err)
            {
                // If the constructor fails partway, the lists stay partly filled. Later indexing
                // by position can then go past their end, and the catch in that method logs the
                // error.
                logger.Error(err.Message);
            }
        }

        /// <summary>
        /// Translates the captions of every control under pnlMain, and of the context menu, through
        /// the shared dictionary. Only after that does it draw the station.
        /// </summary>
        private void cfCluster_Load(object sender, EventArgs e)
        {
            try
            {
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
                fdFunction.SET_TraductionToControl(cmbMenu, RAM_Globale.Instance.i_Dictionary);
                // Runs after translation. StructToForm sets only images, colours, visibility and
                // height, so it does not overwrite the translated text.
                StructToForm();
            }
            catch (System.Exception err)
            {
                logger.Error(err.Message);
            }
        }

        /// <summary>
        /// Rebuilds the whole view from the station data, and can be called again after any change.
        /// Each call first puts every slot and add button back to its default, then reapplies the
        /// current data, so a module or cabinet that no longer exists leaves nothing behind. An
        /// exception at any step stops the rest, including the two events raised at the end.
        /// </summary>
        public void StructToForm()
        {
            try
            {
                var i = 0;
                // All six add-cabinet buttons are shown again here, and the cabinet count switch
                // below hides them again as needed. Without this reset, a button hidden on an
                // earlier call would stay hidden.
                btnAddUPRCAB2.Visible = true;
                btnAddUPRCAB3.Visible = true;
                btnAddUPRCAB4.Visible = true;
                btnAddPRCAB2.Visible = true;
                btnAddPRCAB3.Visible = true;
                btnAddPRCAB4.Visible = true;

                foreach (Control c in ifmModules)
                {
                    ((Button)c).BackgroundImage = Properties.Resources.cabinet_slot_vuota;
                }
                // The loop variable is typed Button, so each entry is cast. Each entry needs a
                // Tag, because ToString on a null Tag throws and the catch ends the redraw. A slot
                // tagged PSU starts with the cabinet_cpu_new image, and every other slot starts
                // empty.
                foreach (Button c in ifamModules)
                {
                    c.BackgroundImage = c.Tag.ToString() == "PSU" ? Properties.Resources.cabinet_cpu_new : Properties.Resources.cabinet_slot_vuota;
                }


                foreach (Control c in fpmModules)
                {
                    ((Button)c).BackgroundImage = Properties.Resources.cabinet_FPMEMPTY;
                }

                foreach (Control c in fpamModules)
                {
                    ((Button)c).BackgroundImage = Properties.Resources.cabinet_FPMEMPTY;
                }


                // Only the four families with cases here change the layout. Any other family
                // leaves all panels in their designer state and only raises the two events.
                switch (Station.i_family)
                {
                    case fdEnum.Family_Prod.MAX:
                        pnlMAX.Visible = true;
                        // The MAX cabinets and slots are drawn only when some station is selected
                        // globally, even though the data comes from Station. With no selection,
                        // pnlMAX is shown with only the reset images.
                        if (RAM_Globale.Instance.currentStation != null)
                        {
                            // Each cabinet gets cabinet_vuota_R when the code is PREVIDIA216R, and
                            // cabinet_vuota for every other code.
                            pcbCab0.BackgroundImage = Station.i_code != fdEnum.Codice_Prodotto.PREVIDIA216R ? Properties.Resources.cabinet_vuota : Properties.Resources.cabinet_vuota_R;
                            pcbCab1.BackgroundImage = Station.i_code != fdEnum.Codice_Prodotto.PREVIDIA216R ? Properties.Resources.cabinet_vuota : Properties.Resources.cabinet_vuota_R;
                            pcbCab2.BackgroundImage = Station.i_code != fdEnum.Codice_Prodotto.PREVIDIA216R ? Properties.Resources.cabinet_vuota : Properties.Resources.cabinet_vuota_R;
                            pcbCab3.BackgroundImage = Station.i_code != fdEnum.Codice_Prodotto.PREVIDIA216R ? Properties.Resources.cabinet_vuota : Properties.Resources.cabinet_vuota_R;


                            {
                                // In a MAX station, only IFM modules below position 100 are drawn
                                // into the IFM slots. A position from 32 to 99 is past the end of
                                // the list, so it throws and is logged, and the steps after it are
                                // skipped.
                                foreach (var m in Station.ls_Modules)
                                {
                                    if (m.i_type == fdEnum.Type_Prod.IFM && m.i_position < 100)
                                    {
                                        ifmModules[m.i_position].BackgroundImage = new fdStatic.CodeInfo(m.i_code).image;
                                    }
                                }
                                // A second pass over the same module list places FPM modules on
                                // the front buttons. Their positions index the eight-entry
                                // fpmModules list.
                                foreach (var devMod in Station.ls_Modules)
                                {
                                    if (devMod.i_type == fdEnum.Type_Prod.FPM && devMod.i_position < 100)
                                    {
                                        fpmModules[devMod.i_position].BackgroundImage = new fdStatic.CodeInfo(devMod.i_code).image;
                                    }
                                }


                                i = 0;

                                // Highlights the slot whose index equals the selected module's
                                // i_position, and clears the highlight from all others. Only the
                                // position is compared, so a selected module from another station
                                // or type at the same position is also highlighted. With no
                                // selected module, the loop stops at once and the old BackColor
                                // values stay.
                                foreach (Control b in ifmModules)
                                {
                                    if (RAM_Globale.Instance.currentModule == null)
                                    {
                                        break;
                                    }

                                    b.BackColor = RAM_Globale.Instance.currentModule.i_position == i ? Color.LightBlue : Color.Transparent;
                                    i++;
                                }
                                // The number of PRCAB and PRCABR devices sets the height and
                                // decides which add-cabinet buttons are still offered. For
                                // example, a count of 2 gives a height of 1022 and hides the
                                // buttons for cabinets 2 and 3. A count above 3 matches no case,
                                // so the height keeps its last value and all three buttons stay
                                // visible from the reset above.
                                switch (Station.GET_DeviceListByCode(fdEnum.Codice_Prodotto.PRCAB).Count+ Station.GET_DeviceListByCode(fdEnum.Codice_Prodotto.PRCABR).Count)
                                {
                                    case 0:
                                        Height = 350;
                                        break;
                                    case 1:
                                        Height = 683;
                                        btnAddPRCAB2.Visible = false;

                                        break;
                                    case 2:
                                        Height = 1022;
                                        btnAddPRCAB2.Visible = false;
                                        btnAddPRCAB3.Visible = false;
                                        break;
                                    case 3:
                                        Height = 1355;
                                        btnAddPRCAB2.Visible = false;
                                        btnAddPRCAB3.Visible = false;
                                        btnAddPRCAB4.Visible = false;
                                        break;
                                }

                            }
                        }
                        break;
                    case fdEnum.Family_Prod.COMPACT:
                        {
                            pnlCOMPACT.Visible = true;
                            // The front panel shows the image for the station's own code, and the
                            // module buttons are drawn on top of it.
                            pnlFront.BackgroundImage = new fdStatic.CodeInfo(Station.i_code).image;
                            Height = 235;
                            // Compact modules are looked up at positions 4 and 5 in the globally
                            // selected station, not in Station. If no station is selected, this
                            // throws and is logged. Find returns the first match, so a duplicate
                            // position shows only its first module.
                            var moduleC0 = RAM_Globale.Instance.currentStation.ls_Modules.Find(xx => xx.i_position == 4);
                            var moduleC1 = RAM_Globale.Instance.currentStation.ls_Modules.Find(xx => xx.i_position == 5);
                            // The four branches come down to one rule for each button. If a module
                            // is found at its position, the button shows that module's code image,
                            // and otherwise it shows cabinet_C_new.
                            if (moduleC0 != null)
                            {
                                if (moduleC1 != null)
                                {
                                    btnAddModule0.BackgroundImage = new fdStatic.CodeInfo(moduleC0.i_code).image;
                                    btnAddModule1.BackgroundImage = new fdStatic.CodeInfo(moduleC1.i_code).image;
                                }
                                else
                                {
                                    btnAddModule0.BackgroundImage = new fdStatic.CodeInfo(moduleC0.i_code).image;
                                    btnAddModule1.BackgroundImage = Properties.Resources.cabinet_C_new;
                                }
                            }
                            else
                            {
                                if (moduleC1 != null)
                                {
                                    btnAddModule0.BackgroundImage = Properties.Resources.cabinet_C_new;
                                    btnAddModule1.BackgroundImage = new fdStatic.CodeInfo(moduleC1.i_code).image;
                                }
                                else
                                {
                                    btnAddModule0.BackgroundImage = Properties.Resources.cabinet_C_new;
                                    btnAddModule1.BackgroundImage = Properties.Resources.cabinet_C_new;
                                }
                            }
                            break;
                        }
                    case fdEnum.Family_Prod.REPEATER:
                        {
                            // For a repeater, the normal slot panel is hidden and the whole view
                            // is handed to one cfRepeater.
                            pnlREPEATER.Visible = true;
                            pnlMain.Visible = false;
                            // Disposing the existing cfRepeater children first keeps repeated
                            // redraws from stacking repeaters. ToList copies the set before the
                            // loop, because Dispose removes each child from Controls while the
                            // loop runs.
                            foreach (var old in pnlREPEATER.Controls.OfType<cfRepeater>().ToList())
                            {
                                old.Dispose();
                            }
                            var r = new cfRepeater(Station);
                            // A refresh requested by the repeater is passed on as this control's
                            // EV_RefreshAll, with the repeater as the sender.
                            r.EV_Refresh += (s, args) =>
                            {
                                EV_RefreshAll(s, args);
                                ;
                            };
                            pnlREPEATER.Controls.Add(r);
                            Height = 235;
                            break;
                        }
                    case fdEnum.Family_Prod.ULTRA:
                        pnlUltra.Visible = true;
                        // Each cabinet gets cabinet_ultra_vuota for the codes PREVIDIAULTRA216,
                        // PREVIDIAULTRAVOX and PREVIDIAVOX, and the _R image for any other code.
                        pcbUCab0.BackgroundImage = (Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRA216 || Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRAVOX || Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAVOX ? Properties.Resources.cabinet_ultra_vuota : Properties.Resources.cabinet_ultra_vuota_R);
                        pcbUCab1.BackgroundImage = (Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRA216 || Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRAVOX || Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAVOX ? Properties.Resources.cabinet_ultra_vuota : Properties.Resources.cabinet_ultra_vuota_R);
                        pcbUCab2.BackgroundImage = (Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRA216 || Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRAVOX || Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAVOX ? Properties.Resources.cabinet_ultra_vuota : Properties.Resources.cabinet_ultra_vuota_R);
                        pcbUCab3.BackgroundImage = (Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRA216 || Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRAVOX || Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAVOX ? Properties.Resources.cabinet_ultra_vuota : Properties.Resources.cabinet_ultra_vuota_R);
                        // This image is a separate choice. It is cabinet_FPAMNULL for
                        // PREVIDIAULTRA216 and PREVIDIAULTRA216R, and cabinet_IPGECAB for every
                        // other code.
                        btnU3Case_0.BackgroundImage = Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRA216 || Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRA216R ? Properties.Resources.cabinet_FPAMNULL : Properties.Resources.cabinet_IPGECAB;

                        {
                            // Unlike the MAX branch, this reads the globally selected station, and
                            // both the old and new module types share one pair of lists. FPM and
                            // FPAM modules go to fpamModules, IFM and IFAM modules go to
                            // ifamModules, and positions from 100 up are skipped.
                            foreach (var m in RAM_Globale.Instance.currentStation.ls_Modules)
                            {
                                if (m.i_position < 100)
                                {
                                    if (m.i_type == fdEnum.Type_Prod.FPAM || m.i_type == fdEnum.Type_Prod.FPM)
                                    {
                                        fpamModules[m.i_position].BackgroundImage = new fdStatic.CodeInfo(m.i_code).image;
                                    }
                                    if (m.i_type == fdEnum.Type_Prod.IFAM || m.i_type == fdEnum.Type_Prod.IFM)
                                    {
                                        ifamModules[m.i_position].BackgroundImage = new fdStatic.CodeInfo(m.i_code).image;
                                    }
                                }
                            }
                            // Uses the same highlight rule as the MAX branch, applied to the 36
                            // ULTRA slots.
                            i = 0;
                            foreach (Control b in ifamModules)
                            {
                                if (RAM_Globale.Instance.currentModule == null)
                                {
                                    break;
                                }
                                b.BackColor = RAM_Globale.Instance.currentModule.i_position == i ? Color.LightBlue : Color.Transparent;
                                i++;
                            }
                            // The cabinet count adds all four cabinet codes on the selected
                            // station, so cabinets added by the MAX handler count too. The heights
                            // and button hiding follow the same table as MAX: counts of 0 to 3
                            // give heights of 350, 683, 1022 and 1355.
                            switch (RAM_Globale.Instance.currentStation.GET_DeviceListByCode(fdEnum.Codice_Prodotto.PRCABPLUS).Count + RAM_Globale.Instance.currentStation.GET_DeviceListByCode(fdEnum.Codice_Prodotto.PRCABR).Count + RAM_Globale.Instance.currentStation.GET_DeviceListByCode(fdEnum.Codice_Prodotto.PRCABPLUSR).Count + RAM_Globale.Instance.currentStation.GET_DeviceListByCode(fdEnum.Codice_Prodotto.PRCAB).Count)
                            {
                                case 0:
                                    Height = 350;
                                    break;
                                case 1:
                                    Height = 683;
                                    btnAddUPRCAB2.Visible = false;

                                    break;
                                case 2:
                                    Height = 1022;
                                    btnAddUPRCAB2.Visible = false;
                                    btnAddUPRCAB3.Visible = false;
                                    break;
                                case 3:
                                    Height = 1355;
                                    btnAddUPRCAB2.Visible = false;
                                    btnAddUPRCAB3.Visible = false;
                                    btnAddUPRCAB4.Visible = false;
                                    break;
                            }
                        }
                        break;
                }
                // Raised only after a complete redraw, so listeners see the new state. Any
                // exception above skips both events.
                EV_RefreshAlert(this, new EventArgs());
                EV_RefreshModule(this, new EventArgs());
            }
            catch (System.Exception err)
            {
                logger.Error(err.Message);
            }
        }
        void FormToStruct()
        {

        }


  
        /// <summary>
        /// Makes this station the shared selection and clears the module and device. This keeps
        /// them from pointing into a station that is no longer selected.
        /// </summary>
        private void cfStation_Click(object sender, EventArgs e)
        {
            try
            {
                RAM_Globale.Instance.currentStation = Station;
                RAM_Globale.Instance.currentModule = null;
                RAM_Globale.Instance.currentDevice = null;
            }
            catch (Exception err)
            {
                logger.Error(err.Message);
            }

        }


        /// <summary>
        /// Adds one cabinet device to the station and redraws. The redraw updates the height and
        /// hides the add buttons that no longer apply.
        /// </summary>
        private void btnAddPRCAB_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = (Button)sender;
                if (Station.i_family == fdEnum.Family_Prod.MAX)
                {

                    // In a MAX station, PREVIDIA216 gets a PRCAB and any other code gets a PRCABR.
                    // The number is the count of existing devices with the same code plus one. For
                    // example, with two PRCAB devices already present, the new one is numbered 3.
                    // Numbers are not reused, so after a removal the next number can repeat an
                    // existing one.
                    Station.ls_Devices.Add(Station.i_code == fdEnum.Codice_Prodotto.PREVIDIA216 ? new FD_Device(fdEnum.Codice_Prodotto.PRCAB, 1, Station.ls_Devices.FindAll(x => (x.i_code == fdEnum.Codice_Prodotto.PRCAB)).Count + 1,0) : new FD_Device(fdEnum.Codice_Prodotto.PRCABR, 1, Station.ls_Devices.FindAll(x => (x.i_code == fdEnum.Codice_Prodotto.PRCABR)).Count + 1,0));

                }
                else
                {
                    // Any non-MAX station follows the same pattern, with PRCABPLUS for the three
                    // listed codes and PRCABPLUSR otherwise. Each code is numbered from its own
                    // count.
                    Station.ls_Devices.Add(Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRA216 || Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRAVOX || Station.i_code == fdEnum.Codice_Prodotto.PREVIDIAVOX ? new FD_Device(fdEnum.Codice_Prodotto.PRCABPLUS, 1, Station.ls_Devices.FindAll(x => (x.i_code == fdEnum.Codice_Prodotto.PRCABPLUS)).Count + 1,0) : new FD_Device(fdEnum.Codice_Prodotto.PRCABPLUSR, 1,Station.ls_Devices.FindAll(x => (x.i_code == fdEnum.Codice_Prodotto.PRCABPLUSR)).Count + 1,0));
                }

                // The redraw counts the devices again. A fourth cabinet hits no height case, so
                // the control keeps its current size.
                StructToForm();
            }
            catch (Exception err)
            {
                logger.Error(err.Message);
            }
        }


        /// <summary>
        /// Lets the user pick an ICM module in a dialog and adds it to the station at the slot
        /// stored in the clicked button's Tag.
        /// </summary>
        private void btnAddC_Module_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = (Button)sender;
                // The dialog is modal, and the new module is added through the global current
                // station, so that selection is pointed at this station first.
                RAM_Globale.Instance.currentStation = Station;
                // Tag must hold something Convert.ToInt32 accepts, such as the number 4 or the
                // text "4". A null Tag gives position 0, and non-numeric text throws a
                // FormatException, which is logged.
                var p = Convert.ToInt32(btn.Tag);

                var formAdd = new FormAddModule(fdStatic.DicLs_Module[fdEnum.Type_Prod.ICM].ToList());
                formAdd.ShowDialog();
                if (formAdd.DialogResult == DialogResult.OK)
                {
                    // The module is added only when the dialog ends with OK, using the code and
                    // label the dialog chose. Cancel leaves the station unchanged.
                    RAM_Globale.Instance.currentStation.ls_Modules.Add(new FD_Module(formAdd.code, p, formAdd.label, 1));
                }

                // Afterwards the selection is reset to this station with no module or device
                // chosen, as a plain click on the station does.
                RAM_Globale.Instance.currentStation = Station;
                RAM_Globale.Instance.currentModule = null;
                RAM_Globale.Instance.currentDevice = null;
            }
            catch (Exception err)
            {
                logger.Error(err.Message);
            }
        }
    }
}
