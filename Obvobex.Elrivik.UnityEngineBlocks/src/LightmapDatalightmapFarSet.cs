/*
 * Assigns the texture in lightmapFarIn to the lightmapFar of the LightmapData in LightmapDataIn,
 * then hands the same object on in LightmapDataOut. A null or wrongly typed object takes case 0
 * and reports through errorMessage and Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: LightmapData Set lightmapFar
	[VisualLogicBlockDescription("Sets lightmapFar (Texture2D) property of LightmapData")]
	[VisualLogicBlockAttribute( "lightmapFar", "UnityEngine/LightmapData", ParentName = "LightmapData Set" )]
	public class LightmapDatalightmapFarSet : LogicBlock
	{
		public Variable LightmapDataIn;
		public Variable lightmapFarIn;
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
					// The explicit Texture2D cast lets a null input through as null, but a value
					// of another type throws here.
					currentObject.lightmapFar = (Texture2D)lightmapFarIn.Value;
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
