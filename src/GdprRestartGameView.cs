using UnityEngine;

public class GdprRestartGameView : UnityView
{
}
