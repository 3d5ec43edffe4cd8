/*
 * Inserts a GUILayout flexible space, which takes up the leftover room in the current layout
 * group, then fires the exit and custom triggers; the block has no data inputs or outputs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("FlexibleSpace", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription("GUILayout.FlexibleSpace()\r\n" +
	                             "\r\n")]
	public class GUILayoutFlexibleSpaceDo : LogicBlock
	{
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		    GUILayout.FlexibleSpace();
            ActivateTrigger();
		    ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
