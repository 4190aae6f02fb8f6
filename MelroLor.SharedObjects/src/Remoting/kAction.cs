using System;

namespace MelroLor.SharedObjects.Remoting
{
    /// <summary>
    /// A command one till sends another over remoting, such as a caller id to show.
    /// </summary>
    [Serializable]
    public struct kAction
    {
        public string s_Command;
        public string s_Computer;
    }

    /// <summary>
    /// The receiving till's answer.
    /// </summary>
    [Serializable]
    public struct kResponse
    {
    }
}
