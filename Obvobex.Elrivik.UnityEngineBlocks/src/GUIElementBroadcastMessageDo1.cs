/*
 * Broadcasts a named method with one argument from a GUIElement. There is no options input, so
 * Unity's default of requiring a receiver applies. A missing or non-GUIElement target sets
 * errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;

  using Obvobex.Elrivik.Runtime;
  using UnityEngine;
  
  [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
  [VisualLogicBlockDescription("GUIElement.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
  [Obsolete]
  public class GUIElementBroadcastMessageDo1 : LogicBlock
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

    public Variable result;
    public override void OnInitializeDefaultData()
    {
      // Registers the two outputs; In fires Error by name and otherwise calls the parameterless
      // ActivateTrigger.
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


      // The string cast accepts null but throws InvalidCastException for any other non-string
      // value, which leaves the outputs below unwritten.
      g.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);


      methodNameOut.Value = methodNameIn.Value;
      parameterOut.Value = parameterIn.Value;

      // result holds the target itself and is set only on the success path.
      result.Value = g;


      ActivateTrigger();
    }
  }
}
