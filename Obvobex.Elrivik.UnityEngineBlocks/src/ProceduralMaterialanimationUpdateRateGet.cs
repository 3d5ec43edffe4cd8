/*
 * Reads the animationUpdateRate integer from a ProceduralMaterial held in a graph variable and
 * publishes it on animationupdaterateOut. Initialization registers the Exit and Error triggers. In
 * then either sets errorMessage and fires Error, or writes the value and fires the parameterless
 * trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animationUpdateRate", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return animationUpdateRate (Int32) property of ProceduralMaterial")]
	public class ProceduralMaterialanimationUpdateRateGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable animationupdaterateOut;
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
			// The as cast yields null both for an empty input and for an object that is not a
			// ProceduralMaterial, so both cases take the Error path.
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
				animationupdaterateOut.Value = unityObject.animationUpdateRate;
				
				ActivateTrigger();
			}
		}
	
	}
}
