// Replacement for Entitas.Unity: links a GameObject to the entity it shows (the link retains the entity).
using UnityEngine;

namespace Entitas.Unity;

public class EntityLink : MonoBehaviour {
    IEntity _entity;

    public IEntity entity => _entity;

    public void Link(IEntity entity) {
        if (_entity != null) {
            throw new EntitasException("EntityLink is already linked to " + _entity + "!", "Please call gameObject.Unlink() first.");
        }
        _entity = entity;
        _entity.Retain(this);
    }

    public void Unlink() {
        if (_entity == null) {
            throw new EntitasException("EntityLink is already unlinked!", "Link it to an entity before unlinking it.");
        }
        _entity.Release(this);
        _entity = null;
    }
}

public static class EntityLinkExtension {
    public static EntityLink GetEntityLink(this GameObject gameObject) {
        return gameObject.GetComponent<EntityLink>();
    }

    /// <summary>Reuses the object's EntityLink if it has one, otherwise adds it.</summary>
    public static EntityLink Link(this GameObject gameObject, IEntity entity) {
        var link = gameObject.GetEntityLink();
        if (link == null) {
            link = gameObject.AddComponent<EntityLink>();
        }
        link.Link(entity);
        return link;
    }

    public static void Unlink(this GameObject gameObject) {
        gameObject.GetEntityLink().Unlink();
    }
}
