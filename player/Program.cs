// The start: a console player that loads the scene, runs frames in real time and reads one
// command a line from standard input (so a file can be piped in). The save folder comes from
// --save DIR, else the ZOO_SAVE_DIR setting, else a folder under the user's home.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        string saveFolder = Environment.GetEnvironmentVariable("ZOO_SAVE_DIR");
        int option = Array.IndexOf(args, "--save");
        if (option >= 0 && option + 1 < args.Length)
        {
            saveFolder = args[option + 1];
        }
        if (string.IsNullOrEmpty(saveFolder))
        {
            saveFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".idlezoo");
        }

        var scene = Scene.Load(saveFolder);
        var clock = Stopwatch.StartNew();
        double stepped = 0;
        Action frames = () =>
        {
            double now = clock.Elapsed.TotalSeconds;
            if (!scene.Paused)
            {
                Host.Step((float)(now - stepped));
            }
            stepped = now;
        };
        scene.Wait = seconds =>
        {
            var until = clock.Elapsed.TotalSeconds + seconds;
            while (clock.Elapsed.TotalSeconds < until)
            {
                Thread.Sleep(15);
                frames();
            }
        };
        Console.Write(scene.Changes());

        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lines.Add(line);
            }
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        while (!lines.IsCompleted)
        {
            string line;
            if (lines.TryTake(out line, 15))
            {
                if (line.Trim() == "quit")
                {
                    break;
                }
                Console.WriteLine("> " + line);
                Console.Write(scene.Do(line));
            }
            frames();
        }
        Console.WriteLine("> quit");
        Console.Write(scene.Do("quit"));
        return 0;
    }
}
