/*
 * Runs Mesh.CombineMeshes with a CombineInstance array and the mergeSubMeshes and useMatrices
 * flags as a logic block. The target mesh is checked first; on success the three inputs are copied
 * to their matching outputs and the target mesh, now holding the combined geometry, is passed on
 * through result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Mesh.CombineMeshes()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - combine (CombineInstance[])\r\n - mergeSubMeshes (Boolean)\r\n - useMatrices (Boolean)\r\n\r\nOutput parameters:\r\n - combine (CombineInstance[])\r\n - mergeSubMeshes (Boolean)\r\n - useMatrices (Boolean)\r\n")]
    [VisualLogicBlock("CombineMeshes", "UnityEngine/Mesh",ParentName="Mesh Do")]
    public class MeshCombineMeshesDo : LogicBlock
    {
        public Variable MeshIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable combineIn;
        public Variable combineOut;
        public Variable mergeSubMeshesIn;
        public Variable mergeSubMeshesOut;
        public Variable useMatricesIn;
        public Variable useMatricesOut;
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
			
            // Each Boolean unboxing throws if its input holds null or another type; the exception
            // then leaves In before any output is written or any trigger fires.
            mesh.CombineMeshes((UnityEngine.CombineInstance[])combineIn.Value, (System.Boolean)mergeSubMeshesIn.Value, (System.Boolean)useMatricesIn.Value);
    combineOut.Value = combineIn.Value;
    mergeSubMeshesOut.Value = mergeSubMeshesIn.Value;
    useMatricesOut.Value = useMatricesIn.Value;
    result.Value=mesh;

				ActivateTrigger();
			return;
			

        }
    }
}
