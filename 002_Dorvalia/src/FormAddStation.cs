using System;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class FormAddStation : Form
    {
        public fdEnum.Codice_Prodotto code;
        public int number;
        public string label;

        public FormAddStation()
        {
            throw new NotImplementedException();
        }
    }
}
