/*
 * Copies the name of the LightmapSettings in LightmapSettingsIn to nameOut, with Exit and Error
 * registered in OnInitializeDefaultData. A null input, or one of another type that the as cast
 * turns into null, writes the message to errorMessage, fires Error and returns. Any other input
 * has its name read, and the flow continues.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: [Inherited] LightmapSettings Get name
	[System.Obsolete]
	[VisualLogicBlockDescription("Return name (String) property of LightmapSettings")]
	[VisualLogicBlockAttribute( "name", "UnityEngine/LightmapSettings", ParentName = "[Inherited] LightmapSettings Get" )]
	public class LightmapSettingsnameGet : LogicBlock
	{
		public Variable LightmapSettingsIn;

		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;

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
			var isNotNull = (LightmapSettingsIn.Value as LightmapSettings != null);
			if (!isNotNull) {
			errorMessage.Value = "LightmapSettings is NULL";
			ActivateTrigger("Error");
			return;
			}

			if (isNotNull) {
				
				nameOut.Value = (LightmapSettingsIn.Value as LightmapSettings).name;
				ActivateTrigger();
			}

		}
	}
}
