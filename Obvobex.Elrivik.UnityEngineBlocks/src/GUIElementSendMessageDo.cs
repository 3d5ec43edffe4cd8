/*
 * Wraps GUIElement.SendMessage with a method name, a value and send options as a visual logic
 * block. In resolves the target and routes a null one to Error. Otherwise it calls the method,
 * copies each input to its matching output, stores the target in result and fires the
 * parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;

  using Obvobex.Elrivik.Runtime;
  using UnityEngine;
  
  [VisualLogicBlock("SendMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
  [VisualLogicBlockDescription("GUIElement.SendMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
  [Obsolete]
  public class GUIElementSendMessageDo : LogicBlock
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

    [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;

    public Variable result;
    public override void OnInitializeDefaultData()
    {
      // Error is the trigger name that In activates when the target is missing.
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      GUIElement g = GUIElementIn.Value as GUIElement;
      if (g == null)
      {
        errorMessage.Value = "GUIElement Instance is NULL";
        ActivateTrigger("Error");
        return;
      }


      // Unlike the broadcast blocks, only MonoBehaviours on the element's own game object are
      // called; with DontRequireReceiver, Unity stays silent when none of them has the method.
      g.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);


      methodNameOut.Value = methodNameIn.Value;
      valueOut.Value = valueIn.Value;
      optionsOut.Value = optionsIn.Value;

      // result is set only once the call has returned.
      result.Value = g;


      ActivateTrigger();
    }
  }
}
