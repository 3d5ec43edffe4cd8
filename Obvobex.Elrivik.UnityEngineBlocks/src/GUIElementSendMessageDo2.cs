/*
 * Sends a parameterless method call by name to the MonoBehaviours on a GUIElement's game object.
 * The block fires Error with a message when GUIElementIn holds no GUIElement. Otherwise it echoes
 * the name, stores the target in result and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;

  using Obvobex.Elrivik.Runtime;
  using UnityEngine;
  
  [VisualLogicBlock("SendMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
  [VisualLogicBlockDescription("GUIElement.SendMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
  [Obsolete]
  public class GUIElementSendMessageDo2 : LogicBlock
  {
    public Variable GUIElementIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
    public Variable methodNameOut;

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


      // With no options, Unity requires a receiver and logs an error if no component has the
      // method, but the block still continues to the outputs.
      g.SendMessage((string)methodNameIn.Value);


      methodNameOut.Value = methodNameIn.Value;

      result.Value = g;


      ActivateTrigger();
    }
  }
}
