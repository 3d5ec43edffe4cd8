/*
 * Opens a GUILayout horizontal row using the options in optionsIn. It fires the exit and custom
 * triggers while the row is open, then closes the row, so GUILayout calls made during those
 * trigger calls are placed side by side.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BeginHorizontal", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription("GUILayout.BeginHorizontal()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n"+
	                             " - options (GUILayoutOption[])\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - options (GUILayoutOption[])\r\n")]
	public class GUILayoutBeginHorizontalDo : LogicBlock
	{
		public Variable optionsIn;
		public Variable optionsOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		    StackOff();
			// GUILayout needs this BeginHorizontal to be matched by the EndHorizontal below in the
			// same GUI pass; optionsOut is set before the triggers fire.
			GUILayout.BeginHorizontal((GUILayoutOption[])optionsIn.Value);
			optionsOut.Value=optionsIn.Value;
		    ActivateTrigger();
		    ActivateCustomTriggers();
            GUILayout.EndHorizontal();
		    StackOn();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
