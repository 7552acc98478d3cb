/*
 * Serializable theme entry for one label style, holding the font asset, the color and the maximum
 * font size.
 */
using System;
using TMPro;
using UnityEngine;
[Serializable]
public class UiLabelStyleContent
{
    public TMP_FontAsset Font;
    public Color Color;
    public float MaxSize;
}
