using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dorvalia.Properties;
using static Dorvalia.fdStatic;
using static Dorvalia.fdFunction;

namespace Dorvalia
{
    /// <summary>
    /// Overview card of one cluster, on the pattern of cfItemBilling: its label, the number of
    /// stations and the totals of power, capacity and loads of those stations.
    /// </summary>
    public partial class cfItemBillingCluster : UserControl
    {
        internal NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        /// <summary>
        /// The empty delegate means Refresh always has a subscriber, so the click handler can raise
        /// it without a null check.
        /// </summary>
        public new event EventHandlerUpdate Refresh = delegate { };
        public FD_Cluster Cluster;
        readonly Color bkColor = Color.Crimson;

        public cfItemBillingCluster(FD_Cluster cluster)
        {
            try
            {
                InitializeComponent();
                Cluster = cluster;
                // **** Traduzione
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
                // **** trasferisce la struttura al form
                StructToForm();
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }

        /// <summary>
        /// The totals are the sums of the station values, so a cluster with no stations shows
        /// only its label and "0" stations.
        /// </summary>
        void StructToForm()
        {
            try
            {
                bool selected = RAM_Globale.Instance.currentCluster == Cluster;
                pnlSelected.Visible = selected;
                pnlClusterLogo.BackgroundImage = selected ? Resources.button_small_cluster_2_SELECTED : Resources.button_small_cluster_2;
                lblCodice.Text = string.Format("{0} {1}", GET_String("_Cluster"), Cluster.i_label);
                lblStations.Text = string.Format("{0}  {1}", Cluster.GET_StationNumber(), GET_String("_stations"));

                double power = Cluster.ls_Stations.Sum(x => x.GET_Power());
                double capacity = Cluster.ls_Stations.Sum(x => x.GET_Capacity());
                double stby = Cluster.ls_Stations.Sum(x => x.GET_LoadSTD());
                double alr = Cluster.ls_Stations.Sum(x => x.GET_LoadALR());
                // Zero totals hide both the icon and the text, as on the station cards.
                imgPower.Visible = power > 0;
                imgCapacity.Visible = capacity > 0;
                imgStby.Visible = stby > 0;
                imgAlarm.Visible = alr > 0;
                lblPower.Text = power > 0 ? power.ToString() + " " + MeUnit.POWER : "";
                lblCapacity.Text = capacity > 0 ? capacity.ToString() + " " + MeUnit.CAPACITY : "";
                lblStby.Text = stby > 0 ? stby.ToString() + " " + MeUnit.POWER : "";
                lblAlr.Text = alr > 0 ? alr.ToString() + " " + MeUnit.POWER : "";

                pnlSpitter.BackColor = bkColor;
                pnlSelected.BackColor = bkColor;
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }

        /// <summary>
        /// Clicking the selected cluster deselects it, clicking another selects it; the station,
        /// module and device selection is always cleared.
        /// </summary>
        private void cfElement_Click(object sender, EventArgs e)
        {
            try
            {
                RAM_Globale.Instance.currentCluster = RAM_Globale.Instance.currentCluster != Cluster ? Cluster : null;
                RAM_Globale.Instance.currentStation = null;
                RAM_Globale.Instance.currentModule = null;
                RAM_Globale.Instance.currentDevice = null;
                pnlSelected.Visible = RAM_Globale.Instance.currentCluster == Cluster;
                Refresh(this, new EventArgs());
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }

        private void pnl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                pnlSelected.Visible = true;
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }

        private void pnl_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // The bar stays only on the selected cluster once the pointer leaves.
                if (Cluster != RAM_Globale.Instance.currentCluster)
                    pnlSelected.Visible = false;
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
    }
}
