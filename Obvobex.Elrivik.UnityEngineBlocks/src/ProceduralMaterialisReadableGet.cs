/*
 * Reads isReadable from a ProceduralMaterial into isreadableOut. The block has one entry, In, and
 * two exits. Error follows once errorMessage is filled because no material was supplied, and the
 * parameterless trigger follows a successful read.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isReadable", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return isReadable (Boolean) property of ProceduralMaterial")]
	public class ProceduralMaterialisReadableGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable isreadableOut;
		[Parameter(VariableType.OutputValueData, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Any input that is not a ProceduralMaterial becomes null here rather than raising an
			// exception.
			UnityEngine.ProceduralMaterial unityObject = ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;

			bool isNotNull = (unityObject != null);

			if (isNotNull == false)
			{
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)			
			{
				// Get property value to an output
				isreadableOut.Value = unityObject.isReadable;
				
				ActivateTrigger();
			}
		}
	
	}
}
