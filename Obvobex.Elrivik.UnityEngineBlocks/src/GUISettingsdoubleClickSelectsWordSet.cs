/*
 * Sets doubleClickSelectsWord on the GUISettings passed on GUISettingsIn from the Boolean on
 * doubleClickSelectsWordIn. It then passes that same instance out on GUISettingsOut and fires the
 * default trigger. With no GUISettings it fires Error and changes nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock ("doubleClickSelectsWord", "UnityEngine/GUISettings", 
		ParentName = "GUISettings Set"		
		)]
	[VisualLogicBlockDescription(@"Sets doubleClickSelectsWord (Boolean) property of GUISettings")]	
	public class GUISettingsdoubleClickSelectsWordSet : LogicBlock
	{
		public Variable GUISettingsIn;
		public Variable doubleClickSelectsWordIn;	
		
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
				GUISettingsInStateObj.doubleClickSelectsWord = (bool)doubleClickSelectsWordIn.Value;
				// Forwards the instance just modified; the output is assigned only after the
				// property write has succeeded.
				GUISettingsOut.Value = GUISettingsInStateObj;				
				ActivateTrigger ();
			}

		}
		
	}
	
}
