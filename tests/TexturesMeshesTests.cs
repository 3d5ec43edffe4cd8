/*
 * Builds ComputeBufferType flags from per-flag booleans, then tests two values against the result
 * from inside the build block's Exit handler.
 */
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

public class TexturesMeshesTests
{
    // Build Flags ORs the selected ComputeBufferType flags and fires Exit and the custom triggers;
    // Contains Flags takes TRUE only when every bit of dest is in source.
    [Fact]
    public void BuiltComputeBufferTypeFlagsContainOnlyTheSelectedBits()
    {
        var build = LogicBlock.Create<ComputeBufferTypeContainsDo1>();
        build.DefaultIn.Value = false;
        build.RawIn.Value = true;
        build.AppendIn.Value = false;
        build.CounterIn.Value = true;
        build.DrawIndirectIn.Value = false;
        build.CustomTriggers.Add("Built");

        var contains = LogicBlock.Create<ComputeBufferTypeContainsDo>();
        var contained = new System.Collections.Generic.List<string>();
        build.Connect("Exit", () =>
        {
            contains.source.Value = build.result.Value;
            // Raw | Counter has every one of its bits in the built value and gives TRUE. Append
            // was not selected and gives FALSE.
            foreach (var dest in new[] { ComputeBufferType.Raw | ComputeBufferType.Counter, ComputeBufferType.Append })
            {
                contains.dest.Value = dest;
                // The one contains block is reused for both values, so clearing before each Enter
                // makes index 0 this run's trigger.
                contains.FiredTriggers.Clear();
                contains.Enter();
                contained.Add(contains.FiredTriggers[0]);
            }
        });
        build.Enter();

        Assert.Equal(ComputeBufferType.Raw | ComputeBufferType.Counter, build.result.Value);
        // Built comes after Exit, even though Exit's handler entered the contains block twice in
        // between.
        Assert.Equal(new[] { "Exit", "Built" }, build.FiredTriggers);
        Assert.Equal(new[] { "TRUE", "FALSE" }, contained);
    }
}
