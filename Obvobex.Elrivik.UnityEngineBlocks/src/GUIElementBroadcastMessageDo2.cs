/*
 * Calls BroadcastMessage with only a method name on the GUIElement read from GUIElementIn,
 * reaching the MonoBehaviours of its game object and its children. A null target is reported
 * through errorMessage and the Error trigger. On success the block echoes the name, stores the
 * target in result and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;

  using Obvobex.Elrivik.Runtime;
  using UnityEngine;
  
  [VisualLogicBlock("BroadcastMessage", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
  [VisualLogicBlockDescription("GUIElement.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
  [Obsolete]
  public class GUIElementBroadcastMessageDo2 : LogicBlock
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
        // Returning here leaves methodNameOut and result holding whatever they had before.
        return;
      }


      g.BroadcastMessage((string)methodNameIn.Value);


      // This is written after the call, so an exception from the cast leaves it unchanged.
      methodNameOut.Value = methodNameIn.Value;

      result.Value = g;


      ActivateTrigger();
    }
  }
}
