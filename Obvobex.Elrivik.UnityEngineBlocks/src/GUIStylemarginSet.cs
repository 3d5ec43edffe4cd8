/*
 * Updates the margin of the GUIStyle in GUIStyleIn with the RectOffset held by marginIn and
 * forwards that style through GUIStyleOut. Each run overwrites the property on the same object, so
 * running the block twice with different margins leaves the style with the second one.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets margin (RectOffset) property of GUIStyle")]
	[VisualLogicBlockAttribute("margin", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    public class GUIStylemarginSet : LogicBlock
    {
		public Variable GUIStyleIn;
		public Variable marginIn;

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
			// marginIn must hold a RectOffset. Any other type makes the cast throw, while null
			// passes the cast unchanged.
			GUIStyleInValue.margin = (RectOffset)marginIn.Value;      	
			GUIStyleOut.Value = GUIStyleInValue;
        	ActivateTrigger();
        }
    }
}
