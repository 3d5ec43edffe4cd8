// The start: does the hosts' part with what the command line gives.
//   example blocks [NAME [X Y Z]]   finds the blocks as the runtime does, prints how many each
//       category holds, then runs a chain of blocks: create a game object named NAME, translate
//       its transform by (X, Y, Z), read its position back; and a block given an empty input.
//   example scene [frames N] [key NAME]... [press NAME]... [mouse X Y] [wheel W] [click X Y]...
//       builds the scene of the scripts in Scripts and runs N frames with those keys held (engine
//       key names: "d", "left shift", "mouse 2"), keys pressed and GUI clicks made in the first
//       frame, the mouse at X Y and the wheel at W; prints the camera, the eye, floor and roof.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        switch (args.FirstOrDefault())
        {
            case "blocks":
                Blocks();
                var move = args.Length >= 5 ? args.Skip(2).Take(3).Select(a => float.Parse(a, CultureInfo.InvariantCulture)).ToArray() : new[] { 1f, 2f, 3f };
                Chain(args.ElementAtOrDefault(1) ?? "Cube", new Vector3(move[0], move[1], move[2]));
                return 0;
            case "scene":
                Console.WriteLine(RunScene(args.Skip(1).ToArray()));
                return 0;
            default:
                Console.Error.WriteLine("usage: example blocks [NAME [X Y Z]] | scene [frames N] [key NAME]... [press NAME]... [mouse X Y] [wheel W] [click X Y]...");
                return 1;
        }
    }

    public static Scene RunScene(string[] args)
    {
        var scene = new Scene();
        int frames = 1;
        float wheel = 0;
        var held = new List<string>();
        var pressed = new List<string>();
        var clicks = new List<Vector2>();
        float Number(int i) => float.Parse(args[i], CultureInfo.InvariantCulture);
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "frames": frames = (int)Number(++i); break;
                case "key": held.Add(args[++i]); break;
                case "press": pressed.Add(args[++i]); break;
                case "mouse": Input.mousePosition = new Vector3(Number(++i), Number(++i), 0); break;
                case "wheel": wheel = Number(++i); break;
                case "click": clicks.Add(new Vector2(Number(++i), Number(++i))); break;
                default: throw new ArgumentException("unknown argument: " + args[i]);
            }
        }
        scene.Run(frames, held, pressed, wheel, clicks);
        return scene;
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
        var blocks = FindBlocks(typeof(PhysicskIgnoreRaycastLayerGet).Assembly);
        Console.WriteLine($"{blocks.Length} blocks");
        foreach (var category in blocks.GroupBy(t => t.GetCustomAttribute<VisualLogicBlockAttribute>().Category).OrderBy(g => g.Key))
            Console.WriteLine($"{category.Count(),6}  {category.Key}");
    }

    /// <summary>
    /// Runs a chain of blocks as the runtime does: each block's output variable is the next one's
    /// input, and each block's Exit trigger enters the next block.
    /// </summary>
    public static Vector3 Chain(string name, Vector3 move)
    {
        var create = LogicBlock.Create<GameObjectConstructor>();
        var getTransform = LogicBlock.Create<GameObjecttransformGet>();
        var translate = LogicBlock.Create<TransformTranslateDo1>();
        var getPosition = LogicBlock.Create<TransformpositionGet>();
        create.nameIn.Value = name;
        getTransform.GameObjectIn = create.result;
        translate.TransformIn = getTransform.transformOut;
        translate.translationIn.Value = move;
        translate.relativeToIn.Value = Space.World;
        getPosition.TransformIn = translate.result;
        var chain = new LogicBlock[] { create, getTransform, translate, getPosition };
        for (int i = 0; i < chain.Length; i++)
        {
            var block = chain[i];
            var next = chain.ElementAtOrDefault(i + 1);
            block.Connect("Exit", () => { Print(block); next?.Enter(); });
            block.Connect("Error", () => Print(block));
        }
        create.Enter();

        var empty = LogicBlock.Create<TransformpositionGet>();
        empty.Enter();
        Print(empty);
        return (Vector3)getPosition.positionOut.Value;
    }

    private static void Print(LogicBlock block)
    {
        var outputs = block.GetType().GetFields().Where(f => f.FieldType == typeof(Variable))
            .Select(f => (f.Name, ((Variable)f.GetValue(block)).Value)).Where(v => v.Value != null);
        Console.WriteLine($"{block.GetType().Name}: {string.Join(", ", outputs.Select(o => $"{o.Name}={o.Value}"))} -> {string.Join(", ", block.FiredTriggers)}");
    }
}
