using System;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class FormDialogQuestion : Form
    {
        public FormDialogQuestion(string message, string textbtn1, string textbtn2)
        {
            throw new NotImplementedException();
        }
    }
}
