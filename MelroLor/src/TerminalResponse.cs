using System.Collections.Generic;

namespace MelroLor.Forms
{
    /// <summary>
    /// The Dojo card terminal service's answer to the terminal list request: each terminal with its id
    /// (Tid) and state (Status, "AVAILABLE" when it can take a sale).
    /// </summary>
    public class TerminalResponse
    {
        public IEnumerable<Terminal> Terminals { get; set; }

        public class Terminal
        {
            public string Tid { get; set; }
            public string Status { get; set; }
        }
    }
}
