// Stand-in for the Tenjin SDK: accepts the tracking calls the game makes and sends nothing anywhere.
public abstract class BaseTenjin
{
    public abstract void Transaction(string productId, string currencyCode, int quantity, double unitPrice,
        string transactionId, string receipt, string signature);
}

public static class Tenjin
{
    static readonly BaseTenjin Instance = new SilentTenjin();

    public static BaseTenjin getInstance(string apiKey) => Instance;

    sealed class SilentTenjin : BaseTenjin
    {
        public override void Transaction(string productId, string currencyCode, int quantity, double unitPrice,
            string transactionId, string receipt, string signature) { }
    }
}
