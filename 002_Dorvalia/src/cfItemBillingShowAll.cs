using System;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class cfItemBillingShowAll : UserControl
    {
        public delegate void EventHandlerUpdate(object sender, EventArgs args);
        public new event EventHandlerUpdate Refresh = delegate { };

        public cfItemBillingShowAll(string level)
        {
            throw new NotImplementedException();
        }
    }
}
