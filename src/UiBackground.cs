using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Thin wrapper exposing the colour of the UI Image behind a screen.
/// </summary>
[RequireComponent(typeof(Image))]
public class UiBackground : MonoBehaviour
{
    private Image _image;

    private Image Image => _image ?? (_image = GetComponent<Image>());
    public Color Color { get => Image.color; set => Image.color = value; }
}
