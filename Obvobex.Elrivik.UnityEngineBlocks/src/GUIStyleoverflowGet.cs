/*
 * Reads the overflow RectOffset of the GUIStyle in GUIStyleIn into overflowOut once In is
 * triggered. Initialization registers the Exit and Error output triggers, and In activates Error
 * by name when the input is null or not a GUIStyle.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("overflow", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return overflow (RectOffset) property of GUIStyle")]
    public class GUIStyleoverflowGet : LogicBlock
    {
		public Variable GUIStyleIn;

		public Variable overflowOut;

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
        		// The text is fixed and names only the null case, but the same branch also handles
        		// a value of another type.
        		errorMessage.Value = "GUIStyle is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	overflowOut.Value = GUIStyleInValue.overflow;
        	ActivateTrigger();
        }
    }
}
