using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of BoxCollider2D")]
    [VisualLogicBlock("hideFlags", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Set")]
    [Obsolete]
    public class BoxCollider2DhideFlagsSet : LogicBlock
    {
      public Variable BoxCollider2DIn;
      [Parameter(VariableType.In, typeof(global::UnityEngine.HideFlags), Name = "hideFlags")]
      //Find all Variables with VariableType.In
      public Variable hideFlagsIn;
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
        // A wrong type and a missing input both become null here, so nothing is written.
        global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;
        
        var isNotNull = inValue != null;
        if (!isNotNull)
        {
            errorMessage.Value = "BoxCollider2D is NULL";
          // On error the flags are left as they were and BoxCollider2DOut is not set.
          ActivateTrigger("Error");
          return;
        }

        if (isNotNull)
        {
            // Unboxing throws unless hideFlagsIn holds a HideFlags value; a null there throws too.
            inValue.hideFlags = (global::UnityEngine.HideFlags)hideFlagsIn.Value;
          // The same instance is passed on so that further set blocks can be chained.
          BoxCollider2DOut.Value = inValue;
          ActivateTrigger();
        }
      }
    }
}
