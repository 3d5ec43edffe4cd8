/*
 * Reads the Boolean tripleClickSelectsLine from the GUISettings passed on GUISettingsIn, publishes
 * it on tripleclickselectslineOut and fires the default trigger. A null or wrongly typed input
 * sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("tripleClickSelectsLine", "UnityEngine/GUISettings", 
		ParentName = "GUISettings Get"		
		)]
	[VisualLogicBlockDescription(@"Return tripleClickSelectsLine (Boolean) property of GUISettings")]	
	public class GUISettingstripleClickSelectsLineGet : LogicBlock
	{
		public Variable GUISettingsIn;
		
		public Variable tripleclickselectslineOut;
		
		[Parameter (VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			// Both output triggers are registered here, and each call to In fires at most one of
			// them.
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
				tripleclickselectslineOut.Value = GUISettingsInStateObj.tripleClickSelectsLine;
				ActivateTrigger ();
			}

		}
		
	}
	
}
