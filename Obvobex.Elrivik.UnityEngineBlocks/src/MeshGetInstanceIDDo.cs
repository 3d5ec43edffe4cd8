/*
 * Returns the Int32 from GetInstanceID of the Mesh passed on MeshIn in result, then fires the
 * default trigger. A null or non-Mesh input sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	/// <summary>
	/// Marked obsolete, so code that refers to this type gets a compiler warning; the block is
	/// listed under the "[Inherited] Mesh Do" parent.
	/// </summary>
	[System.ObsoleteAttribute ()]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Mesh", ParentName="[Inherited] Mesh Do")]
	[VisualLogicBlockDescription(@"Mesh.GetInstanceID()

Input parameters:
 - Mesh Instance (Mesh)

Output parameters:
 - result (Int32)
")]
	public class MeshGetInstanceIDDo : LogicBlock
	{
		public Variable MeshIn;
		
		[Parameter (VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter (VariableType.Value, typeof(int), Name = "result")]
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
			result.Value = MeshInObj.GetInstanceID();

			ActivateTrigger ();
		}
		
	}
	
}
