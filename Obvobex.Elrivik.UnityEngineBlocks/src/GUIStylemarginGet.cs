/*
 * Returns the margin RectOffset of the GUIStyle in GUIStyleIn through marginOut. If there is no
 * GUIStyle, errorMessage is set and the "Error" trigger fires. Otherwise the value is written and
 * the parameterless trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("margin", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return margin (RectOffset) property of GUIStyle")]
    public class GUIStylemarginGet : LogicBlock
    {
		public Variable GUIStyleIn;

		public Variable marginOut;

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
        	// Only the property is read here; this block creates no new RectOffset.
        	marginOut.Value = GUIStyleInValue.margin;
        	ActivateTrigger();
        }
    }
}
