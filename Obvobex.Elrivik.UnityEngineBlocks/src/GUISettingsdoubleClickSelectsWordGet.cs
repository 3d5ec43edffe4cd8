/*
 * Reads the Boolean doubleClickSelectsWord from the GUISettings passed on GUISettingsIn and
 * publishes it on doubleclickselectswordOut, then fires the default trigger. Without a GUISettings
 * it sets errorMessage to a fixed text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("doubleClickSelectsWord", "UnityEngine/GUISettings", 
		ParentName = "GUISettings Get"		
		)]
	[VisualLogicBlockDescription(@"Return doubleClickSelectsWord (Boolean) property of GUISettings")]	
	public class GUISettingsdoubleClickSelectsWordGet : LogicBlock
	{
		public Variable GUISettingsIn;
		
		public Variable doubleclickselectswordOut;
		
		/// <summary>
		/// Written only on the Error path, so it keeps its previous value after a successful run.
		/// </summary>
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
				doubleclickselectswordOut.Value = GUISettingsInStateObj.doubleClickSelectsWord;
				ActivateTrigger ();
			}

		}
		
	}
	
}
