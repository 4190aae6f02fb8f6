/*
 * Checks that the response builder turns a table-lock answer into a JSON-RPC 2.0 reply whose id
 * echoes request id 17 and whose result carries amount, currency and confirmed as given,
 * serialised in that key order.
 */
using MelroLor.PaymentSense.Helpers;
using MelroLor.PaymentSense.ResponseMessages.PAT;
using Newtonsoft.Json;
using Xunit;

namespace MelroLor.Tests
{
    public class PaymentSenseTests
    {
        [Fact]
        public void TableLockAnswerEchoesRequestIdAndCarriesTheLockedAmount()
        {
            IResponseMessageBuilder builder = new ResponseMessageBuilder();
            var param = new TableLockResponseParameter { amount = 1250, currency = "GBP", confirmed = true };

            var reply = builder.BuildTableLockResponseMessage(17, "lockTable", "GBP", param);
            var json = JsonConvert.SerializeObject(reply);

            Assert.Equal("{\"jsonrpc\":\"2.0\",\"id\":17,\"result\":{\"amount\":1250,\"currency\":\"GBP\",\"confirmed\":true}}", json);
        }
    }
}
