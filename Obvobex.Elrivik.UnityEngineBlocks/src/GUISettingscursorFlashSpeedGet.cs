/*
 * Reads cursorFlashSpeed, a float, from the GUISettings passed on GUISettingsIn and publishes it
 * on cursorflashspeedOut before firing the default trigger. When no GUISettings is supplied, it
 * sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("cursorFlashSpeed", "UnityEngine/GUISettings", 
		ParentName = "GUISettings Get"		
		)]
	[VisualLogicBlockDescription(@"Return cursorFlashSpeed (Single) property of GUISettings")]	
	public class GUISettingscursorFlashSpeedGet : LogicBlock
	{
		public Variable GUISettingsIn;
		
		public Variable cursorflashspeedOut;
		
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
			// A null input and a value that is not a GUISettings both become null here and take
			// the Error path.
			GUISettings GUISettingsInStateObj = GUISettingsIn.Value as GUISettings;
			
			if (GUISettingsInStateObj == null) {
				errorMessage.Value = "GUISettings is NULL";
				ActivateTrigger ("Error");
			} else {
				cursorflashspeedOut.Value = GUISettingsInStateObj.cursorFlashSpeed;
				ActivateTrigger ();
			}

		}
		
	}
	
}
