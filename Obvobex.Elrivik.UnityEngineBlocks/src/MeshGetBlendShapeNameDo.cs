/*
 * Looks up the blend shape name at the Int32 index on indexIn of the Mesh passed on MeshIn and
 * stores it in result. It echoes the index on indexOut and fires the default trigger; a missing
 * Mesh fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("GetBlendShapeName", "UnityEngine/Mesh", ParentName="Mesh Do")]
	[VisualLogicBlockDescription(@"Mesh.GetBlendShapeName()

Input parameters:
 - Mesh Instance (Mesh)
 - index (Int32)

Output parameters:
 - index (Int32)
 - result (String)
")]
	public class MeshGetBlendShapeNameDo : LogicBlock
	{
		public Variable MeshIn;
		
		[Parameter (VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// indexIn and indexOut share the display name "index" but differ in VariableType: one is
		/// In, the other Value.
		/// </summary>
		[Parameter (VariableType.In, typeof(int), Name = "index")]
		public Variable indexIn;
		
		[Parameter (VariableType.Value, typeof(int), Name = "index")]
		public Variable indexOut;
		
		[Parameter (VariableType.Value, typeof(string), Name = "result")]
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
			// The lookup runs before the echo, so if it throws, neither output is written and no
			// trigger fires.
			result.Value = MeshInObj.GetBlendShapeName((int)indexIn.Value);
			indexOut.Value = indexIn.Value;

			ActivateTrigger ();
		}
		
	}
	
}
