/*
 * Reads the camera member of the incoming CircleCollider2D into cameraOut. In is the only entry
 * point. It casts CircleCollider2DIn and sends a null or non-collider input to errorMessage and
 * Error; otherwise it writes the value before firing the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of CircleCollider2D")]
  [Obsolete()]
  [VisualLogicBlock("camera", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  public class CircleCollider2DcameraGet : LogicBlock {
    public Variable CircleCollider2DIn;
    public Variable cameraOut;
    [Parameter(VariableType.Const, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
      // Local variables:
      UnityEngine.CircleCollider2D circleCollider2D;
      bool isNotNull;

      // Node 1 - isNotNull: 
      circleCollider2D = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
      // The as-cast turns a value in CircleCollider2DIn that is not a CircleCollider2D into null,
      // so it is reported with the same message as a missing one.
      isNotNull = circleCollider2D != null;
      // End Node 1
      if (!isNotNull)
      {
        // Node 6 - IsNotNullFalse: 
        errorMessage.Value = "CircleCollider2D is NULL";
        ActivateTrigger("Error");
        // End Node 6
        return;
      }
      if (isNotNull == true)
      {
        // Node 4 - cameraOut: 
        cameraOut.Value = ((UnityEngine.Component)circleCollider2D).camera;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
