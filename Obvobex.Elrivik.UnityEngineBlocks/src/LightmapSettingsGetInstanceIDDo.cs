/*
 * Returns GetInstanceID of the LightmapSettings in LightmapSettingsIn through result. The input is
 * checked first with an as cast: a null value or one of another type writes the message to
 * errorMessage, fires Error and returns before result is touched. Otherwise the ID is stored and
 * the flow continues.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: [Inherited] LightmapSettings Do GetInstanceID
	[System.Obsolete]
	[VisualLogicBlockDescription("LightmapSettings.GetInstanceID()\r\n\r\nInput parameters:\r\n - LightmapSettings Instance (LightmapSettings)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlockAttribute( "GetInstanceID", "UnityEngine/LightmapSettings", ParentName = "[Inherited] LightmapSettings Do" )]
	public class LightmapSettingsGetInstanceIDDo : LogicBlock
	{
		public Variable LightmapSettingsIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			if ( (LightmapSettingsIn.Value as LightmapSettings) == null) {
			errorMessage.Value = "LightmapSettings Instance is NULL";
			ActivateTrigger("Error");
			return;
			}
			// The input is cast again here, and the check above guarantees it is non-null.
			result.Value = (LightmapSettingsIn.Value as LightmapSettings).GetInstanceID();
			ActivateTrigger();
		}
	}
}
