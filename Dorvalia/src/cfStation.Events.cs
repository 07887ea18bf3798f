/*
 * Declares four delegate types for cfStation, each with the usual sender and EventArgs signature.
 */
using System;
using System.Windows.Forms;
using NLog;
using Newtonsoft.Json;

namespace Dorvalia
{
    public partial class cfStation : UserControl
    {
        public delegate void EventHandlerLoadAll(object sender, EventArgs args);
        public delegate void EventHandlerLoadAllert(object sender, EventArgs args);
        public delegate void EventHandlerLoadModule(object sender, EventArgs args);
        public delegate void EventHandlerLoadAccessory(object sender, EventArgs args);
    }
}
