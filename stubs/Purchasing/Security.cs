// Stand-in for Unity IAP receipt validation (UnityEngine.Purchasing.Security) and the obfuscated key
// classes its tool generates: no key, no decoded data; only the store stand-in's own receipts are valid.
using System;
using System.Globalization;
using System.Text.Json;

namespace UnityEngine.Purchasing.Security
{
    public static class GooglePlayTangle
    {
        public static byte[] Data() => Array.Empty<byte>();
    }

    public static class AppleTangle
    {
        public static byte[] Data() => Array.Empty<byte>();
    }

    public class IAPSecurityException : Exception
    {
        public IAPSecurityException(string message) : base(message) { }
    }

    public interface IPurchaseReceipt
    {
        string productID { get; }
        DateTime purchaseDate { get; }
        string transactionID { get; }
    }

    public class CrossPlatformValidator
    {
        const string Store = "StandInStore";
        static int transactions;

        sealed class Receipt : IPurchaseReceipt
        {
            public string productID { get; init; }
            public DateTime purchaseDate { get; init; }
            public string transactionID { get; init; }
        }

        /// <summary>
        /// All three arguments are ignored here. Unity's validator uses the Google key and the
        /// Apple certificate to check receipt signatures.
        /// </summary>
        public CrossPlatformValidator(byte[] googlePublicKey, byte[] appleRootCert, string appBundleId) { }

        internal static string MakeReceipt(string productId) => JsonSerializer.Serialize(new
        {
            Store,
            TransactionID = "standin." + ++transactions,
            productId,
            purchaseDate = DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture),
        });

        /// <summary>Reads a receipt the store stand-in made; anything else throws IAPSecurityException.</summary>
        public IPurchaseReceipt[] Validate(string unityIAPReceipt)
        {
            try
            {
                var root = JsonDocument.Parse(unityIAPReceipt).RootElement;
                if (root.GetProperty("Store").GetString() != Store) throw new IAPSecurityException("Unknown store");
                return new IPurchaseReceipt[]
                {
                    new Receipt
                    {
                        productID = root.GetProperty("productId").GetString() ?? throw new IAPSecurityException("No product"),
                        transactionID = root.GetProperty("TransactionID").GetString() ?? throw new IAPSecurityException("No transaction"),
                        purchaseDate = DateTime.Parse(root.GetProperty("purchaseDate").GetString(), CultureInfo.InvariantCulture,
                            DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal),
                    }
                };
            }
            catch (Exception e) when (!(e is IAPSecurityException))
            {
                throw new IAPSecurityException("Invalid receipt: " + e.Message);
            }
        }
    }
}
