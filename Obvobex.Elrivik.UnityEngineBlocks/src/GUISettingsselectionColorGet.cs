/*
 * Reads selectionColor from the GUISettings passed on GUISettingsIn into selectioncolorOut and
 * fires the default trigger. When no GUISettings is supplied, it sets a message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("selectionColor", "UnityEngine/GUISettings", 
		ParentName = "GUISettings Get"		
		)]
	[VisualLogicBlockDescription(@"Return selectionColor (Color) property of GUISettings")]	
	public class GUISettingsselectionColorGet : LogicBlock
	{
		public Variable GUISettingsIn;
		
		public Variable selectioncolorOut;
		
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
				// The output is set before the trigger fires, so blocks reached through that
				// trigger find the new value.
				selectioncolorOut.Value = GUISettingsInStateObj.selectionColor;
				ActivateTrigger ();
			}

		}
		
	}
	
}
