/*
 * Wraps GUIElement.BroadcastMessage with a method name, an argument and send options as one visual
 * logic block. In checks the target, then either fires Error or makes the call, echoes its inputs
 * to the outputs and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;

  using Obvobex.Elrivik.Runtime;
  using UnityEngine;
  
  [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
  [VisualLogicBlockDescription("GUIElement.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
  [Obsolete]
  public class GUIElementBroadcastMessageDo : LogicBlock
  {
    public Variable GUIElementIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
    public Variable methodNameOut;

    [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
    public Variable parameterIn;
    [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
    public Variable parameterOut;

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
      // The as cast turns a value of another type into null, so a wrong type takes the same Error
      // path as a missing one; Unity's == also counts a destroyed object as null.
      GUIElement g = GUIElementIn.Value as GUIElement;
      if (g == null)
      {
        errorMessage.Value = "GUIElement Instance is NULL";
        ActivateTrigger("Error");
        return;
      }


      // Every MonoBehaviour on the game object and on its children receives the call; unboxing a
      // null options value throws here, before any output is written.
      g.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);


      methodNameOut.Value = methodNameIn.Value;
      parameterOut.Value = parameterIn.Value;
      optionsOut.Value = optionsIn.Value;

      result.Value = g;


      ActivateTrigger();
    }
  }
}
