/*
 * Reads the center vector of a BoxCollider2D into an output variable. It takes the Error trigger
 * with a fixed message when the input is null, destroyed or not a BoxCollider2D.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return center (Vector2) property of BoxCollider2D")]
[VisualLogicBlock("center", "UnityEngine/BoxCollider2D", ParentName = "BoxCollider2D Get")]
public class BoxCollider2DcenterGet : LogicBlock
{
	public Variable BoxCollider2DIn; // Input value
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
	public Variable centerOut; // Output value
	
	public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}
	
    [EntryTrigger()]
	public void In()
	{
	     // The as cast together with Unity's overloaded null comparison folds wrong types,
	     // unassigned inputs and destroyed colliders into the single error case below.
	     BoxCollider2D boxCollider = BoxCollider2DIn.Value as BoxCollider2D;
         bool hasCollider = boxCollider != null;
      
          if(! hasCollider) {
               errorMessage.Value = "BoxCollider2D is NULL"; 
               ActivateTrigger("Error");
               return;
          }
     
          else if(hasCollider)  {   
               centerOut.Value =boxCollider.center;
                ActivateTrigger();
               return;
	      }
	}
}
}
