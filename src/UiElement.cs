/*
 * Base UI component that holds an enabled flag and raises an event when it changes. It forwards
 * each change to its nearest UiElement children. While active it owns a config-context listener
 * entity, so theme config changes reach it and are re-raised as OnThemeChanged for components such
 * as buttons, labels and screens.
 */
using System.Collections.Generic;
using UnityEngine;
public class UiElement : MonoBehaviour, IAnyThemeConfigListener
{
    private ConfigEntity _listener;
    private bool _isEnabled = true;

    public event EnabledDelegate OnEnabledChanged;
    public event EnabledDelegate OnParentEnabledChanged;

    public event ThemeDelegate OnThemeChanged;

    public bool IsEnabled 
    { 
        get => _isEnabled; 
        set
        {
            // Assigning the current value raises no events.
            if (value != _isEnabled)
            {
                _isEnabled = value;
                OnEnabledChanged?.Invoke(this, value);

                // Only direct children that carry a UiElement are told. They re-raise the change
                // through OnParentEnabledChanged but do not pass it further down.
                var topLevelChildren = GetTopLevelChildren(transform);
                foreach (var child in topLevelChildren)
                {
                    child.ParentEnabledChanged(this, value);
                }
            }
        }
    }

    private void OnEnable()
    {
        _listener = Contexts.sharedInstance.config.CreateEntity();
        _listener.AddAnyThemeConfigListener(this);
    }

    private void OnDisable()
    {
        _listener.Destroy();
    }

    public void OnAnyThemeConfig(ConfigEntity entity, IThemeConfig value)
    {
        OnThemeChanged?.Invoke(value);
    }

    public void ParentEnabledChanged(UiElement uiElement, bool isEnabled)
    {
        OnParentEnabledChanged?.Invoke(uiElement, isEnabled);
    }

    /// <summary>
    /// A shared static buffer avoids a new list on each call. It is cleared before returning, so it
    /// is empty again even for calls made from handlers while the caller loops over the returned
    /// array.
    /// </summary>
    private static readonly List<UiElement> _childBuffer = new List<UiElement>();
    public static UiElement[] GetTopLevelChildren(Transform parent) 
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            var child = parent.GetChild(i).GetComponent<UiElement>();
            if (child != null) 
            {
                _childBuffer.Add(child);
            }
        }


        var returnValue = _childBuffer.ToArray();
        _childBuffer.Clear();

        return returnValue;
    }

    /// <summary>
    /// Returns false if this element, or any ancestor in the unbroken chain of UiElement parents,
    /// is disabled. The walk stops with true at the first parent without a UiElement, or at the
    /// root. Example: an enabled element under a disabled UiElement gives false, but with a plain
    /// Transform in between it gives true.
    /// </summary>
    public static bool IsEnabledInHierarchy(UiElement uiElement)
    {
        if (!uiElement.IsEnabled)
        {
            return false;
        }

        var cursor = uiElement.transform.parent;
        while(cursor != null)
        {
            var parentUiElement = cursor.GetComponent<UiElement>();
            if (parentUiElement)
            {
                if (!parentUiElement.IsEnabled)
                {
                    return false;
                }
                else
                {
                    cursor = parentUiElement.transform.parent;
                }
            }
            else
            {
                return true;
            }
        }

        return true;
    }

    public delegate void EnabledDelegate(UiElement uiElement, bool isEnabled);

    public delegate void ThemeDelegate(IThemeConfig themeConfig);
}
