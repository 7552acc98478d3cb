/*
 * Publishes the inspector-assigned EventSystem statically once Awake runs, for code without a
 * scene reference.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class EventSystemView : MonoBehaviour
{
    public EventSystem EventSystem;
 
    public static EventSystem Instance;

    private void Awake()
    {
        Instance = EventSystem;
    }
}
