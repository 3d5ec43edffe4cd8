/*
 * Reads how the GUIStyle in GUIStyleIn places image and text, its ImagePosition value, into
 * imagepositionOut. The In entry trigger drives it, and a null or mistyped style sets
 * errorMessage, activates Error and returns before the property is touched.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return imagePosition (ImagePosition) property of GUIStyle")]
	[VisualLogicBlockAttribute("imagePosition", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    public class GUIStyleimagePositionGet : LogicBlock
    {
		public Variable GUIStyleIn;

		public Variable imagepositionOut;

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
        	// imagepositionOut is written only on success, so after an Error it still holds the
        	// result of the last successful run.
        	imagepositionOut.Value = GUIStyleInValue.imagePosition;
        	ActivateTrigger();
        }
    }
}
