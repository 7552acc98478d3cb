/*
 * Serializable sprite and color pair describing one background style.
 */
using UnityEngine;
[System.Serializable]
public class UiBackgroundStyleContent
{
    public Sprite Sprite;
    public Color Color;
}
