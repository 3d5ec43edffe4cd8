// The start: does the hosts' part with what the command line gives.
//   example blocks   finds the blocks as the runtime does and prints how many each category holds.
using System;
using System.Linq;
using System.Reflection;
using Obvobex.Elrivik.Runtime;

public static class Program
{
    public static int Main(string[] args)
    {
        switch (args.FirstOrDefault())
        {
            case "blocks":
                Blocks();
                return 0;
            default:
                Console.Error.WriteLine("usage: example blocks");
                return 1;
        }
    }

    /// <summary>The block classes of an assembly that the runtime would load, as the runtime finds them.</summary>
    public static Type[] FindBlocks(Assembly assembly)
    {
        if (!assembly.IsDefined(typeof(VisualLogicAssemblyAttribute)))
            return new Type[0];
        return assembly.GetTypes().Where(t => t.IsDefined(typeof(VisualLogicBlockAttribute), false)).ToArray();
    }

    private static void Blocks()
    {
        var blocks = FindBlocks(typeof(Obvobex.Elrivik.UnityEngineBlocks.PhysicskIgnoreRaycastLayerGet).Assembly);
        Console.WriteLine($"{blocks.Length} blocks");
        foreach (var category in blocks.GroupBy(t => t.GetCustomAttribute<VisualLogicBlockAttribute>().Category).OrderBy(g => g.Key))
            Console.WriteLine($"{category.Count(),6}  {category.Key}");
    }
}
