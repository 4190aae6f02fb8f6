using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EasyPosButtonLib;

namespace MelroLor.Tests
{
    /// <summary>Finds a form's controls by name and clicks them as a user would.</summary>
    internal static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            var control = Find<Control>(root, name);
            if (control is EasyPosButton button) button.PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { System.EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Show(Form form)
        {
            form.Show();
            Application.DoEvents();
        }
    }
}
