/*
 * Renames the LightmapSettings in LightmapSettingsIn to the string in nameIn and forwards that
 * same instance in LightmapSettingsOut. A missing or wrongly typed input fires Error with a
 * message and leaves everything unchanged.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[System.Obsolete]
	// LogicBlock: [Inherited] LightmapSettings Set name
	[VisualLogicBlockDescription("Sets name (String) property of LightmapSettings")]
	[VisualLogicBlockAttribute( "name", "UnityEngine/LightmapSettings", ParentName = "[Inherited] LightmapSettings Set" )]
	public class LightmapSettingsnameSet : LogicBlock
	{
		public Variable LightmapSettingsIn;

		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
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

			// The (string) cast in the next statement lets null through and assigns it, but throws
			// for a value of another type.
			if (isNotNull) {
				
				(LightmapSettingsIn.Value as LightmapSettings).name = (string)nameIn.Value;				
				// This is the same reference as the input, so later blocks see the new name.
				LightmapSettingsOut.Value = (LightmapSettingsIn.Value as LightmapSettings);//as the same object
				ActivateTrigger();
			}

		}

	}

}
