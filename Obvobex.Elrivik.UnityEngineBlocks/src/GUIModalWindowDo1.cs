/*
 * Opens a modal GUI window captioned by a Texture instead of text, returning its Rect in result
 * and copying id, client Rect, callback and image to their outputs before calling ActivateTrigger
 * and ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("ModalWindow", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.ModalWindow()\r\n\r\nInput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - image (Texture)\r\n - result (Rect)\r\n")]
  public class GUIModalWindowDo1 : LogicBlock
  {
    public Variable idIn;

    public Variable idOut;

    public Variable clientRectIn;

    public Variable clientRectOut;

    public Variable funcIn;

    public Variable funcOut;

    public Variable imageIn;

    public Variable imageOut;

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
      // Only id and clientRect are unboxed; image and func are reference casts, so null passes but
      // a value of another type throws InvalidCastException.
      result.Value = UnityEngine.GUI.ModalWindow(
				(Int32)idIn.Value, 
				(Rect)clientRectIn.Value, 
				(UnityEngine.GUI.WindowFunction)funcIn.Value, 
				(Texture)imageIn.Value);
      // Outputs are set only after ModalWindow returns.
      idOut.Value = idIn.Value;
      clientRectOut.Value = clientRectIn.Value;
      funcOut.Value = funcIn.Value;
      imageOut.Value = imageIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
