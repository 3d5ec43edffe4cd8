/*
 * Runs the single-argument Mesh.CombineMeshes overload as a logic block, taking only the
 * CombineInstance array; the null-checked target mesh receives the combined geometry, the array is
 * echoed to combineOut and the mesh goes out through result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Mesh.CombineMeshes()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - combine (CombineInstance[])\r\n\r\nOutput parameters:\r\n - combine (CombineInstance[])\r\n")]
    [VisualLogicBlock("CombineMeshes", "UnityEngine/Mesh",ParentName="Mesh Do")]
    public class MeshCombineMeshesDo2 : LogicBlock
    {
        public Variable MeshIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable combineIn;
        public Variable combineOut;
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
			
            mesh.CombineMeshes((UnityEngine.CombineInstance[])combineIn.Value);
    combineOut.Value = combineIn.Value;
    result.Value=mesh;

				// Reached only after CombineMeshes returns; an exception from it or from the cast
				// leaves In without firing any trigger.
				ActivateTrigger();
			return;
			

        }
    }
}
