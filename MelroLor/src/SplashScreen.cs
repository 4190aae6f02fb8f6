using System.Windows.Forms;

namespace MelroLor.Forms.SplashScreenForm
{
    /// <summary>
    /// The start-up splash, shown while the main window loads: SetStatus shows the step the start has
    /// reached and CloseForm takes it down once the main window is ready. It is painted on the main
    /// window's own thread as each status is set (Mono's Windows Forms does not run windows of two UI
    /// threads side by side).
    /// </summary>
    public partial class SplashScreen : Form
    {
        private static SplashScreen _splash;

        public SplashScreen()
        {
            InitializeComponent();
        }

        public static void ShowSplashScreen()
        {
            if (_splash == null)
            {
                _splash = new SplashScreen();
                _splash.Show();
                _splash.Refresh();
            }
        }

        public static void SetStatus(string status)
        {
            if (_splash != null)
            {
                _splash.lblStatus.Text = status;
                _splash.lblStatus.Refresh();
            }
        }

        public static void CloseForm()
        {
            if (_splash != null)
            {
                _splash.Close();
                _splash = null;
            }
        }
    }
}
