/*
 * Animates the player cube in response to its entity. Link subscribes it to position,
 * pending-move, win, lose and level-change events. A pending move rolls the cube a quarter turn
 * toward the target, then plays a move sound and emits the finished-move input that
 * FinishMoveSystem consumes. A direct position change snaps the cube, losing plays a fall, and a
 * new level stops that fall.
 */
using System;
using DG.Tweening;
using Entitas;
using UnityEngine;

public class PlayerView : UnityView, IViewPositionListener, IProcessMoveListener, IAnyWinListener, IAnyLoseListener, IAnyCurrentLevelListener
{
    [SerializeField]
    private Renderer _renderer;
    [SerializeField]
    private Renderer _rendererSpawn;
    [SerializeField]
    private Transform _visuals;

    private Tweener _tween;
    private Tweener _dropTween;
    private MaterialPropertyBlock _spawnMpb;
    private MaterialPropertyBlock _mpb;
    private Sequence _spawnSequence;

    private void Awake()
    {
        _spawnMpb = new MaterialPropertyBlock();
        _mpb = new MaterialPropertyBlock(); 
    }

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        entity.AddViewPositionListener(this);
        entity.AddProcessMoveListener(this);
        entity.AddAnyWinListener(this);
        entity.AddAnyLoseListener(this);
        entity.AddAnyCurrentLevelListener(this);
    }

    public void OnProcessMove(GameEntity entity, Vector2Int gameFrom, Vector2Int gameTo, Vector2 viewFrom, Vector2 viewTo)
    {
        var viewFrom3 = new Vector3(viewFrom.x, .5f, viewFrom.y);
        var viewTo3 = new Vector3(viewTo.x, .5f, viewTo.y);
        // The axis comes from the grid step: a horizontal step rolls about the back axis and a
        // vertical step about the right axis. Example: delta (1,0) gives axis (0,0,-1).
        var delta = gameTo - gameFrom;
        Vector3 rotationAxis = Math.Abs(delta.x) > Math.Abs(delta.y) ?
            Vector3.back * Math.Sign(delta.x) :
            Vector3.right * Math.Sign(delta.y);
        // The pivot is the bottom edge between the two cells, half a unit below centres at height
        // .5, so a 90-degree turn about it lands the cube on the target cell.
        var midPoint = viewFrom3 + (viewTo3 - viewFrom3) * .5f + Vector3.down * .5f;
        // Killing a running roll first stops two tweens from writing the transform at once.
        _tween?.Kill();
        _tween = DOVirtual.Float(0, 1f, .25f, t =>
        {
            // Each update restores the start pose before rotating, so the pose depends only on t
            // and not on earlier frames.
            _visuals.position = viewFrom3;
            _visuals.rotation = Quaternion.identity;
            _visuals.transform.RotateAround(midPoint, rotationAxis, Mathf.Lerp(0, 90, t));
        }).OnComplete(() =>
        {
            // Snapping to the exact target removes any floating-point residue left by the last
            // rotation.
            _visuals.position = viewTo3;
            _visuals.rotation = Quaternion.identity;
            
            _contexts.audio.CreateEntity().AddAudio(RandomService.View.Element(_contexts.config.audio.Move));
            
            // Grid state changes only when FinishMoveSystem handles this input, not here.
            FinishedMove();
        }).Play();

    }

    private void FinishedMove()
    {
        _contexts.input.CreateEntity().isFinishedMove = true;
    }

    public void OnViewPosition(GameEntity entity, Vector2 value)
    {
        // A direct position, such as the one FinishMoveSystem sets after a move, cancels any roll
        // and clears rotation.
        _tween?.Kill();
        _visuals.rotation = Quaternion.identity;
        _visuals.position = new Vector3(value.x, .5f, value.y);
    }

    public void OnAnyWin(GameEntity entity)
    {
        _contexts.audio.CreateEntity().AddAudio(_contexts.config.audio.LevelComplete);
        
    }

    public void OnAnyLose(GameEntity entity)
    {
        _contexts.audio.CreateEntity().AddAudio(_contexts.config.audio.Fail);
        // The fall lowers the visuals' local height to -12 over half a second, easing with InBack.
        _dropTween = _visuals.DOLocalMoveY(-12, .5f)
            .SetEase(Ease.InBack)
            .Play();
    }

    public void OnAnyCurrentLevel(GameEntity entity, int index, Vector2 viewOffset, Level level, bool flippedX, bool flippedY)
    {
        // A level that starts again stops the drop, which the new start position then replaces.
        _dropTween?.Kill();
    }
}
