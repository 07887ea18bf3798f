using NLog;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorvalia
{
    /// <summary>
    /// Modal message behind fdFunction.MessageToUser. The first button closes with OK, the second
    /// with No, and the close button or Esc with Cancel, so callers can tell "no" from "go back".
    /// </summary>
    public partial class FormDialogQuestion : Form
    {
        internal Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private string message;
        private string textbtn1;
        private string textbtn2;

        public FormDialogQuestion(string message, string textbtn1, string textbtn2)
        {
            try
            {
                InitializeComponent();
                this.message = message;
                this.textbtn1 = textbtn1;
                this.textbtn2 = textbtn2;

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
                lblMessage.Text = GET_Text(message);
                btn1.Text = GET_Text(textbtn1);

                // Without a second label only the first button shows, moved to the middle. The
                // test is on the label: Visible reads false until the form is shown.
                bool two = !string.IsNullOrEmpty(textbtn2);
                btn2.Visible = two;
                if (two)
                    btn2.Text = GET_Text(textbtn2);
                else
                    btn1.Location = new Point((pnlMain.ClientSize.Width - btn1.Width) / 2, btn1.Location.Y);
            }
            catch (Exception e) { logger.Error(e.Message); }
        }
        /// <summary>
        /// Only "_" keys go through the dictionary; a plain text such as "OK" is shown as it is.
        /// </summary>
        private string GET_Text(string str)
        {
            return !string.IsNullOrEmpty(str) && str[0] == '_' ? fdFunction.GET_String(str) : str;
        }
    }
}
