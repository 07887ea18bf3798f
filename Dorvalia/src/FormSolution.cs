using NLog;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    /// <summary>
    /// Saves the open solution to the local database ("_save", "_savenew") or lists the stored
    /// solutions to open or delete them ("_open"). The caller learns from DialogResult.OK that the
    /// solution was saved or loaded.
    /// </summary>
    public partial class FormSolution : Form
    {
        internal Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public string action;

        public FormSolution(string action)
        {
            try
            {
                InitializeComponent();
                this.action = action;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Runs after the translation of the controls, so the solution's own texts put in the
        /// boxes are never taken for translation keys.
        /// </summary>
        private void StructToForm()
        {
            try
            {
                pnlSave.Visible = action != "_open";
                pnlOpen.Visible = action == "_open";
                switch (action)
                {
                    case "_open":
                        lblTitle.Text = fdFunction.GET_String("_apri");
                        chLabel.Text = fdFunction.GET_String("_Label");
                        chOwner.Text = fdFunction.GET_String("_Owner");
                        chData.Text = fdFunction.GET_String("_Data");
                        GET_SolutionList();
                        break;
                    default:
                        lblTitle.Text = fdFunction.GET_String(action == "_savenew" ? "_salvaNew" : "_salva");
                        btnSave.Text = lblTitle.Text;
                        FD_Solution solution = RAM_Globale.Instance.Solution;
                        tbLabel.Text = solution.i_label;
                        tbOwner.Text = solution.i_owner;
                        tbAddress.Text = solution.i_address;
                        tbEmail.Text = solution.i_email;
                        tbTel.Text = solution.i_tel;
                        tbNote.Text = solution.i_note;
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void FormToStruct()
        {
            try
            {
                FD_Solution solution = RAM_Globale.Instance.Solution;
                solution.i_label = tbLabel.Text.Trim();
                solution.i_owner = tbOwner.Text;
                solution.i_address = tbAddress.Text;
                solution.i_email = tbEmail.Text;
                solution.i_tel = tbTel.Text;
                solution.i_note = tbNote.Text;
                solution.i_data = DateTime.Now;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Fills the list with the stored solutions, newest first; each item keeps its solution
        /// in Tag.
        /// </summary>
        private void GET_SolutionList()
        {
            try
            {
                lvSolutions.Items.Clear();
                foreach (FD_Solution solution in fdDatabase.GET_SolutionList().OrderByDescending(x => x.i_data))
                {
                    ListViewItem item = new ListViewItem(new string[] { solution.i_label, solution.i_owner, solution.i_data.ToString("g") });
                    item.Tag = solution;
                    lvSolutions.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void FormSolution_Load(object sender, EventArgs e)
        {
            try
            {
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void FormSolution_Shown(object sender, EventArgs e)
        {
            try
            {
                // Nothing to open: the user is told and the dialog closes without a result.
                if (action == "_open" && lvSolutions.Items.Count == 0)
                {
                    fdFunction.SendMessage(18);
                    btnClose_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// "_savenew" stores a copy under new ids, which then becomes the open solution; "_save"
        /// overwrites the stored rows of the open solution, or adds them the first time.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                FormToStruct();
                if (fdDatabase.SAVE_Solution(RAM_Globale.Instance.Solution, action == "_savenew"))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    fdFunction.SendMessage(23);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void tbLabel_TextChanged(object sender, EventArgs e)
        {
            // A solution is listed by its label, so it cannot be saved without one.
            btnSave.Enabled = !string.IsNullOrWhiteSpace(tbLabel.Text);
        }

        /// <summary>
        /// Loads the selected solution into memory. If loading fails the solution open before is
        /// put back and the dialog stays open.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvSolutions.SelectedItems.Count == 0) { return; }
                if (fdDatabase.LOAD_Solution(((FD_Solution)lvSolutions.SelectedItems[0].Tag).i_id))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the selected solutions after confirmation; selecting every listed solution asks
        /// once for all of them.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvSolutions.SelectedItems.Count == 0) { return; }
                int message = lvSolutions.SelectedItems.Count > 1 && lvSolutions.SelectedItems.Count == lvSolutions.Items.Count ? 20 : 19;
                if (fdFunction.SendMessage(message) == DialogResult.OK)
                {
                    foreach (ListViewItem item in lvSolutions.SelectedItems)
                    {
                        fdDatabase.DELETE_SolutionById(((FD_Solution)item.Tag).i_id);
                    }
                    fdFunction.SendMessage(21);
                    GET_SolutionList();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FormSolution_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == Keys.Escape.GetHashCode())
                {
                    btnClose_Click(sender, e);
                }
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
    }
}
