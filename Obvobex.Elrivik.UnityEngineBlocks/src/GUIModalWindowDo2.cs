/*
 * Opens a modal GUI window whose caption is a GUIContent, stores the returned Rect in result and
 * passes id, client Rect, callback and content through to outputs, then calls ActivateTrigger and
 * ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("ModalWindow", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.ModalWindow()\r\n\r\nInput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - content (GUIContent)\r\n\r\nOutput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - content (GUIContent)\r\n - result (Rect)\r\n")]
  public class GUIModalWindowDo2 : LogicBlock
  {
    public Variable idIn;

    public Variable idOut;

    public Variable clientRectIn;

    public Variable clientRectOut;

    public Variable funcIn;

    public Variable funcOut;

    public Variable contentIn;

    public Variable contentOut;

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
      // The four casts run left to right before the call, so a bad id fails first even when later
      // inputs are also wrong.
      result.Value = UnityEngine.GUI.ModalWindow(
				(Int32)idIn.Value, 
				(Rect)clientRectIn.Value, 
				(UnityEngine.GUI.WindowFunction)funcIn.Value, 
				(GUIContent)contentIn.Value);
      idOut.Value = idIn.Value;
      clientRectOut.Value = clientRectIn.Value;
      funcOut.Value = funcIn.Value;
      contentOut.Value = contentIn.Value;
      // The unnamed trigger fires before the custom ones, after every output has been written.
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
