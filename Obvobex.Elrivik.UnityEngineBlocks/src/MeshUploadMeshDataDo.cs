/*
 * Calls UploadMeshData on the Mesh passed on MeshIn with the Boolean on markNoLogerReadableIn,
 * echoes that flag, puts the same Mesh on result and fires the default trigger. A missing Mesh
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("UploadMeshData", "UnityEngine/Mesh", ParentName="Mesh Do")]
	[VisualLogicBlockDescription(@"Mesh.UploadMeshData()

Input parameters:
 - Mesh Instance (Mesh)
 - markNoLogerReadable (Boolean)

Output parameters:
 - markNoLogerReadable (Boolean)
")]
	public class MeshUploadMeshDataDo : LogicBlock
	{
		public Variable MeshIn;
		
		[Parameter (VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public Variable markNoLogerReadableIn;
		public Variable markNoLogerReadableOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}
		
		[EntryTrigger]
		public void In ()
		{
			
			Mesh MeshInObj = MeshIn.Value as Mesh;
			if (MeshInObj == null) 
			{
				errorMessage.Value="Mesh Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// Passing true uploads the data and frees the copy held for scripts, so reading the
			// mesh data from script afterwards no longer works.
			MeshInObj.UploadMeshData((bool)markNoLogerReadableIn.Value);
			markNoLogerReadableOut.Value = markNoLogerReadableIn.Value;

			result.Value=MeshInObj;
			ActivateTrigger ();
		}
		
	}
	
}
