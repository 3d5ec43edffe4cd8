/*
 * Tries to build a UnityEngine.Cursor instance into result, turning any exception into an error
 * message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("Instance", 
    "UnityEngine/Cursor",
		ParentName = "Cursor Create")]
  [VisualLogicBlockDescription("Cursor Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Cursor)\r\n - errorMessage (String)\r\n")]
  public class CursorConstructor : LogicBlock
  {
    // We don't have a type for UnityEngine.Cursor
    public Variable result;

  	[Parameter(VariableType.Output,
				typeof(string),
        Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
			// Register output triggers here...
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
    }

		[EntryTrigger]
    public void In()
    {
      // The bare catch takes every exception type, and since ActivateTrigger sits inside the try,
      // an exception it raises after result is set also lands in the Error branch.
      try 
			{
        result.Value = new UnityEngine.Cursor();
				ActivateTrigger();
			}
			catch
			{
        errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
    }
  }
}
