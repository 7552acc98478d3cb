using UnityEngine;

/// <summary>
/// The target ratio 0.5625 equals 9:16 portrait.
/// </summary>
[ExecuteInEditMode, RequireComponent(typeof(Camera))]
public class SafeAreaCamera : AbstractSafeArea
{
    [SerializeField] private float _targetAspectRatio = 0.5625f;
    private Camera _camera;
    private float _orthoSize;
    private Vector3 _position;

    protected override void Start()
    {
        _camera = GetComponent<Camera>();
        _orthoSize = _camera.orthographicSize;
        _position = transform.position;
        base.Start();
    }

    protected override void UpdateLayout(Rect safeArea)
    {
        // Wider than target keeps the full safe height; narrower derives height from width, for
        // example 1080 / 0.5625 = 1920.
        var screenAspectRatio = safeArea.width / safeArea.height;
        bool isScreenWider = screenAspectRatio > _targetAspectRatio;
        var viewportHeight = isScreenWider ? safeArea.height : safeArea.width / _targetAspectRatio;

        // Set the orthographic size of the camera so that it represents the viewport height
        _camera.orthographicSize = (Screen.height / viewportHeight) * _orthoSize;

        // Adjust the position the camera according to the position of the unsafe area
        float unsafeAreaHeight = Screen.height - safeArea.yMax - safeArea.yMin;
        // `_camera.orthographicSize` is representing the camera's height viewport space, So you need to normalize the "height" of the unsafeArea
        float unsafeHeight = _camera.orthographicSize / Screen.height;
        transform.position = _position + new Vector3(0, unsafeAreaHeight * unsafeHeight);
    }
}
