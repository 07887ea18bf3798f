using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class FormAddModule : Form
    {
        public fdEnum.Codice_Prodotto code;
        public string label;

        public FormAddModule(List<fdEnum.Codice_Prodotto> codes)
        {
            throw new NotImplementedException();
        }
    }
}
