/*
 * Serializable pair of colors used for the field and for the fog.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelColorConfig
{
    public Color FieldColor;
    public Color FogColor;
}
