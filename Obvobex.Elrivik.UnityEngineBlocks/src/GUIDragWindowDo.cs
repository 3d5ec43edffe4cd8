/*
 * Calls GUI.DragWindow with the Rect read from positionIn, echoes that Rect to positionOut, then
 * calls ActivateTrigger and ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("DragWindow", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.DragWindow()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n")]
  public class GUIDragWindowDo : LogicBlock
  {
  	[Parameter(VariableType.Input,
				typeof(Rect),
        Name = "position")]
    public Variable positionIn;
	
  	[Parameter(VariableType.Output,
				typeof(Rect),
        Name = "position")]
    public Variable positionOut;

    public override Boolean GetUseCustomTriggers()
    {
      return true;
    }

    public override void OnInitializeDefaultData()
    {
			// Register output triggers here...
			RegisterOutputTrigger("Exit");
    }

		[EntryTrigger]
    public void In()
    {
      // Rect is a value type, so positionIn must hold a boxed Rect; a null value makes this cast
      // throw and nothing after it runs.
      UnityEngine.GUI.DragWindow((Rect)positionIn.Value);
      positionOut.Value = positionIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
