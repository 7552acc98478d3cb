// Stand-in for Unity IAP (UnityEngine.Purchasing): a billing stand-in that initializes with the products
// it is given and answers every purchase unpaid on a later frame, unless a test's own call says otherwise.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType { NonConsumable }

    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable }

    public enum PurchaseFailureReason { UserCancelled }

    public enum PurchaseProcessingResult { Complete }

    public interface IPurchasingModule { }

    public interface IStoreExtension { }

    public interface IAppleExtensions : IStoreExtension
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs purchaseEvent);
        void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
    }

    public class ProductDefinition
    {
        public ProductDefinition(string id) { this.id = storeSpecificId = id; }
        public string id { get; }
        public string storeSpecificId { get; }
    }

    public class ProductMetadata
    {
        /// <summary>
        /// Every product has this fixed price and currency here. In Unity IAP these come from the
        /// store.
        /// </summary>
        public decimal localizedPrice => 1.99m;
        public string isoCurrencyCode => "USD";
    }

    public class Product
    {
        internal Product(ProductDefinition definition) { this.definition = definition; }
        public ProductDefinition definition { get; }
        public ProductMetadata metadata { get; } = new ProductMetadata();
        /// <summary>
        /// Always true here. In Unity IAP this depends on what the store reports.
        /// </summary>
        public bool availableToPurchase => true;
        public string receipt { get; internal set; }
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();
        public Product WithID(string id) => all.Find(p => p.definition.id == id);
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product purchasedProduct) { this.purchasedProduct = purchasedProduct; }
        public Product purchasedProduct { get; }
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        static readonly StandardPurchasingModule Module = new StandardPurchasingModule();
        public static StandardPurchasingModule Instance() => Module;
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();

        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest) => new ConfigurationBuilder();

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition(id));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        /// <summary>Answers the listener on a later frame: OnInitialized with the builder's products, or a test-set failure.</summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var failure = StoreStandIn.failNextInitialization;
            StoreStandIn.failNextInitialization = null;
            var store = new Store(listener);
            foreach (var definition in builder.products) store.products.all.Add(new Product(definition));
            LaterFrame.Run(() =>
            {
                if (failure.HasValue) listener.OnInitializeFailed(failure.Value);
                else listener.OnInitialized(store, store);
            });
        }

        sealed class Store : IStoreController, IExtensionProvider, IAppleExtensions
        {
            readonly IStoreListener listener;
            public Store(IStoreListener listener) { this.listener = listener; }

            public ProductCollection products { get; } = new ProductCollection();

            public T GetExtension<T>() where T : IStoreExtension => this is T t ? t : default;

            /// <summary>
            /// This always reports false and restores nothing here. In Unity IAP the callback gets
            /// true when the restore succeeds.
            /// </summary>
            public void RestoreTransactions(Action<bool> callback) => LaterFrame.Run(() => callback?.Invoke(false));

            /// <summary>Answers on a later frame: unpaid (user cancelled), or paid when a test asked for it.</summary>
            public void InitiatePurchase(Product product)
            {
                var complete = StoreStandIn.completeNextPurchase;
                StoreStandIn.completeNextPurchase = false;
                LaterFrame.Run(() =>
                {
                    if (!complete)
                    {
                        listener.OnPurchaseFailed(product, PurchaseFailureReason.UserCancelled);
                        return;
                    }
                    product.receipt = Security.CrossPlatformValidator.MakeReceipt(product.definition.id);
                    // The PurchaseProcessingResult returned by the listener is ignored here.
                    listener.ProcessPurchase(new PurchaseEventArgs(product));
                });
            }
        }
    }

    /// <summary>Stand-in only, for tests: makes the store complete a purchase or fail to initialize.</summary>
    public static class StoreStandIn
    {
        internal static bool completeNextPurchase;
        internal static InitializationFailureReason? failNextInitialization;

        /// <summary>The next InitiatePurchase answers ProcessPurchase with a receipt the stand-in makes.</summary>
        public static void CompleteNextPurchase() => completeNextPurchase = true;

        /// <summary>The next UnityPurchasing.Initialize answers OnInitializeFailed(reason).</summary>
        public static void FailNextInitialization(InitializationFailureReason reason) => failNextInitialization = reason;

        public static void Reset()
        {
            completeNextPurchase = false;
            failNextInitialization = null;
        }
    }
}
