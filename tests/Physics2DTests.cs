/*
 * Checks Rigidbody2D blocks in two ways. A sleep block's Exit feeds the body it passes on into two
 * state queries. A setter on the RaycastHit2D struct writes a changed copy to its output.
 */
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

public class Physics2DTests
{
    [Fact]
    public void BodyPutToSleepTakesTrueInIsSleepingAndFalseInIsAwake()
    {
        var body = new GameObject("body").AddComponent<Rigidbody2D>();
        var sleep = LogicBlock.Create<Rigidbody2DSleepDo>();
        var isSleeping = LogicBlock.Create<Rigidbody2DIsSleepingDo>();
        var isAwake = LogicBlock.Create<Rigidbody2DIsAwakeDo>();
        sleep.Connect("Exit", () =>
        {
            // sleep.result carries the body on, so both queries read the body that was just put to
            // sleep.
            isSleeping.Rigidbody2DIn.Value = sleep.result.Value;
            isSleeping.Enter();
            isAwake.Rigidbody2DIn.Value = sleep.result.Value;
            isAwake.Enter();
        });
        sleep.Rigidbody2DIn.Value = body;

        sleep.Enter();

        Assert.Equal(new[] { "TRUE" }, isSleeping.FiredTriggers);
        Assert.Equal(true, isSleeping.result.Value);
        Assert.Equal(new[] { "FALSE" }, isAwake.FiredTriggers);
        Assert.Equal(false, isAwake.result.Value);
    }

    [Fact]
    public void HitSetterPassesOnAChangedCopyAndLeavesTheInputHit()
    {
        var block = LogicBlock.Create<RaycastHit2DdistanceSet>();
        block.RaycastHit2DIn.Value = new RaycastHit2D { distance = 1f };
        block.distanceIn.Value = 5f;

        block.Enter();

        Assert.Equal(5f, ((RaycastHit2D)block.RaycastHit2DOut.Value).distance);
        // The input still reads 1, so the block changed a copy of the struct and not the value
        // held in RaycastHit2DIn.
        Assert.Equal(1f, ((RaycastHit2D)block.RaycastHit2DIn.Value).distance);
        Assert.Equal(new[] { "Exit" }, block.FiredTriggers);
    }
}
