using MelroLor.SharedObjects.CustomerManagement;

namespace MelroLor.Forms
{
    /// <summary>
    /// The password prompt the setup screen puts in front of its protected jobs: the shared Login
    /// form, taking the supervisor password only when superUserOnly is true.
    /// </summary>
    public class FrmLogin : Login
    {
        public FrmLogin(bool superUserOnly)
        {
            SuperUserOnly = superUserOnly;
        }
    }
}
