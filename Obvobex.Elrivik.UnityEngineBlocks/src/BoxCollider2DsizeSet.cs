/*
 * Writes a Vector2 into the size of a BoxCollider2D and forwards the same collider reference on
 * BoxCollider2DOut for chaining. The collider is validated first, and only that check routes to
 * the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets size (Vector2) property of BoxCollider2D")]
[VisualLogicBlock("size", "UnityEngine/BoxCollider2D", ParentName = "BoxCollider2D Set")]
public class BoxCollider2DsizeSet : LogicBlock
{
	public Variable BoxCollider2DIn; // Input value
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
	public Variable sizeIn; // Input value
	public Variable BoxCollider2DOut; // Output value
	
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
               // A null or non-Vector2 value in sizeIn throws on this unboxing cast rather than
               // raising Error, and the size is left untouched.
               boxCollider.size = (UnityEngine.Vector2) sizeIn.Value;
               BoxCollider2DOut.Value = boxCollider;
                ActivateTrigger();
               return;
	      }
	}
}
}
