/*
 * Getter block that reads the tag of a BoxCollider2D into tagOut and fires the unnamed default
 * trigger. When the collider input is null, it sets an error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("tag", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
  [VisualLogicBlockDescription("Return tag (String) property of BoxCollider2D")]
    public class BoxCollider2DtagGet : LogicBlock
    {
      public Variable BoxCollider2DIn;
      //Find all Variables 
      [Parameter(VariableType.Out, typeof(string), Name = "tag")]
      public Variable tagOut;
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
        // A missing input or one of another type both become null here.
        global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;

        var isNotNull = inValue != null;
        if (!isNotNull)
        {
            errorMessage.Value = "BoxCollider2D is NULL";
          ActivateTrigger("Error");
          // tagOut keeps its earlier value when this path is taken.
          return;
        }

        // This is always true here, since the null case returned above.
        if (isNotNull)
        {
          // A component's tag is the tag of the GameObject it is attached to.
          tagOut.Value = inValue.tag;
          ActivateTrigger();
        }
      }
    }
}
