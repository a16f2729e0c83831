// Test helper: each test loads the player's scene with a save folder of its own and drives it on the
// fast clock, as a new start of the game: the scripts' and stand-ins' static fields are set back to
// their first values. Any exception that a message or coroutine printed fails the test.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Zoo : IDisposable
{
    static readonly Dictionary<FieldInfo, object> firstValues = Scene.StaticValues();

    protected readonly string saveFolder = Path.Combine(Path.GetTempPath(), "zoo-test-" + Guid.NewGuid().ToString("N"));
    protected Scene scene;
    readonly StringWriter console = new StringWriter();
    readonly TextWriter standardOutput = Console.Out;

    protected Zoo()
    {
        Console.SetOut(console);
        Load();
    }

    /// <summary>Starts the game on this test's save folder.</summary>
    protected void Load()
    {
        Scene.SetStaticValues(firstValues);
        UnityEngine.Random.InitState(1);
        scene = Scene.Load(saveFolder);
        scene.Changes();
    }

    /// <summary>Quits and starts the game again on the same save folder.</summary>
    protected void Restart()
    {
        Do("quit");
        Load();
    }

    /// <summary>Runs a command line as the player does and returns what it printed and changed.</summary>
    protected string Do(string line)
    {
        var output = scene.Do(line);
        Assert.DoesNotContain("Exception:", output);
        return output;
    }

    public void Dispose()
    {
        Console.SetOut(standardOutput);
        Directory.Delete(saveFolder, true);
        Assert.DoesNotContain("Exception:", console.ToString());
    }
}
