/*
 * Handles clicks, hover and right-click menu actions on the buttons of a station view, and turns
 * them into changes to the station's module and device lists and to the shared selection in
 * RAM_Globale.Instance (currentStation, currentModule, currentDevice, copiedModule). A button's
 * TabIndex is its slot position and its Tag names the kind of slot, so a click either selects the
 * module already in that slot or opens FormAddModule with the product codes allowed there. A
 * right-click first runs btnModule_MouseDown, which sets the selection and stores the slot's Tag
 * and position on cmbMenu. cmbMenu_Opening then enables menu entries from that state, and
 * cmbMenu_ItemClicked carries out delete, copy or paste. Every event handler logs ex.Message and
 * swallows the exception, so a failure leaves any global state that was already set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class cfStation : UserControl
    {
        #region pulsanti modulo

        /// <summary>
        /// Handles a click on an interface-module slot. If an IFM or IFAM module already sits at
        /// the button's position, it is selected. If not, the user picks a product whose allowed
        /// list depends on the station family, and the result is added at that position.
        /// </summary>
        private void btnBordClick(object sender, EventArgs e)
        {
            try
            {
                Button _mybtn = (Button)sender;
                // The button's TabIndex is used as the slot number, so the designer's tab order
                // must match the slot layout.
                int _position = _mybtn.TabIndex;
                RAM_Globale.Instance.currentStation = Station;
                // Only IFM and IFAM modules count here, so a plate or other module with the same
                // position number does not make the slot look occupied.
                if (Station.ls_Modules.Find(x => x.i_position == _position && (x.i_type == fdEnum.Type_Prod.IFM || x.i_type == fdEnum.Type_Prod.IFAM)) != null)
                {
                    // click su modulo inserito
                    RAM_Globale.Instance.currentStation = Station;
                    RAM_Globale.Instance.currentModule = Station.ls_Modules.Find(x => x.i_position == _position && (x.i_type == fdEnum.Type_Prod.IFM || x.i_type == fdEnum.Type_Prod.IFAM));
                    RAM_Globale.Instance.currentDevice = null;
                    // Both events are raised only in the select branch; the add branch relies on
                    // StructToForm below instead.
                    EV_RefreshModule(this, new EventArgs());
                    EV_RefreshAlert(this, new EventArgs());
                }
                else
                {
                    // click su modulo da inserire
                    FormAddModule _form;
                    // This stays empty for families other than ULTRA and MAX, so FormAddModule is
                    // then given nothing to offer.
                    List<fdEnum.Codice_Prodotto> _tmpProdModule = new List<fdEnum.Codice_Prodotto> { };

                    // UTRA
                    if (Station.i_family == fdEnum.Family_Prod.ULTRA)
                    {
                        // IFAM, IFM
                        _tmpProdModule = fdStatic.DicLs_Module[fdEnum.Type_Prod.IFM].ToList();
                        // ToList makes a new list, so the Remove calls below do not alter the
                        // shared lists in fdStatic.DicLs_Module.
                        _tmpProdModule.AddRange(fdStatic.DicLs_Module[fdEnum.Type_Prod.IFAM].ToList());
                        // On ULTRA the two PSU codes are never offered from this button; IFAMPSU
                        // is added through btnPSUBordClick instead.
                        _tmpProdModule.Remove(fdEnum.Codice_Prodotto.IFM24160);
                        _tmpProdModule.Remove(fdEnum.Codice_Prodotto.IFAMPSU);
                    }
                    // MAX
                    // IFM
                    if (Station.i_family == fdEnum.Family_Prod.MAX)
                    {
                        // MAX offers only IFM products. This assignment replaces the list built
                        // for ULTRA, although the two families cannot both match.
                        _tmpProdModule = fdStatic.DicLs_Module[fdEnum.Type_Prod.IFM].ToList();
                        // no IFM24160
                        if (!(fdStatic.IFMPSUPOSITION.Contains(_position)))
                        {
                            // IFM24160 stays on offer only at the positions listed in
                            // fdStatic.IFMPSUPOSITION. For example, with a position missing from
                            // that set, the code is removed and cannot be chosen there.
                            _tmpProdModule.Remove(fdEnum.Codice_Prodotto.IFM24160);
                        }
                    }

                    // ShowDialog blocks until the form closes, so DialogResult, code and label are
                    // final when they are read below.
                    _form = new FormAddModule(_tmpProdModule);
                    _form.ShowDialog();

                    // modulo aggiunto
                    if (_form.DialogResult == DialogResult.OK)
                    {
                        // currentStation was set to Station above, so this adds to this control's
                        // own station, with 1 as the last constructor argument.
                        RAM_Globale.Instance.currentStation.ls_Modules.Add(new FD_Module(_form.code, _position, _form.label, 1));
                    }
                    // nulla da fare
                    RAM_Globale.Instance.currentStation = Station;
                    // After an add, nothing is selected, whether or not the user confirmed.
                    RAM_Globale.Instance.currentModule = null;
                    RAM_Globale.Instance.currentDevice = null;
                }
                // This runs after both branches, so the rebuild sees a module that was just added
                // or selected.
                StructToForm();
            }
            catch (Exception ex)
            {
                // A failed cast, a missing dictionary key or an exception from the form ends up
                // here, and StructToForm is skipped.
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Handles a click on a plate slot. An empty slot, or one that holds a placeholder plate
        /// (FPMNULL or FPMNULG), can be filled from the FPM list; a real plate is left alone and
        /// only the selection is cleared.
        /// </summary>
        private void btnCaseClick(object sender, EventArgs e)
        {
            try
            {
                Button _mybtn = (Button)sender;
                int _position = _mybtn.TabIndex;
                RAM_Globale.Instance.currentStation = Station;
                // The lookup matches both FPM and FPAM, so a passive plate counts as occupying the
                // slot.
                FD_Module _plate = RAM_Globale.Instance.currentStation.ls_Modules.Find(x => x.i_position == _position && (x.i_type == fdEnum.Type_Prod.FPM || x.i_type == fdEnum.Type_Prod.FPAM));
                string _tag = _mybtn.Tag.ToString();

                // click su piastra
                if (_plate == null || _plate.i_code == fdEnum.Codice_Prodotto.FPMNULL || _plate.i_code == fdEnum.Codice_Prodotto.FPMNULG)
                {
                    //click su piastra da inserire
                    var _tmpProdModule = fdStatic.DicLs_Module[fdEnum.Type_Prod.FPM];
                    // Only FPM products are offered, even when the slot held an FPAM module.
                    var _form = new FormAddModule(_tmpProdModule.ToList());
                    _form.ShowDialog();
                    // piastra modificata
                    if (_form.DialogResult == DialogResult.OK)
                    {
                        // The plate is looked up again so that a placeholder is replaced rather
                        // than kept alongside the new plate. When the slot was empty, this yields
                        // null and the Remove below changes nothing.
                        FD_Module _oldPlate = RAM_Globale.Instance.currentStation.ls_Modules.Find(x => x.i_position == _position && (x.i_type == fdEnum.Type_Prod.FPM || x.i_type == fdEnum.Type_Prod.FPAM));
                        RAM_Globale.Instance.currentStation.ls_Modules.Remove(_oldPlate);
                        RAM_Globale.Instance.currentStation.ls_Modules.Add(new FD_Module(_form.code, _position, _form.label, 1));
                    }
                    // These resets run whether or not the user confirmed, so the selection always
                    // ends empty after this branch.
                    RAM_Globale.Instance.currentStation = Station;
                    RAM_Globale.Instance.currentModule = null;
                    RAM_Globale.Instance.currentDevice = null;
                    StructToForm();
                }
                else
                {
                    // click su piastra inserita
                    RAM_Globale.Instance.currentStation = Station;
                    // Clicking a fitted plate does not select it; only a right-click through
                    // btnModule_MouseDown selects a plate.
                    RAM_Globale.Instance.currentModule = null;
                    RAM_Globale.Instance.currentDevice = null;
                    StructToForm();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Selects a fixed station module by the button's Tag, or, for an empty ICM slot, lets the
        /// user add a communication module. Tags other than the four handled only set
        /// currentStation before the rebuild.
        /// </summary>
        private void btnDevice_Click(object sender, EventArgs e)
        {
            try
            {
                Button _mybtn = (Button)sender;

                RAM_Globale.Instance.currentStation = Station;
                switch (_mybtn.Tag.ToString())
                {
                    case "LOOP":
                        // The three loop codes are checked in turn, and each later match
                        // overwrites the earlier one. If SMALL and DOUBLE are both present, DOUBLE
                        // ends selected. If none is present, currentModule keeps its previous
                        // value, and currentDevice is not cleared in this case.
                        if (RAM_Globale.Instance.currentStation.ls_Modules.Any(x => x.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOP))
                            RAM_Globale.Instance.currentModule = RAM_Globale.Instance.currentStation.ls_Modules.Find(x => x.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOP);

                        if (RAM_Globale.Instance.currentStation.ls_Modules.Any(x => x.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPSMALL))
                            RAM_Globale.Instance.currentModule = RAM_Globale.Instance.currentStation.ls_Modules.Find(x => x.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPSMALL);

                        if (RAM_Globale.Instance.currentStation.ls_Modules.Any(x => x.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE))
                            RAM_Globale.Instance.currentModule = RAM_Globale.Instance.currentStation.ls_Modules.Find(x => x.i_code == fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE);
                        break;
                    case "IO":
                        // Indexing [0] needs at least one SW_PREVIDIACIO module. Without one,
                        // control goes to the catch and StructToForm is not reached.
                        RAM_Globale.Instance.currentModule = RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.SW_PREVIDIACIO)[0];
                        RAM_Globale.Instance.currentDevice = null;
                        break;
                    case "PSU":
                        // SW_PREVIDIACPSUL is checked after SW_PREVIDIACPSUS, so it wins when a
                        // station has both.
                        if (RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.SW_PREVIDIACPSUS).Count > 0)
                            RAM_Globale.Instance.currentModule = RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.SW_PREVIDIACPSUS)[0];

                        if (RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.SW_PREVIDIACPSUL).Count > 0)
                            RAM_Globale.Instance.currentModule = RAM_Globale.Instance.currentStation.GET_ModuleListByCode(fdEnum.Codice_Prodotto.SW_PREVIDIACPSUL)[0];
                        RAM_Globale.Instance.currentDevice = null;
                        break;
                    case "ICM":
                        // For ICM the slot again comes from TabIndex.
                        int position = _mybtn.TabIndex;
                        // The dialog opens only when no module of any type uses this position
                        // number; an occupied slot makes the click do nothing but rebuild.
                        if (RAM_Globale.Instance.currentStation.ls_Modules.FindAll(x => x.i_position == position).Count <= 0)
                        {
                            var _tmpProdModule = fdStatic.DicLs_Module[fdEnum.Type_Prod.ICM];
                            var _form = new FormAddModule(_tmpProdModule.ToList());
                            _form.ShowDialog();
                            if (_form.DialogResult == DialogResult.OK)
                            {
                                // The new module is added at the same position number, so a second
                                // click on this slot no longer opens the dialog.
                                RAM_Globale.Instance.currentStation.ls_Modules.Add(new FD_Module(_form.code, position, _form.label, 1));
                            }
                            RAM_Globale.Instance.currentStation = Station;
                            RAM_Globale.Instance.currentModule = null;
                            RAM_Globale.Instance.currentDevice = null;
                        }
                        break;
                }

                // This runs for every tag, including unknown ones, after the selection has been
                // updated.
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Highlights a slot button while the pointer moves over it.
        /// </summary>
        private void btnBordMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Button _mybtn = (Button)sender;
                _mybtn.BackColor = Color.LightBlue;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Restores the slot button's colour when the pointer leaves. The button stays light blue
        /// if the selected module's position equals this button's TabIndex.
        /// </summary>
        private void btnBordMouseLeave(object sender, EventArgs e)
        {
            try
            {
                Button _mybtn = (Button)sender;
                int _position = _mybtn.TabIndex;
                // The test compares only position numbers, not module type. A module selected in
                // one kind of slot can therefore keep a different kind of button with the same
                // number highlighted.
                _mybtn.BackColor = RAM_Globale.Instance.currentModule != null && RAM_Globale.Instance.currentModule.i_position == _position ? Color.LightBlue : Color.Transparent;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Works like btnBordClick for the PSU slot, but an empty slot gets an IFAMPSU module at
        /// once, with no product dialog.
        /// </summary>
        private void btnPSUBordClick(object sender, EventArgs e)
        {
            try
            {
                Button _mybtn = (Button)sender;
                int _position = _mybtn.TabIndex;
                RAM_Globale.Instance.currentStation = Station;

                // Only IFM and IFAM types are searched, so an IFAMPSU added here is found on the
                // next click only if its type is one of those.
                if (Station.ls_Modules.Find(x => x.i_position == _position && (x.i_type == fdEnum.Type_Prod.IFM || x.i_type == fdEnum.Type_Prod.IFAM)) != null)
                {
                    // click su modulo inserito
                    RAM_Globale.Instance.currentStation = Station;
                    RAM_Globale.Instance.currentModule = Station.ls_Modules.Find(x => x.i_position == _position && (x.i_type == fdEnum.Type_Prod.IFM || x.i_type == fdEnum.Type_Prod.IFAM));
                    RAM_Globale.Instance.currentDevice = null;
                    // Unlike btnBordClick, no alert refresh is raised and StructToForm is not
                    // called when a module is selected here.
                    EV_RefreshModule(this, new EventArgs());
                }
                else
                {
                    // aggiungo ifampsu
                    RAM_Globale.Instance.currentStation.ls_Modules.Add(new FD_Module(fdEnum.Codice_Prodotto.IFAMPSU, _position, "", 1));
                    // nulla da fare
                    RAM_Globale.Instance.currentStation = Station;
                    RAM_Globale.Instance.currentModule = null;
                    RAM_Globale.Instance.currentDevice = null;
                    StructToForm();
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Clicking the cabinet picture raises EV_RefreshAccessory and does not change the
        /// selection.
        /// </summary>
        private void pcbCab_Click(object sender, EventArgs e)
        {
            try
            {
                EV_RefreshAccessory(this, new EventArgs());
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        #region Menu contestuale

        /// <summary>
        /// Carries out the context-menu action named by the clicked item's Tag. The sender's Tag
        /// and AccessibleName are expected to hold the values btnModule_MouseDown stores on
        /// cmbMenu: the slot kind ("STATION", "CAB" or a module kind) and the slot position.
        /// </summary>
        private void cmbMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                Control _sender = (Control)sender;
                string action = (string)e.ClickedItem.Tag;

                switch (action)
                {
                    case "_DELETE":
                        //Elimino stazione
                        if (_sender.Tag == (object)"STATION")
                        {
                            // SendMessage(2) asks for confirmation; anything but OK leaves the
                            // station and the selection as they were.
                            if (fdFunction.SendMessage(2) == DialogResult.OK)
                            {
                                FD_Station _stat = new FD_Station();

                                // The station to select next is chosen before the removal, because
                                // IndexOf only finds the current station while it is still in the
                                // list. For example, with stations [A, B, C], deleting A selects B
                                // (index 1), and deleting C (index 2) selects B (index 1).
                                if (RAM_Globale.Instance.currentCluster.ls_Stations.Count > 1)
                                {
                                    if (RAM_Globale.Instance.currentCluster.ls_Stations.IndexOf(RAM_Globale.Instance.currentStation) == 0)
                                        _stat = RAM_Globale.Instance.currentCluster.ls_Stations[1];
                                    else
                                        _stat = RAM_Globale.Instance.currentCluster.ls_Stations[RAM_Globale.Instance.currentCluster.ls_Stations.IndexOf(RAM_Globale.Instance.currentStation) - 1];
                                }
                                else
                                {
                                    // Deleting the only station leaves no current station.
                                    _stat = null;
                                }
                                RAM_Globale.Instance.currentCluster.ls_Stations.Remove(RAM_Globale.Instance.currentStation);
                                RAM_Globale.Instance.currentStation = _stat;
                                RAM_Globale.Instance.currentModule = null;
                                // -1 means no sub-module is selected.
                                RAM_Globale.Instance.currentSubModule = -1;
                                RAM_Globale.Instance.currentDevice = null;
                                EV_RefreshAlert(this, new EventArgs());
                                // The alert refresh runs before the full refresh, and the two
                                // events replace StructToForm for this action.
                                EV_RefreshAll(this, new EventArgs());
                            }
                        }
                        // Elimino Cabinet
                        else if (_sender.Tag == (object)"CAB")
                        {
                            // currentDevice is the cabinet found in btnModule_MouseDown, and its
                            // i_position is the cabinet number. The cabinet number sets where that
                            // cabinet's slot blocks start.
                            int position = RAM_Globale.Instance.currentDevice.i_position;
                            // A cabinet holds 8 interface slots on MAX stations and 9 otherwise,
                            // with 2 plate slots in either case.
                            int ifSlotsPerCabinet = RAM_Globale.Instance.currentStation.i_family == fdEnum.Family_Prod.MAX ? 8 : 9;
                            int plateSlotsPerCabinet = 2;
                            if (fdFunction.SendMessage(3) == DialogResult.OK)
                            {
                                // First throws when no device has this position, and the exception
                                // goes to the catch before anything else is removed.
                                RAM_Globale.Instance.currentStation.ls_Devices.Remove(RAM_Globale.Instance.currentStation.ls_Devices.First(dd => dd.i_position == position));

                                // This collects the interface modules in the cabinet's block of
                                // interface slots and the plates in its two plate slots; the two
                                // kinds number their slots apart, so the type tells the blocks
                                // apart. Worked example, MAX with cabinet 2: interface slots 16 to
                                // 23 (2*8 to 2*8+7) and plate slots 4 and 5 (2*2 and 2*2+1).
                                var _cabinetModules = RAM_Globale.Instance.currentStation.ls_Modules.FindAll(dd => ((dd.i_type == fdEnum.Type_Prod.IFM || dd.i_type == fdEnum.Type_Prod.IFAM) && dd.i_position >= position * ifSlotsPerCabinet && dd.i_position < position * ifSlotsPerCabinet + ifSlotsPerCabinet) ||
                                ((dd.i_type == fdEnum.Type_Prod.FPM || dd.i_type == fdEnum.Type_Prod.FPAM) && dd.i_position >= position * plateSlotsPerCabinet && dd.i_position < position * plateSlotsPerCabinet + plateSlotsPerCabinet));

                                // The matches are removed only after FindAll has finished, so the
                                // module list is not changed while it is being searched.
                                foreach (var item in _cabinetModules)
                                {
                                    RAM_Globale.Instance.currentStation.ls_Modules.Remove(item);
                                }

                                // Altri moduli da aggiornare
                                foreach (FD_Module item in RAM_Globale.Instance.currentStation.ls_Modules)
                                {
                                    // Later cabinets' modules move down one whole block so that
                                    // slot numbers stay contiguous. For example, on MAX after
                                    // deleting cabinet 1, the interface module at 17 becomes 9 and
                                    // the plate at 4 becomes 2. The type checks are exclusive, so
                                    // each module is shifted at most once.
                                    if (item.i_position >= (position * ifSlotsPerCabinet + ifSlotsPerCabinet))
                                        if (item.i_type == fdEnum.Type_Prod.IFM || item.i_type == fdEnum.Type_Prod.IFAM) { item.i_position -= ifSlotsPerCabinet; }

                                    if (item.i_position >= (position * plateSlotsPerCabinet + plateSlotsPerCabinet))
                                        if (item.i_type == fdEnum.Type_Prod.FPM || item.i_type == fdEnum.Type_Prod.FPAM) { item.i_position -= plateSlotsPerCabinet; }
                                }

                                // Prelevo dispositivi da aggiornare
                                Predicate<FD_Device> _predicate_btn = dd => dd.i_position > position;

                                // Every device beyond the deleted one moves down by one position,
                                // not only cabinets; cabinets 2 and 3 become 1 and 2. This keeps
                                // their numbers in line with the shifted module blocks.
                                foreach (FD_Device item in RAM_Globale.Instance.currentStation.ls_Devices.FindAll(_predicate_btn))
                                {
                                    item.i_position -= 1;
                                }
                            }

                            // The selection is cleared and the view rebuilt even when the user
                            // cancels the confirmation.
                            RAM_Globale.Instance.currentModule = null;
                            RAM_Globale.Instance.currentSubModule = -1;
                            RAM_Globale.Instance.currentDevice = null;
                            StructToForm();
                        }

                        // Elimino modulo  controllo se no funzionali e non cancellabili a seconda della stazione
                        else
                        {
                            // no piastra pasiva eliminabile
                            if (fdEnum.Codice_Prodotto.FPAMIAS == RAM_Globale.Instance.currentModule.i_code)
                            {
                                // The passive plate FPAMIAS can never be deleted; message 4 is
                                // shown instead.
                                fdFunction.SendMessage(4);
                            }
                            else
                            {
                                // mesaggio cancellazione
                                if (fdEnum.Codice_Prodotto.FPMCPUL == RAM_Globale.Instance.currentModule.i_code || fdEnum.Codice_Prodotto.FPMCPUG == RAM_Globale.Instance.currentModule.i_code)
                                {
                                    // A CPU plate may go only on PREVIDIAVOX or PREVIDIAVOXR
                                    // stations, or when the count is above 1. The count includes
                                    // the plate being deleted, so above 1 means another CPU plate
                                    // remains.
                                    if (RAM_Globale.Instance.currentStation.i_code == fdEnum.Codice_Prodotto.PREVIDIAVOX ||
                                        RAM_Globale.Instance.currentStation.i_code == fdEnum.Codice_Prodotto.PREVIDIAVOXR ||
                                        RAM_Globale.Instance.currentStation.ls_Modules.FindAll(x => x.i_code == fdEnum.Codice_Prodotto.FPMCPUL || x.i_code == fdEnum.Codice_Prodotto.FPMCPUG).Count > 1)
                                    {
                                        // SendMessage(5) is the delete confirmation for both CPU
                                        // plates and ordinary modules.
                                        if (fdFunction.SendMessage(5) == DialogResult.OK)
                                        {
                                            RAM_Globale.Instance.currentStation.ls_Modules.Remove(RAM_Globale.Instance.currentModule);
                                            RAM_Globale.Instance.currentModule = null;
                                            StructToForm();
                                        }
                                    }
                                    else
                                    {
                                        fdFunction.SendMessage(4);
                                    }
                                }
                                else
                                {
                                    // Any other module, including those reached through PSU, ICM
                                    // or IFAM slots, is removed after the same confirmation.
                                    if (fdFunction.SendMessage(5) == DialogResult.OK)
                                    {
                                        RAM_Globale.Instance.currentStation.ls_Modules.Remove(RAM_Globale.Instance.currentModule);
                                        RAM_Globale.Instance.currentModule = null;
                                        StructToForm();
                                    }
                                }
                            }
                        }
                        break;
                    case "_COPY":
                        if (RAM_Globale.Instance.currentModule != null)
                        {
                            // Only the reference to the selected module is kept; a module is built
                            // from it when it is pasted.
                            RAM_Globale.Instance.copiedModule = RAM_Globale.Instance.currentModule;
                        }
                        break;
                    case "_PASTE":
                        // IFAM - IFM
                        if (RAM_Globale.Instance.currentModule == null)
                        {
                            // With no selection and nothing copied, paste adds nothing, but the
                            // view is still rebuilt below.
                            if (RAM_Globale.Instance.copiedModule != null)
                            {
                                // The target slot is the position that btnModule_MouseDown wrote
                                // into AccessibleName. Convert.ToInt32 throws on a non-numeric
                                // string, and the catch then skips the rebuild.
                                RAM_Globale.Instance.currentStation.ls_Modules.Add(new FD_Module(RAM_Globale.Instance.copiedModule, Convert.ToInt32(_sender.AccessibleName)));
                            }
                        }
                        else
                        {
                            // If a module is still selected, it is the source of the paste instead
                            // of copiedModule.
                            RAM_Globale.Instance.currentStation.ls_Modules.Add(new FD_Module(RAM_Globale.Instance.currentModule, Convert.ToInt32(_sender.AccessibleName)));
                        }

                        // The selection is cleared after a paste, so a paste followed by another
                        // paste uses copiedModule.
                        RAM_Globale.Instance.currentModule = null;
                        StructToForm();
                        break;

                    // _INFO has no action yet.
                    case "_INFO":
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Prepares the context menu on a right-click; other mouse buttons do nothing. It clears
        /// the selection, then selects the module or cabinet under the button, and finally shows
        /// cmbMenu at the pointer's screen position.
        /// </summary>
        private void btnModule_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Control _current_button = (Control)sender;
                if (e.Button == MouseButtons.Right)
                {
                    RAM_Globale.Instance.currentModule = null;
                    RAM_Globale.Instance.currentDevice = null;

                    Point _p1 = e.Location;
                    // e.Location is relative to the button, so it is converted to screen
                    // coordinates for ContextMenuStrip.Show.
                    Point _p2 = (sender as Control).PointToScreen(_p1);

                    RAM_Globale.Instance.currentStation = Station;
                    int position = _current_button.TabIndex;
                    // The Tag and position are stored on cmbMenu because its Opening and
                    // ItemClicked handlers read them from the menu, not from the button.
                    cmbMenu.Tag = _current_button.Tag;
                    // The position is stored as a string and parsed back with Convert.ToInt32 when
                    // pasting.
                    cmbMenu.AccessibleName = position.ToString();
                    // A "STATION" tag, or any tag not listed, leaves both the module and the
                    // device unset. For "STATION", the delete branch of cmbMenu_ItemClicked then
                    // removes the station itself.
                    switch (_current_button.Tag.ToString())
                    {
                        case "CAB1":
                            // The cabinet buttons map to device positions 1 to 3, and any of the
                            // four cabinet codes counts as a cabinet.
                            RAM_Globale.Instance.currentDevice = Station.ls_Devices.Find(x => x.i_position == 1 && (x.i_code == fdEnum.Codice_Prodotto.PRCAB || x.i_code == fdEnum.Codice_Prodotto.PRCABR || x.i_code == fdEnum.Codice_Prodotto.PRCABPLUS || x.i_code == fdEnum.Codice_Prodotto.PRCABPLUSR));
                            // All three cabinet tags are folded into "CAB", so cmbMenu_ItemClicked
                            // needs only one cabinet branch.
                            cmbMenu.Tag = "CAB";
                            break;
                        case "CAB2":
                            RAM_Globale.Instance.currentDevice = Station.ls_Devices.Find(x => x.i_position == 2 && (x.i_code == fdEnum.Codice_Prodotto.PRCAB || x.i_code == fdEnum.Codice_Prodotto.PRCABR || x.i_code == fdEnum.Codice_Prodotto.PRCABPLUS || x.i_code == fdEnum.Codice_Prodotto.PRCABPLUSR));
                            cmbMenu.Tag = "CAB";
                            break;
                        case "CAB3":
                            RAM_Globale.Instance.currentDevice = Station.ls_Devices.Find(x => x.i_position == 3 && (x.i_code == fdEnum.Codice_Prodotto.PRCAB || x.i_code == fdEnum.Codice_Prodotto.PRCABR || x.i_code == fdEnum.Codice_Prodotto.PRCABPLUS || x.i_code == fdEnum.Codice_Prodotto.PRCABPLUSR));
                            cmbMenu.Tag = "CAB";
                            break;
                        case "FPAM":
                            // An "FPAM" button selects either plate type, but an "FPM" button
                            // below selects only FPM.
                            RAM_Globale.Instance.currentModule = Station.ls_Modules.Find(x => x.i_position == position && (x.i_type == fdEnum.Type_Prod.FPAM || x.i_type == fdEnum.Type_Prod.FPM));
                            break;
                        case "PSU":
                            // The PSU slot is matched by product code rather than type, so either
                            // IFAMPSU or IFM24160 is selected.
                            RAM_Globale.Instance.currentModule = Station.ls_Modules.Find(x => x.i_position == position && (x.i_code == fdEnum.Codice_Prodotto.IFAMPSU || x.i_code == fdEnum.Codice_Prodotto.IFM24160));
                            break;
                        case "IFAM":
                            // An "IFAM" button selects either interface type, but an "IFM" button
                            // below selects only IFM.
                            RAM_Globale.Instance.currentModule = Station.ls_Modules.Find(x => x.i_position == position && (x.i_type == fdEnum.Type_Prod.IFAM || x.i_type == fdEnum.Type_Prod.IFM));
                            break;
                        case "FPM":
                            RAM_Globale.Instance.currentModule = Station.ls_Modules.Find(x => x.i_position == position && x.i_type == fdEnum.Type_Prod.FPM);
                            break;
                        case "IFM":
                            RAM_Globale.Instance.currentModule = Station.ls_Modules.Find(x => x.i_position == position && x.i_type == fdEnum.Type_Prod.IFM);
                            break;
                        case "ICM":
                            RAM_Globale.Instance.currentModule = Station.ls_Modules.Find(x => x.i_position == position && x.i_type == fdEnum.Type_Prod.ICM);
                            break;
                        case "LOOP":
                            // No module is selected for loop buttons, so delete and copy stay
                            // disabled for them.
                            break;
                    }

                    // Show raises cmbMenu_Opening, so the menu items are enabled from the
                    // selection set just above.
                    cmbMenu.Show(_p2);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

        }

        /// <summary>
        /// Enables the paste, copy and delete entries from the selection and the slot Tag stored on
        /// the menu. The two branches differ only in whether a module has been copied.
        /// </summary>
        private void cmbMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (RAM_Globale.Instance.copiedModule != null)
                {
                    // Paste needs an empty IFAM or IFM slot and a copied module.
                    pasteToolStripMenuItem.Enabled = RAM_Globale.Instance.currentModule == null && RAM_Globale.Instance.copiedModule != null && ((sender as Control).Tag.ToString() == "IFAM" || (sender as Control).Tag.ToString() == "IFM");
                    // Copy is offered only for a selected IFAM or IFM module that is not one of
                    // the two PSU codes.
                    copyToolStripMenuItem.Enabled = RAM_Globale.Instance.currentModule != null && (RAM_Globale.Instance.currentModule.i_type == fdEnum.Type_Prod.IFAM || RAM_Globale.Instance.currentModule.i_type == fdEnum.Type_Prod.IFM) &&
                                                    (RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.IFAMPSU && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.IFM24160);

                    // Because && binds tighter than ||, delete is enabled in three cases: a
                    // selected module outside the six fixed SW_PREVIDIAC codes, a station slot, or
                    // a selected device such as a cabinet.
                    cmbiDel.Enabled = RAM_Globale.Instance.currentModule != null && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACLOOP && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPSMALL
                                        && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACPSUL && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACPSUS && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACIO
                        ||
                        (sender as Control).Tag.ToString() == "STATION" ||
                        RAM_Globale.Instance.currentDevice != null;
                }
                else
                {
                    // The delete condition is the same as in the branch above.
                    cmbiDel.Enabled = RAM_Globale.Instance.currentModule != null && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACLOOP && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPSMALL
                                        && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACPSUL && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACPSUS && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.SW_PREVIDIACIO
                    ||
                    (sender as Control).Tag.ToString() == "STATION" ||
                    RAM_Globale.Instance.currentDevice != null;
                    // With nothing copied, paste ends disabled in this branch.
                    pasteToolStripMenuItem.Enabled = RAM_Globale.Instance.currentModule == null && RAM_Globale.Instance.currentModule != null && ((sender as Control).Tag.ToString() == "IFAM" || (sender as Control).Tag.ToString() == "IFM");
                    copyToolStripMenuItem.Enabled = RAM_Globale.Instance.currentModule != null && (RAM_Globale.Instance.currentModule.i_type == fdEnum.Type_Prod.IFAM || RAM_Globale.Instance.currentModule.i_type == fdEnum.Type_Prod.IFM) &&
                                                    (RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.IFAMPSU && RAM_Globale.Instance.currentModule.i_code != fdEnum.Codice_Prodotto.IFM24160);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container when called from Dispose, then lets
        /// UserControl release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
