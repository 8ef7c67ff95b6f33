using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Player;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the game through the player, with fresh static state, settings and trace.</summary>
public sealed class Play : IDisposable
{
    /// <summary>The game's static state as the program starts, read before any test plays.</summary>
    static readonly (FieldInfo field, object value)[] Initial = typeof(StaticVariables)
        .GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (f, f.GetValue(null))).ToArray();

    readonly StringWriter trace = new();
    readonly string prefs = Path.Combine(Path.GetTempPath(), $"prefs-{Guid.NewGuid():N}.txt");

    public Play(string scene = "MainMenu", int patient = 0, params (string key, int value)[] settings)
    {
        foreach (var (field, value) in Initial) field.SetValue(null, value);
        PELDERIXAndroidInApp.AndroidInAppPurchases.TestPurchasesPay = false;
        UnityEngine.Random.Source = new System.Random(1);
        PlayerPrefs.FilePath = prefs;
        foreach (var (key, value) in settings) PlayerPrefs.SetInt(key, value);
        Engine.Trace = trace;
        Assert.True(Host.Start(scene, patient));
    }

    /// <summary>Runs player commands (lines, or lists of lines) and returns what they traced.</summary>
    public string Run(params object[] commands)
    {
        var start = trace.GetStringBuilder().Length;
        foreach (var c in commands.SelectMany(c => c as string[] ?? new[] { (string)c })) Host.Execute(c);
        return trace.ToString()[start..];
    }

    /// <summary>A tool dragged from its tray onto a spot of the patient and let go.</summary>
    public static string[] Drag(string tray, string spot, string tool) =>
        new[] { $"call BeginDrag {tray}", $"call Drag {tray}", $"touch {spot} {tool}", $"call EndDrag {tray}" };

    public static string[] Times(int n, params string[] commands) => Enumerable.Repeat(commands, n).SelectMany(c => c).ToArray();

    public static int Coins => PlayerPrefs.GetInt("TotalCoins");

    /// <summary>The level-up popup is up and its Next leads through the fade to the next scene.</summary>
    public void NextScene(string scene)
    {
        var popup = Object("LevelUpPopup").GetComponent<TweenScale>();
        Assert.Equal(UITweener.Method.BounceIn, popup.method);
        Run("call NextSceneLoad", "wait 1.1");
        Assert.Equal(scene, Engine.LoadedScene);
    }

    public string Trace => trace.ToString();

    public static T Script<T>() where T : Component => GameObject.Find(Scenes.Controller).GetComponent<T>();

    public static GameObject Object(string name) => Engine.Existing(name);

    public void Dispose()
    {
        Engine.Trace = Console.Out;
        File.Delete(prefs);
    }
}
