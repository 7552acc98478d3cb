using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>What a test reads from the running game to play it: the board's swipes, the object at a path.</summary>
public static class Play
{
    static readonly (Vector2Int step, string swipe)[] Steps =
        { (Vector2Int.up, "swipe ne"), (Vector2Int.down, "swipe sw"), (Vector2Int.left, "swipe nw"), (Vector2Int.right, "swipe se") };

    static GameContext Game => Contexts.sharedInstance.game;

    static Vector2Int Cube => Game.playerEntity.gamePosition.Value;

    static Dictionary<Vector2Int, GameEntity> Walkable() => Game.GetEntitiesWithPartOfLevel(Game.currentLevelEntity.id.Value)
        .Where(f => f.isField && !f.isEmptyField).ToDictionary(f => f.gamePosition.Value);

    /// <summary>The swipes from the cube to the finish field, the shortest way over the walkable fields.</summary>
    public static string[] PathToFinish()
    {
        var walkable = Walkable();
        var from = new Dictionary<Vector2Int, (Vector2Int cell, string swipe)> { { Cube, (Cube, null) } };
        var queue = new Queue<Vector2Int>(new[] { Cube });
        var cell = Cube;
        while (!walkable[cell].isFinishField)
        {
            cell = queue.Dequeue();
            foreach (var (step, swipe) in Steps)
            {
                if (walkable.ContainsKey(cell + step) && from.TryAdd(cell + step, (cell, swipe))) queue.Enqueue(cell + step);
            }
        }

        var path = new List<string>();
        for (; cell != Cube; cell = from[cell].cell) path.Insert(0, from[cell].swipe);
        return path.ToArray();
    }

    /// <summary>Runs frames until the fields are hidden and the cube takes swipes.</summary>
    public static void UntilInputOpens(Host host)
    {
        for (var i = 0; i < 50 && !Contexts.sharedInstance.input.isAcceptInput; i++) host.Wait(.1f);
    }

    /// <summary>A swipe that rolls the cube off the path.</summary>
    public static string OffPath() => Steps.First(s => !Walkable().ContainsKey(Cube + s.step)).swipe;

    /// <summary>The component of that type on the active object at that path under a canvas.</summary>
    public static T At<T>(string path) => EngineHost.RootObjects.Select(o => o.transform.Find(path))
        .First(t => t != null && t.gameObject.activeInHierarchy).GetComponent<T>();
}

/// <summary>The game's clock, set ahead by the test, so a timer or an ad-free time runs out without waiting.</summary>
public sealed class Clock : ITimeProvider
{
    public TimeSpan Ahead;

    /// <summary>Gives the game this clock in place of the one it started with.</summary>
    public static Clock Install()
    {
        var clock = new Clock();
        TimeService.Instance = new TimeService(clock);
        return clock;
    }

    public DateTime Now => DateTime.Now + Ahead;
    public DateTime UtcNow => DateTime.UtcNow + Ahead;
    public float DeltaTime => Time.deltaTime;
    public float TimeScale { get => Time.timeScale; set => Time.timeScale = value; }
}
