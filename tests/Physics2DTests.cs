using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

public class Physics2DTests
{
    [Fact]
    public void RaycastFindsNothingAndFiresExitThenCustomTriggers()
    {
        var block = LogicBlock.Create<Physics2DRaycastDo3>();
        block.CustomTriggers.Add("Next");
        block.originIn.Value = Vector2.zero;
        block.directionIn.Value = Vector2.right;

        block.Enter();

        var hit = (RaycastHit2D)block.result.Value;
        Assert.False(hit);
        Assert.Null(hit.collider);
        Assert.Equal(Vector2.right, (Vector2)block.directionOut.Value);
        Assert.Equal(new[] { "Exit", "Next" }, block.FiredTriggers);
    }

    [Fact]
    public void HitSetterPassesOnAChangedCopyAndLeavesTheInputHit()
    {
        var block = LogicBlock.Create<RaycastHit2DdistanceSet>();
        var hit = new RaycastHit2D { distance = 1f };
        block.RaycastHit2DIn.Value = hit;
        block.distanceIn.Value = 5f;

        block.Enter();

        Assert.Equal(5f, ((RaycastHit2D)block.RaycastHit2DOut.Value).distance);
        Assert.Equal(1f, ((RaycastHit2D)block.RaycastHit2DIn.Value).distance);
        Assert.Equal(new[] { "Exit" }, block.FiredTriggers);
    }
}
