/*
 * Replaces the contentOffset of the GUIStyle in GUIStyleIn with the Vector2 from contentOffsetIn
 * and outputs the same, now modified, style object. Vector2 is copied by value, so a change to an
 * offset read from a style reaches the style only through an assignment like this one.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets contentOffset (Vector2) property of GUIStyle")]
	[VisualLogicBlockAttribute("contentOffset", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    public class GUIStylecontentOffsetSet : LogicBlock
    {
		public Variable GUIStyleIn;
		public Variable contentOffsetIn;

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
			// A null contentOffsetIn cannot be unboxed to Vector2, so it throws here instead of
			// reaching the Error trigger.
			GUIStyleInValue.contentOffset = (Vector2)contentOffsetIn.Value;      	
			GUIStyleOut.Value = GUIStyleInValue;
        	ActivateTrigger();
        }
    }
}
