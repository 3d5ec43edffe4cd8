/*
 * Reads contentOffset, the Vector2 offset applied to a style's content, from the GUIStyle in
 * GUIStyleIn into contentoffsetOut. On a null or non-GUIStyle input the block writes "GUIStyle is
 * NULL" and activates Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return contentOffset (Vector2) property of GUIStyle")]
	[VisualLogicBlockAttribute("contentOffset", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    public class GUIStylecontentOffsetGet : LogicBlock
    {
		public Variable GUIStyleIn;

		public Variable contentoffsetOut;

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
        	// Vector2 is a struct, so contentoffsetOut receives a copy, and changing it later does
        	// not move the style's content.
        	contentoffsetOut.Value = GUIStyleInValue.contentOffset;
        	ActivateTrigger();
        }
    }
}
