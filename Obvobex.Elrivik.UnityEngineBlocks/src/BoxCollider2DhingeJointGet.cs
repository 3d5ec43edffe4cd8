using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("hingeJoint", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
  [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of BoxCollider2D")]
    public class BoxCollider2DhingeJointGet : LogicBlock
    {
      public Variable BoxCollider2DIn;
      //Find all Variables 
      [Parameter(VariableType.Out, typeof(global::UnityEngine.HingeJoint), Name = "hingeJoint")]
      public Variable hingejointOut;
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
        // A wrong input type also becomes null here and is reported as NULL rather than as a type
        // mismatch.
        global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;

        var isNotNull = inValue != null;
        // On error only errorMessage is written; hingejointOut keeps whatever value it held from
        // an earlier run.
        if (!isNotNull)
        {
            errorMessage.Value = "BoxCollider2D is NULL";
          ActivateTrigger("Error");
          return;
        }

        if (isNotNull)
        {
          // This may be null when the object has no such component, and that still leaves by Exit,
          // not Error.
          hingejointOut.Value = inValue.hingeJoint;
          ActivateTrigger();
        }
      }
    }
}
