/*
 * Wraps Unity's GUI.ScrollTo: on entry it asks the enclosing scroll views to bring the input Rect
 * into view, passes that Rect through to its output and fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ScrollTo", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription(@"GUI.ScrollTo()

Input parameters:
 - position (Rect)

Output parameters:
 - position (Rect)
")]
    public class GUIScrollToDo : LogicBlock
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
		// Unlike BeginGroup, this call opens nothing, so no closing call or StackOff/StackOn pair
		// is needed.
		GUI.ScrollTo((Rect)positionIn.Value);
		positionOut.Value = positionIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
    }
}
