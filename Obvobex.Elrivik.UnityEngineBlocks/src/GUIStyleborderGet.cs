/*
 * When In runs, copies the border RectOffset of the GUIStyle in GUIStyleIn into borderOut and
 * activates the parameterless output trigger. Initialization registers two output triggers, Exit
 * and Error, and In activates Error by name.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("border", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return border (RectOffset) property of GUIStyle")]
    public class GUIStyleborderGet : LogicBlock
    {
		public Variable GUIStyleIn;

		public Variable borderOut;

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
        		// The message is stored before Error is activated, so it is already in place for
        		// whatever handles that trigger. The return then keeps the null style from being
        		// read.
        		errorMessage.Value = "GUIStyle is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	borderOut.Value = GUIStyleInValue.border;
        	ActivateTrigger();
        }
    }
}
