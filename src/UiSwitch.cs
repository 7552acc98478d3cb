using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// On/off switch: a click flips it and notifies listeners; SetIsToggled notifies only when asked.
/// </summary>
public class UiSwitch : MonoBehaviour, IPointerClickHandler
{
    [SerializeField] private bool _isToggled;

    public event ToggledDelegate OnToggled;

    public bool IsToggled => _isToggled;

    public void SetIsToggled(bool isToggled, bool notify)
    {
        _isToggled = isToggled;
        if (notify)
        {
            OnToggled?.Invoke(this, isToggled);
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        SetIsToggled(!_isToggled, true);
    }

    public delegate void ToggledDelegate(UiSwitch uiSwitch, bool isToggled);
}
