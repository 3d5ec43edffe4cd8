/*
 * Calls SendMessageUpwards with only a method name on the GUIElement from GUIElementIn, so the
 * method runs without arguments on its game object and on each ancestor. A null target goes to
 * Error. Otherwise the name is echoed, the target is stored in result and the parameterless
 * trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;

  using Obvobex.Elrivik.Runtime;
  using UnityEngine;
  
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Do")]
  [VisualLogicBlockDescription("GUIElement.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
  [Obsolete]
  public class GUIElementSendMessageUpwardsDo2 : LogicBlock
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
        // The early return skips the call and leaves methodNameOut and result untouched.
        return;
      }


      g.SendMessageUpwards((string)methodNameIn.Value);


      methodNameOut.Value = methodNameIn.Value;

      result.Value = g;


      ActivateTrigger();
    }
  }
}
