/*
 * Calls SendMessageUpwards with a method name and one value on a GUIElement, reaching its game
 * object and every ancestor, with Unity's default of requiring a receiver. A missing target fires
 * Error after setting errorMessage. Otherwise the inputs are echoed, the target is stored in
 * result and the parameterless trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;

  using Obvobex.Elrivik.Runtime;
  using UnityEngine;
  
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
  [VisualLogicBlockDescription("GUIElement.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
  [Obsolete]
  public class GUIElementSendMessageUpwardsDo1 : LogicBlock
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
      // Registers both outputs the block can fire; In names Error explicitly on the null path.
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


      // A non-string method name throws InvalidCastException here, before any output changes.
      g.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);


      methodNameOut.Value = methodNameIn.Value;
      valueOut.Value = valueIn.Value;

      result.Value = g;


      ActivateTrigger();
    }
  }
}
