using System;

namespace MelroLor.Forms
{
    /// <summary>The quick-find code the user entered in the Quick Find window.</summary>
    public class QFEventArgs : EventArgs
    {
        public QFEventArgs(string qfCode)
        {
            QFCode = qfCode;
        }

        public string QFCode { get; }
    }
}
