/*
 * Outputs the size of a BoxCollider2D as a Vector2. It fires the Error trigger with a fixed
 * message instead when the input is null, destroyed or of another type.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return size (Vector2) property of BoxCollider2D")]
[VisualLogicBlock("size", "UnityEngine/BoxCollider2D", ParentName = "BoxCollider2D Get")]
public class BoxCollider2DsizeGet : LogicBlock
{
	public Variable BoxCollider2DIn; // Input value
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
	public Variable sizeOut; // Output value
	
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
               // Vector2 is a struct, so the output is a snapshot, and a later size change through
               // BoxCollider2DsizeSet does not update it.
               sizeOut.Value =boxCollider.size;
                ActivateTrigger();
               return;
	      }
	}
}
}
