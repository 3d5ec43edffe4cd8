/*
 * Runs Mesh.Clear with a keepVertexLayout flag as a logic block: a missing mesh sets an error
 * message and fires Error, otherwise the mesh is cleared, the flag is echoed and the same mesh is
 * passed on.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Mesh.Clear()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - keepVertexLayout (Boolean)\r\n\r\nOutput parameters:\r\n - keepVertexLayout (Boolean)\r\n")]
    [VisualLogicBlock("Clear", "UnityEngine/Mesh",ParentName="Mesh Do")]
    public class MeshClearDo : LogicBlock
    {
        public Variable MeshIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable keepVertexLayoutIn;
        public Variable keepVertexLayoutOut;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {

			// The as cast gives null both for an empty input and for a value that is not a Mesh,
			// so each case lands on the Error path.
			var mesh = MeshIn.Value as UnityEngine.Mesh;
			

			
			if (mesh == null)
			{
			     errorMessage.Value="Mesh Instance is NULL"; 
			     ActivateTrigger("Error"); 
			     return;
			}
			
            mesh.Clear((System.Boolean)keepVertexLayoutIn.Value);
    keepVertexLayoutOut.Value = keepVertexLayoutIn.Value;
    result.Value=mesh;

				ActivateTrigger();
			return;
			

        }
    }
}
