/*
 * Wraps Unity IAP for the app: products are registered by id, and the store starts lazily on the
 * first call that needs it. Results come back through the IStoreListener callbacks. BuyProduct,
 * RestorePurchases and GetStoreController each go through Initialize. Initialize runs their
 * continuation at once when the store is ready, or stores it until OnInitialized or
 * OnInitializeFailed fires. Purchases end in ProcessPurchase or OnPurchaseFailed, which raise
 * OnPurchase. The app context's isAsyncLoading and isPurchasing flags are raised while a store
 * call is pending and lowered when its callback arrives.
 */
using System;
using System.Linq;
using DesperateDevs.Logging;
using Entitas;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using Logger = DesperateDevs.Logging.Logger;

/// <summary>
/// Passed to UnityPurchasing.Initialize as the listener, so the store calls OnInitialized,
/// OnInitializeFailed, ProcessPurchase and OnPurchaseFailed on this instance.
/// </summary>
public class IapService : IStoreListener {
    /// <summary>
    /// success is false on every failure path, and product can be null when the receipt failed
    /// validation or the store's id matches no registered product.
    /// </summary>
    public delegate void OnPurchaseDelegate(IIapProduct product, bool success);

    public static IapService Instance;
    public event OnPurchaseDelegate OnPurchase;

    readonly Contexts _contexts;
    readonly Logger _logger = fabl.GetLogger(typeof(IapService).FullName);
    /// <summary>
    /// Keyed by IIapProduct.Id; ProcessPurchase looks products up by the store's definition id and
    /// OnPurchaseFailed by the store-specific id.
    /// </summary>
    readonly System.Collections.Generic.Dictionary<string, IIapProduct> _iapProducts;

    IStoreController _storeController;
    IExtensionProvider _storeExtensionProvider;
    /// <summary>
    /// Set only by OnInitialized and cleared by OnInitializeFailed, so after a failed start the
    /// next call to Initialize tries again.
    /// </summary>
    bool _isInitialized;
    /// <summary>
    /// Holds a single pending continuation; OnInitialized and OnInitializeFailed invoke whichever
    /// one was stored last.
    /// </summary>
    Action<bool> _onInitialized;

    public IapService(Contexts contexts, IIapProduct[] iapProducts) {
        _contexts = contexts;
        // ToDictionary throws ArgumentException if two products share an Id.
        _iapProducts = iapProducts.ToDictionary(p => p.Id);
    }

    /// <summary>
    /// When the store is already up, onInitialized(true) runs synchronously. Otherwise every
    /// product is registered, the store is started, and the callback runs later from OnInitialized
    /// or OnInitializeFailed.
    /// </summary>
    void Initialize(Action<bool> onInitialized) {
        if (_isInitialized) {
            onInitialized(true);
            return;
        }

        _onInitialized = onInitialized;

        // Raised here and lowered again in both initialization callbacks.
        _contexts.app.isAsyncLoading = true;
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        foreach (var iapProduct in _iapProducts.Values) {
            _logger.Debug($"Registering product {iapProduct.Id}, {iapProduct.Type}");
            builder.AddProduct(iapProduct.Id, iapProduct.Type);
        }

        // Asynchronous: control returns before the store answers.
        UnityPurchasing.Initialize(this, builder);
    }

    /// <summary>
    /// On failure the controller and extension provider passed on are null, because only
    /// OnInitialized assigns them.
    /// </summary>
    public void GetStoreController(Action<bool, IStoreController, IExtensionProvider> onComplete) {
        Initialize(success => onComplete(success, _storeController, _storeExtensionProvider));
    }

    public void BuyProduct(string productId) {
        Initialize(success => {
            // Looked up before the success check, so an id not given to the constructor throws
            // KeyNotFoundException inside the callback whether or not the store started.
            var iapProduct = _iapProducts[productId];

            if (success) {
                _logger.Debug("BuyProduct: " + iapProduct.Id);

                // WithID yields null for an id the store does not know, and the check below turns
                // that into a failed OnPurchase.
                var product = _storeController.products.WithID(iapProduct.Id);

                if (product != null && product.availableToPurchase) {
                    _logger.Debug($"Purchasing product asynchronous: {product.definition.id}");
                    // Flags go up before the purchase starts; ProcessPurchase or OnPurchaseFailed
                    // lowers them through SetPurchasingComplete.
                    SetPurchasing();
                    _storeController.InitiatePurchase(product);
                }
                else {
                    _logger.Debug("BuyProduct failed. Not purchasing product, either is not found or is not available for purchase");
                    OnPurchase?.Invoke(iapProduct, false);
                }
            }
            else {
                _logger.Debug("Not initialized BuyProduct: " + iapProduct.Id);
                OnPurchase?.Invoke(iapProduct, false);
            }
        });
    }

    public void RestorePurchases() {
        // Raised before Initialize so the loading state also covers store start-up; each branch
        // below lowers it again.
        _contexts.app.isAsyncLoading = true;
        Initialize(success => {
            if (success) {
                _logger.Debug("RestorePurchases");

                // Fetch the Apple store-specific subsystem.
                if (Application.platform == RuntimePlatform.IPhonePlayer ||
                    Application.platform == RuntimePlatform.OSXPlayer) {
                    // Restored transactions arrive through ProcessPurchase, where products are
                    // activated; this callback only reports that the restore finished.
                    _storeExtensionProvider.GetExtension<IAppleExtensions>()
                        // Begin restoring purchases
                        .RestoreTransactions(result => {
                            _logger.Debug($"RestorePurchases continuing: {result}. If no further messages, no purchases available to restore.");
                            _contexts.app.isAsyncLoading = false;
                        });
                }
                else {
                    _contexts.app.isAsyncLoading = false;
                    _logger.Debug("Restore purchases failed. Not supported on this platform. Current = " + Application.platform);
                }
            }
            else {
                _contexts.app.isAsyncLoading = false;
                _logger.Debug("Not initialized RestorePurchases");
            }
        });
    }

    /// <summary>
    /// The controller and provider are stored before the pending callback runs, because
    /// continuations such as BuyProduct read _storeController as soon as they start.
    /// </summary>
    public void OnInitialized(IStoreController storeController, IExtensionProvider storeExtensionProvider) {
        _logger.Debug("OnInitialized");

        _storeController = storeController;
        _storeExtensionProvider = storeExtensionProvider;

        _contexts.app.isAsyncLoading = false;
        _isInitialized = true;

        _onInitialized(true);
    }

    /// <summary>
    /// Leaves the controller fields untouched and reports false to the pending continuation.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error) {
        _logger.Debug($"OnInitializeFailed: {error}");

        _contexts.app.isAsyncLoading = false;
        _isInitialized = false;

        _onInitialized(false);
    }

    /// <summary>
    /// Always returns Complete, so the store treats the transaction as finished whether the receipt
    /// passed, failed or named an unknown product. Example: a valid receipt for a registered id
    /// activates the product, sends tracking, then raises OnPurchase(product, true).
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args) {
        // Runs first so the loading and purchasing flags are lowered on every outcome below.
        SetPurchasingComplete();

        if (ValidatePurchase(args)) {
            var purchasedProductId = args.purchasedProduct.definition.id;

            if (_iapProducts.TryGetValue(purchasedProductId, out var product)) {
                _logger.Debug($"ProcessPurchase: PASS. Product: '{purchasedProductId}'");

                product.Activate();
                // Tracking errors are caught inside TrackPurchase and never stop the event that
                // follows.
                TrackPurchase(args);

                // Note: this has to happen after Activate()
                OnPurchase?.Invoke(product, true);
            }
            else {
                _logger.Debug($"ProcessPurchase: FAIL. Unrecognized product: '{purchasedProductId}'");
                OnPurchase?.Invoke(null, false);
            }
        }
        else {
            _logger.Debug($"{nameof(ProcessPurchase)}: FAIL. IAP Validation failed: '{args}'");
            OnPurchase?.Invoke(null, false);
        }

        return PurchaseProcessingResult.Complete;
    }

    /// <summary>
    /// Returns false only when Validate throws IAPSecurityException; any other exception type
    /// escapes to ProcessPurchase.
    /// </summary>
    bool ValidatePurchase(PurchaseEventArgs args) {
        var valid = true;

        // Prepare the validator with the secrets we prepared in the Editor
        // obfuscation window.
        var validator = new CrossPlatformValidator(GooglePlayTangle.Data(), AppleTangle.Data(), Application.identifier);

        try {
            // On Google Play, result has a single product ID.
            // On Apple stores, receipts contain multiple products.
            var result = validator.Validate(args.purchasedProduct.receipt);
            // For informational purposes, we list the receipt(s)
            _logger.Info("Receipt is valid. Contents:");

            // The entries are only logged; the result depends solely on Validate not throwing.
            foreach (var receipt in result) {
                _logger.Debug(receipt.productID);
                _logger.Debug(receipt.purchaseDate.ToString());
                _logger.Debug(receipt.transactionID);
            }
        }
        catch (IAPSecurityException) {
            _logger.Warn("Invalid receipt, not unlocking content");
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// The lookup uses definition.storeSpecificId while the dictionary is keyed by IIapProduct.Id.
    /// When the two differ, TryGetValue leaves iapProduct null and listeners receive null with
    /// false.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason) {
        SetPurchasingComplete();

        var productId = product.definition.storeSpecificId;

        _logger.Warn($"{nameof(OnPurchaseFailed)}: Product: '{productId}', Reason: {failureReason}");

        _iapProducts.TryGetValue(productId, out var iapProduct);
        OnPurchase?.Invoke(iapProduct, false);
    }

    /// <summary>
    /// Parses the receipt JSON and takes its Payload string, then parses that as JSON. Its json and
    /// signature fields go to TrackAndroidPurchase with quantity 1 and the localized price. A null
    /// first parse logs and returns; any exception, such as a missing key or a failed cast, is
    /// logged as a warning and swallowed.
    /// </summary>
    void TrackPurchase(PurchaseEventArgs args) {
        try {
            var receiptData = JsonUtility.FromJson<System.Collections.Generic.Dictionary<string, object>>(
                args.purchasedProduct.receipt);

            if (receiptData == null) {
                _logger.Warn("Couldn't track purchase");
                return;
            }

            var payload = (string)receiptData["Payload"];

            var productId = args.purchasedProduct.definition.id;
            var currencyCode = args.purchasedProduct.metadata.isoCurrencyCode;
            // localizedPrice is a decimal and the tracker takes a double, so for example 0.99m
            // becomes 0.99.
            var localizedPrice = decimal.ToDouble(args.purchasedProduct.metadata.localizedPrice);

            var payloadData = JsonUtility.FromJson<System.Collections.Generic.Dictionary<string, object>>(payload);

            var receipt = (string)payloadData["json"];
            var signature = (string)payloadData["signature"];

            TrackAndroidPurchase(productId, currencyCode, 1, localizedPrice, receipt, signature);
        }
        catch (Exception e) {
            _logger.Warn($"Couldn't track purchase: {e.Message}");
        }
    }

    /// <summary>
    /// Android form of the transaction: no transaction id, receipt plus signature, sent with the
    /// configured API key.
    /// </summary>
    void TrackAndroidPurchase(string productId, string currencyCode, int quantity, double unitPrice, string receipt, string signature) {
        Tenjin.getInstance(_contexts.config.service.TenjinApiKey).Transaction(productId, currencyCode, quantity, unitPrice,
            null, receipt, signature);
    }

    /// <summary>
    /// iOS form of the transaction: transaction id plus receipt, no signature.
    /// </summary>
    void TrackIosPurchase(string productId, string currencyCode, int quantity, double unitPrice, string transactionId, string receipt) {
        Tenjin.getInstance(_contexts.config.service.TenjinApiKey).Transaction(productId, currencyCode, quantity, unitPrice,
            transactionId, receipt, null);
    }

    void SetPurchasing() {
        _contexts.app.isAsyncLoading = true;

        _contexts.app.isPurchasing = true;
    }

    /// <summary>
    /// isAsyncLoading is always cleared. purchasingEntity is only touched when isPurchasing is set,
    /// so a callback that arrives without SetPurchasing having run, such as a restored purchase,
    /// reads no purchasing entity.
    /// </summary>
    void SetPurchasingComplete() {
        _contexts.app.isAsyncLoading = false;

        if (_contexts.app.isPurchasing) {
            _contexts.app.purchasingEntity.isDestroyed = true;
        }
    }
}
