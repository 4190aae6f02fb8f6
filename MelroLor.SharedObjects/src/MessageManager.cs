/*
 * Static helpers that show the application's own modal message dialogs. Each one catches any
 * exception, logs it under its own method name and returns instead of throwing. The Yes/No
 * variants return true only when the dialog result is Yes. The two-argument overload puts its
 * title argument in the window text and its caption argument in the message.
 */
using System;
using System.Windows.Forms;
using Gurock.SmartInspect;
using MelroLor.SharedObjects;
using Microsoft.Win32;
using Newtonsoft.Json;
namespace MelroLor.SharedObjects
{
    public static class MessageManager
    {
        public static void ShowMessageBox(string str)
        {
            try
            { Forms.MessageBoxes.MessageBoxOK mb = new Forms.MessageBoxes.MessageBoxOK(); mb.MessageToDisplay = str; mb.ShowDialog(); }
            catch (Exception er) { ErrorManager.WriteToErrorLog(er.Message, er.StackTrace, "ShowMessageBox"); }
        }
        public static Boolean ShowYesNoMessageBox(string str)
        {
            try
            { Forms.MessageBoxes.MessageBoxYesNo mb = new Forms.MessageBoxes.MessageBoxYesNo(); mb.MessageToDisplay = str; if (mb.ShowDialog() == DialogResult.Yes) { return true; } }
            catch (Exception er) { ErrorManager.WriteToErrorLog(er.Message, er.StackTrace, "ShowYesNoMessageBox"); }
            // Reached on any result other than Yes and after a logged failure, so both count as
            // No.
            return false;
        }
        public static Boolean ShowYesNoMessageBox(string title, string caption)
        {
            try
            { Forms.MessageBoxes.MessageBoxYesNo mb = new Forms.MessageBoxes.MessageBoxYesNo(); mb.MessageToDisplay = caption; mb.Text = title; if (mb.ShowDialog() == DialogResult.Yes) { return true; } }
            catch (Exception er) { ErrorManager.WriteToErrorLog(er.Message, er.StackTrace, "ShowYesNoMessageBox"); }
            return false;
        }
    }
}
