using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// On/off switch that a click flips. It has no transition, so SetIsToggled sets the state at once
/// whether animated or not.
/// </summary>
public class UiSwitch : MonoBehaviour, IPointerClickHandler
{
    [SerializeField] private bool _isToggled;

    public bool IsToggled => _isToggled;

    public void SetIsToggled(bool isToggled, bool animated)
    {
        _isToggled = isToggled;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        SetIsToggled(!_isToggled, true);
    }
}
