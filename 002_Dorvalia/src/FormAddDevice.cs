using System;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class FormAddDevice : Form
    {
        public Panel pnlAccessory;
        public FD_Device currentDevice;

        public FormAddDevice(fdEnum.Family_Prod family)
        {
            throw new NotImplementedException();
        }
    }
}
