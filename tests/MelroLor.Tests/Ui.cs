using System;
using System.Collections.Generic;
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

        /// <summary>
        /// Runs the action and answers every modal box it opens with the given result; returns the
        /// messages the boxes showed.
        /// </summary>
        public static List<string> AnswerDialogs(Action action, DialogResult answer = DialogResult.OK)
        {
            var shown = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
                    {
                        before.Add(form);
                        // Mono's own message box keeps its text in a private field.
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        shown.Add(form is SharedObjects.Forms.MessageBoxes.MessageBoxOK box ? box.MessageToDisplay : (string)text?.GetValue(form) ?? form.Text);
                        form.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>Runs the action as on a till whose culture writes decimals with a comma (de-DE).</summary>
        public static void UnderCommaCulture(Action action)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                action();
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        public static void Show(Form form)
        {
            form.Show();
            Application.DoEvents();
        }
    }
}
