/*
 * Calls Mesh.Optimize on the input mesh as a logic block; a missing mesh sets an error message and
 * fires Error, otherwise the optimized mesh goes out through result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Mesh.Optimize()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n\r\n")]
    [VisualLogicBlock("Optimize", "UnityEngine/Mesh",ParentName="Mesh Do")]
    public class MeshOptimizeDo : LogicBlock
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
			

			
			if (mesh == null)
			{
			     errorMessage.Value="Mesh Instance is NULL"; 
			     ActivateTrigger("Error"); 
			     return;
			}
			
            mesh.Optimize();
    // The mesh is changed in place, so result hands on the same object that came in through
    // MeshIn.
    result.Value=mesh;

				ActivateTrigger();
			return;
			

        }
    }
}
