/*
 * Turns word wrapping on or off for the GUIStyle in GUIStyleIn using the bool in wordWrapIn, then
 * hands the same style on through GUIStyleOut. The style is edited in place, so this output and
 * the original input name one object.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("wordWrap", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets wordWrap (Boolean) property of GUIStyle")]
    public class GUIStylewordWrapSet : LogicBlock
    {
		public Variable GUIStyleIn;
		public Variable wordWrapIn;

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
			// wordWrapIn must hold a boxed bool. Null, or another type such as an int 1, makes the
			// unboxing cast throw.
			GUIStyleInValue.wordWrap = (bool)wordWrapIn.Value;      	
			GUIStyleOut.Value = GUIStyleInValue;
        	ActivateTrigger();
        }
    }
}
