/*
 * Writes a Boolean from isReadableIn into a ProceduralMaterial's isReadable property and
 * republishes the material on ProceduralMaterialOut. Without a material, In leaves the input
 * unread, sets errorMessage and fires Error. With one, it assigns the value, echoes the material
 * and then fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isReadable", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets isReadable (Boolean) property of ProceduralMaterial")]
	public class ProceduralMaterialisReadableSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable isReadableIn;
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
				unityObject.isReadable = (bool)isReadableIn.Value;

				// The output is filled before the trigger, so it is already available to whatever
				// the trigger sets off.
				ProceduralMaterialOut.Value = unityObject;
				
				ActivateTrigger();
			}
			
			
		}
	
	}
}
