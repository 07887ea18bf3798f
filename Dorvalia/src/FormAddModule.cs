using NLog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dorvalia
{
    /// <summary>
    /// Module picker over the codes the caller allows for the clicked slot. On OK, code and label
    /// hold the choice; the caller builds the FD_Module at its slot.
    /// </summary>
    public partial class FormAddModule : Form
    {
        internal Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public fdEnum.Codice_Prodotto code;
        public string label;

        public FormAddModule(List<fdEnum.Codice_Prodotto> codes)
        {
            try
            {
                InitializeComponent();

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
        private void FormAddModule_Load(object sender, EventArgs e)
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
