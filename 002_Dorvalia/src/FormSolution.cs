using System;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class FormSolution : Form
    {
        public FormSolution(string action)
        {
            throw new NotImplementedException();
        }
    }
}
