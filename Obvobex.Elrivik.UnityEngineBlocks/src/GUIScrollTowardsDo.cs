/*
 * Calls GUI.ScrollTowards with a Rect and a maximum step, stores the boolean it returns in result,
 * mirrors both inputs to outputs and branches on the result. Unlike the other Do blocks here, it
 * neither enables nor fires custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("ScrollTowards", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.ScrollTowards()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - maxDelta (Single)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - maxDelta (Single)\r\n - result (Boolean)\r\n")]
  public class GUIScrollTowardsDo : LogicBlock
  {
  	[Parameter(VariableType.Input,
				typeof(Rect),
        Name = "position")]
    public Variable positionIn;
	
  	[Parameter(VariableType.Output,
				typeof(Rect),
        Name = "position")]
    public Variable positionOut;

    public Variable maxDeltaIn;

    public Variable maxDeltaOut;

  	[Parameter(VariableType.Output,
				typeof(bool),
        Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
			// Register output triggers here...
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
    }

		[EntryTrigger]
    public void In()
    {
      // maxDelta must be a boxed Single; a boxed double such as 1.0 makes this unboxing throw, so
      // no output or trigger follows.
      result.Value = UnityEngine.GUI.ScrollTowards(
				(Rect)positionIn.Value, 
				(Single)maxDeltaIn.Value);
      positionOut.Value = positionIn.Value;
      maxDeltaOut.Value = maxDeltaIn.Value;
			// A true result takes the unnamed ActivateTrigger call, false the FALSE trigger.
			if((bool)result.Value)
      	ActivateTrigger();
			else
      	ActivateTrigger("FALSE");
    }
  }
}
