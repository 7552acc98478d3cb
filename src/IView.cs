/// <summary>
/// The game object side of an entity, as AddViewFromResourcesSystem finds it on a loaded view's
/// root.
/// </summary>
public interface IView
{
    string name { get; set; }
    UnityEngine.GameObject gameObject { get; }
    void Link(Contexts contexts, GameEntity entity);
}
