using UnityEngine.Purchasing;

/// <summary>
/// The one-time "remove ads" purchase; activating it disables interstitials for good.
/// </summary>
public class NoAdsIapProduct : IIapProduct
{
    public string Id => "no_ads";
    public ProductType Type => ProductType.NonConsumable;

    public void Activate()
    {
        Contexts.sharedInstance.app.areAdsDisabled = true;
    }
}
