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
    readonly StringWriter trace = new();
    readonly string prefs = Path.Combine(Path.GetTempPath(), $"prefs-{Guid.NewGuid():N}.txt");

    public Play(string scene = "MainMenu", int patient = 0, params (string key, int value)[] settings)
    {
        foreach (var f in typeof(StaticVariables).GetFields(BindingFlags.Public | BindingFlags.Static))
            f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
        typeof(StaticVariables).TypeInitializer.Invoke(null, null);
        PELDERIXAndroidInApp.AndroidInAppPurchases.TestPurchasesPay = false;
        PlayerPrefs.FilePath = prefs;
        foreach (var (key, value) in settings) PlayerPrefs.SetInt(key, value);
        Engine.Trace = trace;
        Assert.True(Host.Start(scene, patient));
    }

    /// <summary>Runs player commands and returns what they traced.</summary>
    public string Run(params string[] commands)
    {
        var start = trace.GetStringBuilder().Length;
        foreach (var c in commands) Host.Execute(c);
        return trace.ToString()[start..];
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
