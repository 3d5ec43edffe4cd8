/*
 * Getter block that copies the hideFlags value of a BoxCollider2D into hideflagsOut and fires the
 * unnamed default trigger. When no collider is supplied, it sets an error message and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of BoxCollider2D")]
    [VisualLogicBlock("hideFlags", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
    public class BoxCollider2DhideFlagsGet : LogicBlock
    {
      public Variable BoxCollider2DIn;
      //Find all Variables 
      [Parameter(VariableType.Out, typeof(global::UnityEngine.HideFlags), Name = "hideFlags")]
      public Variable hideflagsOut;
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
        // Both a missing input and a wrong type become null here.
        global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;

        var isNotNull = inValue != null;
        if (!isNotNull)
        {
            errorMessage.Value = "BoxCollider2D is NULL";
          ActivateTrigger("Error");
          // On this path hideflagsOut is not written and keeps its earlier value.
          return;
        }

        if (isNotNull)
        {
          // hideFlags belongs to the collider component itself, not to its GameObject, so flags
          // set on the GameObject are not reflected here.
          hideflagsOut.Value = inValue.hideFlags;
          ActivateTrigger();
        }
      }
    }
}
