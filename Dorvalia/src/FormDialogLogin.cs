/*
 * Shows a borderless dialog that logs a cloud user in or out, depending on whether
 * RAM_Globale.Instance.i_role is 0. StructToForm reads that role and lays out the controls for one
 * mode, storing "LOGIN" or "LOGOUT" in btnLogin.Tag. A button click or the Enter key passes that
 * tag to SET_Log, which runs the matching path. A successful login closes the dialog with
 * DialogResult.OK, while logout resets the role and calls StructToForm again to show the login
 * layout. Escape and the two close controls end the dialog with Cancel.
 */
using NLog;
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;

namespace Dorvalia
{
    public partial class FormDialogLogin : Form
    {
        /// <summary>
        /// The same connection object serves both the login check and the logout call for the life
        /// of the dialog.
        /// </summary>
        CloudConnection cloud = new CloudConnection();
        internal Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public string action;
        public FormDialogLogin()
        {
            try
            {
                // The controls must exist before StructToForm sets their visibility and text, so
                // this order is required; any failure is logged, not thrown, so the dialog still
                // opens.
                InitializeComponent();

                StructToForm();

                pnlMain.Select();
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
                lblAcceptation.Visible = true;
                lnkPrivacyPolicy.Visible = true;
                lnkTemsOfUse.Visible = true;

                // The result line stays hidden until a login attempt makes it visible.
                lblRes.Visible = false;

                //CASE LOGIN
                lnkCreateAccount.Visible = RAM_Globale.Instance.i_role == 0;
                lblPassword.Visible = RAM_Globale.Instance.i_role == 0;
                lblUsername.Visible = RAM_Globale.Instance.i_role == 0;
                lnkForgottenPassword.Visible = RAM_Globale.Instance.i_role == 0;
                lblUseCloudCredentials.Visible = RAM_Globale.Instance.i_role == 0;

                // The user name is prefilled from the global state, but the password is always
                // blank.
                tbUser.Text = RAM_Globale.Instance.i_cloud_user;
                tbPass.Text = "";

                tbUser.Enabled = RAM_Globale.Instance.i_role == 0;
                tbUser.Visible = RAM_Globale.Instance.i_role == 0;
                tbPass.Enabled = RAM_Globale.Instance.i_role == 0;
                tbPass.Visible = RAM_Globale.Instance.i_role == 0;

                btnLogin.Text = RAM_Globale.Instance.i_role == 0 ? fdFunction.GET_String("_Login") : fdFunction.GET_String("_logout");
                btnLogin.Tag = RAM_Globale.Instance.i_role == 0 ? "LOGIN" : "LOGOUT";
                // In logout mode the credential fields are hidden, so the button moves up from
                // y=304 to y=200.
                btnLogin.Location = RAM_Globale.Instance.i_role == 0 ? new System.Drawing.Point(68, 304) : new System.Drawing.Point(68, 200);

                //CASE LOGOUT
                btnClose.Visible = RAM_Globale.Instance.i_role != 0;
                lblLoggedInAs.Visible = RAM_Globale.Instance.i_role != 0;
                lblLoggedInAs.Text = RAM_Globale.Instance.i_role != 0 ? fdFunction.GET_String("_LoggedInAs") + " " + RAM_Globale.Instance._cloud_user : "";
                lnkLogin.Visible = RAM_Globale.Instance.i_role == 0;

            }
            catch (Exception e) { logger.Error(e.Message); }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Routes the command string from the button tag; any value other than "LOGIN" or "LOGOUT"
        /// does nothing.
        /// </summary>
        private void SET_Log(string command)
        {
            switch (command)
            {
                #region login
                case "LOGIN":
                    btnLogin.Invoke(new MethodInvoker(() => { btnLogin.Text = "..."; }));
                    lblRes.Invoke(new MethodInvoker(() => { lblRes.Visible = true; }));
                    lblRes.Invoke(new MethodInvoker(() => { lblRes.Text = fdFunction.GET_String("_Autenticazione in corso"); }));

                    // Both values are stored globally before the server answers, so they persist
                    // even when the login fails.
                    RAM_Globale.Instance.i_cloud_user = tbUser.Text;
                    RAM_Globale.Instance.i_cloud_password = tbPass.Text;

                    if (!(cloud.GET_Login(tbUser.Text, tbPass.Text)))
                    {
                        lblRes.Invoke(new MethodInvoker(() => { lblRes.Text = fdFunction.GET_String("_Login Error"); }));
                    }
                    else
                    {
                        //SAVE USER
                        try
                        {
                            // On success the user name is written to the local settings file. If
                            // the write throws and the file does not exist, the config file is
                            // copied in its place, but the write is not retried here.
                            fdFunction.SET_STR_INIFILE(fdStatic.FILE_LOCAL_SETTINGS, "SETTINGS", "USER", RAM_Globale.Instance.i_cloud_user);
                        }
                        catch (Exception)
                        {
                            //Check First Start
                            if (!File.Exists(fdStatic.FILE_LOCAL_SETTINGS))
                                File.Copy(fdStatic.FILE_CONFIG, fdStatic.FILE_LOCAL_SETTINGS);
                        }

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    // Runs on both outcomes, so the button text is restored even after the dialog
                    // has closed.
                    btnLogin.Invoke(new MethodInvoker(() => { btnLogin.Text = fdFunction.GET_String("_Login"); }));
                    break;
                #endregion
                #region Logout
                case "LOGOUT":
                    //reset variables
                    RAM_Globale.Instance.i_role = 0;
                    RAM_Globale.Instance.i_octo_codes = null;

                    //Clear token
                    try
                    {
                        // The stored token is decrypted and sent to the cloud logout. Any failure
                        // there is only logged, and the token is cleared from the file either way.
                        string token = fdFunction.GET_DecryptString(fdFunction.GET_STR_INIFILE(fdStatic.FILE_LOCAL_SETTINGS, "SETTINGS", "TOKEN"));
                        cloud.GET_Logout(token);
                    }
                    catch (Exception ex) { LogManager.GetCurrentClassLogger().Error(ex); }
                    fdFunction.SET_STR_INIFILE(fdStatic.FILE_LOCAL_SETTINGS, "SETTINGS", "TOKEN", "");
                    lblRes.Invoke(new MethodInvoker(() => { lblRes.Text = fdFunction.GET_String("_User logged out"); }));

                    StructToForm();
                    break;
                    #endregion
            }
        }
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                // The tag comes from StructToForm. If it is null, ToString throws and the error is
                // logged.
                SET_Log(btn.Tag.ToString());
            }
            catch (Exception ex) { logger.Error(ex.Message); }
        }
        /// <summary>
        /// Replaces the text of every control in pnlMain with entries from the global dictionary,
        /// once the constructor has already set the mode-specific text.
        /// </summary>
        private void FormDialogLogin_Load(object sender, EventArgs e)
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
        private void FormDialogSolution_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // KeyPreview is on, so the form sees keys before the text boxes do. The enum hash
                // gives the key code (Escape 27, Return 13) to compare with the typed character.
                if (e.KeyChar == Keys.Escape.GetHashCode())
                {
                    DialogResult = DialogResult.Cancel;
                    btnClose_Click(sender, e);
                }
                if (e.KeyChar == Keys.Return.GetHashCode())
                {
                    // Enter runs the path chosen by the button Tag, as a click would.
                    SET_Log(btnLogin.Tag.ToString());
                }
            }
            catch (Exception ex) { NLog.LogManager.GetCurrentClassLogger().Error(ex.Message); }
        }

        private void lnk_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link's Tag picks the address to open; a tag that matches no case opens
                // nothing.
                switch ((sender as LinkLabel).Tag.ToString())
                {
                    case "NewAccount":
                        System.Diagnostics.Process.Start(fdStatic.REGISTRATION_URL);
                        break;
                    case "ForgottenPassword":
                        System.Diagnostics.Process.Start(fdStatic.FORGOT_PASSWORD_URL);
                        break;
                    case "PrivacyPolicy":
                        System.Diagnostics.Process.Start(fdStatic.CLOUD_PRIVACYPOLICY_URL);
                        break;
                    case "TermsOfUse":
                        System.Diagnostics.Process.Start(fdStatic.CLOUD_TOS_URL);
                        break;
                }
            }
            catch (Exception ex) { NLog.LogManager.GetCurrentClassLogger().Error(ex.Message); }
        }
    }
}
