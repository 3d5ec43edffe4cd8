/*
 * Calls the parameterless GUI.UnfocusWindow, then calls ActivateTrigger followed by
 * ActivateCustomTriggers; no variables are read or written.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("UnfocusWindow", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.UnfocusWindow()\r\n\r\n")]
  public class GUIUnfocusWindowDo : LogicBlock
  {
    /// <summary>
    /// Returning true enables the custom triggers that In fires last.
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
      UnityEngine.GUI.UnfocusWindow();
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
