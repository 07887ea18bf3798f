/*
 * Shows the product catalogue from RAM_Globale.Instance.i_Products in three paged columns
 * (stations, modules, devices), with up to 8 items per column on each page and a separate text
 * filter for each column. Each column has its own page index, filter string, match count and
 * "is_update" flag. The back/next buttons and filter boxes change these values and clear the flag,
 * and StructToForm then rebuilds only the columns whose flag is cleared. SET_IndexToDefault sets
 * the match counts. It must run before StructToForm, or SET_ButtonPrevNext sees counts of 0 and
 * shows no paging controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;

namespace Dorvalia
{
    public partial class ucDoclist : UserControl
    {
        public delegate void EventHandlerClose(object sender, EventArgs args);
        /// <summary>
        /// Both events start with an empty handler, so raising them needs no null check even when
        /// nobody has subscribed.
        /// </summary>
        public event EventHandlerClose Close = (a, b) => { };
        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        public event EventHandlerUpdate Refresh = (a, b) => { };
        internal NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// While false, tbFind_S_TextChanged ignores text changes. SET_Placeholder clears it while
        /// it writes or removes the placeholder, so those writes do not act as a search.
        /// </summary>
        bool canUpdate = true;

        /// <summary>
        /// Zero-based page index for each column. The page's first item is the match at position 8
        /// * index.
        /// </summary>
        private int current_page_S = 0;
        private int current_page_D = 0;
        private int current_page_M = 0;
        /// <summary>
        /// True means the column already shows its current page and StructToForm leaves it alone.
        /// False means it is cleared and refilled on the next call.
        /// </summary>
        private bool is_update_S = false;
        private bool is_update_M = false;
        private bool is_update_D = false;

        /// <summary>
        /// Filter text for each column. An empty string means no filter. Otherwise it is matched,
        /// ignoring case, as a substring of the product code's name.
        /// </summary>
        private string find_S = "";
        private string find_M = "";
        private string find_D = "";

        /// <summary>
        /// Number of products in each column that pass its current filter. SET_ButtonPrevNext uses
        /// these to size the pages.
        /// </summary>
        private int StationsNumber = 0;
        private int ModulesNumber = 0;
        private int DevicesNumber = 0;

        /// <summary>
        /// A single connection object shared by every cfItemDoclist this control creates.
        /// </summary>
        OctoConnection octo = new OctoConnection();

        public ucDoclist()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates every control in both panels, then attaches the gray placeholder behaviour to
        /// the three filter boxes.
        /// </summary>
        private void cfCluster_Load(object sender, EventArgs e)
        {
            //  Traduco base pagina
            fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
            fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(panel2), RAM_Globale.Instance.i_Dictionary);

            SET_Placeholder(tbFind_D, fdFunction.GET_String("_search"));
            SET_Placeholder(tbFind_M, fdFunction.GET_String("_search"));
            SET_Placeholder(_search, fdFunction.GET_String("_search"));


        }

        public async Task StructToForm()
        {
            try
            {
                // Runs first, so the buttons and labels reflect the page indices and counts as
                // they stand before this rebuild.
                SET_ButtonPrevNext();

                // Number of matching items to skip in each column. For example, current_page_S = 2
                // gives 16, so the first 16 matching stations are passed over and the next 8 are
                // added.
                int index_S = 8 * current_page_S;
                int index_D = 8 * current_page_D;
                int index_M = 8 * current_page_M;

                int totalFind_S = 0;
                int totalFind_D = 0;
                int totalFind_M = 0;
                int p = 0;

                // Disposing a child control also removes it from its parent, which would change
                // the collection during enumeration. ToList takes a copy first. Clear then empties
                // whatever remains.
                if (!is_update_S)
                {
                    foreach (Control c in flpCentrali.Controls.Cast<Control>().ToList())
                    {
                        c.Dispose();
                    }
                    flpCentrali.Controls.Clear();
                }
                if (!is_update_M)
                {
                    foreach (Control c in flpModuli.Controls.Cast<Control>().ToList())
                    {
                        c.Dispose();
                    }
                    flpModuli.Controls.Clear();
                }
                if (!is_update_D)
                {
                    foreach (Control c in flpDispositivi.Controls.Cast<Control>().ToList())
                    {
                        c.Dispose();
                    }
                    flpDispositivi.Controls.Clear();
                }

                // Walks the products in order and stops once 24 items (three columns of 8) have
                // been added or the list runs out. A column that is already up to date adds
                // nothing, so the walk continues until the stale columns are filled.
                while (totalFind_S + totalFind_M + totalFind_D < 24 && p < RAM_Globale.Instance.i_Products.Count())
                {
                    KeyValuePair<fdEnum.Codice_Prodotto, int> f = RAM_Globale.Instance.i_Products.ElementAt(p);
                    string key_f = f.Key.ToString().ToLower();
                    // The product class read from CodeInfo decides which single column, if any,
                    // the product can go to.
                    fdStatic.CodeInfo info = new fdStatic.CodeInfo(f.Key);

                    //  Find and populate Stations
                    if (!is_update_S && info.clas == fdEnum.Class_Prod.STATION && totalFind_S < 8)
                    {
                        // The find_S == "" test and the empty-string Contains both let every
                        // station through when there is no filter.
                        if (key_f.Contains(find_S.ToLower()) || find_S == "")
                        {
                            // Matches before the current page only use up the skip counter. Once
                            // it reaches 0, each further match is added until 8 are found.
                            if (index_S != 0)
                            {
                                index_S--;
                            }
                            else
                            {
                                await AddStation(f.Key, f.Value);
                                totalFind_S++;
                            }
                        }
                    }
                    //  Find and populate Modules
                    if (!is_update_M && info.clas == fdEnum.Class_Prod.MODULE && totalFind_M < 8)
                    {
                        if (key_f.Contains(find_M.ToLower()) || find_M == "")
                        {
                            if (index_M != 0)
                            {
                                index_M--;
                            }
                            else
                            {
                                await AddModule(f.Key, f.Value);
                                totalFind_M++;
                            }
                        }
                    }
                    //  Find and populate Devices
                    if (!is_update_D && info.clas == fdEnum.Class_Prod.DEVICE && totalFind_D < 8)
                    {
                        if (key_f.Contains(find_D.ToLower()) || find_D == "")
                        {
                            if (index_D != 0)
                            {
                                index_D--;
                            }
                            else
                            {
                                await AddDevice(f.Key, f.Value);
                                totalFind_D++;
                            }
                        }
                    }
                    p++;
                }

                // All three columns are now current, whatever their state was before, so a later
                // call rebuilds nothing until a button or a filter clears a flag again.
                is_update_S = true;
                is_update_D = true;
                is_update_M = true;

                //  Hide empty container
                pnlCentrali.Visible = pnlCentrali.Controls.Count > 0;
                pnlModuli.Visible = pnlModuli.Controls.Count > 0;
                pnlDispositivi.Visible = pnlDispositivi.Controls.Count > 0;
            }
            catch (Exception ex)
            {
                // Failures are only logged. Any items added before the error stay on screen.
                logger.Error(ex.Message);
            }
        }

        private void SET_Placeholder(TextBox textBox, string placeholder)
        {
            // The box's starting colour is restored when the user focuses a box that shows the
            // placeholder.
            Color originalColor = textBox.ForeColor;
            textBox.LostFocus += (s, e) =>
            {
                canUpdate = false;
                if (string.IsNullOrWhiteSpace(textBox.Text))
                {
                    textBox.Text = placeholder;
                    textBox.ForeColor = Color.Gray;
                }
                canUpdate = true;
            };
            textBox.GotFocus += (s, e) =>
            {
                canUpdate = false;
                // The text is cleared only when it equals the placeholder exactly, so text the
                // user typed is kept.
                if (textBox.Text == placeholder)
                {
                    textBox.Text = "";
                    textBox.ForeColor = originalColor;
                }
                canUpdate = true;
            };
            // This runs once at setup. It puts the placeholder into a box that starts empty,
            // without triggering a search.
            canUpdate = false;
            if (string.IsNullOrWhiteSpace(textBox.Text))
            {
                textBox.Text = placeholder;
                textBox.ForeColor = Color.Gray;
            }
            canUpdate = true;
        }


        async Task AddStation(fdEnum.Codice_Prodotto cod, int i)
        {
            try
            {
                // Each item gets the product code, its paired integer value from i_Products and
                // the shared connection. An exception here is logged, so the caller's loop goes on
                // to the next product.
                cfItemDoclist item = new cfItemDoclist(cod, i, octo);
                flpCentrali.Controls.Add(item);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        async Task AddModule(fdEnum.Codice_Prodotto cod, int i)
        {
            try
            {
                cfItemDoclist item = new cfItemDoclist(cod, i, octo);
                flpModuli.Controls.Add(item);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        async Task AddDevice(fdEnum.Codice_Prodotto cod, int i)
        {
            try
            {
                cfItemDoclist item = new cfItemDoclist(cod, i, octo);
                flpDispositivi.Controls.Add(item);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }


        private void btnDeleteCluster_Click(object sender, EventArgs e)
        {
            // This control does not close itself. It raises Close and leaves the handling to the
            // subscriber.
            Close(this, new EventArgs());
        }

        private async void BackNextClicked(object sender, EventArgs e)
        {
            try
            {
                // The button's Tag picks the column and the direction. An unknown tag changes
                // nothing, but the form is still refreshed.
                string action = (sender as Button).Tag.ToString();
                switch (action)
                {
                    case "NEXTSTATIONS":
                        // Moving to another page only marks this column stale, so the other two
                        // columns keep their items.
                        current_page_S += 1;
                        is_update_S = false;
                        break;
                    case "BACKSTATIONS":
                        current_page_S -= 1;
                        is_update_S = false;
                        break;
                    case "NEXTMODULES":
                        current_page_M += 1;
                        is_update_M = false;
                        break;
                    case "BACKMODULES":
                        current_page_M -= 1;
                        is_update_M = false;
                        break;
                    case "NEXTDEVICES":
                        current_page_D += 1;
                        is_update_D = false;
                        break;
                    case "BACKDEVICES":
                        current_page_D -= 1;
                        is_update_D = false;
                        break;
                    default:
                        break;
                }

                // Awaited here, so a later click is handled after this rebuild has added its
                // items.
                await StructToForm();
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }

        private void SET_ButtonPrevNext()
        {

            try
            {
                // Rounds up so a partial page counts. For example, 17 stations gives ceil(17/8) =
                // 3 pages. On page 0 the back button is hidden, next is shown because 0 < 2, and
                // the label reads "1/3". On page 2, next is hidden.
                int totalPageStations = (int)Math.Ceiling(((double)StationsNumber / 8));
                int totalPageModules = (int)Math.Ceiling(((double)ModulesNumber / 8));
                int totalPageDevices = (int)Math.Ceiling(((double)DevicesNumber / 8));

                //	STATIONS
                btnBackStations.Visible = current_page_S > 0;
                btnNextStations.Visible = StationsNumber > 8 && current_page_S < totalPageStations - 1;
                // With 8 or fewer matches everything fits on one page, so the page label is
                // hidden.
                lblStationsPageOnPages.Visible = StationsNumber > 8;
                lblStationsPageOnPages.Text = $"{current_page_S + 1}/{totalPageStations}";

                //	MODULES
                btnBackModules.Visible = current_page_M > 0;
                btnNextModules.Visible = ModulesNumber > 8 && current_page_M < totalPageModules - 1;
                lblModulesPageOnPages.Visible = ModulesNumber > 8;
                lblModulesPageOnPages.Text = $"{current_page_M + 1}/{totalPageModules}";

                //	DEVICES
                btnBackDevices.Visible = current_page_D > 0;
                btnNextDevices.Visible = DevicesNumber > 8 && current_page_D < totalPageDevices - 1;
                lblDevicesPageOnPages.Visible = DevicesNumber > 8;
                lblDevicesPageOnPages.Text = $"{current_page_D + 1}/{totalPageDevices}";

            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

        }

        /// <summary>
        /// Clears the pages and filters, marks every column stale, and counts the unfiltered
        /// products in each class. Call it before StructToForm to show the full first pages.
        /// </summary>
        public void SET_IndexToDefault()
        {
            current_page_S = 0;
            current_page_D = 0;
            current_page_M = 0;
            find_S = "";
            find_M = "";
            find_D = "";
            is_update_S = false;
            is_update_M = false;
            is_update_D = false;

            StationsNumber = RAM_Globale.Instance.i_Products.Count(x => new fdStatic.CodeInfo(x.Key).clas == fdEnum.Class_Prod.STATION);
            ModulesNumber = RAM_Globale.Instance.i_Products.Count(x => new fdStatic.CodeInfo(x.Key).clas == fdEnum.Class_Prod.MODULE);
            DevicesNumber = RAM_Globale.Instance.i_Products.Count(x => new fdStatic.CodeInfo(x.Key).clas == fdEnum.Class_Prod.DEVICE);
        }

        private void tbFind_S_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips text changes made by the placeholder logic.
                if (!canUpdate) return;
                string action = (sender as TextBox).Tag.ToString();
                switch (action)
                {
                    case "STATIONS":
                        find_S = (sender as TextBox).Text;
                        // The count uses the same filter as StructToForm, so the number of pages
                        // matches what the loop will add.
                        StationsNumber = RAM_Globale.Instance.i_Products.Count(x => new fdStatic.CodeInfo(x.Key).clas == fdEnum.Class_Prod.STATION && x.Key.ToString().ToLower().Contains(find_S.ToLower()));
                        // A new filter always starts again at page 0, because the old page index
                        // may be past the new last page.
                        current_page_S = 0;
                        is_update_S = false;
                        break;
                    case "MODULES":
                        find_M = (sender as TextBox).Text;
                        ModulesNumber = RAM_Globale.Instance.i_Products.Count(x => new fdStatic.CodeInfo(x.Key).clas == fdEnum.Class_Prod.MODULE && x.Key.ToString().ToLower().Contains(find_M.ToLower()));
                        current_page_M = 0;
                        is_update_M = false;
                        break;
                    case "DEVICES":
                        find_D = (sender as TextBox).Text;
                        DevicesNumber = RAM_Globale.Instance.i_Products.Count(x => new fdStatic.CodeInfo(x.Key).clas == fdEnum.Class_Prod.DEVICE && x.Key.ToString().ToLower().Contains(find_D.ToLower()));
                        current_page_D = 0;
                        is_update_D = false;
                        break;
                    default:
                        break;
                }


                // Not awaited, so the handler returns while the rebuild runs. StructToForm logs
                // its own errors inside its try block.
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

        }
    }
}
