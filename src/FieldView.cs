using UnityEngine;

/// <summary>
/// One cell of the level grid. It shows its kind while the field is revealed and falls back to the
/// neutral "memory" look once the reveal timer goes; it is tinted with the level's field colour.
/// </summary>
public class FieldView : UnityView, IPosition3Listener, IShowFieldListener, ITimerRemovedListener, IAnyLevelColorListener
{
    /// <summary>
    /// "empty", "moveable", "start" or "finish" while revealed, "hidden" otherwise.
    /// </summary>
    public string Kind { get; private set; } = "hidden";
    public Color Color { get; private set; } = Color.white;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        // A pooled view may still carry the look of the field it showed before.
        Kind = "hidden";
        // The colour event fires only on a change, so the current colour is applied right away.
        if (contexts.game.hasLevelColor)
            OnAnyLevelColor(contexts.game.levelColorEntity, contexts.game.levelColor.Value);
        entity.AddPosition3Listener(this);
        entity.AddShowFieldListener(this);
        entity.AddTimerRemovedListener(this);
        entity.AddAnyLevelColorListener(this);
    }

    public void OnPosition3(GameEntity entity, Vector3 value)
    {
        transform.position = value;
    }

    /// <summary>
    /// Reads the kind flags directly, because their events may arrive after this one in a frame.
    /// </summary>
    public void OnShowField(GameEntity entity)
    {
        Kind = entity.isStartField ? "start"
            : entity.isFinishField ? "finish"
            : entity.isMoveableField ? "moveable"
            : "empty";
    }

    public void OnTimerRemoved(GameEntity entity)
    {
        Kind = "hidden";
    }

    public void OnAnyLevelColor(GameEntity entity, LevelColorConfig value)
    {
        Color = value.FieldColor;
    }
}
