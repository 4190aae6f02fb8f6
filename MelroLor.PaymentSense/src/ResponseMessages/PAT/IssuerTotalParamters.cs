namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class defines the Issuer total paramters for a payment acceptance terminal - All Day
    /// </summary>
    public class IssuerTotalParamters : BalanceParamtersBase
    {
    }
}
