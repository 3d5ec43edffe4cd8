/*
 * Reads a ProceduralMaterial's loadingBehavior, a ProceduralLoadingBehavior value, into
 * loadingbehaviorOut. In runs once per activation and casts the input, then tests it for null. The
 * block then either reports the fixed error text through errorMessage and Error, or stores the
 * value and fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("loadingBehavior", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return loadingBehavior (ProceduralLoadingBehavior) property of ProceduralMaterial")]
	public class ProceduralMaterialloadingBehaviorGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable loadingbehaviorOut;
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

			// A destroyed material also fails this test, because the comparison uses Unity's
			// overloaded operator.
			bool isNotNull = (unityObject != null);

			if (isNotNull == false)
			{
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)			
			{
				// Get property value to an output
				loadingbehaviorOut.Value = unityObject.loadingBehavior;
				
				ActivateTrigger();
			}
		}
	
	}
}
