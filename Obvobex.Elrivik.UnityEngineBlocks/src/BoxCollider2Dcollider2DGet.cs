using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider2D", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
  [VisualLogicBlockDescription("Return collider2D (Collider2D) property of BoxCollider2D")]
    public class BoxCollider2Dcollider2DGet : LogicBlock
    {
      public Variable BoxCollider2DIn;
      //Find all Variables 
      [Parameter(VariableType.Out, typeof(global::UnityEngine.Collider2D), Name = "collider2D")]
      public Variable collider2dOut;
      [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
      public Variable errorMessage;

      public override void OnInitializeDefaultData()
        {
            // Both triggers must be registered here before ActivateTrigger can fire them by name.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		//Creating Entry event 
      [EntryTrigger]
      public void In()
      {
        //Perform Read body / write operation
        // The "as" cast gives null both when nothing is wired in and when the input holds some
        // other type, so both cases take the Error path below.
        global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;

        var isNotNull = inValue != null;
        // Error leaves collider2dOut untouched, so downstream blocks may still see a value from an
        // earlier run.
        if (!isNotNull)
        {
            errorMessage.Value = "BoxCollider2D is NULL";
          ActivateTrigger("Error");
          return;
        }

        // Always true at this point, since the false case has already returned.
        if (isNotNull)
        {
          collider2dOut.Value = inValue.collider2D;
          ActivateTrigger();
        }
      }
    }
}
