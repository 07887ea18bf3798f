using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using static Dorvalia.Tests.Ui;

namespace Dorvalia.Tests
{
    [Collection(WorkingFoldersCollection.Name)]
    public class LoopVoltageTests
    {
        /// <summary>
        /// The IFM2L of a MAX station with 34 detectors and 34 sounders on loop 1, fed from one end
        /// through a 0.5 mm² cable, as its panel shows it (RefreshInfo: FD_Module.GET_LoopCircuit,
        /// then the operating point): a longer cable gives a lower minimum alarm voltage, and only
        /// 2000 m goes below C_MIN_LOOPVOLTAGE and raises the loop-voltage alert.
        /// By hand for 2000 m: 68 sections of 306 mA / 68 = 4.5 mA, each with 2000 / 68 m of cable;
        /// section k carries (69 - k) * 4.5 mA, so the last one reads
        /// 27.5 - 0.0045 * (0.0175 * 2000 / 0.5) * 69 / 2 = 16.6325 V.
        /// Fed from both ends (4 wires) on a 1 mm² cable of 1000 m: 69 sections and the 500 m
        /// return section on the same cable; the nodal analysis of that ladder gives 26.301377 V.
        /// </summary>
        [Fact]
        public void A_longer_loop_cable_lowers_the_loop_voltage_until_the_alert()
        {
            FD_Cluster cluster = new FD_Cluster();
            FD_Station station = new FD_Station(fdEnum.Codice_Prodotto.PREVIDIA216, 0, 1, "");
            cluster.ls_Stations.Add(station);
            FD_Module module = station.ls_Modules.Single(x => x.i_code == fdEnum.Codice_Prodotto.IFM2L);
            module.ls_Devices.Add(new FD_Device(fdEnum.Codice_Prodotto.ED100, 34, 0, 34));
            module.ls_Devices.Add(new FD_Device(fdEnum.Codice_Prodotto.EM312SR, 34, 0, 34));
            RAM_Globale.Instance.currentCluster = cluster;
            RAM_Globale.Instance.currentStation = station;
            RAM_Globale.Instance.currentModule = module;
            List<double> minimum = new List<double>();
            List<bool> alert = new List<bool>();

            using (Form form = new Form())
            {
                cfModuleIFM2L view = new cfModuleIFM2L(module);
                form.Controls.Add(view);
                form.Show();
                // A first click on loop 1 selects it; then its feed, cable and lengths as a user sets them.
                Find<Button>(view, "btnLoop1").PerformClick();
                Find<CheckBox>(view, "cb4C").Checked = false;
                Find<ComboBox>(view, "cbSection").SelectedValue = fdEnum.Codice_Prodotto.LOOP05;
                foreach (int metres in new[] { 100, 1000, 2000 })
                {
                    Find<NumericUpDown>(view, "nudLen").Value = metres;
                    minimum.Add(module.GET_MinVoltage(2));
                    Assert.Equal(minimum.Last().ToString("N2"), Find<Label>(view, "lblValueVoltAlr0").Text);
                    alert.Add(fdFunction.GET_AlertList(cluster).Any(a => a.TYPE == fdEnum.Alert.DEVICE_LOOP_VOLTAGE && a.module == module));
                }
                Find<CheckBox>(view, "cb4C").Checked = true;
                Find<ComboBox>(view, "cbSection").SelectedValue = fdEnum.Codice_Prodotto.LOOP10;
                Find<NumericUpDown>(view, "nudLen").Value = 1000;
                minimum.Add(module.GET_MinVoltage(2));
            }

            Assert.True(minimum[0] > minimum[1] && minimum[1] > fdStatic.C_MIN_LOOPVOLTAGE, string.Join(" ", minimum));
            Assert.Equal(16.6325, minimum[2], 1e-6);
            Assert.Equal(26.301377, minimum[3], 1e-6);
            Assert.Equal(new[] { false, false, true }, alert);
        }

        /// <summary>
        /// Loads typed in count as typed: a module's manual load once in the loop's alarm current,
        /// a custom speaker's watts whatever tap its list last showed (cfAccessory.FormToStruct).
        /// </summary>
        [Fact]
        public void Typed_in_loads_count_once_and_whatever_the_tap()
        {
            FD_Module module = new FD_Module(fdEnum.Codice_Prodotto.IFM2L, 2, "");
            FD_Device input = new FD_Device(fdEnum.Codice_Prodotto.EM340, 1, 1, 1);
            input.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.SW_LOAD, 1, 0, 50.0, 1));
            module.ls_Devices.Add(input);
            Assert.Equal(input.GET_LoadALR(), module.GET_RmsALR(1, 1, false), 6);

            FD_Device speaker = new FD_Device(fdEnum.Codice_Prodotto.SW_CUSTOM_SPEAKER, 1, 0);
            speaker.SET_DataEmpty();
            speaker.i_opt1 = 125;
            speaker.i_load_index = 2;
            Assert.Equal(125, speaker.i_load_alr);
        }
    }
}
