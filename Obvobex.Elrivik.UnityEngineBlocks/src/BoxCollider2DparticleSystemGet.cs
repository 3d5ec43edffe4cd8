/*
 * Getter block that reads the particleSystem property of a BoxCollider2D into particlesystemOut
 * and fires the unnamed default trigger. When the collider input is null, it writes an error
 * message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
  [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of BoxCollider2D")]
    public class BoxCollider2DparticleSystemGet : LogicBlock
    {
      public Variable BoxCollider2DIn;
      //Find all Variables 
      [Parameter(VariableType.Out, typeof(global::UnityEngine.ParticleSystem), Name = "particleSystem")]
      public Variable particlesystemOut;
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
        // Both a missing input and a wrong type end up as null here.
        global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;

        var isNotNull = inValue != null;
        if (!isNotNull)
        {
            errorMessage.Value = "BoxCollider2D is NULL";
          ActivateTrigger("Error");
          // particlesystemOut is not touched on the error path and keeps any earlier value.
          return;
        }

        // This is always true here, because the null case has already returned.
        if (isNotNull)
        {
          // Whatever the property returns is stored unchecked before success fires.
          particlesystemOut.Value = inValue.particleSystem;
          ActivateTrigger();
        }
      }
    }
}
