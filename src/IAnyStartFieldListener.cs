/// <summary>
/// Generated listener: called when any Game entity gains the StartField flag.
/// </summary>
public interface IAnyStartFieldListener {
    void OnAnyStartField(GameEntity entity);
}
