/*
 * Reads the hideFlags of the LightmapSettings in LightmapSettingsIn into hideflagsOut, with Exit
 * and Error registered in OnInitializeDefaultData. In stops on Error with a message when the input
 * is null or not a LightmapSettings, because the as cast yields null for both. After that early
 * return the second isNotNull test is always true, so the copy and the continue call run every
 * time they are reached.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: [Inherited] LightmapSettings Get hideFlags
	[System.Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of LightmapSettings")]
	[VisualLogicBlockAttribute( "hideFlags", "UnityEngine/LightmapSettings", ParentName = "[Inherited] LightmapSettings Get" )]
	public class LightmapSettingshideFlagsGet : LogicBlock
	{
		public Variable LightmapSettingsIn;

		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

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
				
				hideflagsOut.Value = (LightmapSettingsIn.Value as LightmapSettings).hideFlags;
				ActivateTrigger();
			}

		}
	}
}
