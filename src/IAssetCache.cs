/// <summary>
/// Loads and keeps assets of one type by name.
/// </summary>
public interface IAssetCache
{
    UnityEngine.Object Load(string name);
}
