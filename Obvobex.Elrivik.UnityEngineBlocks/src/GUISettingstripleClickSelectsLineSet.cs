/*
 * Sets tripleClickSelectsLine on the GUISettings passed on GUISettingsIn from the Boolean on
 * tripleClickSelectsLineIn. It then forwards the instance on GUISettingsOut and fires the default
 * trigger. With no GUISettings it fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock ("tripleClickSelectsLine", "UnityEngine/GUISettings", 
		ParentName = "GUISettings Set"		
		)]
	[VisualLogicBlockDescription(@"Sets tripleClickSelectsLine (Boolean) property of GUISettings")]	
	public class GUISettingstripleClickSelectsLineSet : LogicBlock
	{
		public Variable GUISettingsIn;
		public Variable tripleClickSelectsLineIn;	
		
		public Variable GUISettingsOut;
		
		[Parameter (VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");	
		}
		
		[EntryTrigger]
		public void In ()
		{
			GUISettings GUISettingsInStateObj = GUISettingsIn.Value as GUISettings;
			
			if (GUISettingsInStateObj == null) {
				errorMessage.Value = "GUISettings is NULL";
				ActivateTrigger ("Error");
			} else {
				// The property is written first, so if the bool cast throws, GUISettingsOut is
				// left unchanged and no trigger fires.
				GUISettingsInStateObj.tripleClickSelectsLine = (bool)tripleClickSelectsLineIn.Value;
				GUISettingsOut.Value = GUISettingsInStateObj;				
				ActivateTrigger ();
			}

		}
		
	}
	
}
