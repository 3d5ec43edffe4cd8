/*
 * Reads the background Texture2D from the GUIStyleState passed on GUIStyleStateIn and publishes it
 * on backgroundOut, then fires the default trigger. When no GUIStyleState is supplied, it sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("background", "UnityEngine/GUIStyleState", 
		ParentName = "GUIStyleState Get"		
		)]
	[VisualLogicBlockDescription(@"Return background (Texture2D) property of GUIStyleState")]	
	public class GUIStyleStatebackgroundGet : LogicBlock
	{
		public Variable GUIStyleStateIn;
		
		public Variable backgroundOut;
		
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
			GUIStyleState GUIStyleStateInStateObj = GUIStyleStateIn.Value as GUIStyleState;
			
			if (GUIStyleStateInStateObj == null) {
				errorMessage.Value = "GUIStyleState is NULL";
				ActivateTrigger ("Error");
			} else {
				// A state with no texture assigned still counts as success, and its null
				// background goes out on the default trigger.
				backgroundOut.Value = GUIStyleStateInStateObj.background;
				ActivateTrigger ();
			}

		}
		
	}
	
}
