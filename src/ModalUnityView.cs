using UnityEngine;

/// <summary>
/// Shows its object only while its entity is the top modal and hides it otherwise.
/// </summary>
public class ModalUnityView : UnityView, ITopModalListener, ITopModalRemovedListener
{
    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);

        // Set listeners after base.Link() so user can add listeners as well
        _linkedEntity.AddTopModalListener(this);
        _linkedEntity.AddTopModalRemovedListener(this);
    }

    public void OnTopModal(GameEntity entity)
    {
        gameObject.SetActive(true);
    }

    public void OnTopModalRemoved(GameEntity entity)
    {
        gameObject.SetActive(false);
    }
}
