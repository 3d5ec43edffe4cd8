/*
 * Sets the hideFlags property of a mesh from hideFlagsIn as an Obsolete-marked logic block, firing
 * Error with a message for a missing mesh and otherwise passing the changed mesh on through
 * MeshOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Mesh")]
    [VisualLogicBlock("hideFlags", "UnityEngine/Mesh",ParentName="[Inherited] Mesh Set")]
    [System.Obsolete]
    public class MeshhideFlagsSet : LogicBlock
    {
        public Variable MeshIn;
        [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable MeshOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
			var mesh = MeshIn.Value as UnityEngine.Mesh;
			var checkNotNull = mesh != null;
			if (!checkNotNull)
			{
			     errorMessage.Value="Mesh is NULL"; 
			     ActivateTrigger("Error"); 
			     return;
			}
			
			if (checkNotNull)
			{
			    // The unboxing cast throws if hideFlagsIn is null, which leaves the mesh
			    // unchanged, does not write MeshOut and fires no trigger.
			    mesh.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
			    MeshOut.Value=mesh;
			    ActivateTrigger();
			    return;
			}
        }
    }
}
