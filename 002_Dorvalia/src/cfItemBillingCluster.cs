using System;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class cfItemBillingCluster : UserControl
    {
        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        public new event EventHandlerUpdate Refresh = delegate { };

        public cfItemBillingCluster(FD_Cluster cluster)
        {
            throw new NotImplementedException();
        }
    }
}
