using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Set")]
    [VisualLogicBlockDescription("Sets name (String) property of BoxCollider2D")]
    public class BoxCollider2DnameSet : LogicBlock
    {
      public Variable BoxCollider2DIn;
      [Parameter(VariableType.In, typeof(string), Name = "name")]
      //Find all Variables with VariableType.In
      public Variable nameIn;
      //Find all Variables with VariableType.Out
      public Variable BoxCollider2DOut;
      [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
      public Variable errorMessage;

      public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      //Creating Entry event 
      [EntryTrigger]
      public void In()
      {
        //Perform Read body / write operation
        // A wrong type and a missing input both end up as null here and skip the write.
        global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;
        
        var isNotNull = inValue != null;
        if (!isNotNull)
        {
            errorMessage.Value = "BoxCollider2D is NULL";
          // No write happens on this path, and BoxCollider2DOut stays unset.
          ActivateTrigger("Error");
          return;
        }

        if (isNotNull)
        {
            // The direct cast throws if nameIn holds something other than a string; a null value
            // passes the cast.
            inValue.name = (System.String)nameIn.Value;
          // The same instance is passed through so that several set blocks can act on one
          // collider.
          BoxCollider2DOut.Value = inValue;
          ActivateTrigger();
        }
      }
    }
}
