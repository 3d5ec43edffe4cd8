/*
 * Outputs the fixedWidth float of the GUIStyle in GUIStyleIn through fixedwidthOut when In runs,
 * then activates the parameterless trigger. The block makes one check: a null or non-GUIStyle
 * input routes to Error with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return fixedWidth (Single) property of GUIStyle")]
	[VisualLogicBlockAttribute("fixedWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    public class GUIStylefixedWidthGet : LogicBlock
    {
		public Variable GUIStyleIn;

		public Variable fixedwidthOut;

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
        	// No range check is made, so whatever float the style holds, including 0, is output as
        	// is.
        	fixedwidthOut.Value = GUIStyleInValue.fixedWidth;
        	ActivateTrigger();
        }
    }
}
