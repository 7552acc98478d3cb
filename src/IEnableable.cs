/// <summary>
/// A UI component that can be enabled and disabled through its UiElement.
/// </summary>
public interface IEnableable
{
    bool IsEnabled { get; set; }
}
