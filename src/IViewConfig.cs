/// <summary>
/// View layout values.
/// </summary>
public interface IViewConfig
{
    float FieldGap { get; }
}
