/*
 * Publishes itself statically on Awake; input code raycasts against its GraphicRaycaster.
 */
using UnityEngine;

public class GameCanvasRoot : MonoBehaviour
{
    public static GameCanvasRoot Instance;

    private void Awake()
    {
        Instance = this;
    }
}
