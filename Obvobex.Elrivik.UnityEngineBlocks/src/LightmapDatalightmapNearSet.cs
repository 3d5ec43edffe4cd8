/*
 * Writes the Texture2D from lightmapNearIn into lightmapNear of the LightmapData in LightmapDataIn
 * and outputs that same object through LightmapDataOut, so later blocks work on the changed
 * instance. The input is read once into currentObject, and null or a different type selects case 0
 * and the Error path.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: LightmapData Set lightmapNear
	[VisualLogicBlockDescription("Sets lightmapNear (Texture2D) property of LightmapData")]
	[VisualLogicBlockAttribute( "lightmapNear", "UnityEngine/LightmapData", ParentName = "LightmapData Set" )]
	public class LightmapDatalightmapNearSet : LogicBlock
	{
		public Variable LightmapDataIn;
		public Variable lightmapNearIn;
		public Variable LightmapDataOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var currentObject = LightmapDataIn.Value as LightmapData;
			switch (currentObject != null ? 1 : 0)
			{
				case 1:// TRUE
					// A null texture passes this cast and is assigned.
					currentObject.lightmapNear = (Texture2D)lightmapNearIn.Value;
					LightmapDataOut.Value = currentObject;//as the same object
					ActivateTrigger();
				break;

			    case 0://FALSE
				errorMessage.Value = "LightmapData is NULL";
				ActivateTrigger("Error");
				break;
			}

		}
	}
}
