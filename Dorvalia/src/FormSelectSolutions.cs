/*
 * Shows a checklist of solutions and, on OK, exports or imports the checked ones according to
 * mode. The constructor stores mode, path and the list. Load translates the controls and then
 * StructToForm fills the title and the checklist. Shown closes the form at once when there is
 * nothing to export. The checklist rows and ls_Solutions share one order, so btnOk_Click turns
 * checked row indices back into solutions by position. Every handler logs exceptions and never
 * rethrows them.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia
{
    /// <summary>
    /// Checklist of solutions. "ExportDB" lists the stored solutions and exports the checked ones
    /// to an .ifd file the user picks; "ImportDB" saves the checked solutions of the file at path
    /// to the database; "ImportOne" opens the single checked one in the editor. DialogResult.OK
    /// tells the caller the export or import succeeded.
    /// </summary>
    public partial class FormSelectSolutions : Form
    {
        internal Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public string mode;
        public string path;
        /// <summary>
        /// Row i of clbSolutions is always ls_Solutions[i]. If the database read in the constructor
        /// throws, this initializer's empty list remains.
        /// </summary>
        private List<FD_Solution> ls_Solutions = new List<FD_Solution>();

        public FormSelectSolutions(string mode, List<FD_Solution> solutions, string path)
        {
            try
            {
                InitializeComponent();
                this.mode = mode;
                this.path = path;
                // Without a list the stored solutions are offered; their trees are read only for
                // the ones chosen.
                ls_Solutions = solutions ?? fdDatabase.GET_SolutionList();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void StructToForm()
        {
            try
            {
                // Any other mode, including "ImportOne", gets the generic import title.
                switch (mode)
                {
                    case "ExportDB":
                        lblTitle.Text = fdFunction.GET_String("_ExportFromDatabase");
                        break;
                    case "ImportDB":
                        lblTitle.Text = fdFunction.GET_String("_ImportToDatabase");
                        break;
                    default:
                        lblTitle.Text = fdFunction.GET_String("_importa");
                        break;
                }
                clbSolutions.Items.Clear();
                foreach (FD_Solution solution in ls_Solutions)
                {
                    // In "ImportDB" every row starts checked, so the whole file is imported unless
                    // rows are unchecked. In the other modes rows start unchecked.
                    clbSolutions.Items.Add(solution.i_label + "  (" + solution.i_data.ToString("g") + ")", mode == "ImportDB");
                }
                // Only one solution can go into the editor: the first is offered.
                if (mode == "ImportOne" && clbSolutions.Items.Count > 0)
                {
                    clbSolutions.SetItemChecked(0, true);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void FormSelectSolutions_Load(object sender, EventArgs e)
        {
            try
            {
                fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
                // StructToForm runs after the translation pass, so the mode title it sets is the
                // one shown.
                StructToForm();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void FormSelectSolutions_Shown(object sender, EventArgs e)
        {
            try
            {
                // An export with no stored solutions sends message number 14 and closes with
                // Cancel.
                if (mode == "ExportDB" && ls_Solutions.Count == 0)
                {
                    fdFunction.SendMessage(14);
                    btnClose_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// In "ImportOne" checking a solution unchecks the others.
        /// </summary>
        private void clbSolutions_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                if (mode == "ImportOne" && e.NewValue == CheckState.Checked)
                {
                    // The checked indices are copied first because SetItemChecked changes
                    // CheckedIndices during the loop. Each uncheck raises ItemCheck again with
                    // Unchecked, which this handler ignores.
                    foreach (int index in clbSolutions.CheckedIndices.Cast<int>().ToList())
                    {
                        if (index != e.Index) { clbSolutions.SetItemChecked(index, false); }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Checking rows 0 and 2 of three, for example, picks ls_Solutions[0] and
                // ls_Solutions[2]. With nothing checked the dialog simply stays open.
                List<FD_Solution> chosen = clbSolutions.CheckedIndices.Cast<int>().Select(x => ls_Solutions[x]).ToList();
                if (chosen.Count == 0) { return; }
                bool done = false;
                switch (mode)
                {
                    case "ExportDB":
                        // Cancelling the file dialog leaves this form open.
                        if (fdExport.ShowDialog() != DialogResult.OK) { return; }
                        // Full trees are re-read by id and null results are dropped. Success is
                        // judged by the target file existing afterwards.
                        fdFunction.ExportSolutions(fdExport.FileName, chosen.Select(x => fdDatabase.GET_SolutionTreeByID(x.i_id)).Where(x => x != null).ToList());
                        done = File.Exists(fdExport.FileName);
                        break;
                    case "ImportDB":
                        done = fdFunction.ImportSolutions(path, chosen, false);
                        break;
                    case "ImportOne":
                        // The single-check rule in ItemCheck normally leaves one row checked, and
                        // Take(1) still passes at most one.
                        done = fdFunction.ImportSolutions(path, chosen.Take(1).ToList(), true);
                        break;
                }
                // On failure the form stays open with its result unchanged, so the user can try
                // again.
                if (done)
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FormSelectSolutions_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Keys.Escape hashes to its enum value 27, which is the Escape character code.
                // KeyPreview lets the form see the key before the focused control does.
                if (e.KeyChar == Keys.Escape.GetHashCode())
                {
                    btnClose_Click(sender, e);
                }
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
    }
}
