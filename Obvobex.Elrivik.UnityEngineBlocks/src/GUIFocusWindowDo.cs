/*
 * Gives GUI focus to the window whose id arrives in windowIDIn, copies the id to windowIDOut, then
 * calls ActivateTrigger and ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("FocusWindow", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.FocusWindow()\r\n\r\nInput parameters:\r\n - windowID (Int32)\r\n\r\nOutput parameters:\r\n - windowID (Int32)\r\n")]
  public class GUIFocusWindowDo : LogicBlock
  {
    public Variable windowIDIn;

    public Variable windowIDOut;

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
      // A null or non-Int32 id throws on unboxing here, so the output keeps its old value and no
      // trigger fires.
      UnityEngine.GUI.FocusWindow((Int32)windowIDIn.Value);
      windowIDOut.Value = windowIDIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
