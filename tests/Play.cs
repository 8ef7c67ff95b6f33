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

    /// <summary>The commands made for each of the numbered spots 1 to count, in order.</summary>
    public static string[] Each(int count, Func<int, string[]> commands) => Enumerable.Range(1, count).SelectMany(commands).ToArray();

    /// <summary>The sucker on each spot in turn, the last two a moment apart.</summary>
    public static string[] Suckers(int count) => new[] { "call BeginDrag SuckerTray" }
        .Concat(Each(count, k => new[] { $"touch SuckerDirt{k} SuckerTool", k == count - 1 ? "wait 0.1" : "wait 0.5" })).ToArray();

    /// <summary>The five shower spots of mouth and brain screens rubbed clean, the last two in the same moment.</summary>
    public static readonly string[] Showers = new[] { "call BeginDrag SprayTray" }
        .Concat(Each(3, k => new[] { $"stay ShowerDirt{k} SprayTool 51", "wait 0.2" }))
        .Concat(new[] { "stay ShowerDirt4 SprayTool 49", "stay ShowerDirt5 SprayTool 49" })
        .Concat(Times(2, "stay ShowerDirt4 SprayTool", "stay ShowerDirt5 SprayTool")).Append("wait 0.5").ToArray();

    /// <summary>The cotton rubbed on the second injury until it is clean.</summary>
    public static string[] Cotton(string tray, string tool) =>
        new[] { $"call BeginDrag {tray}" }.Concat(Times(20, $"touch CottonInjury2 {tool}")).Append("wait 2.2").ToArray();

    public static readonly string[] Droppers = Each(4, k => Drag("DropperTray", $"DropperInjury{k}", "DropperTool")
        .Concat(Times(5, "call dropperPointerDown DropperTool", "wait 0.35")).Append("wait 0.5").ToArray());

    /// <summary>Five small pieces, then the large growth hit by hit, the last hit with the sixth piece.</summary>
    public static readonly string[] Laser = new[] { "call BeginDrag LazerTray" }
        .Concat(Each(5, k => new[] { $"touch LazerDisease{k} LazerTool" })).Concat(Times(7, "touch LargeCancer LazerTool", "wait 0.7"))
        .Concat(new[] { "touch LargeCancer LazerTool", "touch LazerDisease6 LazerTool", "wait 0.7" }).ToArray();

    public static readonly string[] Stitches = Each(4, k => Drag("NeedleTray", $"stichCollider{k}", "NeedleTray").Append("wait 1.1").ToArray());

    /// <summary>Ice, then gel with its press, on the last skin and brain screens.</summary>
    public static readonly string[] IceAndGel = Drag("IceTray", "IceColl", "IceTool").Append("wait 2.7")
        .Concat(Drag("GelTray", "GelColl", "GelTool")).Concat(new[] { "wait 1.2", "call GelPastePress GelPaste", "wait 1.7" }).ToArray();

    public static int Coins => PlayerPrefs.GetInt("TotalCoins");

    /// <summary>The level-up popup is up and its Next leads through the fade to the next scene.</summary>
    public void NextScene(string scene)
    {
        Assert.Equal(0, Engine.ErrorCount);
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
