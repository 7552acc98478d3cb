/// <summary>
/// Where the banner ad sits. Serialized in the service config by value, so keep the order.
/// </summary>
public enum BannerPosition
{
    Top,
    Bottom
}
