/*
 * Calls NavMesh.Triangulate, which takes no inputs, and publishes its vertex and index arrays. It
 * then calls both ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true
 * for this block.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("Triangulate", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
[VisualLogicBlockDescription(@"NavMesh.Triangulate()

Output parameters:
 - vertices (Vector3[])
 - indices (Int32[])
")]
public class NavMeshTriangulateDo : LogicBlock
{
    public Variable verticesOut;

    public Variable indicesOut;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    /// <summary>
    /// Entrance method to the LogicBlock
    /// </summary>
    [EntryTrigger]
    public void In()
    {       
        UnityEngine.Vector3[] outvertices;
        System.Int32[] outindices;

        UnityEngine.NavMesh.Triangulate(out outvertices,out outindices);
        // Both arrays are stored before either trigger call, so they are already in place when the
        // triggers are activated.
        this.verticesOut.Value = outvertices;
        this.indicesOut.Value = outindices;

        ActivateTrigger();
        ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

}
