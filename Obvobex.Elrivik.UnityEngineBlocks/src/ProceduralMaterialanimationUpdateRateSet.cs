/*
 * Writes an integer into a ProceduralMaterial's animationUpdateRate and passes the same material
 * on through ProceduralMaterialOut. In checks the material first. On null it sets errorMessage and
 * fires Error. Otherwise it assigns the value, echoes the material and then fires the
 * parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animationUpdateRate", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets animationUpdateRate (Int32) property of ProceduralMaterial")]
	public class ProceduralMaterialanimationUpdateRateSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable animationUpdateRateIn;
		public Variable ProceduralMaterialOut;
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

			bool isNotNull = (unityObject != null);

			if (isNotNull == false)
			{
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)			
			{
				// Set property value from an input
				unityObject.animationUpdateRate = (int)animationUpdateRateIn.Value;

				// The output holds the very instance that was modified. It is filled before the
				// trigger so that blocks run from the trigger can keep working on that material.
				ProceduralMaterialOut.Value = unityObject;
				
				ActivateTrigger();
			}
			
			
		}
	
	}
}
