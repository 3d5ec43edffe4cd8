/*
 * Runs the two-argument Mesh.CombineMeshes overload, taking a CombineInstance array and a
 * mergeSubMeshes flag but no useMatrices input. After the null check on the target mesh, the call
 * is made, both inputs are echoed to their outputs and the target mesh is passed on through
 * result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Mesh.CombineMeshes()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - combine (CombineInstance[])\r\n - mergeSubMeshes (Boolean)\r\n\r\nOutput parameters:\r\n - combine (CombineInstance[])\r\n - mergeSubMeshes (Boolean)\r\n")]
    [VisualLogicBlock("CombineMeshes", "UnityEngine/Mesh",ParentName="Mesh Do")]
    public class MeshCombineMeshesDo1 : LogicBlock
    {
        public Variable MeshIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable combineIn;
        public Variable combineOut;
        public Variable mergeSubMeshesIn;
        public Variable mergeSubMeshesOut;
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
			
            // The array cast is a reference conversion and lets null through to CombineMeshes,
            // while the Boolean unboxing throws on null and leaves every output unwritten.
            mesh.CombineMeshes((UnityEngine.CombineInstance[])combineIn.Value, (System.Boolean)mergeSubMeshesIn.Value);
    combineOut.Value = combineIn.Value;
    mergeSubMeshesOut.Value = mergeSubMeshesIn.Value;
    result.Value=mesh;

				ActivateTrigger();
			return;
			

        }
    }
}
