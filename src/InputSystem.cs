/*
 * Turns mouse drags into discrete grid moves each frame. A press outside the UI stores a start
 * position. Once the pointer moves past the configured threshold from it, the start resets to the
 * current pointer and one move input entity is created, so a long drag can yield several moves.
 * Releasing the button clears the start.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public sealed class InputSystem : IExecuteSystem
{
    private readonly Contexts _contexts;

    public InputSystem(Contexts contexts)
    {
        _contexts = contexts;
    }

    public void Execute()
    {
        Vector3 mousePosition = Input.mousePosition;
        
        // A press that lands on a UI element never starts a drag.
        if (Input.GetMouseButtonDown(0) && !IsOverUI())
        {
            _contexts.input.ReplaceInputStartPosition(mousePosition);
        }

        if (_contexts.input.hasInputStartPosition)
        {
            var inputStartPosition = _contexts.input.inputStartPosition.Value;

            var inputDelta = mousePosition - inputStartPosition;

            if (inputDelta.magnitude > _contexts.config.gameConfig.value.InputThreshold)
            {
                // Resetting the start makes each further threshold distance produce a new move.
                _contexts.input.ReplaceInputStartPosition(mousePosition);
                CreateInput(inputDelta.normalized);
            }
        }
        
        if (Input.GetMouseButtonUp(0) && _contexts.input.hasInputStartPosition)
        {
            _contexts.input.RemoveInputStartPosition();
        }
    }

    private bool IsOverUI()
    {
        // Raycasts only against the game canvas, so the EventSystem and canvas components must
        // both have run Awake first.
        var pointerEventData = new PointerEventData(EventSystemView.Instance) {position = Input.mousePosition};

        var results = new List<RaycastResult>();

        GameCanvasRoot.Instance.GetComponent<GraphicRaycaster>().Raycast(pointerEventData, results);

        return results.Count > 0;
    }

    private void CreateInput(Vector2 direction)
    {
        // Rotating by 45 degrees before snapping makes diagonal screen drags settle on one grid
        // axis.
        direction = direction.Rotate(45);
        var dotUp = Vector2.Dot(direction, Vector2.up);
        var dotRight = Vector2.Dot(direction, Vector2.right);
        // The larger absolute dot product picks the axis and its sign picks the direction, giving
        // (0,1), (0,-1), (1,0) or (-1,0); a tie goes to the right axis. Example: a rotated (0.8,
        // 0.6) gives dotUp 0.6 and dotRight 0.8, so the move is (1,0).
        if (Mathf.Abs(dotUp) > Mathf.Abs(dotRight))
        {
            var directionUp = Mathf.Sign(dotUp);
            var directionVector = Vector2.up * directionUp;
            _contexts.input.CreateEntity().AddMoveInput(new Vector2Int(Mathf.RoundToInt(directionVector.x), Mathf.RoundToInt(directionVector.y)));
        }
        else
        {
            var directionRight = Mathf.Sign(dotRight);
            var directionVector = Vector2.right * directionRight;
            _contexts.input.CreateEntity().AddMoveInput(new Vector2Int(Mathf.RoundToInt(directionVector.x), Mathf.RoundToInt(directionVector.y)));
        }
    }
}
