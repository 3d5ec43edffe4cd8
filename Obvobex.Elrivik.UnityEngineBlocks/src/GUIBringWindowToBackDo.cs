/*
 * Sends the window whose id arrives in windowIDIn behind the other GUI windows, passes that id to
 * windowIDOut, then calls ActivateTrigger and ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("BringWindowToBack", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.BringWindowToBack()\r\n\r\nInput parameters:\r\n - windowID (Int32)\r\n\r\nOutput parameters:\r\n - windowID (Int32)\r\n")]
  public class GUIBringWindowToBackDo : LogicBlock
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
      // The id must be a boxed Int32; a null or, say, a boxed long makes this unboxing throw
      // before the output or triggers are touched.
      UnityEngine.GUI.BringWindowToBack((Int32)windowIDIn.Value);
      windowIDOut.Value = windowIDIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
