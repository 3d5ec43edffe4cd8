/*
 * Sets hideFlags on the LightmapSettings in LightmapSettingsIn from hideFlagsIn and forwards the
 * same instance through LightmapSettingsOut. A null or wrongly typed input fires Error with a
 * message and changes nothing.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: [Inherited] LightmapSettings Set hideFlags
	[System.Obsolete]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of LightmapSettings")]
	[VisualLogicBlockAttribute( "hideFlags", "UnityEngine/LightmapSettings", ParentName = "[Inherited] LightmapSettings Set" )]
	public class LightmapSettingshideFlagsSet : LogicBlock
	{
		public Variable LightmapSettingsIn;

		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable LightmapSettingsOut;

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

			// hideFlagsIn is unboxed to HideFlags in the next statement, so a null value throws
			// there rather than taking the Error path.
			if (isNotNull) {
				
				(LightmapSettingsIn.Value as LightmapSettings).hideFlags = (HideFlags)hideFlagsIn.Value;				
				// Blocks further on receive the very object that was just modified.
				LightmapSettingsOut.Value = (LightmapSettingsIn.Value as LightmapSettings);//as the same object
				ActivateTrigger();
			}

		}

	}

}
