/*
 * Drives the main form's overview panel the way clicks on its cards would, over a solution of two
 * clusters built after start-up. Clicking a card's logo narrows its column to that card and fills
 * the next column with its children; the single "show all" card in a column widens it again and
 * clears the selection below it. The test walks cluster, station and module downward, then back
 * up, and finally closes the overview to check that the designer's selection from before the
 * overview is back.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Dorvalia.Tests.Ui;

namespace Dorvalia.Tests
{
    [Collection(WorkingFoldersCollection.Name)]
    public class OverviewTests
    {
        /// <summary>
        /// A click as the cards' Designer wiring receives it.
        /// </summary>
        private static void Click(Control control)
        {
            // OnClick is protected on Control, so reflection raises the Click event for handlers
            // wired by the Designer on panels and labels, which have no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void The_overview_of_a_two_cluster_solution_follows_a_selection_down_and_back()
        {
            // Every form that Answer hands to this callback is closed with Cancel, so no modal
            // dialog blocks the test.
            using (Answer<Form>(f => f.DialogResult = DialogResult.Cancel))
            using (FormMain form = new FormMain())
            {
                // Started as Main starts it: the sign-in is declined and the start-up solution
                // replaced by two clusters, the first with two stations of the catalogue's first
                // MAX panel, the second with one. The designer's selection is the second station
                // of the first cluster.
                form.Show();
                // Processes pending window messages so start-up handling finishes before the test
                // edits the solution.
                Application.DoEvents();
                // The first Codice_Prodotto value whose CodeInfo family is MAX; First throws if
                // the catalogue has none.
                fdEnum.Codice_Prodotto panel = Enum.GetValues(typeof(fdEnum.Codice_Prodotto)).Cast<fdEnum.Codice_Prodotto>()
                    .First(x => new fdStatic.CodeInfo(x).family == fdEnum.Family_Prod.MAX);
                FD_Cluster first = RAM_Globale.Instance.Solution.ls_Clusters[0];
                FD_Cluster second = new FD_Cluster();
                RAM_Globale.Instance.Solution.ls_Clusters.Add(second);
                first.ls_Stations.Add(new FD_Station(panel, 0, 1, "A1"));
                first.ls_Stations.Add(new FD_Station(panel, 1, 1, "A2"));
                second.ls_Stations.Add(new FD_Station(panel, 0, 1, "B1"));
                FD_Station station = first.ls_Stations[0];
                // The first module of A1 with devices, so that the device column has cards to
                // compare once it is selected.
                FD_Module module = station.ls_Modules.First(x => x.ls_Devices.Count > 0);
                RAM_Globale.Instance.currentCluster = first;
                // The selection is A2 while the walk goes down through A1, so the checks at the
                // end show the selection was restored, not left on what was clicked.
                RAM_Globale.Instance.currentStation = first.ls_Stations[1];

                Find<Button>(form, "btnView").PerformClick();
                Control overview = Find<Control>(form, "ucOverview");
                Control clusters = Find<Control>(overview, "flpClusters"), stations = Find<Control>(overview, "flpCentrali"), modules = Find<Control>(overview, "flpModuli"), devices = Find<Control>(overview, "flpDispositivi");
                Assert.True(Find<Control>(form, "panelMainBilling").Visible);
                // Before any click the cluster column lists both clusters and the station column
                // is empty.
                Assert.Equal(new[] { first, second }, clusters.Controls.OfType<cfItemBillingCluster>().Select(x => x.Cluster));
                Assert.Empty(stations.Controls);

                // Down: cluster, station, module.
                Click(Find<Control>(clusters.Controls.OfType<cfItemBillingCluster>().First(), "pnlClusterLogo"));
                Assert.Equal(new[] { first }, clusters.Controls.OfType<cfItemBillingCluster>().Select(x => x.Cluster));
                Assert.Equal(new[] { "A1", "A2" }, stations.Controls.OfType<cfItemBilling>().Select(x => x.Station.i_label));
                // The module count heads the label, followed by two spaces.
                Assert.StartsWith(station.ls_Modules.Count + "  ", Find<Control>(stations.Controls.OfType<cfItemBilling>().First(), "lblModules").Text);

                Click(Find<Control>(stations.Controls.OfType<cfItemBilling>().First(), "pnlClusterLogo"));
                Assert.Equal(new[] { station }, stations.Controls.OfType<cfItemBilling>().Select(x => x.Station));
                Assert.Equal(station.ls_Modules, modules.Controls.OfType<cfItemBilling>().Select(x => x.Module));

                Click(Find<Control>(modules.Controls.OfType<cfItemBilling>().First(x => x.Module == module), "pnlClusterLogo"));
                Assert.Equal(new[] { module }, modules.Controls.OfType<cfItemBilling>().Select(x => x.Module));
                Assert.Equal(module.ls_Devices, devices.Controls.OfType<cfItemBilling>().Select(x => x.Device));

                // Back: each "show all" card widens its column again.
                Click(Find<Control>(modules.Controls.OfType<cfItemBillingShowAll>().Single(), "lblShowAll"));
                Assert.Equal(station.ls_Modules, modules.Controls.OfType<cfItemBilling>().Select(x => x.Module));
                // Widening the module column also clears the current module.
                Assert.Null(RAM_Globale.Instance.currentModule);
                Click(Find<Control>(stations.Controls.OfType<cfItemBillingShowAll>().Single(), "lblShowAll"));
                Assert.Equal(first.ls_Stations, stations.Controls.OfType<cfItemBilling>().Select(x => x.Station));
                Click(Find<Control>(clusters.Controls.OfType<cfItemBillingShowAll>().Single(), "lblShowAll"));
                Assert.Equal(2, clusters.Controls.OfType<cfItemBillingCluster>().Count());
                // With all clusters shown again, no cluster is selected and the station column is
                // emptied.
                Assert.Empty(stations.Controls);

                // Closing the overview gives the designer its selection back.
                ((Button)Find<Control>(overview, "btnDeleteCluster")).PerformClick();
                // The button named btnDeleteCluster closes the overview here and brings the
                // designer panel back.
                Assert.True(Find<Control>(form, "panelMainDesigner").Visible);
                Assert.Same(first, RAM_Globale.Instance.currentCluster);
                Assert.Same(first.ls_Stations[1], RAM_Globale.Instance.currentStation);
            }
        }
    }
}
