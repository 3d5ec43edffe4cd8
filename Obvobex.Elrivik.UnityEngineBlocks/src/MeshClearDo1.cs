/*
 * Runs the parameterless Mesh.Clear as a logic block: a missing mesh fires Error with a message,
 * otherwise the mesh is cleared in place and handed on through result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Mesh.Clear()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n\r\n")]
    [VisualLogicBlock("Clear", "UnityEngine/Mesh",ParentName="Mesh Do")]
    public class MeshClearDo1 : LogicBlock
    {
        public Variable MeshIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {

			var mesh = MeshIn.Value as UnityEngine.Mesh;
			

			
			// Mesh is a UnityEngine.Object, so this comparison is also true for a mesh that has
			// been destroyed, not only for a null reference.
			if (mesh == null)
			{
			     errorMessage.Value="Mesh Instance is NULL"; 
			     ActivateTrigger("Error"); 
			     return;
			}
			
            mesh.Clear();
    result.Value=mesh;

				ActivateTrigger();
			return;
			

        }
    }
}
