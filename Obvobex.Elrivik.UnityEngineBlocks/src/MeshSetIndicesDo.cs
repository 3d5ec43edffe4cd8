/*
 * Writes an index array with a given topology into one submesh through Mesh.SetIndices, as a logic
 * block. After the null check on the mesh, the three inputs are unboxed and passed in a single
 * call, then each is echoed to its matching output and the changed mesh goes out through result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Mesh.SetIndices()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - indices (Int32[])\r\n - topology (MeshTopology)\r\n - submesh (Int32)\r\n\r\nOutput parameters:\r\n - indices (Int32[])\r\n - topology (MeshTopology)\r\n - submesh (Int32)\r\n")]
    [VisualLogicBlock("SetIndices", "UnityEngine/Mesh",ParentName="Mesh Do")]
    public class MeshSetIndicesDo : LogicBlock
    {
        public Variable MeshIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable indicesIn;
        public Variable indicesOut;
        public Variable topologyIn;
        public Variable topologyOut;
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
			
            // A null in topologyIn or submeshIn throws on unboxing before Unity is called, so no
            // output is written and no trigger fires.
            mesh.SetIndices((System.Int32[])indicesIn.Value, (UnityEngine.MeshTopology)topologyIn.Value, (System.Int32)submeshIn.Value);
    indicesOut.Value = indicesIn.Value;
    topologyOut.Value = topologyIn.Value;
    submeshOut.Value = submeshIn.Value;
    result.Value=mesh;

				ActivateTrigger();
			return;
			

        }
    }
}
