/*
 * Exercises the gunpowder matchers through the bundled specs suite, judging each call by the lines
 * it logs through Debug.LogError to standard error. Before each test the constructor resets the
 * static scene, requested level and test queue, so no test sees what another left. Logged swaps
 * standard error for a StringWriter around one action and returns the captured lines for
 * comparison.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scene, the test queue and standard error are shared by all tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public partial class GunpowderTests
{
    readonly specs suite = new specs();

    /// <summary>
    /// xUnit builds a new instance for every test, so this runs before each one and clears state
    /// that an earlier test or the example's load loop left behind.
    /// </summary>
    public GunpowderTests()
    {
        GameObject.scene.Clear();
        Application.levelRequested = null;
        gunpowder.testsToRun = new UnityScript.Lang.Array();
        gunpowder.testsFinished = false;
    }

    // The lines that Debug.LogError wrote while the action ran.
    internal static string[] Logged(Action action)
    {
        TextWriter standardError = Console.Error;
        var log = new StringWriter();
        Console.SetError(log);
        try
        {
            action();
        }
        finally
        {
            // Restored in finally so that an action that throws does not leave later tests writing
            // into this test's buffer.
            Console.SetError(standardError);
        }
        // RemoveEmptyEntries drops the empty piece after the final newline; a line such as
        // "Expected  to be falsy" is not empty and stays.
        return log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void SelectorFindsAndMovesSceneObjects()
    {
        var box = new GameObject("box");
        new GameObject("ball");
        Selector selector = suite._("box");
        Assert.Same(box, selector.getGameObject());
        // Mixed int, float and double arguments all land as floats, so -3.0 becomes -3 in the
        // position.
        selector.moveTo(1, 2.5f, -3.0);
        Assert.Equal(new Vector3(1, 2.5f, -3), box.transform.position);
    }

    [Fact]
    public void SelectorTurnsNamesIntoStringsAndHoldsNullForAnUnknownName()
    {
        var seven = new GameObject("7");
        // The number 7 finds the object named "7".
        Assert.Same(seven, suite._(7).getGameObject());
        Assert.Null(suite._("missing").getGameObject());
        // expect unwraps the Selector to its null object, which equals null but is not false.
        Assert.Empty(Logged(() => suite.expect(suite._("missing")).toEqual(null)));
        // The null object prints as nothing, which leaves two spaces after "Expected".
        Assert.Equal(new[] { "Expected  to be falsy" }, Logged(() => suite.expect(suite._("missing")).toBeFalsy()));
    }

    [Fact]
    public void ValueMatchersLogEachMismatch()
    {
        Assert.Empty(Logged(() => {
            suite.expect(true).toBeTruthy();
            suite.expect(false).toBeFalsy();
            suite.expect(2).toEqual(2);
            suite.expect(2).not().toEqual(3);
        }));
        // A negated mismatch puts "not" into its message, as in "Expected 1 not to equal 1".
        Assert.Equal(new[] { "Expected False to be truthy", "Expected True to be falsy", "Expected 1 to equal 3", "Expected 1 not to equal 1" }, Logged(() => {
            suite.expect(false).toBeTruthy();
            suite.expect(true).toBeFalsy();
            suite.expect(1).toEqual(3);
            suite.expect(1).not().toEqual(1);
        }));
    }

    [Fact]
    public void TruthyAndFalsyAcceptOnlyTheBooleans()
    {
        // Only true passes toBeTruthy and only false passes toBeFalsy; 1, "yes", 0 and "" each log
        // a line.
        Assert.Equal(new[] { "Expected 1 to be truthy", "Expected yes to be truthy", "Expected 0 to be falsy", "Expected  to be falsy" }, Logged(() => {
            suite.expect(1).toBeTruthy();
            suite.expect("yes").toBeTruthy();
            suite.expect(0).toBeFalsy();
            suite.expect("").toBeFalsy();
        }));
        // Negation does not turn these two around.
        Assert.Equal(new[] { "Expected False to be truthy" }, Logged(() => suite.expect(false).not().toBeTruthy()));
    }

    [Fact]
    public void ToEqualComparesNumbersByValueButNotWithBooleans()
    {
        // Numbers of different types count as equal when their values match; 2.5 is exact as a
        // float, so 2.5 and 2.5f agree.
        Assert.Empty(Logged(() => {
            suite.expect(0f).toEqual(0);
            suite.expect(1).toEqual(1L);
            suite.expect(2.5).toEqual(2.5f);
        }));
        // A boolean is never equal to a number, and 1.5f against 1 differs in value.
        Assert.Equal(new[] { "Expected 1 to equal True", "Expected 1.5 to equal 1" }, Logged(() => {
            suite.expect(1).toEqual(true);
            suite.expect(1.5f).toEqual(1);
        }));
    }

    [Fact]
    public void NotStaysOnForLaterChecks()
    {
        // After not(), toEqual(2) passes and toEqual(1) fails with a negated message; toPass then
        // logs because the chain holds a failure.
        Assert.Equal(new[] { "Expected 1 not to equal 1", "Expected to pass but failed" }, Logged(() => suite.expect(1).not().toEqual(2).toEqual(1).toPass()));
    }

    [Fact]
    public void ToPassAndToFailReportTheChainedOutcome()
    {
        Assert.Equal(new[] { "Expected 1 to equal 3", "Expected to pass but failed" }, Logged(() => suite.expect(1).toEqual(3).toPass()));
        Assert.Equal(new[] { "Expected to fail but passed" }, Logged(() => suite.expect(1).toEqual(1).toFail()));
        Assert.Equal(new[] { "Expected 1 to equal 3" }, Logged(() => {
            suite.expect(1).toEqual(1).toPass();
            // The first check fails and the second passes, yet toFail logs nothing: one failed
            // check anywhere in the chain makes it count as failed.
            suite.expect(1).toEqual(3).toEqual(1).toFail();
        }));
    }

    /// <summary>
    /// Scene matchers take a Selector or a GameObject alike, print positions with one decimal each,
    /// and judge visibility by renderer.enabled.
    /// </summary>
    [Fact]
    public void SceneMatchersNameTheObjectAndThePositions()
    {
        var box = new GameObject("box");
        box.transform.position = new Vector3(1, 2, 3);
        box.renderer.enabled = false;
        Assert.Empty(Logged(() => {
            suite.expect(suite._("box")).toHavePosition(1, 2, 3);
            suite.expect(box).not().toHavePosition(1, 2, 4);
            suite.expect(box).not().toBeVisible();
        }));
        Assert.Equal(new[] {
            "Expected box to have position (4.0, 5.0, 6.0) but got (1.0, 2.0, 3.0)",
            "Expected box not to have position (1.0, 2.0, 3.0) but got (1.0, 2.0, 3.0)",
            "Expected box to be visible"
        }, Logged(() => {
            suite.expect(box).toHavePosition(4, 5, 6);
            suite.expect(suite._("box")).not().toHavePosition(1, 2, 3);
            suite.expect(suite._("box")).toBeVisible();
        }));
        box.renderer.enabled = true;
        Assert.Equal(new[] { "Expected box not to be visible" }, Logged(() => suite.expect(box).not().toBeVisible()));
        Assert.Empty(Logged(() => suite.expect(box).toBeVisible()));
    }
}
