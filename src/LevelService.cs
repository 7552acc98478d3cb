using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Level picking, field creation and position maths. Game positions are flipped grid cells: a flip
/// mirrors the level around its start cell, so the start stays put and a level begins exactly
/// where the last one finished. Cells are 1 + FieldGap apart in view space.
/// </summary>
public class LevelService
{
    public static LevelService Instance;

    private static IViewConfig _viewConfig => Contexts.sharedInstance.config.viewConfig.value;

    /// <summary>
    /// Draws a difficulty weighted by its curve at the index (negative weights count as 0), then a
    /// level of it; levels already picked in this run are skipped until none is left.
    /// </summary>
    public static Level GetLevelForIndex(Contexts contexts, int index)
    {
        var config = contexts.config.level;
        var picked = contexts.game.alreadyPickedLevels.Value;
        var candidates = config.Levels.Where(l => !picked.Contains(l)).ToArray();
        if (candidates.Length == 0)
        {
            candidates = config.Levels;
        }

        var curves = new[] { config.EasyWeight, config.EasyMediumWeight, config.MediumWeight, config.MediumHardWeight, config.HardWeight };
        var weights = curves.Select((curve, d) =>
            candidates.Any(l => (int) l.Difficulty == d) ? Mathf.Max(0f, curve.Evaluate(index)) : 0f).ToArray();
        var total = weights.Sum();
        if (total > 0f)
        {
            // Falls back to the last weighted difficulty if rounding lets the draw run past the end.
            var difficulty = Array.FindLastIndex(weights, w => w > 0f);
            var draw = RandomService.App.Float() * total;
            for (var d = 0; d < weights.Length; d++)
            {
                if (draw < weights[d])
                {
                    difficulty = d;
                    break;
                }

                draw -= weights[d];
            }

            candidates = candidates.Where(l => (int) l.Difficulty == difficulty).ToArray();
        }

        return RandomService.App.Element(candidates);
    }

    public Vector2 GameToViewPosition(IViewConfig viewConfig, Vector2Int gamePosition, Vector2 offset)
    {
        return offset + new Vector2(gamePosition.x, gamePosition.y) * (1f + viewConfig.FieldGap);
    }

    /// <summary>
    /// The unflipped start cell, which flips leave in place.
    /// </summary>
    public (Vector2 view, Vector2Int game) GetStartPosition(IViewConfig viewConfig, Level level, Vector2 offset)
    {
        var cell = FindCell(level, Level.Start);
        return (GameToViewPosition(viewConfig, cell, offset), cell);
    }

    public (Vector2 view, Vector2Int game) GetCurrentStartPosition(GameContext game)
    {
        return GetStartPosition(_viewConfig, game.currentLevel.Level, game.currentLevel.ViewOffset);
    }

    public (Vector2 view, Vector2Int game) GetCurrentFinishPosition(GameContext game)
    {
        var current = game.currentLevel;
        var position = Flip(current.Level, current.FlippedX, current.FlippedY, FindCell(current.Level, Level.Finish));
        return (GameToViewPosition(_viewConfig, position, current.ViewOffset), position);
    }

    /// <summary>
    /// Moveable, Start and Finish cells are walkable; Empty cells and cells outside the grid are not.
    /// </summary>
    public bool IsMoveablePosition(GameContext game, Vector2Int position)
    {
        return CellAt(game, position) is int value && value != Level.Empty;
    }

    public bool IsFinishPosition(GameContext game, Vector2Int position)
    {
        return CellAt(game, position) == Level.Finish;
    }

    /// <summary>
    /// Midpoint of the level's bounding box in view space, flips and offset applied.
    /// </summary>
    public Vector2 CalculateCenterOfCurrentLevel(GameContext game)
    {
        var current = game.currentLevel;
        var fields = current.Level.Fields;
        var a = Flip(current.Level, current.FlippedX, current.FlippedY, Vector2Int.zero);
        var b = Flip(current.Level, current.FlippedX, current.FlippedY, new Vector2Int(fields.Width - 1, fields.Height - 1));
        return (GameToViewPosition(_viewConfig, a, current.ViewOffset) + GameToViewPosition(_viewConfig, b, current.ViewOffset)) / 2f;
    }

    /// <summary>
    /// One pooled "Field" view entity per grid cell, under the game scene root, tagged with its kind.
    /// </summary>
    public void CreateFields(GameContext game, IViewConfig viewConfig, Level level, Id levelId, Vector2 offset,
        bool flippedX, bool flippedY)
    {
        var fields = level.Fields;
        for (var y = 0; y < fields.Height; y++)
        {
            for (var x = 0; x < fields.Width; x++)
            {
                var gamePosition = Flip(level, flippedX, flippedY, new Vector2Int(x, y));
                var viewPosition = GameToViewPosition(viewConfig, gamePosition, offset);
                var entity = game.CreateEntity();
                entity.isField = true;
                entity.AddPartOfLevel(levelId);
                entity.AddFieldIndex(y * fields.Width + x);
                entity.AddGamePosition(gamePosition);
                entity.AddPosition3(new Vector3(viewPosition.x, 0f, viewPosition.y));
                var value = fields[x, y];
                entity.isMoveableField = value == Level.Moveable;
                entity.isStartField = value == Level.Start;
                entity.isFinishField = value == Level.Finish;
                entity.isEmptyField = !entity.isMoveableField && !entity.isStartField && !entity.isFinishField;
                entity.isPooled = true;
                entity.AddParent(game.gameSceneRoot.View);
                entity.AddAsset("Field");
            }
        }
    }

    /// <summary>
    /// Mirrors a cell around the start cell; applying it twice gives the cell back, so it also
    /// turns a game position into its grid cell.
    /// </summary>
    private static Vector2Int Flip(Level level, bool flippedX, bool flippedY, Vector2Int cell)
    {
        var start = FindCell(level, Level.Start);
        return new Vector2Int(flippedX ? 2 * start.x - cell.x : cell.x, flippedY ? 2 * start.y - cell.y : cell.y);
    }

    /// <summary>
    /// The current level's cell value at a game position, or null outside the grid.
    /// </summary>
    private static int? CellAt(GameContext game, Vector2Int position)
    {
        var current = game.currentLevel;
        var cell = Flip(current.Level, current.FlippedX, current.FlippedY, position);
        var fields = current.Level.Fields;
        if (cell.x < 0 || cell.y < 0 || cell.x >= fields.Width || cell.y >= fields.Height)
        {
            return null;
        }

        return fields[cell.x, cell.y];
    }

    private static Vector2Int FindCell(Level level, int value)
    {
        var fields = level.Fields;
        for (var y = 0; y < fields.Height; y++)
        {
            for (var x = 0; x < fields.Width; x++)
            {
                if (fields[x, y] == value)
                {
                    return new Vector2Int(x, y);
                }
            }
        }

        throw new InvalidOperationException("Level has no cell with value " + value);
    }
}
