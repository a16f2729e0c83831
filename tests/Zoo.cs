// Test helper: each test loads the player's scene with a save folder of its own and drives it on the fast clock.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Zoo : IDisposable
{
    protected readonly string saveFolder = Path.Combine(Path.GetTempPath(), "zoo-test-" + Guid.NewGuid().ToString("N"));
    protected Scene scene;

    protected Zoo()
    {
        UnityEngine.Random.InitState(1);
        scene = Scene.Load(saveFolder);
        scene.Changes();
    }

    /// <summary>Quits and starts the game again on the same save folder.</summary>
    protected void Restart()
    {
        scene.Do("quit");
        scene = Scene.Load(saveFolder);
        scene.Changes();
    }

    public void Dispose()
    {
        Directory.Delete(saveFolder, true);
    }
}
