using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    /// <summary>
    /// Station picker of cfCluster. On OK, code, number and label hold the choice; cfCluster turns
    /// them into stations.
    /// </summary>
    public partial class FormAddStation : Form
    {
        internal Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public fdEnum.Codice_Prodotto code;
        public int number;
        public string label;

        public FormAddStation()
        {
            try
            {
                InitializeComponent();

                // The MAX, COMPACT and ULTRA stations, then the repeaters.
                List<fdEnum.Codice_Prodotto> codes = fdStatic.DicLs_Module[fdEnum.Type_Prod.CENTRALE].ToList();
                codes.AddRange(fdStatic.DicLs_Module[fdEnum.Type_Prod.REPEATER_C]);

                fdFunction.RiempiComboCodice(cbCode, codes);

                StructToForm();
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
        }
        private void StructToForm()
        {
            try
            {
                // While the combo is being filled SelectedValue is not yet a code, and the logo
                // stays empty.
                pnlLogo.BackgroundImage = cbCode.SelectedValue is fdEnum.Codice_Prodotto ? new fdStatic.CodeInfo((fdEnum.Codice_Prodotto)cbCode.SelectedValue).image : null;
            }
            catch (Exception e) { logger.Error(e.Message); }
        }
        private void FormToStruct()
        {
            code = (fdEnum.Codice_Prodotto)cbCode.SelectedValue;
            number = Convert.ToInt32(nudNumber.Value);
            label = tbLabel.Text;
        }
        private void cbCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            StructToForm();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a chosen code the dialog stays open.
                if (!(cbCode.SelectedValue is fdEnum.Codice_Prodotto)) return;

                FormToStruct();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void FormAddStation_Load(object sender, EventArgs e)
        {
            try
            {
                //Traduzione
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
    }
}
