/*
 * Implements a small spec runner that works inside a Unity scene and is checked by its own specs.
 * specs.run walks a tree of describe and context blocks, which run at once, and each it call
 * inside them pushes a test closure onto the static testsToRun queue. gunpowder.Start pops and
 * runs one closure per scene load and then reloads the "test" level, so each test begins in a
 * freshly loaded scene, while the static fields carry the queue across loads. Tests find scene
 * objects through Selector and make assertions through Matcher. Matcher reports mismatches with
 * Debug.LogError and records them in _failed, so toPass and toFail can check the outcome of the
 * matcher itself.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Wraps the scene object found by name at construction, so a test can move it or hand it to
/// Matcher.
/// </summary>
[System.Serializable]
public class Selector
{
    /// <summary>
    /// Holds the result of GameObject.Find at construction time; it is never looked up again, so a
    /// reload needs a new Selector.
    /// </summary>
    public object _gameObject;
    public Selector(object selector)
    {
        object name = selector;
        // Non-string selectors, such as numbers, are turned into strings through Boo's runtime
        // coercion before the lookup.
        if (!(selector is string))
            name = Boo.Lang.Runtime.RuntimeServices.Coerce(name, typeof(string));
        // GameObject.Find searches the scene that is loaded now, and it finds active objects only.
        this._gameObject = UnityEngine.GameObject.Find(((string)name));
    }
    /// <summary>
    /// Each argument is unboxed to a float, so boxed ints work too. For example, moveTo(0, 3, 2)
    /// puts the object at (0.0, 3.0, 2.0).
    /// </summary>
    public virtual void moveTo(object x, object y, object z)
    {
        Vector3 vector = new UnityEngine.Vector3(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(x), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(y), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(z));
        // The transform is read and written through the dynamic runtime, because _gameObject is
        // typed as object.
        object transform = UnityScript.Lang.UnityRuntimeServices.GetProperty(this._gameObject, "transform");
        Boo.Lang.Runtime.RuntimeServices.SetProperty(transform, "position", vector);
        // Every dynamic property set in this file is followed by this call, which passes the
        // changed transform member of the owning object on to the UnityScript runtime.
        UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {
            new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this._gameObject, "transform", transform)
        });
    }
    /// <summary>
    /// Returns the found object, duck-typed, so callers can chain dynamic property reads such as
    /// transform.position.
    /// </summary>
    [Boo.Lang.DuckTyped()]
    public virtual object getGameObject()
    {
        return this._gameObject;
    }
}
/// <summary>
/// Holds one value under test plus two flags. Its methods can be chained, as in
/// expect(x).not().toEqual(y).toPass().
/// </summary>
[System.Serializable]
public class Matcher
{
    /// <summary>
    /// Holds the value being checked. When a Selector is passed in, this is the game object it
    /// wraps, not the wrapper.
    /// </summary>
    public object _actual;
    /// <summary>
    /// Starts false and is set only by not(). It is never cleared, so one Matcher stays negated for
    /// all later calls.
    /// </summary>
    public object _negate;
    /// <summary>
    /// Set by the boolean and equality matchers when a check fails, and read by toPass and toFail.
    /// </summary>
    public object _failed;
    public Matcher(object actual)
    {
        // The type must be exactly Selector; subclasses are kept as they are. Because GetType is
        // called on actual, actual must not be null.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(actual.GetType(), typeof(Selector)))
            this._actual = UnityScript.Lang.UnityRuntimeServices.Invoke(actual, "getGameObject", new object[] {}, typeof(UnityEngine.MonoBehaviour));
        else
            this._actual = actual;
        this._negate = false;
        this._failed = false;
    }
    public virtual Matcher toBeTruthy()
    {
        // Passes only when the value equals true under Boo's equality operator, and _negate is not
        // consulted. For example, expect(false).toBeTruthy() logs "Expected False to be truthy"
        // and sets _failed.
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._actual, true))
        {
            // The message is built with runtime op_Addition, so the value is joined to the text as
            // a string.
            Debug.LogError(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", this._actual), " to be truthy"));
            this._failed = true;
        }
        return this;
    }
    /// <summary>
    /// Mirrors toBeTruthy with false as the only value that passes, and it also ignores _negate.
    /// </summary>
    public virtual Matcher toBeFalsy()
    {
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._actual, false))
        {
            Debug.LogError(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", this._actual), " to be falsy"));
            this._failed = true;
        }
        return this;
    }
    /// <summary>
    /// Returns this so toPass or toFail can follow. For example, expect(3).not().toEqual(1) finds 3
    /// and 1 unequal, so it passes and leaves _failed false.
    /// </summary>
    public virtual Matcher toEqual(object expected)
    {
        // Negated: a failure means the two values are equal. Not negated: a failure means they
        // differ.
        if ((System.Boolean)Boo.Lang.Runtime.RuntimeServices.ToBool(this._negate))
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._actual, expected))
            {
                Debug.LogError(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", this._actual), " not to equal "), expected));
                this._failed = true;
            }
        }
        else if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._actual, expected))
        {
            Debug.LogError(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", this._actual), " to equal "), expected));
            this._failed = true;
        }
        return this;
    }
    /// <summary>
    /// Returns void and never sets _failed, so its result is seen only as a logged error and it
    /// cannot be chained to toPass or toFail.
    /// </summary>
    public virtual void toHavePosition(object expectedX, object expectedY, object expectedZ)
    {
        // _actual must have a transform, so a Matcher built from a Selector or a GameObject works
        // here. The boxed position is cast to a Vector3 below.
        object position = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._actual, "transform"), "position");
        Vector3 expected = new UnityEngine.Vector3(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(expectedX), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(expectedY), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(expectedZ));
        if ((System.Boolean)Boo.Lang.Runtime.RuntimeServices.ToBool(this._negate))
        {
            // The comparison is exact: any nonzero distance, however small, counts as a different
            // position.
            if (UnityEngine.Vector3.Distance((Vector3)position, expected) == 0)
            {
                Debug.LogError(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", UnityScript.Lang.UnityRuntimeServices.GetProperty(this._actual, "name")), " not to have position "), expected), " but got "), position));
            }
        }
        else if (UnityEngine.Vector3.Distance((Vector3)position, expected) != 0)
        {
            Debug.LogError(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", UnityScript.Lang.UnityRuntimeServices.GetProperty(this._actual, "name")), " to have position "), expected), " but got "), position));
        }
    }
    /// <summary>
    /// Reads renderer.enabled, so a disabled renderer counts as not visible. Like toHavePosition,
    /// it only logs and never touches _failed.
    /// </summary>
    public virtual void toBeVisible()
    {
        if ((System.Boolean)Boo.Lang.Runtime.RuntimeServices.ToBool(this._negate))
        {
            // Both branches read the renderer from _actual, so the object must have one.
            if ((System.Boolean)Boo.Lang.Runtime.RuntimeServices.ToBool(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._actual, "renderer"), "enabled")))
            {
                Debug.LogError(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", UnityScript.Lang.UnityRuntimeServices.GetProperty(this._actual, "name")), " not to be visible"));
            }
        }
        else if (!(System.Boolean)Boo.Lang.Runtime.RuntimeServices.ToBool(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._actual, "renderer"), "enabled")))
        {
            Debug.LogError(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", UnityScript.Lang.UnityRuntimeServices.GetProperty(this._actual, "name")), " to be visible"));
        }
    }
    /// <summary>
    /// Sets the negation flag and returns the same Matcher, so the matcher that follows reverses
    /// its check.
    /// </summary>
    public virtual Matcher not()
    {
        this._negate = true;
        return this;
    }
    /// <summary>
    /// Checks whether an earlier chained matcher failed. It logs only when one did, on top of the
    /// message that matcher already logged.
    /// </summary>
    public virtual void toPass()
    {
        if ((System.Boolean)Boo.Lang.Runtime.RuntimeServices.ToBool(this._failed))
        {
            Debug.LogError("Expected to pass but failed");
        }
    }
    /// <summary>
    /// Used to check that a matcher detects a mismatch. The matcher's own error message has already
    /// been logged by then; this method logs only when no failure was recorded.
    /// </summary>
    public virtual void toFail()
    {
        if (!(System.Boolean)Boo.Lang.Runtime.RuntimeServices.ToBool(this._failed))
        {
            Debug.LogError("Expected to fail but passed");
        }
    }
}
/// <summary>
/// Base MonoBehaviour that runs the queue. A subclass overrides run to declare its tests by calling
/// describe, context and it through the delegate fields.
/// </summary>
[System.Serializable]
public class gunpowder : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Static, so the queued closures outlive each LoadLevel and the next scene's instance keeps
    /// working through them. Closures are taken from the end, so they run last-queued first.
    /// </summary>
    [System.NonSerialized]
    public static UnityScript.Lang.Array testsToRun = new UnityScript.Lang.Array();
    /// <summary>
    /// Set once the last queued test starts. After that, Start does nothing, so the reload loop
    /// ends.
    /// </summary>
    [System.NonSerialized]
    public static bool testsFinished;
    /// <summary>
    /// The delegate fields give specs short call names: _ for selecting, describe and context for
    /// grouping, expect for matchers, and it for queuing.
    /// </summary>
    public CompilerGenerated.SelectCallable _;
    public CompilerGenerated.DescribeCallable describe;
    public CompilerGenerated.DescribeCallable context;
    public CompilerGenerated.ExpectCallable expect;
    public CompilerGenerated.ItCallable it;
    /// <summary>
    /// Binds each delegate to this instance, so the fields can be used as soon as the object is
    /// built.
    /// </summary>
    public gunpowder()
    {
        this._ = new CompilerGenerated.SelectCallable(this.select);
        this.describe = new CompilerGenerated.DescribeCallable(this.runDescribe);
        this.context = new CompilerGenerated.DescribeCallable(this.runContext);
        this.expect = new CompilerGenerated.ExpectCallable(this.createMatcher);
        this.it = new CompilerGenerated.ItCallable(this.queueTest);
    }
    /// <summary>
    /// Empty here. A subclass fills testsToRun by calling it from within its describe blocks.
    /// </summary>
    public virtual void run()
    {
    }
    /// <summary>
    /// Called in each freshly loaded scene. The first load only builds the queue. Each load after
    /// that runs exactly one test and then reloads.
    /// </summary>
    public virtual void Start()
    {
        if (!testsFinished)
        {
            // An empty queue while testsFinished is false means nothing has been queued yet, so
            // run is called to build the queue.
            if (testsToRun.length == 0)
            {
                this.run();
            }
            else
            {
                // The flag is set before the last test runs, so the next load ends the loop even
                // though the queue is then empty. For example, with 3 queued tests, loads 2, 3 and
                // 4 run them and load 5 stops.
                if (testsToRun.length == 1)
                {
                    testsFinished = true;
                }
                // Pop takes the most recently pushed closure, so tests run in the reverse of the
                // order they were declared.
                object func = testsToRun.Pop();
                Boo.Lang.Runtime.RuntimeServices.InvokeCallable(func, new object[] {});
            }
            // Reloads the level called "test" after every pass, including the first, so each test
            // runs in a new copy of the scene.
            UnityEngine.Application.LoadLevel("test");
        }
    }
    internal Selector select(object selector)
    {
        return new Selector(selector);
    }
    /// <summary>
    /// The name is ignored. The block runs at once, so any it calls inside it queue their tests
    /// while run() is executing.
    /// </summary>
    [Boo.Lang.DuckTyped()]
    internal object runDescribe(object name, object func)
    {
        return Boo.Lang.Runtime.RuntimeServices.InvokeCallable(func, new object[] {});
    }
    [Boo.Lang.DuckTyped()]
    internal object runContext(object name, object func)
    {
        return Boo.Lang.Runtime.RuntimeServices.InvokeCallable(func, new object[] {});
    }
    internal Matcher createMatcher(object actual)
    {
        return new Matcher(actual);
    }
    /// <summary>
    /// Queues the body without running it, and returns whatever Push returns. The name is not kept.
    /// </summary>
    internal int queueTest(object name, object func)
    {
        return testsToRun.Push(func);
    }
}
/// <summary>
/// The framework's own specs. They depend on scene objects named "box" and "ball", and the ball
/// must have a renderer.
/// </summary>
[System.Serializable]
public class specs : gunpowder
{
    public specs()
    {
    }
    /// <summary>
    /// Whole tree runs synchronously here, leaving only it bodies queued for later loads.
    /// </summary>
    public override void run()
    {
        // Hold default values only. The spec classes they are passed into overwrite their copies
        // before using them.
        System.Object otherTransform = default(System.Object);
        Vector3 otherPosition = default(Vector3);
        System.Object shownObject = default(System.Object);
        System.Object otherObject = default(System.Object);
        System.Object hiddenRenderer = default(System.Object);
        System.Object matchingObject = default(System.Object);
        System.Object shownRenderer = default(System.Object);
        System.Boolean shownEnabled = default(System.Boolean);
        System.Object hiddenObject = default(System.Object);
        System.Object matchingTransform = default(System.Object);
        Vector3 matchingPosition = default(Vector3);
        System.Boolean hiddenEnabled = default(System.Boolean);
        this.describe.Invoke("gunpowder", new CompilerGenerated.VoidCallable(new specs.RootSpecs(otherTransform, otherPosition, shownObject, otherObject, hiddenRenderer, matchingObject, shownRenderer, shownEnabled, hiddenObject, matchingTransform, this, matchingPosition, hiddenEnabled).Invoke));
    }
    internal void selectorSpecs()
    {
        // Passes if _("box"), which Matcher unwraps to its game object, is equal to a fresh Find
        // of the same name.
        this.it.Invoke("can find the game object", new CompilerGenerated.MatcherCallable(() => this.expect.Invoke(this._.Invoke("box")).toEqual(UnityEngine.GameObject.Find("box"))));
        // The nested describes run at once, so only the innermost it body is queued.
        this.describe.Invoke("actions", new CompilerGenerated.ObjectCallable(() => this.describe.Invoke("moveTo", new CompilerGenerated.IntCallable(() => this.it.Invoke("moves the object to the correct location", new CompilerGenerated.VoidCallable(() => {
            this._.Invoke((object)("ball")).moveTo((object)(0), (object)(3), (object)(2));
            // Each coordinate is compared on its own. The test expects exactly (0, 3, 2).
            this.expect.Invoke((object)(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._.Invoke((object)("ball")).getGameObject(), "transform"), "position"), "x"))).toEqual((object)(0));
            this.expect.Invoke((object)(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._.Invoke((object)("ball")).getGameObject(), "transform"), "position"), "y"))).toEqual((object)(3));
            this.expect.Invoke((object)(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._.Invoke((object)("ball")).getGameObject(), "transform"), "position"), "z"))).toEqual((object)(2)); }) )))));
    }
    /// <summary>
    /// Each spec pairs a case that should pass with one that should fail, and uses toPass and
    /// toFail to check the _failed flag.
    /// </summary>
    internal int toBeTruthySpecs()
    {
        return this.it.Invoke("is true", new CompilerGenerated.VoidCallable(() => {
            this.expect.Invoke((object)(true)).toBeTruthy().toPass();
            // This line still logs the error from toBeTruthy itself. The test counts as passing as
            // long as toFail logs nothing more.
            this.expect.Invoke((object)(false)).toBeTruthy().toFail(); }) );
    }
    internal int toBeFalsySpecs()
    {
        return this.it.Invoke("is false", new CompilerGenerated.VoidCallable(() => {
            this.expect.Invoke((object)(false)).toBeFalsy().toPass();
            this.expect.Invoke((object)(true)).toBeFalsy().toFail(); }) );
    }
    /// <summary>
    /// 1 equals 1, so toPass stays quiet; 1 against 3 sets _failed, so toFail stays quiet.
    /// </summary>
    internal int toEqualSpecs()
    {
        return this.it.Invoke("equals", new CompilerGenerated.VoidCallable(() => {
            this.expect.Invoke((object)(1)).toEqual((object)(1)).toPass();
            this.expect.Invoke((object)(1)).toEqual((object)(3)).toFail(); }) );
    }
    /// <summary>
    /// 3 is not 1, so the negated check passes. 1 equals 1, so the negated check fails.
    /// </summary>
    internal int notSpecs()
    {
        return this.it.Invoke("does not equal", new CompilerGenerated.VoidCallable(() => {
            this.expect.Invoke((object)(3)).not().toEqual((object)(1)).toPass();
            this.expect.Invoke((object)(1)).not().toEqual((object)(1)).toFail(); }) );
    }
    [Boo.Lang.DuckTyped()]
    internal object resetSpecs()
    {
        return this.context.Invoke("a test finishes", new CompilerGenerated.VoidCallable(() => {
            // Captured on the first load, while run() is executing and before any test has moved
            // anything. Each GetProperty returns a boxed copy of the position.
            OriginalPositions original = new OriginalPositions();
            original.boxPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._.Invoke((object)("box")).getGameObject(), "transform"), "position");
            original.ballPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._.Invoke((object)("ball")).getGameObject(), "transform"), "position");
            // The queue is popped last-first, so this check is queued before moveObjects and runs
            // on the load after it: it fails unless that load restored the moved objects.
            this.it.Invoke("resets the objects", new CompilerGenerated.VoidCallable(new ResetCheck(original, this).Invoke));
            this.it.Invoke("moves the objects", new CompilerGenerated.VoidCallable(moveObjects)); }) );
    }
    /// <summary>
    /// Moves both objects away from their scene positions. Only the reload that follows is meant to
    /// undo this.
    /// </summary>
    internal void moveObjects()
    {
        this._.Invoke((object)("box")).moveTo((object)(5), (object)(5), (object)(5));
        this._.Invoke((object)("ball")).moveTo((object)(3), (object)(3), (object)(3));
    }
    /// <summary>
    /// Holds the boxed positions of box and ball taken while the queue was being built, for
    /// ResetCheck to compare against.
    /// </summary>
    [System.Serializable]
    internal class OriginalPositions
    {
        internal System.Object boxPosition;
        internal System.Object ballPosition;
        public OriginalPositions()
        {
        }
    }
    /// <summary>
    /// Queued test body. It places box at (1, 2, 3) and then expects exactly that position.
    /// </summary>
    [System.Serializable]
    internal class HasPositionSpec
    {
        internal specs owner;
        internal System.Object target;
        internal System.Object targetTransform;
        internal Vector3 position;
        public HasPositionSpec(specs owner, System.Object target, System.Object targetTransform, Vector3 position)
        {
            this.owner = owner;
            this.target = target;
            this.targetTransform = targetTransform;
            this.position = position;
        }
        /// <summary>
        /// The constructor's values are overwritten here, so only owner affects the result.
        /// </summary>
        public void Invoke()
        {
            this.position = new UnityEngine.Vector3(((float)(1)), ((float)(2)), ((float)(3)));
            this.target = this.owner._.Invoke((object)("box")).getGameObject();
            this.targetTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.target, "transform");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(this.targetTransform, "position", this.position);
            UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {
                new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.target, "transform", this.targetTransform)
            });
            // The assertion goes through a fresh Selector, so box is looked up again instead of
            // reusing the stored target.
            this.owner.expect.Invoke((object)(this.owner._.Invoke((object)("box")))).toHavePosition((object)(1), (object)(2), (object)(3));
        }
    }
    /// <summary>
    /// Queued test body. It places box at (4, 5, 6), so the negated check against (1, 2, 3) should
    /// not log anything.
    /// </summary>
    [System.Serializable]
    internal class OtherPositionSpec
    {
        internal Vector3 position;
        internal System.Object target;
        internal System.Object targetTransform;
        internal specs owner;
        public OtherPositionSpec(Vector3 position, System.Object target, System.Object targetTransform, specs owner)
        {
            this.position = position;
            this.target = target;
            this.targetTransform = targetTransform;
            this.owner = owner;
        }
        public void Invoke()
        {
            this.position = new UnityEngine.Vector3(((float)(4)), ((float)(5)), ((float)(6)));
            this.target = this.owner._.Invoke((object)("box")).getGameObject();
            this.targetTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.target, "transform");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(this.targetTransform, "position", this.position);
            UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {
                new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.target, "transform", this.targetTransform)
            });
            // Distance from (4, 5, 6) to (1, 2, 3) is about 5.2, which is not 0, so the negated
            // check stays quiet.
            this.owner.expect.Invoke((object)(this.owner._.Invoke((object)("box")))).not().toHavePosition((object)(1), (object)(2), (object)(3));
        }
    }
    /// <summary>
    /// describe body for toHavePosition. It queues the two position tests, passing on the captured
    /// values, which those tests overwrite anyway.
    /// </summary>
    [System.Serializable]
    internal class PositionSpecs
    {
        internal specs owner;
        internal System.Object otherTransform;
        internal System.Object matchingObject;
        internal System.Object matchingTransform;
        internal System.Object otherObject;
        internal Vector3 matchingPosition;
        internal Vector3 otherPosition;
        public PositionSpecs(specs owner, System.Object otherTransform, System.Object matchingObject, System.Object matchingTransform, System.Object otherObject, Vector3 matchingPosition, Vector3 otherPosition)
        {
            this.owner = owner;
            this.otherTransform = otherTransform;
            this.matchingObject = matchingObject;
            this.matchingTransform = matchingTransform;
            this.otherObject = otherObject;
            this.matchingPosition = matchingPosition;
            this.otherPosition = otherPosition;
        }
        /// <summary>
        /// The scene reloads between tests, so the (1, 2, 3) move from one test is gone before the
        /// other test runs.
        /// </summary>
        public void Invoke()
        {
            this.owner.it.Invoke("has the correct position", new CompilerGenerated.VoidCallable(new HasPositionSpec(this.owner, this.matchingObject, this.matchingTransform, this.matchingPosition).Invoke));
            this.owner.it.Invoke("does not have correct position", new CompilerGenerated.VoidCallable(new OtherPositionSpec(this.otherPosition, this.otherObject, this.otherTransform, this.owner).Invoke));
        }
    }
    /// <summary>
    /// Queued test body. It turns on the ball's renderer and then expects the ball to be visible.
    /// </summary>
    [System.Serializable]
    internal class VisibleSpec
    {
        internal System.Object renderer;
        internal System.Boolean enabled;
        internal specs owner;
        internal System.Object target;
        public VisibleSpec(System.Object renderer, System.Boolean enabled, specs owner, System.Object target)
        {
            this.renderer = renderer;
            this.enabled = enabled;
            this.owner = owner;
            this.target = target;
        }
        /// <summary>
        /// Sets enabled to true explicitly, so the check does not depend on how the scene saved the
        /// renderer.
        /// </summary>
        public void Invoke()
        {
            this.enabled = true;
            this.target = this.owner._.Invoke((object)("ball")).getGameObject();
            this.renderer = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.target, "renderer");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(this.renderer, "enabled", this.enabled);
            UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {
                new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.target, "renderer", this.renderer)
            });
            // A fresh Selector is used, but it finds the same ball object, so the renderer change
            // made above is seen.
            this.owner.expect.Invoke((object)(this.owner._.Invoke((object)("ball")))).toBeVisible();
        }
    }
    /// <summary>
    /// Queued test body. It turns off the ball's renderer and then expects the negated visibility
    /// check to stay quiet.
    /// </summary>
    [System.Serializable]
    internal class HiddenSpec
    {
        internal System.Object target;
        internal System.Object renderer;
        internal System.Boolean enabled;
        internal specs owner;
        public HiddenSpec(System.Object target, System.Object renderer, System.Boolean enabled, specs owner)
        {
            this.target = target;
            this.renderer = renderer;
            this.enabled = enabled;
            this.owner = owner;
        }
        public void Invoke()
        {
            this.enabled = false;
            this.target = this.owner._.Invoke((object)("ball")).getGameObject();
            this.renderer = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.target, "renderer");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(this.renderer, "enabled", this.enabled);
            UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {
                new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.target, "renderer", this.renderer)
            });
            // not() flips toBeVisible, so an error would be logged only if renderer.enabled were
            // still true.
            this.owner.expect.Invoke((object)(this.owner._.Invoke((object)("ball")))).not().toBeVisible();
        }
    }
    /// <summary>
    /// describe body for toBeVisible, which queues the shown and hidden tests.
    /// </summary>
    [System.Serializable]
    internal class VisibilitySpecs
    {
        internal System.Object shownRenderer;
        internal System.Object hiddenObject;
        internal System.Boolean shownEnabled;
        internal System.Object hiddenRenderer;
        internal System.Boolean hiddenEnabled;
        internal specs owner;
        internal System.Object shownObject;
        public VisibilitySpecs(System.Object shownRenderer, System.Object hiddenObject, System.Boolean shownEnabled, System.Object hiddenRenderer, System.Boolean hiddenEnabled, specs owner, System.Object shownObject)
        {
            this.shownRenderer = shownRenderer;
            this.hiddenObject = hiddenObject;
            this.shownEnabled = shownEnabled;
            this.hiddenRenderer = hiddenRenderer;
            this.hiddenEnabled = hiddenEnabled;
            this.owner = owner;
            this.shownObject = shownObject;
        }
        public void Invoke()
        {
            this.owner.it.Invoke("is visible", new CompilerGenerated.VoidCallable(new VisibleSpec(this.shownRenderer, this.shownEnabled, this.owner, this.shownObject).Invoke));
            this.owner.it.Invoke("is not visible", new CompilerGenerated.VoidCallable(new HiddenSpec(this.hiddenObject, this.hiddenRenderer, this.hiddenEnabled, this.owner).Invoke));
        }
    }
    /// <summary>
    /// describe body for the matchers. Simple cases are passed as methods of owner, while the
    /// position and visibility groups need their own closure objects.
    /// </summary>
    [System.Serializable]
    internal class MatcherSpecs
    {
        internal System.Object otherTransform;
        internal Vector3 otherPosition;
        internal System.Object shownObject;
        internal System.Object otherObject;
        internal specs owner;
        internal System.Object hiddenRenderer;
        internal System.Boolean hiddenEnabled;
        internal System.Object matchingObject;
        internal System.Object shownRenderer;
        internal System.Boolean shownEnabled;
        internal System.Object hiddenObject;
        internal Vector3 matchingPosition;
        internal System.Object matchingTransform;
        public MatcherSpecs(System.Object otherTransform, Vector3 otherPosition, System.Object shownObject, System.Object otherObject, specs owner, System.Object hiddenRenderer, System.Boolean hiddenEnabled, System.Object matchingObject, System.Object shownRenderer, System.Boolean shownEnabled, System.Object hiddenObject, Vector3 matchingPosition, System.Object matchingTransform)
        {
            this.otherTransform = otherTransform;
            this.otherPosition = otherPosition;
            this.shownObject = shownObject;
            this.otherObject = otherObject;
            this.owner = owner;
            this.hiddenRenderer = hiddenRenderer;
            this.hiddenEnabled = hiddenEnabled;
            this.matchingObject = matchingObject;
            this.shownRenderer = shownRenderer;
            this.shownEnabled = shownEnabled;
            this.hiddenObject = hiddenObject;
            this.matchingPosition = matchingPosition;
            this.matchingTransform = matchingTransform;
        }
        /// <summary>
        /// Every describe here runs at once, so this queues the tests in this order: truthy, falsy,
        /// equal, not, then two position tests and two visibility tests.
        /// </summary>
        public void Invoke()
        {
            this.owner.describe.Invoke("toBeTruthy", new CompilerGenerated.IntCallable(this.owner.toBeTruthySpecs));
            this.owner.describe.Invoke("toBeFalsy", new CompilerGenerated.IntCallable(this.owner.toBeFalsySpecs));
            this.owner.describe.Invoke("toEqual", new CompilerGenerated.IntCallable(this.owner.toEqualSpecs));
            this.owner.describe.Invoke("not", new CompilerGenerated.IntCallable(this.owner.notSpecs));
            this.owner.describe.Invoke("toHavePosition", new CompilerGenerated.VoidCallable(new PositionSpecs(this.owner, this.otherTransform, this.matchingObject, this.matchingTransform, this.otherObject, this.matchingPosition, this.otherPosition).Invoke));
            this.owner.describe.Invoke("toBeVisible", new CompilerGenerated.VoidCallable(new VisibilitySpecs(this.shownRenderer, this.hiddenObject, this.shownEnabled, this.hiddenRenderer, this.hiddenEnabled, this.owner, this.shownObject).Invoke));
        }
    }
    /// <summary>
    /// Queued test body. It checks that box and ball have returned to the positions captured when
    /// the queue was built.
    /// </summary>
    [System.Serializable]
    internal class ResetCheck
    {
        internal specs.OriginalPositions original;
        internal specs owner;
        public ResetCheck(specs.OriginalPositions original, specs owner)
        {
            this.original = original;
            this.owner = owner;
        }
        /// <summary>
        /// Runs on the load after moveObjects, so it passes only if the reload put both objects
        /// back. It compares exact x, y and z values.
        /// </summary>
        public void Invoke()
        {
            this.owner.expect.Invoke((object)(this.owner._.Invoke((object)("box")))).toHavePosition((object)(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.original.boxPosition, "x")), (object)(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.original.boxPosition, "y")), (object)(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.original.boxPosition, "z")));
            this.owner.expect.Invoke((object)(this.owner._.Invoke((object)("ball")))).toHavePosition((object)(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.original.ballPosition, "x")), (object)(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.original.ballPosition, "y")), (object)(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.original.ballPosition, "z")));
        }
    }
    /// <summary>
    /// Top describe body. It groups the selector, matcher and reset specs, and carries the
    /// placeholder values down to the nested spec objects.
    /// </summary>
    [System.Serializable]
    internal class RootSpecs
    {
        internal System.Object otherTransform;
        internal Vector3 otherPosition;
        internal System.Object shownObject;
        internal System.Object otherObject;
        internal System.Object hiddenRenderer;
        internal System.Object matchingObject;
        internal System.Object shownRenderer;
        internal System.Boolean shownEnabled;
        internal System.Object hiddenObject;
        internal System.Object matchingTransform;
        internal specs owner;
        internal Vector3 matchingPosition;
        internal System.Boolean hiddenEnabled;
        public RootSpecs(System.Object otherTransform, Vector3 otherPosition, System.Object shownObject, System.Object otherObject, System.Object hiddenRenderer, System.Object matchingObject, System.Object shownRenderer, System.Boolean shownEnabled, System.Object hiddenObject, System.Object matchingTransform, specs owner, Vector3 matchingPosition, System.Boolean hiddenEnabled)
        {
            this.otherTransform = otherTransform;
            this.otherPosition = otherPosition;
            this.shownObject = shownObject;
            this.otherObject = otherObject;
            this.hiddenRenderer = hiddenRenderer;
            this.matchingObject = matchingObject;
            this.shownRenderer = shownRenderer;
            this.shownEnabled = shownEnabled;
            this.hiddenObject = hiddenObject;
            this.matchingTransform = matchingTransform;
            this.owner = owner;
            this.matchingPosition = matchingPosition;
            this.hiddenEnabled = hiddenEnabled;
        }
        /// <summary>
        /// The groups are queued in this order: selector, matchers, reset. Because Pop takes the
        /// newest entry first, the reset tests run first and "can find the game object" runs last.
        /// </summary>
        public void Invoke()
        {
            this.owner.describe.Invoke("selector", new CompilerGenerated.VoidCallable(this.owner.selectorSpecs));
            this.owner.describe.Invoke("matchers", new CompilerGenerated.VoidCallable(new MatcherSpecs(this.otherTransform, this.otherPosition, this.shownObject, this.otherObject, this.owner, this.hiddenRenderer, this.hiddenEnabled, this.matchingObject, this.shownRenderer, this.shownEnabled, this.hiddenObject, this.matchingPosition, this.matchingTransform).Invoke));
            // The reset group is queued last, so it runs first, while the scene is still in its
            // original state.
            this.owner.describe.Invoke("resetting the scene", new CompilerGenerated.ObjectCallable(this.owner.resetSpecs));
        }
    }
}
