/*
 * Reads the hideFlags property of a mesh as a logic block marked Obsolete: a missing mesh sets an
 * error message and fires Error, otherwise the flags are written to hideflagsOut and the next
 * trigger is activated.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Mesh")]
    [VisualLogicBlock("hideFlags", "UnityEngine/Mesh",ParentName="[Inherited] Mesh Get")]
    [System.Obsolete]
    public class MeshhideFlagsGet : LogicBlock
    {
        public Variable MeshIn;
        [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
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
			// The null test is computed once and reused by both branches, so exactly one of them
			// runs for any input.
			var checkNotNull = mesh != null;
			if (!checkNotNull)
			{
			     errorMessage.Value="Mesh is NULL"; 
			     ActivateTrigger("Error"); 
			     return;
			}
			
			if (checkNotNull)
			{
			    hideflagsOut.Value = mesh.hideFlags;
			    ActivateTrigger();
			    return;
			}
        }
    }
}
