/*
 * Reports whether a ProceduralMaterial has cached data available, as a Boolean on
 * iscacheddataavailableOut. In resolves the input first. Only a resolved material leads to the
 * read and the parameterless trigger; otherwise errorMessage is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isCachedDataAvailable", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return isCachedDataAvailable (Boolean) property of ProceduralMaterial")]
	public class ProceduralMaterialisCachedDataAvailableGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable iscacheddataavailableOut;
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
			UnityEngine.ProceduralMaterial unityObject = ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;

			// Unity overloads != for its objects, so a destroyed material counts as null here,
			// just like an empty input.
			bool isNotNull = (unityObject != null);

			if (isNotNull == false)
			{
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)			
			{
				// Get property value to an output
				iscacheddataavailableOut.Value = unityObject.isCachedDataAvailable;
				
				ActivateTrigger();
			}
		}
	
	}
}
