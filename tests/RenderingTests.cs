/*
 * Runs two rendering blocks. A getter reads gameObject through the MeshRenderer it is given. A
 * GL.Begin block's follow-ups are traced through a list of strings recorded as each handler runs.
 */
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

public class RenderingTests
{
    [Fact]
    public void InheritedGetterReadsComponentMemberThroughItsOwnType()
    {
        var floor = new GameObject("Floor");
        var renderer = floor.AddComponent<MeshRenderer>();
        var block = LogicBlock.Create<MeshRenderergameObjectGet>();
        block.MeshRendererIn.Value = renderer;

        block.Enter();

        Assert.Same(floor, block.gameobjectOut.Value);
        Assert.Equal(new[] { "Exit" }, block.FiredTriggers);
    }

    [Fact]
    public void GLBeginRunsItsFollowUpsInsideTheBracket()
    {
        var begin = LogicBlock.Create<GLBeginDo>();
        begin.CustomTriggers.Add("Then");
        begin.modeIn.Value = GL.LINES;
        var vertex = LogicBlock.Create<GLVertexDo>();
        vertex.vIn.Value = new Vector3(1f, 2f, 3f);
        var seen = new List<string>();
        begin.Connect("Exit", () =>
        {
            // Runs at once, before the block goes on to its custom triggers and GL.End.
            seen.Add("Exit after " + string.Join(",", begin.FiredTriggers));
            vertex.Enter();
        });
        vertex.Connect("Exit", () => seen.Add("vertex"));
        begin.Connect("Then", () => seen.Add("Then after " + string.Join(",", begin.FiredTriggers)));

        begin.Enter();

        // Exit is already in FiredTriggers when its handler runs, and the vertex block runs inside
        // that handler. Then is fired only afterwards, so it sees both triggers.
        Assert.Equal(new[] { "Exit after Exit", "vertex", "Then after Exit,Then" }, seen);
        Assert.Equal(GL.LINES, begin.modeOut.Value);
    }
}
