/*
 * Calls SendMessageUpwards with a method name and send options but no argument, on the GUIElement
 * held by GUIElementIn. A null target sets errorMessage and fires Error. Otherwise the name and
 * options are echoed to their outputs, the target goes to result and the parameterless trigger
 * fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;

  using Obvobex.Elrivik.Runtime;
  using UnityEngine;
  
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
  [VisualLogicBlockDescription("GUIElement.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
  [Obsolete]
  public class GUIElementSendMessageUpwardsDo3 : LogicBlock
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
      GUIElement g = GUIElementIn.Value as GUIElement;
      if (g == null)
      {
        errorMessage.Value = "GUIElement Instance is NULL";
        ActivateTrigger("Error");
        return;
      }


      // The receivers are the element's game object and its ancestors. DontRequireReceiver
      // suppresses Unity's error when none of them has the method, and a null options value throws
      // on unboxing.
      g.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);


      methodNameOut.Value = methodNameIn.Value;
      // These are copied only after the call returns, so the outputs always reflect a completed
      // send.
      optionsOut.Value = optionsIn.Value;

      result.Value = g;


      ActivateTrigger();
    }
  }
}
