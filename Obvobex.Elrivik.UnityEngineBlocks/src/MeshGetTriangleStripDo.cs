/*
 * Runs Mesh.GetTriangleStrip on a Mesh input for the given submesh index. It stores the returned
 * int array in result and echoes the index to submeshOut. If the input is null or not a Mesh, the
 * block sets an error message and fires Error, returning before any output is written.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Mesh.GetTriangleStrip() 
	/// 
	/// Input parameters:
	///  - Mesh Instance (Mesh)
	///  - submesh (Int32)
	///  
	/// Output parameters: 
	///  - submesh (Int32)
	///  - result (Int32[])
	/// </summary>
	[VisualLogicBlock("GetTriangleStrip", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	[VisualLogicBlockDescription("Mesh.GetTriangleStrip()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - submesh (Int32)\r\n\r\nOutput parameters:\r\n - submesh (Int32)\r\n - result (Int32[])\r\n")]
	public class MeshGetTriangleStripDo : LogicBlock
	{
		public Variable MeshIn;
		[Parameter(VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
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
			
			// The int cast unboxes submeshIn, so it must hold a boxed Int32. A null or any other
			// type throws here.
			result.Value = instance.GetTriangleStrip((int)submeshIn.Value);
			submeshOut.Value = submeshIn.Value;
			ActivateTrigger();
		}
		
	}
}
