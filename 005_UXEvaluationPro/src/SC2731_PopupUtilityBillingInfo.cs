namespace UX_EvaluationPro
{
    /// <summary>
    /// Billing information of the utility billing screen (SC2730_UtilityBilling): the company information on the bills,
    /// kept in tou_billing_info for every billing type, as SC2761_PopupTOUBillingInfo edits it.
    /// </summary>
    public class SC2731_PopupUtilityBillingInfo : SC2761_PopupTOUBillingInfo
    {
    }
}
