/*
 * Opens a modal GUI window with a text caption and an explicit GUIStyle, writes the Rect that
 * GUI.ModalWindow returns to result, and copies all five inputs to the matching outputs. Outputs
 * are written only after the call returns, and ActivateTrigger runs before ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("ModalWindow", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.ModalWindow()\r\n\r\nInput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - text (String)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - text (String)\r\n - style (GUIStyle)\r\n - result (Rect)\r\n")]
  public class GUIModalWindowDo3 : LogicBlock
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

    public Variable styleIn;

    public Variable styleOut;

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
      // id and clientRect must hold boxed Int32 and Rect values; text, style and func are
      // reference casts, so a null in them reaches ModalWindow rather than failing here.
      result.Value = UnityEngine.GUI.ModalWindow(
				(Int32)idIn.Value, 
				(Rect)clientRectIn.Value, 
				(UnityEngine.GUI.WindowFunction)funcIn.Value, 
				(String)textIn.Value, 
				(GUIStyle)styleIn.Value);
      idOut.Value = idIn.Value;
      clientRectOut.Value = clientRectIn.Value;
      funcOut.Value = funcIn.Value;
      textOut.Value = textIn.Value;
      styleOut.Value = styleIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
