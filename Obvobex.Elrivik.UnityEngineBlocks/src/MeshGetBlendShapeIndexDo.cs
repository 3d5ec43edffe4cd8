/*
 * Calls GetBlendShapeIndex on the Mesh passed on MeshIn with the name on blendShapeNameIn and
 * stores the Int32 in result. It echoes the name on blendShapeNameOut and fires the default
 * trigger; a missing Mesh fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("GetBlendShapeIndex", "UnityEngine/Mesh", ParentName="Mesh Do")]
	[VisualLogicBlockDescription(@"Mesh.GetBlendShapeIndex()

Input parameters:
 - Mesh Instance (Mesh)
 - blendShapeName (String)

Output parameters:
 - blendShapeName (String)
 - result (Int32)
")]
	public class MeshGetBlendShapeIndexDo : LogicBlock
	{
		public Variable MeshIn;
		
		[Parameter (VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public Variable blendShapeNameIn;
		/// <summary>
		/// Repeats the input name so that later blocks can use it alongside result.
		/// </summary>
		public Variable blendShapeNameOut;
		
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
			
			// A null or non-Mesh input returns early after Error, leaving result and
			// blendShapeNameOut as they were.
			Mesh MeshInObj = MeshIn.Value as Mesh;
			if (MeshInObj == null) 
			{
				errorMessage.Value="Mesh Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			result.Value = MeshInObj.GetBlendShapeIndex((string)blendShapeNameIn.Value);
			blendShapeNameOut.Value = blendShapeNameIn.Value;

			ActivateTrigger ();
		}
		
	}
	
}
