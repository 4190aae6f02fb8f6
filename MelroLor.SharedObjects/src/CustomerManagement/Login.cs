using System;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects.Permission;

namespace MelroLor.SharedObjects.CustomerManagement
{
    /// <summary>
    /// The password prompt in front of password-protected jobs. ShowDialog returns OK once a right
    /// password is typed: the supervisor password (SETTINGS.SUPER_PW), the manager password
    /// (SETTINGS.MANAGER_PW) or the logged-in user's own PIN. With SuperUserOnly only the
    /// supervisor password is accepted. An empty password is never right.
    /// </summary>
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        public bool SuperUserOnly { get; set; }

        private void btnKey_Click(object sender, EventArgs e)
        {
            txtPassword.Text = txtPassword.Text + ((Control)sender).Text;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtPassword.Text = "";
        }

        /// <summary>
        /// A wrong password says so, clears the box and keeps the dialog open.
        /// </summary>
        private void btnOK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (IsPasswordRight(txtPassword.Text))
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                MessageManager.ShowMessageBox("Wrong password !");
                txtPassword.Text = "";
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Login");
            }
        }

        protected virtual bool IsPasswordRight(string password)
        {
            if (password == "")
            {
                return false;
            }
            DataTable passwords = DatabaseManager.ExecuteSelectStatement("SELECT SUPER_PW, MANAGER_PW FROM SETTINGS");
            if (passwords.Rows.Count > 0)
            {
                if (password == Convert.ToString(passwords.Rows[0]["SUPER_PW"]))
                {
                    return true;
                }
                if (!SuperUserOnly && password == Convert.ToString(passwords.Rows[0]["MANAGER_PW"]))
                {
                    return true;
                }
            }
            return !SuperUserOnly && password == UserManager.CurrentUserPassword;
        }
    }
}
