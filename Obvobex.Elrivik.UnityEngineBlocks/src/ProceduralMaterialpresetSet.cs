/*
 * Assigns a string from presetIn to a ProceduralMaterial's preset and forwards the material on
 * ProceduralMaterialOut. When no material resolves, errorMessage is set, Error fires and presetIn
 * is never read.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("preset", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets preset (String) property of ProceduralMaterial")]
	public class ProceduralMaterialpresetSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable presetIn;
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

			// The material is resolved and tested before presetIn is touched, so the assignment
			// below never runs against null.
			bool isNotNull = (unityObject != null);

			if (isNotNull == false)
			{
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)			
			{
				// Set property value from an input
				unityObject.preset = (string)presetIn.Value;

				// This returns the modified instance itself, so later blocks act on the same
				// material.
				ProceduralMaterialOut.Value = unityObject;
				
				ActivateTrigger();
			}
			
			
		}
	
	}
}
