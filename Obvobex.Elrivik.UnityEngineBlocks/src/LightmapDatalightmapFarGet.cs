/*
 * Reads lightmapFar from the LightmapData in LightmapDataIn into lightmapfarOut. The switch maps a
 * non-null object to case 1, which copies the texture and continues. A null or non-LightmapData
 * input maps to case 0, which writes the message to errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: LightmapData Get lightmapFar
	[VisualLogicBlockDescription("Return lightmapFar (Texture2D) property of LightmapData")]
	[VisualLogicBlockAttribute( "lightmapFar", "UnityEngine/LightmapData", ParentName = "LightmapData Get" )]
	public class LightmapDatalightmapFarGet : LogicBlock
	{
		public Variable LightmapDataIn;
		public Variable lightmapfarOut;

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
				lightmapfarOut.Value = currentObject.lightmapFar;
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
