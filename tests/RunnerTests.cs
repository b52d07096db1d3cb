/*
 * Checks how gunpowder's Start spreads a suite over scene loads, each load made by Program.Load
 * with a fresh object and a fresh scene. threeTests declares three tests that record their names
 * and disturb the scene. The bundled suite is also run through the example's loop under a timeout,
 * and through loads that skip laying out the scene.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public partial class GunpowderTests
{
    // Three tests, each noting its name and whether it found the box where the scene puts it, then
    // moving the box away.
    class threeTests : gunpowder
    {
        /// <summary>
        /// Static because every load builds a new threeTests; the test clears it before each load.
        /// </summary>
        internal static readonly List<string> ran = new List<string>();

        public override void run()
        {
            this.describe.Invoke("runner", new CompilerGenerated.VoidCallable(() => {
                this.it.Invoke("first", new CompilerGenerated.VoidCallable(() => Note("first")));
                this.context.Invoke("in a context", new CompilerGenerated.VoidCallable(() => {
                    this.it.Invoke("second", new CompilerGenerated.VoidCallable(() => Note("second")));
                    this.it.Invoke("third", new CompilerGenerated.VoidCallable(() => Note("third")));
                }));
            }));
        }

        void Note(string name)
        {
            // A name gets a suffix when the box is not where Program.Load puts it, and moving it
            // away lets a later test see whether the scene was laid out again.
            ran.Add(GameObject.Find("box").transform.position.Equals(new Vector3(-2, 0, 0)) ? name : name + " in a used scene");
            this._.Invoke("box").moveTo(9, 9, 9);
        }
    }

    [Fact]
    public void StartQueuesOnTheFirstLoadThenRunsOneTestALoadLastQueuedFirst()
    {
        var ranByLoad = new List<string>();
        // Ten loads bound a loop that keeps asking for scene "test". Traced: loads one to five
        // record "", third, second, first and ""; after the fifth nothing is requested and the
        // loop breaks.
        for (int load = 0; load < 10; load++)
        {
            threeTests.ran.Clear();
            Program.Load(new threeTests());
            ranByLoad.Add(string.Join(", ", threeTests.ran));
            if (Application.levelRequested != "test")
                break;
        }
        Assert.Equal(new[] { "", "third", "second", "first", "" }, ranByLoad);
    }

    [Fact]
    public void TheExampleRunsTheBundledSuiteWithOnlyItsFourIntendedErrors()
    {
        // Wait returns false after ten seconds, so a loop that keeps reloading fails the test
        // instead of hanging it.
        string[] logged = Logged(() => Assert.True(Task.Run(Program.Main).Wait(TimeSpan.FromSeconds(10)), "scene \"test\" is still being loaded"));
        Assert.Equal(new[] { "Expected 1 not to equal 1", "Expected 1 to equal 3", "Expected True to be falsy", "Expected False to be truthy" }, logged);
        // The queue is left empty once the example ends.
        Assert.Equal(0, gunpowder.testsToRun.length);
    }

    [Fact]
    public void TheBundledResetCheckRunsAfterTheMoveSoASceneThatIsNotReloadedFailsIt()
    {
        // Only the first load lays out the scene; the later ones keep what the earlier tests moved.
        string[] logged = Logged(() => {
            Program.Load(new specs());
            for (int load = 0; load < 20 && Application.levelRequested == "test"; load++)
            {
                Application.levelRequested = null;
                // Start is called without emptying or refilling the scene, so each load keeps
                // whatever earlier tests moved; twenty loads bound the loop.
                new specs().Start();
            }
        });
        // The box was left at (5, 5, 5) by an earlier test and not laid out again.
        Assert.Contains("Expected box to have position (-2.0, 0.0, 0.0) but got (5.0, 5.0, 5.0)", logged);
    }
}
