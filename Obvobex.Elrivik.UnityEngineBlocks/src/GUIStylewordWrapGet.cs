/*
 * Reports whether the GUIStyle in GUIStyleIn wraps words by writing its bool wordWrap to
 * wordwrapOut. In runs on the entry trigger. A null or non-GUIStyle input sets errorMessage and
 * activates Error; otherwise the value is written and the parameterless trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("wordWrap", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return wordWrap (Boolean) property of GUIStyle")]
    public class GUIStylewordWrapGet : LogicBlock
    {
		public Variable GUIStyleIn;

		public Variable wordwrapOut;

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
        	// The bool is written even when false, so a false output always comes from the style
        	// itself, never from a skipped read.
        	wordwrapOut.Value = GUIStyleInValue.wordWrap;
        	ActivateTrigger();
        }
    }
}
