/*
 * Serializable theme entry for one button style, holding the sprite, the up, down and disabled
 * colors, the label style and the press sound.
 */
using UnityEngine;
[System.Serializable]
public class UiButtonStyleContent
{
    public Sprite Sprite;
    public Color UpColor;
    public Color DownColor;
    public Color DisabledColor;
    public UiLabelStyle LabelStyle;
    public AudioClip Sound;
}
