/*
 * Tests for single engine blocks: each test makes a block with LogicBlock.Create, sets its inputs,
 * calls Enter and checks its outputs, the triggers it fired in order, the scene it changed or what
 * Enter throws. They go through the block kinds (Get, Set, Do, constructor and enum compare), the
 * Error path for a wrongly typed or destroyed instance, and message sending and component lookup
 * across parent-child hierarchies built from new GameObjects.
 */
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

public class CoreTests
{
    /// <summary>
    /// Its Ping is private, yet the message tests still expect it to be called by name. received
    /// keeps the last value passed and calls counts the deliveries.
    /// </summary>
    private class Receiver : MonoBehaviour
    {
        public object received;
        public int calls;

        private void Ping(object value)
        {
            received = value;
            calls++;
        }
    }

    // A Get block reads a property into its output.
    [Fact]
    public void GetBlockReadsTheProperty()
    {
        var go = new GameObject("scaled");
        go.transform.localScale = new Vector3(2f, 3f, 4f);
        var block = LogicBlock.Create<TransformlocalScaleGet>();
        block.TransformIn.Value = go.transform;
        block.Enter();
        Assert.Equal(new Vector3(2f, 3f, 4f), block.localscaleOut.Value);
        Assert.Equal(new[] { "Exit" }, block.FiredTriggers);
    }

    // A Set block writes the property and passes the instance on.
    [Fact]
    public void SetBlockWritesThePropertyAndPassesTheInstanceOn()
    {
        var go = new GameObject("moved");
        var block = LogicBlock.Create<TransformpositionSet>();
        block.TransformIn.Value = go.transform;
        block.positionIn.Value = new Vector3(1f, 2f, 3f);
        block.Enter();
        Assert.Equal(new Vector3(1f, 2f, 3f), go.transform.position);
        // Assert.Same requires the output to be the very Transform passed in, not merely an equal
        // one.
        Assert.Same(go.transform, block.TransformOut.Value);
        Assert.Equal(new[] { "Exit" }, block.FiredTriggers);
    }

    // A Do block calls the method, with its outputs and result.
    [Fact]
    public void DoBlockCallsTheMethodWithOutputsAndResult()
    {
        var go = new GameObject("origin");
        go.transform.position = new Vector3(10f, 0f, 0f);
        go.transform.localScale = new Vector3(2f, 2f, 2f);
        var block = LogicBlock.Create<TransformTransformPointDo>();
        block.TransformIn.Value = go.transform;
        block.positionIn.Value = new Vector3(1f, 0f, 0f);
        block.Enter();
        // TransformPoint scales and then adds the position: (1,0,0) times a scale of 2 is (2,0,0),
        // and adding (10,0,0) gives (12,0,0). No rotation is set, so rotation changes nothing.
        Assert.Equal(new Vector3(12f, 0f, 0f), block.result.Value);
        Assert.Equal(new Vector3(1f, 0f, 0f), block.positionOut.Value);
        Assert.Equal(new[] { "Exit" }, block.FiredTriggers);
    }

    // A Do block with custom triggers fires them after its own.
    [Fact]
    public void DoBlockFiresTheCustomTriggersAfterItsOwn()
    {
        var block = LogicBlock.Create<ApplicationExternalCallDo>();
        // Adding a name to CustomTriggers is enough for GetUseCustomTriggers to report true below.
        block.CustomTriggers.Add("x");
        block.functionNameIn.Value = "f";
        block.argsIn.Value = new object[0];
        bool followedUp = false;
        block.Connect("x", () => followedUp = true);
        block.Enter();
        Assert.True(block.GetUseCustomTriggers());
        Assert.Equal(new[] { "Exit", "x" }, block.FiredTriggers);
        Assert.True(followedUp);
    }

    // A Create block constructs a new engine value.
    [Fact]
    public void CreateBlockConstructsTheValue()
    {
        var block = LogicBlock.Create<Vector3Constructor>();
        block.xIn.Value = 1f;
        block.yIn.Value = 2f;
        block.zIn.Value = 3f;
        block.Enter();
        Assert.Equal(new Vector3(1f, 2f, 3f), block.result.Value);
        Assert.Equal(new[] { "Exit" }, block.FiredTriggers);
    }

    // A Compare block compares two enumeration values.
    [Theory]
    [InlineData(LogType.Warning, LogType.Warning, "TRUE")]
    [InlineData(LogType.Warning, LogType.Error, "FALSE")]
    public void CompareBlockBranchesOnEquality(LogType lhs, LogType rhs, string trigger)
    {
        var block = LogicBlock.Create<LogTypeCompareDo>();
        block.lhs.Value = lhs;
        block.rhs.Value = rhs;
        block.Enter();
        Assert.Equal(new[] { trigger }, block.FiredTriggers);
        // result agrees with the trigger: it is true on the equal row and false on the other.
        Assert.Equal(trigger == "TRUE", block.result.Value);
    }

    // A wrongly typed instance takes the Error trigger with its message.
    [Fact]
    public void WronglyTypedInstanceTakesTheErrorTrigger()
    {
        var block = LogicBlock.Create<TransformlocalScaleGet>();
        // The input accepts a string, so the type is checked only when Enter runs, and the wrong
        // type is reported with the message "Transform is NULL".
        block.TransformIn.Value = "not a transform";
        block.Enter();
        Assert.Equal(new[] { "Error" }, block.FiredTriggers);
        Assert.Equal("Transform is NULL", block.errorMessage.Value);
    }

    // Messages reach a script's method, on the object and (broadcast) on its children.
    [Fact]
    public void MessagesReachTheScripts()
    {
        var parent = new GameObject("parent");
        var child = new GameObject("child");
        child.transform.parent = parent.transform;
        var own = parent.AddComponent<Receiver>();
        var childs = child.AddComponent<Receiver>();

        var send = LogicBlock.Create<GameObjectSendMessageDo>();
        send.GameObjectIn.Value = parent;
        send.methodNameIn.Value = "Ping";
        send.valueIn.Value = 7;
        send.optionsIn.Value = SendMessageOptions.RequireReceiver;
        send.Enter();
        Assert.Equal(7, own.received);
        // childs.calls staying at 0 shows that SendMessage reaches only the scripts on parent
        // itself, not those on its children.
        Assert.Equal(0, childs.calls);

        var broadcast = LogicBlock.Create<GameObjectBroadcastMessageDo>();
        broadcast.GameObjectIn.Value = parent;
        broadcast.methodNameIn.Value = "Ping";
        // A new value, "hi", replaces the 7 in own and the null in childs, so each check proves a
        // fresh call.
        broadcast.parameterIn.Value = "hi";
        broadcast.optionsIn.Value = SendMessageOptions.DontRequireReceiver;
        broadcast.Enter();
        Assert.Equal("hi", own.received);
        Assert.Equal("hi", childs.received);
        Assert.Equal(new[] { "Exit" }, broadcast.FiredTriggers);
    }

    // GetComponent finds a component; once destroyed the object counts as missing.
    [Fact]
    public void GetComponentFindsItAndADestroyedObjectIsMissing()
    {
        var go = new GameObject("holder");
        var receiver = go.AddComponent<Receiver>();
        var find = LogicBlock.Create<ComponentGetComponentDo>();
        // The search starts from go.transform, a component of the same GameObject, so the Receiver
        // beside it is found.
        find.ComponentIn.Value = go.transform;
        find.typeIn.Value = typeof(Receiver);
        find.Enter();
        Assert.Same(receiver, find.result.Value);

        var destroy = LogicBlock.Create<ObjectDestroyDo>();
        destroy.objIn.Value = go;
        // With a delay of 0, the checks below expect go to be destroyed already when Enter
        // returns.
        destroy.tIn.Value = 0f;
        destroy.Enter();
        // go is still referenced, yet the test expects == null to hold, as Unity's Object equality
        // treats destroyed objects as null. Its components count as destroyed too, and
        // GetComponent on it finds nothing.
        Assert.True(go == null);
        Assert.True(receiver == null);
        Assert.Null(go.GetComponent(typeof(Receiver)));
    }

    // A destroyed object takes the Error path of a block that needs it.
    [Fact]
    public void DestroyedObjectTakesTheErrorPath()
    {
        var go = new GameObject("gone");
        // Object is UnityEngine.Object here. go.transform is still read after the destroy and
        // handed to the block, which must take Error.
        Object.Destroy(go);
        var block = LogicBlock.Create<TransformlocalScaleGet>();
        block.TransformIn.Value = go.transform;
        block.Enter();
        Assert.Equal(new[] { "Error" }, block.FiredTriggers);
    }

    // SendMessage with RequireReceiver and no script having the method is an error.
    [Fact]
    public void SendMessageRequiringAReceiverThrowsWithoutOne()
    {
        var block = LogicBlock.Create<GameObjectSendMessageDo>();
        block.GameObjectIn.Value = new GameObject("deaf");
        block.methodNameIn.Value = "Ping";
        block.optionsIn.Value = SendMessageOptions.RequireReceiver;
        // The missing receiver does not become the Error trigger: the UnityException escapes from
        // Enter itself.
        Assert.Throws<UnityException>(() => block.Enter());
    }

    // GetComponentInChildren looks through the transform's hierarchy.
    [Fact]
    public void GetComponentInChildrenSearchesTheHierarchy()
    {
        var root = new GameObject("root");
        var middle = new GameObject("middle");
        var leaf = new GameObject("leaf");
        middle.transform.parent = root.transform;
        leaf.transform.parent = middle.transform;
        // The Receiver sits two levels down, under middle, so the search has to go past root's
        // direct children.
        var receiver = leaf.AddComponent<Receiver>();
        var block = LogicBlock.Create<ComponentGetComponentInChildrenDo>();
        block.ComponentIn.Value = root.transform;
        block.tIn.Value = typeof(Receiver);
        block.Enter();
        Assert.Same(receiver, block.result.Value);
    }

    // Translate in self space follows the object's rotation.
    [Fact]
    public void TranslateInSelfSpaceFollowsTheRotation()
    {
        var go = new GameObject("turned");
        // A 90° turn about y maps local forward (0,0,1) to world (1,0,0). Starting from the
        // origin, moving one unit forward in Self space therefore ends at Vector3.right.
        go.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        var block = LogicBlock.Create<TransformTranslateDo1>();
        block.TransformIn.Value = go.transform;
        block.translationIn.Value = Vector3.forward;
        block.relativeToIn.Value = Space.Self;
        block.Enter();
        // The position is compared by distance under 1E-05 because the rotated step carries float
        // rounding rather than exact 0s and 1s.
        Assert.True(Vector3.Distance(Vector3.right, go.transform.position) < 1E-05f);
        Assert.Same(go.transform, block.result.Value);
    }
}
