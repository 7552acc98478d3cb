/// <summary>
/// The user's data sharing choice. Stored as an int in PlayerPrefs, so the values are fixed.
/// </summary>
public enum GdprConsent
{
    OptIn = 0,
    OptOut = 1,
    RequiresUserInput = 2
}
