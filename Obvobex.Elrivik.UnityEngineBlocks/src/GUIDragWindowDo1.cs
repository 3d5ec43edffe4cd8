/*
 * Calls the parameterless GUI.DragWindow overload, then calls ActivateTrigger followed by
 * ActivateCustomTriggers; it reads and writes no variables.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("DragWindow", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.DragWindow()\r\n\r\n")]
  public class GUIDragWindowDo1 : LogicBlock
  {
    /// <summary>
    /// Custom triggers are enabled so In can fire them after the unnamed trigger.
    /// </summary>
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
      UnityEngine.GUI.DragWindow();
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
