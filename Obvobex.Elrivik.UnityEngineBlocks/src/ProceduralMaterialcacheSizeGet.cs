/*
 * Reads a ProceduralMaterial's cacheSize, a ProceduralCacheSize enum value, into cachesizeOut.
 * Both triggers are registered up front. In branches once on whether the input resolved to a
 * material: Error with a fixed message, or the output followed by the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("cacheSize", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return cacheSize (ProceduralCacheSize) property of ProceduralMaterial")]
	public class ProceduralMaterialcacheSizeGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable cachesizeOut;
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
				// Get property value to an output
				cachesizeOut.Value = unityObject.cacheSize;
				
				// This fires only after cachesizeOut is written, so the enum value is ready for
				// whatever this trigger starts.
				ActivateTrigger();
			}
		}
	
	}
}
