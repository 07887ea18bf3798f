/*
 * Shows one station of the current cluster as a tile with a product image, code, number, standby
 * and alarm load labels and a colour swatch, plus a context menu for removing it. The station is
 * given to the constructor and read only when the control loads, after its texts are translated
 * from the global dictionary. Choosing delete asks for confirmation and removes the station from
 * the global current cluster. It then picks a neighbouring station as current, clears the module,
 * submodule and device selection and raises EV_Refresh. Errors in each step are logged and not
 * rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NLog;


namespace Dorvalia{
    public partial class cfRepeater : UserControl {
        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        public delegate void EventHandlerDelete(object sender, EventArgs args);

        /// <summary>
        /// Both events start with an empty handler, so raising them needs no null check even with
        /// no subscribers.
        /// </summary>
        public event EventHandlerUpdate EV_Refresh = (sender, args) => { };
        public event EventHandlerDelete EV_Delete = (sender,args) => { };

        /// <summary>
        /// Each catch below logs only the exception message.
        /// </summary>
        internal Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The station this tile displays; the delete handler passes this same object to Remove.
        /// </summary>
        FD_Station currentDevice;

        /// <summary>
        /// If InitializeComponent throws, the error is logged and currentDevice stays unset.
        /// </summary>
        public cfRepeater(FD_Station ds) {
            try {
          
                InitializeComponent();
                currentDevice = ds;

            } catch (Exception e) { logger.Error(e.Message); }
        }

        private void cfCluster_Load(object sender, EventArgs e) {
            try {
                // Texts are translated first and station values written afterwards, so the values
                // are the last text these labels get.
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
                fdFunction.SET_TraductionToControl(cmbMenu2, RAM_Globale.Instance.i_Dictionary);
                StructToForm();

            } catch (Exception ce) { logger.Error(ce.Message); }
        }
        private void StructToForm() {
            try {

                //load Img------------
                pnlDeviceLogo.BackgroundImage = (Image)(new fdStatic.CodeInfo(currentDevice.i_code).image);

                // When the code string is null or empty, the label keeps its designer text.
                if (!String.IsNullOrEmpty(currentDevice.i_code_string)) {
                    lblCodiceProdotto.Text = currentDevice.i_code_string;
                }

                lblNumber.Text = currentDevice.i_number_stby.ToString();
                // For i_load_std 12 this reads "S:12 " followed by the capacity unit; lblAlr below
                // uses "A:" the same way.
                lblStby.Text = "S:" + currentDevice.i_load_std.ToString() + " " + fdStatic.MeUnit.CAPACITY;
                lblAlr.Text = "A:" + currentDevice.i_load_alr.ToString() + " " + fdStatic.MeUnit.CAPACITY;

                pnlColor.BackColor = currentDevice.i_color;

            } catch (Exception e) {
                // Labels set before the failing line keep their new text; only the logo is
                // cleared.
                logger.Error(e.Message);
                pnlDeviceLogo.BackgroundImage = null;
            }
        }
        private void FormToStruct() {

        }

        private void btnDelete_Click(object sender, EventArgs e) {


        }

        private void cmbMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            try {
                // Only the item tagged "_DELETE" is handled; clicks on other items do nothing
                // here.
                if ((string)e.ClickedItem.Tag == "_DELETE") {
                    // Nothing changes unless the confirmation dialog returns OK.
                    if (fdFunction.SendMessage(2)==DialogResult.OK) {
                        FD_Station currentIndex = new FD_Station();
                        // The neighbour is picked before Remove so its index is still valid: the
                        // previous station, or index 1 when the deleted one is first. With one or
                        // no station left, currentStation becomes null.
                        if (RAM_Globale.Instance.currentCluster.ls_Stations.Count <= 1) currentIndex = null;
                        else if (RAM_Globale.Instance.currentCluster.ls_Stations.IndexOf(currentDevice) == 0)
                            currentIndex = RAM_Globale.Instance.currentCluster.ls_Stations[1];
                        else currentIndex = RAM_Globale.Instance.currentCluster.ls_Stations[RAM_Globale.Instance.currentCluster.ls_Stations.IndexOf(currentDevice) - 1];


                        // This removes the station this tile shows.
                        RAM_Globale.Instance.currentCluster.ls_Stations.Remove(currentDevice);

                        RAM_Globale.Instance.currentStation = currentIndex;
                        // Module, device and submodule selections are reset together with the
                        // station change, with -1 for the submodule.
                        RAM_Globale.Instance.currentModule = null;
                        RAM_Globale.Instance.currentSubModule = -1;
                        RAM_Globale.Instance.currentDevice = null;

                        // EV_Refresh is raised after removal, passing on the menu's sender and
                        // click args.
                        EV_Refresh(sender, e);
                    }
                }

            } catch (Exception et) { logger.Error(et.Message); }
        }
    }
}
