/*
 * Reads textColor from the GUIStyleState passed on GUIStyleStateIn into textcolorOut and fires the
 * default trigger. When no GUIStyleState is supplied, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("textColor", "UnityEngine/GUIStyleState", 
		ParentName = "GUIStyleState Get"		
		)]
	[VisualLogicBlockDescription(@"Return textColor (Color) property of GUIStyleState")]	
	public class GUIStyleStatetextColorGet : LogicBlock
	{
		public Variable GUIStyleStateIn;
		
		public Variable textcolorOut;
		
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
			// `as` maps both a null input and a value of another type to null, which sends either
			// case to Error.
			GUIStyleState GUIStyleStateInStateObj = GUIStyleStateIn.Value as GUIStyleState;
			
			if (GUIStyleStateInStateObj == null) {
				errorMessage.Value = "GUIStyleState is NULL";
				ActivateTrigger ("Error");
			} else {
				textcolorOut.Value = GUIStyleStateInStateObj.textColor;
				ActivateTrigger ();
			}

		}
		
	}
	
}
