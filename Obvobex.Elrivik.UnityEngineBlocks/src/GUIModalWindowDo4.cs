/*
 * Opens a modal GUI window captioned by a Texture and drawn with a given GUIStyle, puts the
 * returned Rect in result and mirrors id, client Rect, callback, image and style to their outputs.
 * The GUI call comes first, so if it throws no output is updated and neither ActivateTrigger nor
 * ActivateCustomTriggers runs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("ModalWindow", 
    "UnityEngine/GUI",
		ParentName = "GUI Do")]
  [VisualLogicBlockDescription("GUI.ModalWindow()\r\n\r\nInput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - id (Int32)\r\n - clientRect (Rect)\r\n - func (WindowFunction)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - result (Rect)\r\n")]
  public class GUIModalWindowDo4 : LogicBlock
  {
    public Variable idIn;

    public Variable idOut;

    public Variable clientRectIn;

    public Variable clientRectOut;

    public Variable funcIn;

    public Variable funcOut;

    public Variable imageIn;

    public Variable imageOut;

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
      // Only id and clientRect are unboxed here; a boxed long id, for example, throws
      // InvalidCastException even though its value would fit an int.
      result.Value = UnityEngine.GUI.ModalWindow(
				(Int32)idIn.Value, 
				(Rect)clientRectIn.Value, 
				(UnityEngine.GUI.WindowFunction)funcIn.Value, 
				(Texture)imageIn.Value, 
				(GUIStyle)styleIn.Value);
      idOut.Value = idIn.Value;
      clientRectOut.Value = clientRectIn.Value;
      funcOut.Value = funcIn.Value;
      imageOut.Value = imageIn.Value;
      styleOut.Value = styleIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
  }
}
