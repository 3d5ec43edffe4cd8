/*
 * Exposes the clipping mode of a GUIStyle: In reads GUIStyleIn, writes its TextClipping value to
 * clippingOut and activates the parameterless trigger. When the input is not a GUIStyle,
 * clippingOut is left untouched and errorMessage is set before Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return clipping (TextClipping) property of GUIStyle")]
	[VisualLogicBlockAttribute("clipping", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    public class GUIStyleclippingGet : LogicBlock
    {
		public Variable GUIStyleIn;

		public Variable clippingOut;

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
        		// errorMessage is written only on this branch, so after a successful run it keeps
        		// whatever value it held before.
        		errorMessage.Value = "GUIStyle is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	clippingOut.Value = GUIStyleInValue.clipping;
        	ActivateTrigger();
        }
    }
}
