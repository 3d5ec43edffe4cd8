/*
 * Calls SendMessage with a method name and one value on a GUIElement, leaving options at Unity's
 * default, which requires a receiver. A missing target fires Error. Otherwise the inputs are
 * echoed to the outputs, the target goes to result and the parameterless trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;

  using Obvobex.Elrivik.Runtime;
  using UnityEngine;
  
  [VisualLogicBlock("SendMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
  [VisualLogicBlockDescription("GUIElement.SendMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
  [Obsolete]
  public class GUIElementSendMessageDo1 : LogicBlock
  {
    public Variable GUIElementIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
    public Variable methodNameOut;

    [Parameter(VariableType.Input, typeof(object), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof(object), Name = "value")]
    public Variable valueOut;

    public Variable result;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      GUIElement g = GUIElementIn.Value as GUIElement;
      if (g == null)
      {
        // errorMessage is written only here, so a successful run leaves it as it was.
        errorMessage.Value = "GUIElement Instance is NULL";
        ActivateTrigger("Error");
        return;
      }


      // Only components on the element's own game object receive the call, with valueIn passed as
      // the method's single argument.
      g.SendMessage((string)methodNameIn.Value, valueIn.Value);


      methodNameOut.Value = methodNameIn.Value;
      valueOut.Value = valueIn.Value;

      result.Value = g;


      ActivateTrigger();
    }
  }
}
