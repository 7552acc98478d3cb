using UnityEngine.Purchasing;

/// <summary>
/// A store product that IapService registers by Id and activates after a validated purchase.
/// </summary>
public interface IIapProduct
{
    string Id { get; }
    ProductType Type { get; }
    void Activate();
}
