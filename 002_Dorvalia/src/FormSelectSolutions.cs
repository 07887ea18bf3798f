using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class FormSelectSolutions : Form
    {
        public FormSelectSolutions(string mode, List<FD_Solution> solutions, string path)
        {
            throw new NotImplementedException();
        }
    }
}
