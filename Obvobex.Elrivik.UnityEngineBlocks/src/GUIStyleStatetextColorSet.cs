/*
 * Writes the Color on textColorIn into the GUIStyleState passed on GUIStyleStateIn, forwards that
 * state on GUIStyleStateOut and fires the default trigger. A missing GUIStyleState sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock ("textColor", "UnityEngine/GUIStyleState", 
		ParentName = "GUIStyleState Set"		
		)]
	[VisualLogicBlockDescription(@"Sets textColor (Color) property of GUIStyleState")]	
	public class GUIStyleStatetextColorSet : LogicBlock
	{
		public Variable GUIStyleStateIn;
		public Variable textColorIn;	
		
		public Variable GUIStyleStateOut;
		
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
				// Changes the state object in place before forwarding it. A textColorIn that
				// cannot be cast throws here, before any output is written or trigger fired.
				GUIStyleStateInStateObj.textColor = (Color)textColorIn.Value;
				GUIStyleStateOut.Value = GUIStyleStateInStateObj;				
				ActivateTrigger ();
			}

		}
		
	}
	
}
