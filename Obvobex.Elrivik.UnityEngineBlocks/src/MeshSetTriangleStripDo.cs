/*
 * Applies an int array to one submesh of a Mesh through SetTriangleStrip. It then echoes both
 * inputs to their outputs and passes the mesh on through result. If the input is null or not a
 * Mesh, the block sets an error message and fires Error, returning before the mesh or any output
 * changes.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Mesh.SetTriangleStrip() 
	/// 
	/// Input parameters:
	///  - Mesh Instance (Mesh)
	///  - triangles (Int32[])
	///  - submesh (Int32)
	///  
	/// Output parameters: 
	///  - triangles (Int32[])
	///  - submesh (Int32)
	/// </summary>
	[VisualLogicBlock("SetTriangleStrip", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	[VisualLogicBlockDescription("Mesh.SetTriangleStrip()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - triangles (Int32[])\r\n - submesh (Int32)\r\n\r\nOutput parameters:\r\n - triangles (Int32[])\r\n - submesh (Int32)\r\n")]
	public class MeshSetTriangleStripDo : LogicBlock
	{
		public Variable MeshIn;
		[Parameter(VariableType.Out,typeof(string), Name = "Error Message")]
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
		
		[EntryTrigger()]
		public void In()
		{
			UnityEngine.Mesh instance = MeshIn.Value as UnityEngine.Mesh;
			if (instance == null)
			{
				errorMessage.Value = "Mesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Both casts run before the call. trianglesIn must hold an int array or null, and
			// submeshIn must hold a boxed Int32, or the cast throws.
			instance.SetTriangleStrip((int[])trianglesIn.Value, (int)submeshIn.Value);
			trianglesOut.Value = trianglesIn.Value;
			submeshOut.Value = submeshIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
}
