/*
 * Opens a modal GUI window from an id, client Rect, window callback and caption string, stores the
 * Rect that GUI.ModalWindow returns in result, and mirrors all four inputs to their outputs. The
 * GUI call runs first, then the copies, then ActivateTrigger and ActivateCustomTriggers, so a
 * throw from the call leaves every output unchanged and fires nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("ModalWindow", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.ModalWindow()\r\n\r\nInput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - text (String)\r\n\r\nOutput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - text (String)\r\n - result (Rect)\r\n")]
  public class GUIModalWindowDo : LogicBlock
  {
    public Variable idIn;

    public Variable idOut;

    public Variable clientRectIn;

    public Variable clientRectOut;

    public Variable funcIn;

    public Variable funcOut;

  	[Parameter(VariableType.Input,
				typeof(String),
        Name = "text")]
    public Variable textIn;
	
  	[Parameter(VariableType.Output,
				typeof(String),
        Name = "text")]
    public Variable textOut;

  	[Parameter(VariableType.Output,
				typeof(Rect),
        Name = "result")]
    public Variable result;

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
      // The callback is a delegate reference, so a null funcIn passes its cast; only id and
      // clientRect, being value types, throw on null.
      result.Value = UnityEngine.GUI.ModalWindow(
				(Int32)idIn.Value, 
				(Rect)clientRectIn.Value, 
				(UnityEngine.GUI.WindowFunction)funcIn.Value, 
				(String)textIn.Value);
      idOut.Value = idIn.Value;
      clientRectOut.Value = clientRectIn.Value;
      funcOut.Value = funcIn.Value;
      textOut.Value = textIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
