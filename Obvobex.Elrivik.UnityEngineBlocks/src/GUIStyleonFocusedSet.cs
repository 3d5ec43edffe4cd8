/*
 * Assigns the GUIStyleState from onFocusedIn to the onFocused state of the GUIStyle in GUIStyleIn,
 * then passes that style out through GUIStyleOut. The GUIStyle check runs first, so onFocusedIn is
 * never read when the style is missing.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("onFocused", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets onFocused (GUIStyleState) property of GUIStyle")]
    public class GUIStyleonFocusedSet : LogicBlock
    {
		public Variable GUIStyleIn;
		public Variable onFocusedIn;

		public Variable GUIStyleOut;
		
        [Parameter(VariableType.OUTPUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
        	RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
        	var GUIStyleInValue = GUIStyleIn.Value as GUIStyle;
        	if(GUIStyleInValue == null)
        	{
        		errorMessage.Value = "GUIStyle is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
			// GUIStyleState is a class, so the cast accepts null as well as a GUIStyleState, and
			// any other type throws.
			GUIStyleInValue.onFocused = (GUIStyleState)onFocusedIn.Value;      	
			GUIStyleOut.Value = GUIStyleInValue;
        	ActivateTrigger();
        }
    }
}
