/*
 * Relays Unity EventSystem pointer clicks on this GameObject as a parameterless C# event.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class OnPointerClickHandler : MonoBehaviour, IPointerClickHandler
{
    public event Action OnPointerClicked;

    public void OnPointerClick(PointerEventData eventData)
    {
        OnPointerClicked?.Invoke();
    }
}
