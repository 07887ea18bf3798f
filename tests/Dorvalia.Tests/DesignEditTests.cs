/*
 * Drives the designer's editing handlers directly and checks the design model objects they change.
 * Each test builds model objects and, where the handler reads it, points the matching
 * RAM_Globale.Instance current-item field at them. The handler call is wrapped in Answer<T>, whose
 * callback fills in the dialog the handler opens and presses its button, and the assertions then
 * inspect the model lists. Raise reaches private handlers through reflection, so a renamed handler
 * or a changed signature fails only at run time. Because the tests set shared singleton state and
 * use the working folders, they belong to one xUnit collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static Dorvalia.Tests.Ui;

namespace Dorvalia.Tests
{
    /// <summary>
    /// Editing a design through the designer's own handlers; the dialogs they open are answered
    /// on screen, by their own buttons.
    /// </summary>
    [Collection(WorkingFoldersCollection.Name)]
    public class DesignEditTests
    {
        /// <summary>
        /// Raises a control's private event handler, as its click or menu would.
        /// </summary>
        static void Raise(Control control, string handler, params object[] args)
        {
            // GetMethod returns null when no non-public instance method has that name, and the
            // Invoke call then throws NullReferenceException. The args must match the handler's
            // parameters in number and type, or Invoke throws. An exception thrown inside the
            // handler arrives wrapped in TargetInvocationException.
            control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
        }

        [Fact]
        public void Station_picker_adds_stations_to_the_selected_cluster()
        {
            FD_Cluster cluster = new FD_Cluster();
            // The tile's handler is expected to act on the selected cluster, so this cluster is
            // made current before the click.
            RAM_Globale.Instance.currentCluster = cluster;
            cfCluster tile = new cfCluster(cluster);
            // The dialog opens inside the handler, so Answer has to be in place before the click,
            // and it is scoped to this using block.
            using (Answer<FormAddStation>(f =>
            {
                Find<ComboBox>(f, "cbCode").SelectedValue = fdEnum.Codice_Prodotto.PREVIDIA216;
                // Three stations are requested, which is why the positions asserted below run 0,
                // 1, 2.
                Find<NumericUpDown>(f, "nudNumber").Value = 3;
                Find<TextBox>(f, "tbLabel").Text = "Hall";
                Find<Button>(f, "btnOk").PerformClick();
            }))
            {
                // A click on the tile of the selected cluster opens the station picker.
                Raise(tile, "pnlSmallClusterLogo_MouseDown", tile, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }

            Assert.Equal(new[] { 0, 1, 2 }, cluster.ls_Stations.Select(s => s.i_position));
            // The dialog never sets the family, yet every station is expected to be MAX along with
            // the picked code and label.
            Assert.All(cluster.ls_Stations, s => Assert.Equal((fdEnum.Codice_Prodotto.PREVIDIA216, "Hall", fdEnum.Family_Prod.MAX), (s.i_code, s.i_label, s.i_family)));
            // Each new MAX station gets the catalogue's default modules, its PSU board the batteries.
            Assert.All(cluster.ls_Stations, s => Assert.Equal(new[] { "IFM24160@0", "IFM2L@1", "FPMCPUL@0", "FPMLEDL@1" }, s.ls_Modules.Select(x => x.i_code + "@" + x.i_position)));
            // ls_Modules[0] is the IFM24160 at position 0 from the previous check, and it must
            // hold exactly one device with a count of 2.
            Assert.All(cluster.ls_Stations, s => Assert.Equal((fdEnum.Codice_Prodotto.BT17AH, 2), (s.ls_Modules[0].ls_Devices.Single().i_code, s.ls_Modules[0].ls_Devices.Single().i_number_stby)));
        }

        [Fact]
        public void Module_picker_fills_the_clicked_slot()
        {
            // The lookup below filters by position, so modules the station already holds do not
            // disturb it.
            FD_Station station = new FD_Station(fdEnum.Codice_Prodotto.PREVIDIA216, 0, 1, "");
            cfStation view = new cfStation(station);
            // The assertion uses this button's TabIndex as the module position, so the expected
            // slot follows the layout of btnBord3_1.
            Button slot = Find<Button>(view, "btnBord3_1");
            using (Answer<FormAddModule>(f =>
            {
                Find<ComboBox>(f, "cbCode").SelectedValue = fdEnum.Codice_Prodotto.IFM2L;
                Find<TextBox>(f, "tbLabel").Text = "Loops";
                Find<Button>(f, "btnOk").PerformClick();
            }))
            {
                // The clicked slot button is passed as the sender, which is what tells the handler
                // which slot was chosen.
                Raise(view, "btnBordClick", slot, EventArgs.Empty);
            }

            FD_Module module = station.ls_Modules.Single(m => m.i_position == slot.TabIndex);
            Assert.Equal((fdEnum.Codice_Prodotto.IFM2L, "Loops"), (module.i_code, module.i_label));
        }

        [Fact]
        public void Device_picker_puts_a_detector_with_its_accessories_on_the_loop()
        {
            FD_Module module = new FD_Module(fdEnum.Codice_Prodotto.IFM2L, 2, "");
            RAM_Globale.Instance.currentModule = module;
            cfModuleIFM2L view = new cfModuleIFM2L(module);
            Button loop2 = Find<Button>(view, "btnLoop2");
            // The detector is picked from the catalogue as the first LOOPDEVICE code of type
            // LD_DET rather than named directly.
            fdEnum.Codice_Prodotto detector = fdStatic.DicLs_Device[fdEnum.Family_Prod.LOOPDEVICE].First(c => new fdStatic.CodeInfo(c).type == fdEnum.Type_Prod.LD_DET);
            (bool, bool) flash = (false, false);
            using (Answer<FormAddDevice>(f =>
            {
                Find<ComboBox>(f, "cbCode").SelectedValue = detector;
                Find<CheckBox>(f, "cbTappo").Checked = true;
                Find<NumericUpDown>(f, "nudNumber").Value = 4;
                // A sounder base with flash shows the flash mode it stores.
                Find<ComboBox>(f, "cbOb").SelectedValue = fdEnum.Codice_Prodotto.ES1021;
                // The radio button is read while the dialog is still open and asserted only after
                // the handler has returned.
                flash = (Find<RadioButton>(f, "rbFLASHLO").Enabled, Find<RadioButton>(f, "rbFLASHLO").Checked);
                Find<Button>(f, "btnOk").PerformClick();
            }))
            {
                // The first click selects the loop, the second opens the device picker on it.
                Raise(view, "btnLoop_Click", loop2, EventArgs.Empty);
                Raise(view, "btnLoop_Click", loop2, EventArgs.Empty);
            }

            FD_Device device = module.ls_Devices.Single();
            // The count of 4 is the one entered in the dialog, and position 1 is what a device
            // placed through btnLoop2 is expected to get.
            Assert.Equal((detector, 4, 1), (device.i_code, device.i_number_stby, device.i_position));
            // The sounder base takes the device's count, and it stores its flash mode in the load
            // index as the default tone plus 30, matching the FLASHLO radio found checked.
            Assert.Contains(device.ls_accessories, a => a.i_code == fdEnum.Codice_Prodotto.ES1021 && a.i_number_stby == 4 && a.i_load_index == fdStatic.C_DEFAULT_TONE + 30);
            Assert.Equal((true, true), flash);
            // DD001 must also be added with the same count of 4.
            Assert.Contains(device.ls_accessories, a => a.i_code == fdEnum.Codice_Prodotto.DD001 && a.i_number_stby == 4);
        }

        [Fact]
        public void Device_picker_sets_a_sounder_tone_chosen_in_its_options()
        {
            FD_Module module = new FD_Module(fdEnum.Codice_Prodotto.IFM2L, 2, "");
            RAM_Globale.Instance.currentModule = module;
            cfModuleIFM2L view = new cfModuleIFM2L(module);
            Button loop1 = Find<Button>(view, "btnLoop1");
            fdEnum.Codice_Prodotto sounder = fdStatic.DicLs_Device[fdEnum.Family_Prod.LOOPDEVICE].First(c => new fdStatic.CodeInfo(c).type == fdEnum.Type_Prod.LD_SND);
            // Any tone other than the default is chosen, so a stored default cannot pass by
            // accident.
            int tone = fdStatic.DicInt_AlarmTone.Values.First(t => t != fdStatic.C_DEFAULT_TONE);
            using (Answer<FormAddDevice>(f =>
            {
                Find<ComboBox>(f, "cbCode").SelectedValue = sounder;
                Find<ComboBox>(f, "cbTone").SelectedValue = tone;
                Find<Button>(f, "btnOk").PerformClick();
            }))
            {
                Raise(view, "btnLoop_Click", loop1, EventArgs.Empty);
                // Two clicks, as in the detector test: the first selects the loop, the second
                // opens the picker.
                Raise(view, "btnLoop_Click", loop1, EventArgs.Empty);
            }

            // A flashing sounder's load index is the tone plus 15 or 30 for its flash mode.
            Assert.Equal((sounder, tone), (module.ls_Devices.Single().i_code, module.ls_Devices.Single().i_load_index % 15));
        }

        /// <summary>
        /// A MAX station with three cabinets: cabinet 0 holds an IFM2L in slot 2; cabinet 1 holds
        /// an IFM2L in slot 9 and a plate in plate slot 2; cabinet 2 holds an IFM2L in slot 17.
        /// Cabinet 1 is deleted from its menu, and the question is answered with the named
        /// button.
        /// </summary>
        static (FD_Station, FD_Module[], FD_Device[]) DeleteCabinet1(string answer)
        {
            FD_Station station = new FD_Station(fdEnum.Codice_Prodotto.PREVIDIA216, 0, 1, "");
            // The constructor's own modules are cleared so the station holds only the four listed
            // below.
            station.ls_Modules.Clear();
            FD_Module[] modules = {
                new FD_Module(fdEnum.Codice_Prodotto.IFM2L, 2, ""),
                new FD_Module(fdEnum.Codice_Prodotto.IFM2L, 9, ""),
                new FD_Module(fdStatic.DicLs_Module[fdEnum.Type_Prod.FPM].First(), 2, ""),
                new FD_Module(fdEnum.Codice_Prodotto.IFM2L, 17, "") };
            // The two PRCAB devices at positions 1 and 2 stand for cabinets 1 and 2; cabinet 0 has
            // no device of its own here.
            FD_Device[] cabinets = { new FD_Device(fdEnum.Codice_Prodotto.PRCAB, 1, 1, 0), new FD_Device(fdEnum.Codice_Prodotto.PRCAB, 1, 2, 0) };
            station.ls_Modules.AddRange(modules);
            station.ls_Devices.AddRange(cabinets);
            RAM_Globale.Instance.currentStation = station;
            // currentDevice picks the cabinet the menu acts on, here the one at position 1.
            RAM_Globale.Instance.currentDevice = cabinets[0];
            cfStation view = new cfStation(station);
            // With the CAB tag on the menu and the _DELETE item, the handler takes the cabinet
            // delete path.
            view.cmbMenu.Tag = "CAB";
            using (Answer<FormDialogQuestion>(f => Find<Button>(f, answer).PerformClick()))
                Raise(view, "cmbMenu_ItemClicked", view.cmbMenu, new ToolStripItemClickedEventArgs(new ToolStripMenuItem { Tag = "_DELETE" }));
            return (station, modules, cabinets);
        }

        [Fact]
        public void Confirmed_cabinet_delete_removes_that_cabinet_only()
        {
            var (station, modules, cabinets) = DeleteCabinet1("btn1");

            // Cabinet 1 loses both its modules, the slot 9 IFM2L and the plate. The slot 17 module
            // then moves down by 8 to slot 9, and the remaining cabinet takes position 1.
            Assert.Equal(new[] { modules[0], modules[3] }, station.ls_Modules);
            Assert.Equal(new[] { 2, 9 }, station.ls_Modules.Select(m => m.i_position));
            Assert.Equal(new[] { cabinets[1] }, station.ls_Devices);
            Assert.Equal(1, cabinets[1].i_position);
        }

        [Fact]
        public void Cancelled_cabinet_delete_keeps_the_station()
        {
            var (station, modules, cabinets) = DeleteCabinet1("btnClose");

            Assert.Equal(modules, station.ls_Modules);
            // When the question is closed without confirming, every position stays as built.
            Assert.Equal(new[] { 2, 9, 2, 17 }, station.ls_Modules.Select(m => m.i_position));
            Assert.Equal(cabinets, station.ls_Devices);
        }

        [Fact]
        public void Too_many_stations_and_an_extender_on_an_ULTRA_raise_their_alerts()
        {
            FD_Cluster cluster = new FD_Cluster();
            cluster.ls_Stations.Add(new FD_Station(fdEnum.Codice_Prodotto.PREVIDIA216, 0, fdStatic.C_MAX_STATION_NUMBER, ""));
            // GET_AlertList is called again after each change, so each check sees the stations
            // added so far.
            Assert.DoesNotContain(fdFunction.GET_AlertList(cluster), a => a.TYPE == fdEnum.Alert.STATION_NUMBER);

            cluster.ls_Stations.Add(new FD_Station(fdEnum.Codice_Prodotto.PREVIDIA216, 1, 1, ""));
            Assert.Contains(fdFunction.GET_AlertList(cluster), a => a.TYPE == fdEnum.Alert.STATION_NUMBER);

            // An ULTRA 216 takes no extender module, in either of its front variants too.
            FD_Station ultra = new FD_Station(fdEnum.Codice_Prodotto.PREVIDIAULTRA216, 2, 1, "");
            FD_Module extender = new FD_Module(fdEnum.Codice_Prodotto.FPMEXTL, 1, "");
            ultra.ls_Modules.Add(extender);
            cluster.ls_Stations.Add(ultra);
            // The alert must carry the offending module itself, and the match is by reference.
            Assert.Contains(fdFunction.GET_AlertList(cluster), a => a.TYPE == fdEnum.Alert.MODULE_ULTRA_INCOMPATIBLE && a.module == extender);
        }
    }
}
