using UnityEngine;

public static class Vector2Extensions
{
    /// <summary>
    /// Returns the vector rotated counter-clockwise by the given angle in degrees.
    /// </summary>
    public static Vector2 Rotate(this Vector2 v, float degrees)
    {
        var radians = degrees * Mathf.Deg2Rad;
        var sin = Mathf.Sin(radians);
        var cos = Mathf.Cos(radians);
        return new Vector2(v.x * cos - v.y * sin, v.x * sin + v.y * cos);
    }
}
