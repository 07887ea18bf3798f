/*
 * Shows one cluster of the shared solution as a clickable tile and edits the global selection held
 * in the RAM_Globale singleton. StructToForm runs on Load and sizes the tile from the compressed
 * flag, numbers it by list position and picks its artwork. A left click on an unselected cluster
 * selects it; a left click on the selected one opens the add-station dialog. A right click opens a
 * translated menu whose item removes the cluster. Hosts learn of changes only through
 * EV_RefreshAll and EV_RefreshStation.
 */
using Dorvalia.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace Dorvalia
{
    public partial class cfCluster : UserControl
    {

        /// <summary>
        /// Compared by reference against currentCluster to decide whether this tile is drawn as
        /// selected.
        /// </summary>
        public FD_Cluster cluster;
        internal NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The same singleton object as RAM_Globale.Instance, which other methods here read
        /// directly.
        /// </summary>
        private RAM_Globale _RAM_Globale = RAM_Globale.Instance;

        public cfCluster(FD_Cluster cl)
        {

            try
            {
                InitializeComponent();

                cluster = cl;

                if (RAM_Globale.Instance.currentCluster == cl)
                {
                    pnlSmallClusterLogo.BackgroundImage = Resources.button_small_cluster_2_SELECTED;
                }
                else
                {
                    pnlSmallClusterLogo.BackgroundImage = Resources.button_small_cluster_2;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the control is still returned even if setup
                // failed partway.
                logger.Error(ex.Message);
            }


        }

        private void cfCluster_Load(object sender, EventArgs e)
        {

            try
            {
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }


        public void StructToForm()
        {
            try
            {
                // Compressed mode gives a 75x75 tile with the logo shown; otherwise the tile is
                // 340x220 and the logo is hidden, so the fill-docked number label takes the space.
                this.Width = _RAM_Globale.is_compressed_cluster ? 75 : 340;
                this.Height = _RAM_Globale.is_compressed_cluster ? 75 : 220;

                pnlSmallClusterLogo.Visible = _RAM_Globale.is_compressed_cluster;

                // IndexOf is zero-based, so the third cluster shows "3"; a cluster no longer in
                // the list gives -1 and shows "0".
                lbl_Number.Text = (RAM_Globale.Instance.Solution.ls_Clusters.IndexOf(cluster) + 1).ToString();

                // Repeats the constructor's choice so that calling StructToForm again after a
                // selection change updates the artwork.
                if (RAM_Globale.Instance.currentCluster == cluster)
                {
                    pnlSmallClusterLogo.BackgroundImage = Resources.button_small_cluster_2_SELECTED;
                }
                else
                {
                    pnlSmallClusterLogo.BackgroundImage = Resources.button_small_cluster_2;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void FormToStruct()
        {

        }
        /// <summary>
        /// The hover artwork previews what a left click will do: "add station" art on the selected
        /// cluster, where a click opens the add-station dialog, and "add view" art otherwise, where
        /// a click selects the cluster.
        /// </summary>
        private void pnlClusterLogo_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Pour optimiser le code un peu
                Panel pnlClusterLogo = (Panel)sender;

                if (_RAM_Globale.currentCluster == cluster)
                {
                    // The Tag picks the big or the small artwork; the designer sets "SMALL" on the
                    // logo panel.
                    pnlClusterLogo.BackgroundImage = pnlClusterLogo.Tag == "BIG" ? Resources.button_cluster_2_ADD_STATION : Resources.button_small_cluster_2_ADD_STATION;
                }
                else
                {

                    pnlClusterLogo.BackgroundImage = pnlClusterLogo.Tag == "BIG" ? Resources.button_cluster_2_ADD_VIEW : Resources.button_small_cluster_2_ADD_VIEW;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void pnlClusterLogo_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Small artwork is restored whatever the Tag, undoing the hover preview.
                Panel pnlClusterLogo = (Panel)sender;

                // Si on est pas sur le cluster, on remet le background image normale

                if (RAM_Globale.Instance.currentCluster == cluster)
                {
                    pnlClusterLogo.BackgroundImage = Resources.button_small_cluster_2_SELECTED;
                }
                else
                {
                    pnlClusterLogo.BackgroundImage = Resources.button_small_cluster_2;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void tsmiRemoveCluster_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing changes unless the warning dialog returns OK.
                if (fdFunction.SendMessage((int)fdFunction.MessageValue.WarningRemoveCluster) == System.Windows.Forms.DialogResult.OK)
                {
                    RAM_Globale.Instance.Solution.ls_Clusters.Remove(cluster);

                    // Removing the selected cluster clears the whole selection chain below it;
                    // currentSubModule uses -1 for no selection.
                    if (RAM_Globale.Instance.currentCluster == cluster)
                    {
                        RAM_Globale.Instance.currentCluster = null;
                        RAM_Globale.Instance.currentStation = null;
                        RAM_Globale.Instance.currentModule = null;
                        RAM_Globale.Instance.currentSubModule = -1;
                        RAM_Globale.Instance.currentDevice = null;
                    }

                    EV_RefreshAll(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscriber does not
        /// throw.
        /// </summary>
        public event EventHandlerLoadAll EV_RefreshAll = delegate { };
        public delegate void EventHandlerLoadAll(object sender, EventArgs args); // Refresh All the program for this cluster

        public event EventHandlerLoadAllert EV_RefreshAlert = delegate { };
        public delegate void EventHandlerLoadAllert(object sender, EventArgs args);

        public event EventHandlerLoadStation EV_RefreshStation = delegate { };
        public delegate void EventHandlerLoadStation(object sender, EventArgs args);


        private void pnlSmallClusterLogo_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // MouseDown is wired on both pnlMain and the logo panel, so the click point is
                // converted from the sender's own coordinates to screen coordinates.
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    Point pos_arg = e.Location;
                    // this é le panel
                    Point pos_client = (sender as Control).PointToScreen(pos_arg);

                    // Menu text is translated again before every show, so it follows the current
                    // dictionary.
                    fdFunction.SET_TraductionToControl(cmbMenu, RAM_Globale.Instance.i_Dictionary);

                    // Setup the ContextMenuStrip and its ToolStripMenuItems...
                    cmbMenu.Show(pos_client);
                }
                else
                {
                    if (_RAM_Globale.currentCluster != cluster)
                    {
                        _RAM_Globale.currentCluster = cluster;
                        // Selection falls to the first station, or null when the cluster is empty;
                        // the method returns before the add-station code runs.
                        _RAM_Globale.currentStation = cluster.ls_Stations.Count > 0 ? cluster.ls_Stations.First() : null;

                        _RAM_Globale.currentModule = null;
                        _RAM_Globale.currentDevice = null;

                        EV_RefreshAll(this, new EventArgs());
                        return;
                    }
                    else
                    {
                        FormAddStation frmAddStation = new FormAddStation();
                        frmAddStation.ShowDialog();

                        // On cancel, no station is added, but the reset and refresh below still
                        // run.
                        if (frmAddStation.DialogResult == DialogResult.OK)
                        {
                            if (_RAM_Globale.currentCluster == null)
                            {
                                return;
                            }
                            else
                            {
                                // A repeater becomes one station at position 0, and the dialog's
                                // number is stored as its standby count instead of creating that
                                // many stations.
                                if (new fdStatic.CodeInfo(frmAddStation.code).family == fdEnum.Family_Prod.REPEATER)
                                {
                                    FD_Station fd_Station = new FD_Station(frmAddStation.code, 0, frmAddStation.number, frmAddStation.label);
                                    fd_Station.i_number_stby = frmAddStation.number; // Number = number of stby
                                    _RAM_Globale.currentCluster.ls_Stations.Add(fd_Station);
                                    _RAM_Globale.currentStation = fd_Station;
                                }
                                else
                                {
                                    // On rajoute ici le nombre qui a était choisi en même temps, on commence toujours par la fin de la liste
                                    for (int i = 0; i < frmAddStation.number; i++)
                                    {
                                        // Finds the lowest free position. Example with existing
                                        // positions {0,1,3}: the first station gets 2, and because
                                        // it is added before the next pass, the second gets 4.
                                        int position = 0;
                                        while (_RAM_Globale.currentCluster.ls_Stations.Exists(x => x.i_position == position))
                                        {
                                            position++;
                                        }
                                        FD_Station stTemp = new FD_Station(frmAddStation.code, position, 1, frmAddStation.label);
                                        _RAM_Globale.currentCluster.ls_Stations.Add(stTemp);
                                        // After the loop, the last station added is the current
                                        // one.
                                        _RAM_Globale.currentStation = stTemp;

                                    }
                                }
                            }
                        }
                        // In any case we un-select any module
                        _RAM_Globale.currentModule = null;
                        _RAM_Globale.currentSubModule = -1;
                        _RAM_Globale.currentDevice = null;

                        // Raised on both confirm and cancel, whereas selecting a cluster raises
                        // EV_RefreshAll instead.
                        EV_RefreshStation(this, new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the user sees no error.
                logger.Error(ex.Message);
            }
        }
    }
}
