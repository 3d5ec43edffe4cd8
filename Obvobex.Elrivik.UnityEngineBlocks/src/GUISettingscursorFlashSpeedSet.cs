/*
 * Stores the float from cursorFlashSpeedIn into the GUISettings on GUISettingsIn and forwards the
 * same instance on GUISettingsOut, then fires the default trigger. When no GUISettings is
 * supplied, it fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock ("cursorFlashSpeed", "UnityEngine/GUISettings", 
		ParentName = "GUISettings Set"		
		)]
	[VisualLogicBlockDescription(@"Sets cursorFlashSpeed (Single) property of GUISettings")]	
	public class GUISettingscursorFlashSpeedSet : LogicBlock
	{
		public Variable GUISettingsIn;
		public Variable cursorFlashSpeedIn;	
		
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
				// The cast has no guard, so a value that cannot be cast to float throws here
				// instead of reaching Error, and no output or trigger follows.
				GUISettingsInStateObj.cursorFlashSpeed = (float)cursorFlashSpeedIn.Value;
				GUISettingsOut.Value = GUISettingsInStateObj;				
				ActivateTrigger ();
			}

		}
		
	}
	
}
