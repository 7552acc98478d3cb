using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the console host does, with its own PlayerPrefs folder and the region
/// given, and gives the screen that each command printed.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly string _prefs = Path.Combine(Path.GetTempPath(), "MemoryCube.Tests." + Guid.NewGuid().ToString("N"));
    readonly StringWriter _output = new StringWriter();
    protected readonly Host Host;

    protected GameTest(string locale = "en_US.UTF-8")
    {
        Environment.SetEnvironmentVariable("LC_ALL", locale);
        PlayerPrefs.Folder = _prefs;
        MaxSdkStandIn.Reset();
        StoreStandIn.Reset();
        Host = new Host(_output);
    }

    protected static Contexts Contexts => Contexts.sharedInstance;

    /// <summary>Runs the commands (a fresh start for "start") and returns what they printed.</summary>
    protected string Run(params string[] commands)
    {
        _output.GetStringBuilder().Clear();
        foreach (var command in commands)
        {
            if (command == "start") Host.Start();
            else Host.Command(command);
        }

        return _output.ToString();
    }

    protected static readonly Dictionary<Vector2Int, string> Swipes = new Dictionary<Vector2Int, string>
    {
        { Vector2Int.up, "swipe ne" }, { Vector2Int.down, "swipe sw" }, { Vector2Int.left, "swipe nw" }, { Vector2Int.right, "swipe se" }
    };

    protected static GameContext Game => Contexts.game;

    protected static Vector2Int Cube => Game.playerEntity.gamePosition.Value;

    protected static List<GameEntity> Fields =>
        Game.GetEntitiesWithPartOfLevel(Game.currentLevelEntity.id.Value).Where(e => e.isField).ToList();

    protected static Vector2Int FieldAt(System.Func<GameEntity, bool> kind) => Fields.Single(kind).gamePosition.Value;

    /// <summary>The swipes from the cube to the finish over the fields the level showed.</summary>
    protected static string[] PathToFinish()
    {
        var walkable = Fields.Where(e => !e.isEmptyField).Select(e => e.gamePosition.Value).ToHashSet();
        var from = new Dictionary<Vector2Int, Vector2Int> { { Cube, Cube } };
        var queue = new Queue<Vector2Int>(new[] { Cube });
        while (queue.Count > 0)
        {
            var cell = queue.Dequeue();
            foreach (var next in Swipes.Keys.Select(step => cell + step).Where(n => walkable.Contains(n) && !from.ContainsKey(n)))
            {
                from[next] = cell;
                queue.Enqueue(next);
            }
        }

        var path = new List<string>();
        for (var cell = FieldAt(e => e.isFinishField); cell != Cube; cell = from[cell]) path.Insert(0, Swipes[cell - from[cell]]);
        return path.ToArray();
    }

    /// <summary>A swipe from the cube onto a cell that is not walkable.</summary>
    protected static string WrongStep()
    {
        var walkable = Fields.Where(e => !e.isEmptyField).Select(e => e.gamePosition.Value).ToHashSet();
        return Swipes.First(s => !walkable.Contains(Cube + s.Key)).Value;
    }

    /// <summary>Runs frames until the fields are hidden and the cube takes swipes.</summary>
    protected void UntilInputOpens()
    {
        for (var i = 0; i < 50 && !Contexts.input.isAcceptInput; i++) Host.Wait(.1f);
    }

    /// <summary>The component of that type on the active object at that path under a canvas.</summary>
    protected static T At<T>(string path) => EngineHost.RootObjects.Select(o => o.transform.Find(path))
        .First(t => t != null && t.gameObject.activeInHierarchy).GetComponent<T>();

    public void Dispose()
    {
        EngineHost.Reset();
        Environment.SetEnvironmentVariable("LC_ALL", null);
        if (Directory.Exists(_prefs)) Directory.Delete(_prefs, true);
    }
}
