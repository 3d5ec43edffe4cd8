/*
 * Assigns a ProceduralCacheSize taken from cacheSizeIn to a ProceduralMaterial, then forwards that
 * material on ProceduralMaterialOut. A null or non-material input skips the assignment entirely
 * and is reported through errorMessage and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("cacheSize", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets cacheSize (ProceduralCacheSize) property of ProceduralMaterial")]
	public class ProceduralMaterialcacheSizeSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable cacheSizeIn;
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
			// The as cast gives null instead of throwing when the input holds some other type. The
			// null test below relies on that to send such inputs to Error.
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
				unityObject.cacheSize = (ProceduralCacheSize)cacheSizeIn.Value;

				ProceduralMaterialOut.Value = unityObject;
				
				ActivateTrigger();
			}
			
			
		}
	
	}
}
