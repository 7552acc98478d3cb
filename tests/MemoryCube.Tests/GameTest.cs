using System;
using System.IO;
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

    public void Dispose()
    {
        EngineHost.Reset();
        Environment.SetEnvironmentVariable("LC_ALL", null);
        if (Directory.Exists(_prefs)) Directory.Delete(_prefs, true);
    }
}
