/*
 * Reads the index array of one submesh through Mesh.GetIndices as a logic block. A missing mesh
 * fires Error with a message; otherwise the indices go to result and the submesh number is echoed
 * to submeshOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Mesh.GetIndices()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - submesh (Int32)\r\n\r\nOutput parameters:\r\n - submesh (Int32)\r\n - result (Int32[])\r\n")]
    [VisualLogicBlock("GetIndices", "UnityEngine/Mesh",ParentName="Mesh Do")]
    public class MeshGetIndicesDo : LogicBlock
    {
        public Variable MeshIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable submeshIn;
        public Variable submeshOut;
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
			
            // Here result holds the returned Int32 array rather than the mesh; unboxing submeshIn
            // throws if it is null or not an Int32, so nothing is written.
            result.Value = mesh.GetIndices((System.Int32)submeshIn.Value);
    submeshOut.Value = submeshIn.Value;

				ActivateTrigger();
			return;
			

        }
    }
}
