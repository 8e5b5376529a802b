using System;
using System.IO;
using Prime31;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game keeps static state and stored values: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the example's scene on cleared PlayerPrefs, plays its first frame, and types
/// lines at it as a user would. What the engine prints is kept in output.
/// </summary>
public abstract class Play : IDisposable
{
    readonly TextWriter console = Console.Out;
    protected readonly StringWriter output = new StringWriter();

    protected Play()
    {
        Console.SetOut(output);
        PlayerPrefs.DeleteAll();
        GameMgr.x10 = 1;
        DropItemManager.spawnTime = 1;
        GoogleIAB.pays = false;
        Launch();
    }

    public void Dispose() => Console.SetOut(console);

    // No server listens there: the notice fetch fails at once, where a lookup of the default host may take seconds.
    protected const string NoServer = "http://127.0.0.1:1/notices.json";

    protected static void Launch(string noticeUrl = NoServer)
    {
        Scene.Build(noticeUrl);
        Scene.Do("wait 0");
    }

    protected static void Do(params string[] lines)
    {
        foreach (var line in lines)
            Scene.Do(line);
    }

    protected static float Pref(string key) => PlayerPrefs.GetFloat(key);

    protected static string Text(string name) => Scene.objects[name].GetComponent<Text>().text;

    protected static bool Shown(string name) => Scene.objects[name].activeSelf;

    protected static T Component<T>(string name) where T : Component => Scene.objects[name].GetComponent<T>();
}
