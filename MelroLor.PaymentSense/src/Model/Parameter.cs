/*
 * Request parameters filled by the engine; each builder copies only some of the fields.
 */
using System;

namespace MelroLor.PaymentSense.Model
{
    public class Parameter
    {
        public string currency;

        public int amount;

        public String tpi;

        public string status;
    }
}
