/*
 * Getter block that reads the gameObject property of a BoxCollider2D and writes it to
 * gameobjectOut. It fires the unnamed default trigger on success, or Error with a message when the
 * collider input is null.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("gameObject", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of BoxCollider2D")]
    public class BoxCollider2DgameObjectGet : LogicBlock
    {
      public Variable BoxCollider2DIn;
      //Find all Variables 
      [Parameter(VariableType.Out, typeof(global::UnityEngine.GameObject), Name = "gameObject")]
      public Variable gameobjectOut;
      [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
      public Variable errorMessage;

      public override void OnInitializeDefaultData()
        {
            // In fires Error by name and takes the success path through ActivateTrigger() with no
            // name.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		//Creating Entry event 
      [EntryTrigger]
      public void In()
      {
        //Perform Read body / write operation
        // Both a missing input and a wrong type give null here and take the Error path.
        global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;

        var isNotNull = inValue != null;
        if (!isNotNull)
        {
            errorMessage.Value = "BoxCollider2D is NULL";
          ActivateTrigger("Error");
          // Returning here leaves gameobjectOut untouched, so it keeps any value from an earlier
          // call.
          return;
        }

        // This is always true at this point, because the null case has already returned.
        if (isNotNull)
        {
          gameobjectOut.Value = inValue.gameObject;
          ActivateTrigger();
        }
      }
    }
}
