/*
 * Reads the alignment of a GUIStyle held in GUIStyleIn into alignmentOut when the In entry trigger
 * runs. A missing or non-GUIStyle input writes a message to errorMessage and activates "Error"
 * instead of the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return alignment (TextAnchor) property of GUIStyle")]
	[VisualLogicBlockAttribute("alignment", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    public class GUIStylealignmentGet : LogicBlock
    {
		public Variable GUIStyleIn;

		public Variable alignmentOut;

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
        	// The `as` cast turns both a null value and a value of another type into null, so both
        	// take the Error branch.
        	var GUIStyleInValue = GUIStyleIn.Value as GUIStyle;
        	if(GUIStyleInValue == null)
        	{
        		errorMessage.Value = "GUIStyle is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	alignmentOut.Value = GUIStyleInValue.alignment;
        	ActivateTrigger();
        }
    }
}
