/*
 * Calls SendMessage with a method name and send options but no argument, on the GUIElement read
 * from GUIElementIn. On success the name and options are echoed to their outputs, the target is
 * stored in result and the parameterless trigger fires. A missing target fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;

  using Obvobex.Elrivik.Runtime;
  using UnityEngine;
  
  [VisualLogicBlock("SendMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
  [VisualLogicBlockDescription("GUIElement.SendMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
  [Obsolete]
  public class GUIElementSendMessageDo3 : LogicBlock
  {
    public Variable GUIElementIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
    public Variable methodNameOut;

    [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;

    public Variable result;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // Wrong types and destroyed objects both compare as null here and go to Error.
      GUIElement g = GUIElementIn.Value as GUIElement;
      if (g == null)
      {
        errorMessage.Value = "GUIElement Instance is NULL";
        ActivateTrigger("Error");
        return;
      }


      // The options input must hold a SendMessageOptions value, because unboxing null throws and
      // then neither the outputs nor result are written.
      g.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);


      methodNameOut.Value = methodNameIn.Value;
      optionsOut.Value = optionsIn.Value;

      result.Value = g;


      ActivateTrigger();
    }
  }
}
