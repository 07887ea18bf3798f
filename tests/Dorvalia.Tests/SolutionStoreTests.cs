/*
 * Exercises how a solution tree is stored and brought back: saving, loading and deleting it in the
 * solutions database, exporting and reading .ifd and CSV files, and restoring an autosave into the
 * editor. NewSolution builds one fixed tree and AssertSameTree checks a tree read back against it.
 * Several tests go through RAM_Globale.Instance.Solution, the in-memory solution the program works
 * on, and drive real forms whose modal dialogs are answered by timers from Ui.Answer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Dorvalia.fdEnum;
using static Dorvalia.Tests.Ui;

namespace Dorvalia.Tests
{
    /// <summary>
    /// The collection gives the class the shared start-up fixture and keeps it from running
    /// alongside the other tests, since these tests replace RAM_Globale.Instance.Solution and write
    /// files in fdStatic's folders.
    /// </summary>
    [Collection(WorkingFoldersCollection.Name)]
    public class SolutionStoreTests
    {
        /// <summary>
        /// One cluster, one station with a device, one module with two I/O loads and a device that
        /// carries an accessory.
        /// </summary>
        private static FD_Solution NewSolution(string label)
        {
            // Each call gives the module and the station fresh Guids, so two trees built here can
            // be told apart by id after a round trip.
            FD_Module module = new FD_Module { i_id = Guid.NewGuid(), i_code = Codice_Prodotto.IFM2L, i_position = 2, i_label = "Loops" };
            // The loads are exact binary fractions, so the exact Assert.Equal in AssertSameTree
            // does not depend on rounding when they are stored and read back.
            module.ls_Ios.Add(new FD_InOut(Direction.NAC, 1) { i_load_std = 0.25, i_load_alr = 1.5, i_label = "Bells" });
            module.ls_Ios.Add(new FD_InOut(Direction.RELE, 1) { i_load_std = 0.125, i_load_alr = 0.75 });
            // The 3 here is the value AssertSameTree reads back as i_number_stby.
            FD_Device device = new FD_Device(Codice_Prodotto.ED100, 3, 1);
            // The accessory sits inside the device's ls_accessories, so a round trip must keep a
            // level below the module's devices.
            device.ls_accessories.Add(new FD_Device(Codice_Prodotto.EB0010, 3));
            module.ls_Devices.Add(device);

            FD_Station station = new FD_Station { i_id = Guid.NewGuid(), i_code = Codice_Prodotto.PREVIDIAC100SD, i_label = "Hall" };
            station.ls_Modules.Add(module);
            station.ls_Devices.Add(new FD_Device(Codice_Prodotto.IPG12, 2));

            FD_Cluster cluster = new FD_Cluster { i_label = "Building A" };
            cluster.ls_Stations.Add(station);
            FD_Solution solution = new FD_Solution { i_label = label, i_owner = "Owner", i_address = "Street 1" };
            solution.ls_Clusters.Add(cluster);
            return solution;
        }

        /// <summary>
        /// Only label and owner are compared with the expected solution. Everything else is checked
        /// against NewSolution's fixed values, so this fits only trees built by NewSolution,
        /// whatever their label.
        /// </summary>
        private static void AssertSameTree(FD_Solution expected, FD_Solution actual)
        {
            Assert.Equal(expected.i_label, actual.i_label);
            Assert.Equal(expected.i_owner, actual.i_owner);
            FD_Cluster cluster = Assert.Single(actual.ls_Clusters);
            Assert.Equal("Building A", cluster.i_label);
            FD_Station station = Assert.Single(cluster.ls_Stations);
            Assert.Equal(Codice_Prodotto.PREVIDIAC100SD, station.i_code);
            Assert.Equal("Hall", station.i_label);
            Assert.Equal(Codice_Prodotto.IPG12, Assert.Single(station.ls_Devices).i_code);
            FD_Module module = Assert.Single(station.ls_Modules);
            Assert.Equal(Codice_Prodotto.IFM2L, module.i_code);
            Assert.Equal(2, module.i_position);
            // The I/O are picked by direction, so the order in which ls_Ios comes back does not
            // matter. Only one of each direction may exist.
            FD_InOut nac = Assert.Single(module.ls_Ios, x => x.direction == Direction.NAC);
            Assert.Equal(0.25, nac.i_load_std);
            Assert.Equal(1.5, nac.i_load_alr);
            Assert.Equal("Bells", nac.i_label);
            Assert.Equal(0.75, Assert.Single(module.ls_Ios, x => x.direction == Direction.RELE).i_load_alr);
            FD_Device device = Assert.Single(module.ls_Devices);
            Assert.Equal(Codice_Prodotto.ED100, device.i_code);
            Assert.Equal(3, device.i_number_stby);
            Assert.Equal(Codice_Prodotto.EB0010, Assert.Single(device.ls_accessories).i_code);
        }

        [Fact]
        public void Save_then_load_brings_back_the_whole_solution()
        {
            FD_Solution solution = NewSolution("Saved");
            RAM_Globale.Instance.Solution = solution;
            Assert.True(fdDatabase.SAVE_Solution(solution, false));

            // SET_NewSolution would reuse the saved object, so another one is put in its place.
            RAM_Globale.Instance.Solution = NewSolution("Other");
            // LOAD_Solution puts the solution read by id into RAM_Globale.Instance.Solution. The
            // asserts below read it from there.
            Assert.True(fdDatabase.LOAD_Solution(solution.i_id));

            Assert.Equal(solution.i_id, RAM_Globale.Instance.Solution.i_id);
            AssertSameTree(solution, RAM_Globale.Instance.Solution);
            // Right after a load nothing needs saving. The true value further down comes only from
            // the label change that the locked save fails to store.
            Assert.False(fdFunction.NeedToBeSaved());

            // While another program holds the database the save fails and a change still needs saving.
            RAM_Globale.Instance.Solution.i_label = "Changed";
            // A second connection on the same file takes an exclusive lock that lasts until it is
            // disposed, so the save inside this block must fail. Leaving the using closes the
            // connection and frees the file again.
            using (System.Data.SQLite.SQLiteConnection other = new System.Data.SQLite.SQLiteConnection("Data Source=" + fdStatic.FSD_SolutionDB + ";Version=3;"))
            using (System.Data.SQLite.SQLiteCommand hold = new System.Data.SQLite.SQLiteCommand("BEGIN EXCLUSIVE", other))
            {
                other.Open();
                hold.ExecuteNonQuery();
                Assert.False(fdDatabase.SAVE_Solution(RAM_Globale.Instance.Solution, false));
            }
            Assert.True(fdFunction.NeedToBeSaved());

            // Opened from the solution menu, a solution without clusters leaves none selected.
            FD_Solution empty = new FD_Solution { i_label = "Empty", i_owner = "", i_address = "" };
            Assert.True(fdDatabase.SAVE_Solution(empty, true));
            using (FormMain form = new FormMain())
            {
                // While the main form starts, any modal Form is answered with Cancel. DoEvents
                // processes the pending messages while that answer is still in place.
                using (Answer<Form>(f => f.DialogResult = DialogResult.Cancel))
                {
                    form.Show();
                    Application.DoEvents();
                }
                // A cluster is selected before the open, so the Null check after it shows that
                // opening a solution without clusters cleared the selection.
                Assert.NotNull(RAM_Globale.Instance.currentCluster);
                // The two answers nest. The solution dialog is given the "_open" action and OK,
                // then the solution list selects the empty solution by the id in its item's Tag
                // and clicks Open.
                using (Answer<FormDialogSolution>(f => { f.action = "_open"; f.DialogResult = DialogResult.OK; }))
                using (Answer<FormSolution>(f =>
                {
                    Find<ListView>(f, "lvSolutions").Items.Cast<ListViewItem>().Single(x => ((FD_Solution)x.Tag).i_id == empty.i_id).Selected = true;
                    Find<Button>(f, "btnOpen").PerformClick();
                }))
                {
                    Find<Button>(form, "btnSolution").PerformClick();
                }
                Assert.Equal(empty.i_id, RAM_Globale.Instance.Solution.i_id);
                Assert.Null(RAM_Globale.Instance.currentCluster);
            }
        }

        [Fact]
        public void Delete_removes_the_solution_and_its_rows()
        {
            FD_Solution solution = NewSolution("Deleted");
            fdDatabase.SAVE_Solution(solution, true);
            Assert.Contains(fdDatabase.GET_SolutionList(), x => x.i_id == solution.i_id);

            // Solution, cluster, station, 2 devices, module, 2 I/O, accessory.
            Assert.Equal(9, fdDatabase.DELETE_SolutionById(solution.i_id));

            // After the delete, the solution is gone from the list, no clusters remain under its
            // id and no tree can be built for it.
            Assert.DoesNotContain(fdDatabase.GET_SolutionList(), x => x.i_id == solution.i_id);
            Assert.Empty(fdDatabase.GET_ClustersByID(solution.i_id));
            Assert.Null(fdDatabase.GET_SolutionTreeByID(solution.i_id));
        }

        [Fact]
        public void Ifd_export_reads_back_every_solution()
        {
            FD_Solution first = NewSolution("First");
            FD_Solution second = NewSolution("Second");
            // NewSolution gives each solution its own ids, so read.Single by i_id tells the two
            // apart.
            string file = Path.Combine(fdStatic.FOLDER_LOCAL, "two.ifd");

            // The CSV test below makes the same ExportSolutions call; only the file extension
            // differs between the two.
            fdFunction.ExportSolutions(file, new List<FD_Solution> { first, second });
            List<FD_Solution> read = fdFunction.IfdToSolutionList(file);

            Assert.Equal(2, read.Count);
            AssertSameTree(first, read.Single(x => x.i_id == first.i_id));
            AssertSameTree(second, read.Single(x => x.i_id == second.i_id));
        }

        [Fact]
        public void Csv_export_imports_back_and_discards_an_unknown_code()
        {
            FD_Station station = new FD_Station(Codice_Prodotto.PREVIDIA216, 0, 1, "");
            FD_Module loops = new FD_Module(Codice_Prodotto.IFM2L, 2, "");
            loops.ls_Devices.Add(new FD_Device(Codice_Prodotto.ED100, 3, 0));
            station.ls_Modules.Add(loops);
            FD_Solution solution = new FD_Solution();
            solution.ls_Clusters.Add(new FD_Cluster());
            solution.ls_Clusters[0].ls_Stations.Add(station);
            string file = Path.Combine(fdStatic.FOLDER_LOCAL, "bill.csv");

            fdFunction.ExportSolutions(file, new List<FD_Solution> { solution });
            // The row follows the CSV's column layout with an unknown product code, which the
            // importer discards and reports.
            File.AppendAllText(file, "1,1,,3,,,,NOSUCHCODE,1" + Environment.NewLine);
            List<FD_Solution> read;
            // Closing the question dialog ends its modal loop without choosing any of its buttons.
            using (Answer<FormDialogQuestion>(f => f.Close()))
            {
                read = new CsvSolutionImporter().Import(file);
            }

            FD_Station back = Assert.Single(Assert.Single(Assert.Single(read).ls_Clusters).ls_Stations);
            Assert.Equal(Codice_Prodotto.PREVIDIA216, back.i_code);
            FD_Module module = Assert.Single(back.ls_Modules, x => x.i_code == Codice_Prodotto.IFM2L && x.i_position == 2);
            FD_Device device = Assert.Single(module.ls_Devices);
            Assert.Equal((Codice_Prodotto.ED100, 3), (device.i_code, device.i_number_stby));
            // The discarded rows are reported in a file of their own: a header and the one row.
            string report = Assert.Single(Directory.GetFiles(fdStatic.FOLDER_TEMP_REPORT + "bill"));
            Assert.Contains("NOSUCHCODE", Assert.Single(File.ReadAllLines(report).Skip(1)));

            // Cluster numbers count as numbers, so 10 comes after 2; a device row without a count
            // and a refused accessory at the end of the loop leave the detector before them in place.
            File.AppendAllText(file, "2,1,,,,,,PREVIDIA216,1\n10,1,,,,,,PREVIDIA216,1\n1,1,,4,,,,ED100,\n1,1,,3,,,,FBOX100,1\n");
            // The whole file is imported again, the NOSUCHCODE row included, along with the four
            // new rows.
            using (Answer<FormDialogQuestion>(f => f.Close()))
            {
                read = new CsvSolutionImporter().Import(file);
            }
            List<FD_Cluster> clusters = Assert.Single(read).ls_Clusters;
            // The file numbers clusters 1, 2 and 10. Ten clusters come back, and cluster 10 lands
            // at index 9.
            Assert.Equal(10, clusters.Count);
            Assert.Equal(Codice_Prodotto.PREVIDIA216, Assert.Single(clusters[9].ls_Stations).i_code);
            module = Assert.Single(Assert.Single(clusters[0].ls_Stations).ls_Modules, x => x.i_code == Codice_Prodotto.IFM2L && x.i_position == 2);
            // The ED100 row without a count and the refused FBOX100 accessory add nothing, so the
            // single ED100 from the export is still the loop's only device.
            Assert.Equal(Codice_Prodotto.ED100, Assert.Single(module.ls_Devices).i_code);
        }

        [Fact]
        public void Autosave_is_restored_into_the_editor()
        {
            // The new solution keeps its own label and gets NewSolution's clusters, so the
            // autosave holds the full fixed tree.
            RAM_Globale.Instance.SET_NewSolution("Autosaved");
            RAM_Globale.Instance.Solution.ls_Clusters = NewSolution("Autosaved").ls_Clusters;

            // The timer's handler is called directly, so the autosave is written now, without
            // waiting for the timer.
            fdFunction.SET_AutosaveTimer_Tick(null, EventArgs.Empty);
            Assert.True(File.Exists(fdStatic.FILE_AUTOSAVE));

            RAM_Globale.Instance.SET_NewSolution("Other");
            List<FD_Solution> read = fdFunction.IfdToSolutionList(fdStatic.FILE_AUTOSAVE);
            Assert.True(fdFunction.ImportSolutions(fdStatic.FILE_AUTOSAVE, read, true));
            // The expected solution carries only label and owner, the two fields AssertSameTree
            // compares; the rest is checked against NewSolution's fixed values.
            AssertSameTree(new FD_Solution { i_label = "Autosaved", i_owner = "" }, RAM_Globale.Instance.Solution);

            fdFunction.SET_RemoveAutosaveFile();
            Assert.False(File.Exists(fdStatic.FILE_AUTOSAVE));
        }
    }
}
