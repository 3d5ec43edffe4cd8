/*
 * Exposes Unity's GUI.BeginGroup as a visual logic block: on entry it opens a group at the input
 * Rect, copies that Rect to its output, fires its triggers while the group is open, then closes
 * it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)

Output parameters:
 - position (Rect)
")]
    public class GUIBeginGroupDo : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(Rect), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Rect), Name = "position")]
		public Variable positionOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();
			GUI.BeginGroup((Rect)positionIn.Value);
			positionOut.Value = positionIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			// Stays after the triggers so GUI calls made while they run land inside the group.
			GUI.EndGroup();
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
