using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using Debug = UnityEngine.Debug;

/// <summary>
/// Does the Unity player's part around the game: runs frames in real time, turns the commands read
/// from a text stream into touches and application messages, and prints what the screen shows.
/// </summary>
public class Host
{
    const float FrameSeconds = 1f / 60f;
    const float SettleSeconds = .3f;

    readonly TextWriter _out;
    readonly Stopwatch _clock = Stopwatch.StartNew();
    double _lastFrame;
    int _audioPrinted;
    bool _paused;

    public Host(TextWriter output)
    {
        _out = output;
    }

    /// <summary>
    /// Starts the game and reads commands until the input ends or says quit; between commands the
    /// game runs on, as it does on a device.
    /// </summary>
    public void Run(TextReader input)
    {
        Start();
        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string read;
            while ((read = input.ReadLine()) != null) lines.Add(read);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        while (!lines.IsCompleted)
        {
            if (!lines.TryTake(out var line, (int) (FrameSeconds * 1000)))
            {
                Frame();
            }
            else if (line.Trim().Length > 0 && !line.TrimStart().StartsWith("#") && !Command(line.Trim()))
            {
                return;
            }
        }

        Quit();
    }

    public void Start()
    {
        Scenes.Start();
        _audioPrinted = 0;
        // Scene 0 is built in the second frame; its objects start and show the first views in it.
        Wait(0);
        Wait(0);
        Print("start");
    }

    /// <summary>Runs one command and prints the screen; false once the game has quit.</summary>
    public bool Command(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (words[0])
        {
            case "wait":
                Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
                break;
            case "tap":
                Tap(words[1]);
                Wait(SettleSeconds);
                break;
            case "swipe":
                Swipe(words[1], words.Length > 2 ? float.Parse(words[2], CultureInfo.InvariantCulture) : (float?) null);
                Wait(SettleSeconds);
                break;
            case "pause":
                _paused = true;
                EngineHost.SendApplicationPause(true);
                break;
            case "resume":
                _paused = false;
                EngineHost.SendApplicationPause(false);
                Wait(SettleSeconds);
                break;
            case "quit":
                Quit();
                return false;
            default:
                _out.WriteLine("unknown command: " + line);
                return true;
        }

        Print(line);
        return true;
    }

    void Quit()
    {
        EngineHost.SendApplicationQuit();
        Print("quit");
    }

    /// <summary>Runs frames for that many seconds of real time, as the game's timers read the clock.</summary>
    public void Wait(float seconds)
    {
        var end = _clock.Elapsed.TotalSeconds + seconds;
        do
        {
            Thread.Sleep((int) (FrameSeconds * 1000));
            Frame();
        } while (_clock.Elapsed.TotalSeconds < end);
    }

    /// <summary>One frame, as long as the time since the last one; none while the app is paused.</summary>
    void Frame()
    {
        var now = _clock.Elapsed.TotalSeconds;
        if (!_paused)
        {
            EngineHost.RunFrame((float) (now - _lastFrame));
        }

        _lastFrame = now;
    }

    /// <summary>Pointer down, up and click on the object at that path under the canvases.</summary>
    public void Tap(string path)
    {
        var target = Find(path);
        if (target == null)
        {
            _out.WriteLine("nothing to tap at " + path);
            return;
        }

        var data = new PointerEventData(EventSystemView.Instance);
        foreach (var handler in Handlers<IPointerDownHandler>(target)) handler.OnPointerDown(data);
        foreach (var handler in Handlers<IPointerUpHandler>(target)) handler.OnPointerUp(data);
        foreach (var handler in Handlers<IPointerClickHandler>(target)) handler.OnPointerClick(data);
    }

    /// <summary>
    /// A drag from the middle of the screen in a diagonal screen direction, over a few frames; its
    /// length is one and a half times the input threshold unless given in pixels.
    /// </summary>
    public void Swipe(string direction, float? length = null)
    {
        var directions = new Dictionary<string, Vector2>
        {
            { "ne", new Vector2(1, 1) }, { "nw", new Vector2(-1, 1) }, { "se", new Vector2(1, -1) }, { "sw", new Vector2(-1, -1) }
        };
        if (!directions.TryGetValue(direction, out var step))
        {
            _out.WriteLine("swipe takes ne, nw, se or sw");
            return;
        }

        var distance = length ?? Contexts.sharedInstance.config.gameConfig.value.InputThreshold * 1.5f;
        var start = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
        Vector3 delta = step.normalized * distance;
        Input.SetMouse(start, true);
        Wait(FrameSeconds);
        for (var i = 1; i <= 3; i++)
        {
            Input.SetMouse(start + delta * (i / 3f), true);
            Wait(FrameSeconds);
        }

        Input.SetMouse(start + delta, false);
        Wait(FrameSeconds);
    }

    static IEnumerable<T> Handlers<T>(GameObject target)
    {
        // As Unity's event system does, the event goes to the nearest object that handles it, and
        // only to behaviours that are active and enabled.
        for (var t = target.transform; t != null; t = t.parent)
        {
            var handlers = t.gameObject.GetComponentsInChildren<Component>()
                .Where(c => c.gameObject == t.gameObject && c is T && (!(c is Behaviour b) || b.isActiveAndEnabled))
                .Cast<T>().ToList();
            if (handlers.Count > 0)
            {
                return handlers;
            }
        }

        return new T[0];
    }

    static IEnumerable<GameObject> Canvases =>
        EngineHost.RootObjects.Where(o => o.name == "AppCanvas" || o.name == "GameCanvas");

    static GameObject Find(string path)
    {
        var split = path.Split('/', 2);
        foreach (var canvas in Canvases)
        {
            for (var i = 0; i < canvas.transform.childCount; i++)
            {
                var view = canvas.transform.GetChild(i);
                if (view.name != split[0] || !view.gameObject.activeInHierarchy)
                {
                    continue;
                }

                var target = split.Length == 1 ? view : view.Find(split[1]);
                if (target != null && target.gameObject.activeInHierarchy)
                {
                    return target.gameObject;
                }
            }
        }

        return null;
    }

    /// <summary>The views on the canvases with their label texts, the board, sounds, URLs and log lines.</summary>
    public void Print(string after)
    {
        _out.WriteLine($"== {after}");
        foreach (var canvas in Canvases)
        {
            for (var i = 0; i < canvas.transform.childCount; i++)
            {
                var view = canvas.transform.GetChild(i).gameObject;
                if (view.activeInHierarchy)
                {
                    var texts = view.GetComponentsInChildren<TMP_Text>()
                        .Where(t => t.gameObject.activeInHierarchy && t.text.Length > 0)
                        .Select(t => "\"" + t.text.Replace("\n", " ") + "\"");
                    _out.WriteLine($"{canvas.name}: {view.name} {string.Join(" ", texts)}");
                }
            }
        }

        PrintBoard();

        var audio = EngineHost.RootObjects.Select(o => o.GetComponent<AudioSource>()).FirstOrDefault(a => a != null);
        if (audio != null)
        {
            foreach (var played in audio.played.Skip(_audioPrinted)) _out.WriteLine("audio: " + played);
            _audioPrinted = audio.played.Count;
        }

        foreach (var url in Application.openedUrls) _out.WriteLine("url: " + url);
        Application.openedUrls.Clear();

        lock (Debug.lines)
        {
            foreach (var log in Debug.lines) _out.WriteLine("log: " + log);
            Debug.lines.Clear();
        }
    }

    /// <summary>
    /// The field views that are shown, by kind, one character a field, and the cube's field:
    /// x to the right and y up, as the cube rolls (ne up, sw down, nw left, se right).
    /// </summary>
    void PrintBoard()
    {
        var root = EngineHost.RootObjects.FirstOrDefault(o => o.name == "GameSceneRoot");
        if (root == null)
        {
            return;
        }

        var pitch = 1f + Contexts.sharedInstance.config.viewConfig.value.FieldGap;
        Vector2Int Cell(Vector3 p) => new Vector2Int(Mathf.RoundToInt(p.x / pitch), Mathf.RoundToInt(p.z / pitch));
        var fields = root.GetComponentsInChildren<FieldView>().Where(f => f.gameObject.activeInHierarchy)
            .ToDictionary(f => Cell(f.transform.position), f => f.Kind);
        if (fields.Count == 0)
        {
            return;
        }

        var cube = root.GetComponentsInChildren<PlayerView>().Where(p => p.gameObject.activeInHierarchy)
            .Select(p => p.transform.Find("_visuals").position).Cast<Vector3?>().FirstOrDefault();
        var marks = new Dictionary<string, char> { { "empty", ' ' }, { "moveable", '#' }, { "start", 'S' }, { "finish", 'F' }, { "hidden", '?' } };
        var xs = fields.Keys.Select(c => c.x).ToList();
        var ys = fields.Keys.Select(c => c.y).ToList();
        _out.WriteLine($"board: x {xs.Min()}..{xs.Max()}, y {ys.Min()}..{ys.Max()} (@ cube, # path, S start, F finish, ? hidden)");
        for (var y = ys.Max(); y >= ys.Min(); y--)
        {
            var row = "";
            for (var x = xs.Min(); x <= xs.Max(); x++)
            {
                var cell = new Vector2Int(x, y);
                row += cube.HasValue && cube.Value.y > 0 && Cell(cube.Value) == cell ? '@'
                    : fields.TryGetValue(cell, out var kind) ? marks[kind] : ' ';
            }

            _out.WriteLine("  |" + row + "|");
        }

        if (cube.HasValue && cube.Value.y <= 0)
        {
            _out.WriteLine("  the cube fell");
        }
    }
}
