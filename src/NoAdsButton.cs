/*
 * Purchase button for removing ads. It listens on an app entity for the added and removed events
 * of both AdsDisabled and IapShopInitialized. It hides itself once ads are disabled and shows
 * again if that flag is removed. It is only clickable while the store is initialized. A click asks
 * IapService.Instance to buy the no-ads product by its id.
 */
using UnityEngine;

public class NoAdsButton : MonoBehaviour, IAnyAdsDisabledListener, IAnyAdsDisabledRemovedListener, IAnyIapShopInitializedListener, IAnyIapShopInitializedRemovedListener
{
    [SerializeField]
    private UiButton _button;

    private Contexts _contexts;
    private AppEntity _appListener;
    private IIapProduct _product;

    private void Awake()
    {
        _contexts = Contexts.sharedInstance;
        _appListener = _contexts.app.CreateEntity();
        _appListener.AddAnyAdsDisabledListener(this);
        _appListener.AddAnyAdsDisabledRemovedListener(this);
        _appListener.AddAnyIapShopInitializedListener(this);
        _appListener.AddAnyIapShopInitializedRemovedListener(this);
        _button.AddClickListener(_ => PurchaseNoAds());
        // The product instance is only used to supply its Id for the purchase call.
        _product = new NoAdsIapProduct();

        // Events fire only on changes, so Awake applies the current state directly. Null is passed
        // because the handlers ignore the entity.
        if (_contexts.app.areAdsDisabled)
            OnAnyAdsDisabled(_contexts.app.adsDisabledEntity);
        else
            OnAnyAdsDisabledRemoved(null);
        if (_contexts.app.isIapShopInitialized)
            OnAnyIapShopInitialized(_contexts.app.iapShopInitializedEntity);
        else
            OnAnyIapShopInitializedRemoved(null);
    }

    private void OnDestroy()
    {
        // Destroying the listener entity stops further callbacks into this destroyed button.
        _appListener.Destroy();
    }

    private void PurchaseNoAds()
    {
        IapService.Instance.BuyProduct(_product.Id);
    }

    public void OnAnyAdsDisabled(AppEntity entity)
    {
        // Deactivating the object does not unregister it, so a later removal event can still
        // reactivate it.
        gameObject.SetActive(false);
    }

    public void OnAnyAdsDisabledRemoved(AppEntity entity)
    {
        gameObject.SetActive(true);
    }

    public void OnAnyIapShopInitialized(AppEntity entity)
    {
        _button.IsEnabled = true;
    }

    public void OnAnyIapShopInitializedRemoved(AppEntity entity)
    {
        _button.IsEnabled = false;
    }
}
