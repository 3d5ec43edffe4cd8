/*
 * Replaces the triangle list of one submesh through Mesh.SetTriangles as a logic block. The mesh
 * is null-checked first; then the triangles array and submesh number are passed to Unity, echoed
 * to trianglesOut and submeshOut, and the changed mesh is passed on through result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Mesh.SetTriangles()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - triangles (Int32[])\r\n - submesh (Int32)\r\n\r\nOutput parameters:\r\n - triangles (Int32[])\r\n - submesh (Int32)\r\n")]
    [VisualLogicBlock("SetTriangles", "UnityEngine/Mesh",ParentName="Mesh Do")]
    public class MeshSetTrianglesDo : LogicBlock
    {
        public Variable MeshIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable trianglesIn;
        public Variable trianglesOut;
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
			
            // A null submeshIn throws on unboxing before Unity is called, so the echoes and result
            // are not written and no trigger fires.
            mesh.SetTriangles((System.Int32[])trianglesIn.Value, (System.Int32)submeshIn.Value);
    trianglesOut.Value = trianglesIn.Value;
    submeshOut.Value = submeshIn.Value;
    result.Value=mesh;

				ActivateTrigger();
			return;
			

        }
    }
}
