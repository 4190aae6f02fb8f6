using MelroLor.SharedObjects.Permission;

namespace MelroLor.Forms
{
    /// <summary>
    /// The till's user login (before the first order and, when set, after each order): the staff PIN
    /// pad of Switch User, which looks the PIN up in EMPLOYEE and makes that employee the current user.
    /// </summary>
    public class MainLogin : SwitchUser
    {
        public MainLogin()
        {
            Text = "Login";
        }
    }
}
