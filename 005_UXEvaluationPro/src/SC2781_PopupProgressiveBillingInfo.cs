namespace UX_EvaluationPro
{
    /// <summary>
    /// Billing information of the progressive billing screen (SC2780_ProgressiveBilling): the company information on the bills,
    /// kept in tou_billing_info for every billing type, as SC2761_PopupTOUBillingInfo edits it.
    /// </summary>
    public class SC2781_PopupProgressiveBillingInfo : SC2761_PopupTOUBillingInfo
    {
    }
}
