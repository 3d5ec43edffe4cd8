/*
 * Runs physics blocks in a scene where this test adds no colliders. A raycast reports its miss
 * through its result, trigger and outputs. Two flag blocks are also tested: one ORs the selected
 * JointDriveMode values and one tests membership.
 */
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

public class PhysicsTests
{
    [Fact]
    public void RaycastWithHitOutputFindsNothingFillsDefaultHitAndTakesFalse()
    {
        var block = LogicBlock.Create<PhysicsRaycastDo5>();
        block.originIn.Value = new Vector3(1f, 2f, 3f);
        block.directionIn.Value = Vector3.forward;
        block.distanceIn.Value = 10f;
        block.layerMaskIn.Value = Physics.DefaultRaycastLayers;
        block.Enter();
        Assert.Equal(false, block.result.Value);
        // On a miss, the hit output holds the default RaycastHit and the origin input is copied to
        // originOut unchanged.
        Assert.Equal(default(RaycastHit), block.hitInfoOut.Value);
        Assert.Equal(new Vector3(1f, 2f, 3f), block.originOut.Value);
        Assert.Equal(new[] { "FALSE" }, block.FiredTriggers);
    }

    [Fact]
    public void JointDriveModeFlagsCombineAndAreFoundInTheirUnion()
    {
        var build = LogicBlock.Create<JointDriveModeContainsDo1>();
        build.NoneIn.Value = false;
        build.PositionIn.Value = true;
        build.VelocityIn.Value = true;
        build.PositionAndVelocityIn.Value = false;
        build.Enter();
        // Position and Velocity together give PositionAndVelocity, which then contains Velocity
        // and fires TRUE.
        Assert.Equal(JointDriveMode.PositionAndVelocity, build.result.Value);

        var contains = LogicBlock.Create<JointDriveModeContainsDo>();
        contains.source.Value = build.result.Value;
        contains.dest.Value = JointDriveMode.Velocity;
        contains.Enter();
        Assert.Equal(true, contains.result.Value);
        Assert.Equal(new[] { "TRUE" }, contains.FiredTriggers);
    }
}
