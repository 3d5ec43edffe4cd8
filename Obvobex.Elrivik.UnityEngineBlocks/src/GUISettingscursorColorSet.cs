/*
 * Writes the Color on cursorColorIn into the GUISettings passed on GUISettingsIn, then hands that
 * same object out on GUISettingsOut and fires the default trigger. A missing GUISettings fires
 * Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock ("cursorColor", "UnityEngine/GUISettings", 
		ParentName = "GUISettings Set"		
		)]
	[VisualLogicBlockDescription(@"Sets cursorColor (Color) property of GUISettings")]	
	public class GUISettingscursorColorSet : LogicBlock
	{
		public Variable GUISettingsIn;
		public Variable cursorColorIn;	
		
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
				// Changes the object in place, so everything holding this reference sees the new
				// color. The cast has no guard, so an input that holds no Color throws here rather
				// than reaching Error.
				GUISettingsInStateObj.cursorColor = (Color)cursorColorIn.Value;
				GUISettingsOut.Value = GUISettingsInStateObj;				
				ActivateTrigger ();
			}

		}
		
	}
	
}
