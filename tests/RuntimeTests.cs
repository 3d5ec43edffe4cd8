/*
 * Checks the block host. Every type Program.FindBlocks returns can be created by type with its
 * Variable fields set, a constant block holds its value without Enter, and a chain of blocks
 * returns the vector it was given.
 */
using System.Linq;
using System.Reflection;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using Xunit;

// The engine's input and GUI event are static state, as in the engine: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class RuntimeTests
{
    [Fact]
    public void HostFindsCreatesAndInitializesEveryBlock()
    {
        var blocks = Program.FindBlocks(typeof(PhysicskIgnoreRaycastLayerGet).Assembly);
        Assert.NotEmpty(blocks);
        foreach (var type in blocks)
        {
            var block = LogicBlock.Create(type);
            // Only public instance fields typed exactly as Variable are checked, and Create must
            // have filled each one.
            var variables = type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType == typeof(Variable));
            Assert.All(variables, f => Assert.NotNull(f.GetValue(block)));
            if (type.GetMethods().Any(m => m.IsDefined(typeof(EntryTriggerAttribute))))
                Assert.NotEmpty(block.OutputTriggers);
        }
    }

    [Fact]
    public void ConstantBlockGivesItsValueWhenRead()
    {
        var block = LogicBlock.Create<PhysicskIgnoreRaycastLayerGet>();
        Assert.Equal(4, block.kIgnoreRaycastLayer.Value);
    }

    [Fact]
    public void ChainedBlocksHandTheirValuesOnThroughSharedVariables()
    {
        // The chain gets (1, 2, 3) in and gives (1, 2, 3) back.
        Assert.Equal(new UnityEngine.Vector3(1, 2, 3), Program.Chain("Crate", new UnityEngine.Vector3(1, 2, 3)));
    }
}
