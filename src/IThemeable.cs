/// <summary>
/// A UI component that takes its look from the current theme while theming is on.
/// </summary>
public interface IThemeable
{
    bool IsThemeable { get; set; }
}
