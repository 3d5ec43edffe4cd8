using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tag", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Set")]
    [Obsolete]
    [VisualLogicBlockDescription("Sets tag (String) property of BoxCollider2D")]
    public class BoxCollider2DtagSet : LogicBlock
    {
      public Variable BoxCollider2DIn;
      [Parameter(VariableType.In, typeof(string), Name = "tag")]
      //Find all Variables with VariableType.In
      public Variable tagIn;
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
        // A wrong type or a missing input both become null here, so the set is skipped.
        global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;
        
        var isNotNull = inValue != null;
        if (!isNotNull)
        {
            errorMessage.Value = "BoxCollider2D is NULL";
          // Nothing is written to the collider on this path, and BoxCollider2DOut is not set
          // either.
          ActivateTrigger("Error");
          return;
        }

        if (isNotNull)
        {
            // The direct cast throws if tagIn holds a value that is not a string; a null string
            // passes the cast.
            inValue.tag = (System.String)tagIn.Value;
          // The same instance is passed on so that later set blocks can be chained after this one.
          BoxCollider2DOut.Value = inValue;
          ActivateTrigger();
        }
      }
    }
}
