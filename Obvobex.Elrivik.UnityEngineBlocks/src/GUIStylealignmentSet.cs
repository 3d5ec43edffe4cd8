/*
 * Writes alignmentIn into the alignment of the GUIStyle held in GUIStyleIn, then passes that same
 * GUIStyle object on through GUIStyleOut. GUIStyle is a reference type, so the change is made in
 * place and is visible wherever that style is referenced.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets alignment (TextAnchor) property of GUIStyle")]
	[VisualLogicBlockAttribute("alignment", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    public class GUIStylealignmentSet : LogicBlock
    {
		public Variable GUIStyleIn;
		public Variable alignmentIn;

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
			// alignmentIn must hold a boxed TextAnchor. Unlike the style check above, a null or
			// mismatched value here makes the cast throw rather than activate Error.
			GUIStyleInValue.alignment = (TextAnchor)alignmentIn.Value;      	
			GUIStyleOut.Value = GUIStyleInValue;
        	ActivateTrigger();
        }
    }
}
