/*
 * Getter block that reads the name of a BoxCollider2D into nameOut and fires the unnamed default
 * trigger. When the collider input is null, it fills the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of BoxCollider2D")]
    public class BoxCollider2DnameGet : LogicBlock
    {
      public Variable BoxCollider2DIn;
      //Find all Variables 
      [Parameter(VariableType.Out, typeof(string), Name = "name")]
      public Variable nameOut;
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
        // Both a missing input and a wrong type give null here.
        global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;

        var isNotNull = inValue != null;
        if (!isNotNull)
        {
            errorMessage.Value = "BoxCollider2D is NULL";
          ActivateTrigger("Error");
          // nameOut is left unchanged when the input is missing.
          return;
        }

        // This is always true here, since the null case returned above.
        if (isNotNull)
        {
          // A component's name is the name of the GameObject it is attached to.
          nameOut.Value = inValue.name;
          ActivateTrigger();
        }
      }
    }
}
