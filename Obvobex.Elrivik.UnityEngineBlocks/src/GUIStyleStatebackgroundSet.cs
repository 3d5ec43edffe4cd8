/*
 * Assigns the Texture2D on backgroundIn to the background of the GUIStyleState passed on
 * GUIStyleStateIn, forwards that state on GUIStyleStateOut and fires the default trigger. With no
 * GUIStyleState it fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock ("background", "UnityEngine/GUIStyleState", 
		ParentName = "GUIStyleState Set"		
		)]
	[VisualLogicBlockDescription(@"Sets background (Texture2D) property of GUIStyleState")]	
	public class GUIStyleStatebackgroundSet : LogicBlock
	{
		public Variable GUIStyleStateIn;
		public Variable backgroundIn;	
		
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
				// This is a reference cast: a null backgroundIn passes through and clears the
				// background, while a value that is not a Texture2D throws.
				GUIStyleStateInStateObj.background = (Texture2D)backgroundIn.Value;
				GUIStyleStateOut.Value = GUIStyleStateInStateObj;				
				ActivateTrigger ();
			}

		}
		
	}
	
}
