namespace UX_EvaluationPro
{
    /// <summary>
    /// Billing information of the flat-rate billing screen (SC2770_FlatRateBilling): the company information on the bills,
    /// kept in tou_billing_info for every billing type, as SC2761_PopupTOUBillingInfo edits it.
    /// </summary>
    public class SC2771_PopupFlatRateBillingInfo : SC2761_PopupTOUBillingInfo
    {
    }
}
