/*
 * Copies lightmapNear of the LightmapData in LightmapDataIn to lightmapnearOut. The test
 * currentObject != null turns into 1 or 0 for the switch. Case 1 reads the texture and continues,
 * and case 0 writes the null message and fires Error, so exactly one outcome fires per call.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: LightmapData Get lightmapNear
	[VisualLogicBlockDescription("Return lightmapNear (Texture2D) property of LightmapData")]
	[VisualLogicBlockAttribute( "lightmapNear", "UnityEngine/LightmapData", ParentName = "LightmapData Get" )]
	public class LightmapDatalightmapNearGet : LogicBlock
	{
		public Variable LightmapDataIn;
		public Variable lightmapnearOut;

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
				lightmapnearOut.Value = currentObject.lightmapNear;
				ActivateTrigger();
				break;

			    case 0:// FALSE
				errorMessage.Value = "LightmapData is NULL";
				ActivateTrigger("Error");
				break;
			}
		}
	}
}
