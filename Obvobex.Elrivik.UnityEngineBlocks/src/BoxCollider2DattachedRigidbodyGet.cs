/*
 * Exposes the Rigidbody2D that a BoxCollider2D is attached to as a block output. In() casts the
 * input with as, so a missing value, a value of another type or a destroyed collider sends a fixed
 * message down the Error trigger. Otherwise the output is set before the parameterless trigger
 * fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody2D) property of BoxCollider2D")]
[VisualLogicBlock("attachedRigidbody", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
public class BoxCollider2DattachedRigidbodyGet : LogicBlock
{
	public Variable BoxCollider2DIn; // Input value
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
	public Variable attachedrigidbodyOut; // Output value
	
	public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}
	
    [EntryTrigger()]
	public void In()
	{
	     BoxCollider2D boxCollider = BoxCollider2DIn.Value as BoxCollider2D;
         bool hasCollider = boxCollider != null;
      
          if(! hasCollider) {
               errorMessage.Value = "BoxCollider2D is NULL"; 
               ActivateTrigger("Error");
               return;
          }
     
          else if(hasCollider)  {   
               // This is null when no Rigidbody2D is attached, yet it is still reported as
               // success.
               attachedrigidbodyOut.Value =boxCollider.attachedRigidbody;
                ActivateTrigger();
               return;
	      }
	}
}
}
