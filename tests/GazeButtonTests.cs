/*
 * Runs the project's gaze-button scripts through Host in half-second frames and checks when each
 * loads a scene, how it recolours and how often OnGazeClick fires. Each test sets the active scene
 * through Host.Create, enters the gaze, runs all but the last frame of the dwell and expects
 * nothing. It then expects the next single frame to bring the result. SceneManager and Time keep
 * static state between tests.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// SceneManager and Time are static, as in the engine: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GazeButtonTests
{
    // Frames of half a second, so that every dwell is a whole number of frames.
    const float Frame = 0.5f;

    /// <summary>
    /// Each row: the script's class name, its dwell in seconds and the scene it must load. A 1.5
    /// dwell is three frames.
    /// </summary>
    public static TheoryData<string, float, string> FixedTargets => new()
    {
        { "GAzebutton", 3, "Tes2" }, { "kamarmandi", 3, "kamar mandi" },
        { "keas1", 1.5f, "as1" }, { "keas2", 1.5f, "as2" }, { "keas3", 1.5f, "as3" }, { "keas4", 1.5f, "as4" },
        { "kebelakang_38A", 1.5f, "38_r_belakang" }, { "kebelakang_38B", 1.5f, "38B_r_belakang" },
        { "kebelakang_48", 1.5f, "48_r_belakang" },
        { "kefacade_38A", 1.5f, "38_r_facade" }, { "kefacade_38B", 1.5f, "38B_r_facade" },
        { "kefacade_48", 1.5f, "48_r_facade" },
        { "kekamar_38A", 1.5f, "38_r_kamar" }, { "kekamar_38B", 1.5f, "38B_r_kamar" }, { "kekamar_48", 1.5f, "48_r_tidur" },
        { "kemakan_38A", 1.5f, "38_r_makan" }, { "kemakan_48", 1.5f, "48_r_makan" },
        { "kemandi_38A", 1.5f, "38_r_mandi" }, { "kemandi_38B", 1.5f, "38B_r_mandi" }, { "kemandi_48", 1.5f, "48_r_mandi" },
        { "ketamu_38A", 1.5f, "38_r_tamu" }, { "ketamu_38B", 1.5f, "38B_r_tamu" }, { "ketamu_48", 1.5f, "48_r_tamu" },
    };

    [Theory]
    [MemberData(nameof(FixedTargets))]
    public void LoadsItsSceneOnceTheDwellHasPassed(string script, float dwell, string target)
    {
        Host host = Host.Create(script, "start");
        host.Enter();

        // With a dwell of 3, Run(2.5, 0.5) rounds to 5 frames, none of which may load; the sixth
        // frame below reaches the dwell.
        Assert.False(host.Run(dwell - Frame, Frame));
        Assert.Equal("start", SceneManager.GetActiveScene().name);
        Assert.Equal(0, host.Clicks);

        Assert.True(host.Frame(Frame));
        Assert.Equal(target, SceneManager.GetActiveScene().name);
        Assert.Equal(1, host.Clicks);
    }

    [Theory]
    [MemberData(nameof(FixedTargets))]
    public void LookingAwayBeforeTheDwellResetsTheWait(string script, float dwell, string target)
    {
        Host host = Host.Create(script, "start");
        host.Enter();
        Assert.Equal(Color.red, host.ButtonImage.color);
        Assert.False(host.Run(dwell - Frame, Frame));

        host.Exit();
        Assert.Equal(Color.white, host.ButtonImage.color);
        // A whole dwell while not gazed at passes with no load, so the wait does not run after
        // Exit.
        Assert.False(host.Run(dwell, Frame));

        host.Enter();
        // After re-entering, the wait starts again from zero: the dwell minus one frame still
        // loads nothing.
        Assert.False(host.Run(dwell - Frame, Frame));
        Assert.Equal(0, host.Clicks);
        Assert.True(host.Frame(Frame));
        Assert.Equal(target, SceneManager.GetActiveScene().name);
    }

    /// <summary>
    /// Scene active at creation, scene expected after the 3-second dwell, and whether a new load
    /// happens; from "start" the click fires but no scene is loaded.
    /// </summary>
    [Theory]
    [InlineData("Tes2", "indoor", true)]
    [InlineData("indoor", "Tes2", true)]
    [InlineData("kamar mandi", "indoor", true)]
    [InlineData("start", "start", false)]
    public void OutdoorPicksItsTargetFromTheActiveScene(string from, string to, bool loads)
    {
        Host host = Host.Create("outdoor", from);
        host.Enter();
        Assert.False(host.Run(3 - Frame, Frame));

        Assert.Equal(loads, host.Frame(Frame));
        Assert.Equal(to, SceneManager.GetActiveScene().name);
        Assert.Equal(1, host.Clicks);
    }

    [Fact]
    public void IndoorOnlyRecolours()
    {
        Host host = Host.Create("indoor", "indoor");
        host.Enter();
        Assert.Equal(Color.red, host.ButtonImage.color);
        // Five seconds of gaze, longer than any dwell in FixedTargets, with no load.
        Assert.False(host.Run(5, Frame));
        host.Exit();
        Assert.Equal(Color.white, host.ButtonImage.color);
    }

    [Theory]
    [InlineData(0, "keas1 Tes2 2", "scene: as1\nOnGazeClick: 1\n")]
    [InlineData(1, "nosuch Tes2 1", "")]
    public void TheExampleRunsOneScriptThroughAGaze(int exitCode, string args, string printedLast)
    {
        // The expected endings use "\n" whatever the platform's line separator.
        var output = new StringWriter { NewLine = "\n" };
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            // The string[] is wrapped in an object[] so that it is passed as the entry point's
            // single argument.
            object code = typeof(Host).Assembly.EntryPoint.Invoke(null, new object[] { args.Split(' ') });
            Assert.Equal(exitCode, code);
        }
        finally
        {
            Console.SetOut(console);
        }
        // An unknown script writes only to Console.Error, so the captured output ends with the
        // empty string.
        Assert.EndsWith(printedLast, output.ToString());
    }
}
