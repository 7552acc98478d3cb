/*
 * Deactivates its GameObject in Awake when StartsHidden is set; overrides should call base.
 */
using UnityEngine;

public abstract class SceneRootBehaviour : MonoBehaviour
{
    public bool StartsHidden;

    protected virtual void Awake()
    {
        if (StartsHidden)
        {
            gameObject.SetActive(false);
        }
    }
}
