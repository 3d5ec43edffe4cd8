/*
 * Brings the window whose id arrives in windowIDIn in front of the other GUI windows, copies the
 * id to windowIDOut, then calls ActivateTrigger followed by ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("BringWindowToFront", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.BringWindowToFront()\r\n\r\nInput parameters:\r\n - windowID (Int32)\r\n\r\nOutput parameters:\r\n - windowID (Int32)\r\n")]
  public class GUIBringWindowToFrontDo : LogicBlock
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
      UnityEngine.GUI.BringWindowToFront((Int32)windowIDIn.Value);
      // The output is written only after the GUI call returns without throwing.
      windowIDOut.Value = windowIDIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
