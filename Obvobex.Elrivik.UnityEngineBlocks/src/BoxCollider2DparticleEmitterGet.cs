/*
 * Getter block that reads the particleEmitter property of a BoxCollider2D into particleemitterOut.
 * It fires the unnamed default trigger on success, and Error with a message when the collider
 * input is null.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("particleEmitter", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
  [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of BoxCollider2D")]
    public class BoxCollider2DparticleEmitterGet : LogicBlock
    {
      public Variable BoxCollider2DIn;
      //Find all Variables 
      [Parameter(VariableType.Out, typeof(global::UnityEngine.ParticleEmitter), Name = "particleEmitter")]
      public Variable particleemitterOut;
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
        // The "as" cast turns both a missing input and a wrong type into null.
        global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;

        var isNotNull = inValue != null;
        if (!isNotNull)
        {
            errorMessage.Value = "BoxCollider2D is NULL";
          ActivateTrigger("Error");
          // Returning leaves particleemitterOut with whatever value it held before.
          return;
        }

        // This check can only be true, as the false case returned above.
        if (isNotNull)
        {
          // The value is written as returned, with no null check, and the success trigger fires
          // either way.
          particleemitterOut.Value = inValue.particleEmitter;
          ActivateTrigger();
        }
      }
    }
}
