// Stands in for the engine's part: runs one script of the project through a gaze at 60 frames a
// second. Usage: SCRIPT SCENE SECONDS, e.g. keas1 Tes2 2.
using System;
using System.Globalization;
using UnityEngine.SceneManagement;

if (args.Length != 3)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- SCRIPT SCENE SECONDS");
    return 2;
}
Host host = Host.Create(args[0], args[1]);
if (host == null)
{
    Console.Error.WriteLine($"{args[0]} is not a script of this project");
    return 1;
}
host.Enter();
Console.WriteLine($"gazed: {host.ButtonImage.color}");
if (!host.Run(float.Parse(args[2], CultureInfo.InvariantCulture), 1f / 60))
{
    host.Exit();
}
Console.WriteLine($"end: {host.ButtonImage.color}");
Console.WriteLine($"scene: {SceneManager.GetActiveScene().name}");
Console.WriteLine($"OnGazeClick: {host.Clicks}");
return 0;
