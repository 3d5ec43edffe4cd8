/*
 * Opens a modal GUI window from an id, client Rect, callback, GUIContent caption and GUIStyle,
 * storing the Rect returned by GUI.ModalWindow in result and echoing each of the five inputs to
 * its output. ActivateTrigger and then ActivateCustomTriggers run only after every output is
 * written.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("ModalWindow", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.ModalWindow()\r\n\r\nInput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - result (Rect)\r\n")]
  public class GUIModalWindowDo5 : LogicBlock
  {
    public Variable idIn;

    public Variable idOut;

    public Variable clientRectIn;

    public Variable clientRectOut;

    public Variable funcIn;

    public Variable funcOut;

    public Variable contentIn;

    public Variable contentOut;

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
      // contentIn and styleIn must hold GUIContent and GUIStyle objects or null; any other type
      // makes its cast throw before the window call.
      result.Value = UnityEngine.GUI.ModalWindow(
				(Int32)idIn.Value, 
				(Rect)clientRectIn.Value, 
				(UnityEngine.GUI.WindowFunction)funcIn.Value, 
				(GUIContent)contentIn.Value, 
				(GUIStyle)styleIn.Value);
      idOut.Value = idIn.Value;
      clientRectOut.Value = clientRectIn.Value;
      funcOut.Value = funcIn.Value;
      contentOut.Value = contentIn.Value;
      styleOut.Value = styleIn.Value;
      // Custom triggers run after the unnamed trigger.
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
