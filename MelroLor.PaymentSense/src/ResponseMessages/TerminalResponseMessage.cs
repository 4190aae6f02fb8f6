/*
 * Reply to a connected-terminals request, with one result entry for each terminal reported.
 */
using MelroLor.PaymentSense.Enums;
using System.Collections.Generic;

namespace MelroLor.PaymentSense.ResponseMessages
{
    public class TerminalResponseMessage : ResponseMessageBase
    {
        public List<TerminalResponseResult> result { get; set; }
    }
}
