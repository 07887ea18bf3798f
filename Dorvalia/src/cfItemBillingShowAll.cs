/*
 * A clickable "show all" card for one level of the overview. The constructor stores the level, and
 * StructToForm picks the translated caption and the accent colour for it. Every child panel and
 * the label send clicks to cfElement_Click and hover events to the two mouse handlers. A click
 * clears the shared RAM_Globale selection from that level downward and raises Refresh, so the
 * owner can rebuild its lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static Dorvalia.fdFunction;

namespace Dorvalia
{
    /// <summary>
    /// "Show all" card placed after the selected item of an overview column: a click clears the
    /// selection of that level and of every level below it, so the column lists everything again.
    /// </summary>
    public partial class cfItemBillingShowAll : UserControl
    {
        internal NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        /// <summary>
        /// Hides Control.Refresh with a custom event. It starts with an empty delegate, so raising
        /// it with no subscribers does not throw.
        /// </summary>
        public new event EventHandlerUpdate Refresh = delegate { };
        /// <summary>
        /// "Clusters", "Stations" or "Modules", as ucOverview passes it.
        /// </summary>
        public string Level;

        /// <summary>
        /// Level must be set after InitializeComponent has created the controls and before
        /// StructToForm reads it.
        /// </summary>
        public cfItemBillingShowAll(string level)
        {
            try
            {
                InitializeComponent();
                Level = level;
                StructToForm();
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }

        void StructToForm()
        {
            try
            {
                // Any other value keeps the designer text "..." and the DimGray splitter.
                switch (Level)
                {
                    case "Clusters":
                        lblShowAll.Text = GET_String("_Show all clusters");
                        pnlSpitter.BackColor = Color.Crimson;
                        break;
                    case "Stations":
                        lblShowAll.Text = GET_String("_Show all stations");
                        pnlSpitter.BackColor = Color.RoyalBlue;
                        break;
                    case "Modules":
                        lblShowAll.Text = GET_String("_Show all modules");
                        pnlSpitter.BackColor = Color.Orange;
                        break;
                }
                // The hover marker always takes the same colour as the splitter, including the
                // default when the level is unknown.
                pnlSelected.BackColor = pnlSpitter.BackColor;
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }

        /// <summary>
        /// Clusters clears cluster, station, module and device; Stations keeps the cluster;
        /// Modules keeps cluster and station.
        /// </summary>
        private void cfElement_Click(object sender, EventArgs e)
        {
            try
            {
                switch (Level)
                {
                    case "Clusters":
                        RAM_Globale.Instance.currentCluster = null;
                        RAM_Globale.Instance.currentStation = null;
                        RAM_Globale.Instance.currentModule = null;
                        break;
                    case "Stations":
                        RAM_Globale.Instance.currentStation = null;
                        RAM_Globale.Instance.currentModule = null;
                        break;
                    case "Modules":
                        RAM_Globale.Instance.currentModule = null;
                        break;
                }
                // The device selection is cleared for every level, including an unknown one.
                RAM_Globale.Instance.currentDevice = null;
                // Raised only after the shared selection has changed, so handlers already see the
                // cleared state.
                Refresh(this, new EventArgs());
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }

        /// <summary>
        /// Any child raises this while the pointer moves over it. Moving from one child to another
        /// hides the marker on leave and shows it again on the next move.
        /// </summary>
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
                pnlSelected.Visible = false;
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
    }
}
