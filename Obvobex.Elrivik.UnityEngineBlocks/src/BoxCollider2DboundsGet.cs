/*
 * Outputs the bounds of a BoxCollider2D. When the input is not a live BoxCollider2D, the Error
 * trigger fires with a message and this block does not write boundsOut.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return bounds (Bounds) property of BoxCollider2D")]
[VisualLogicBlock("bounds", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
public class BoxCollider2DboundsGet : LogicBlock
{
	public Variable BoxCollider2DIn; // Input value
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
	public Variable boundsOut; // Output value
	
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
               // Bounds is a struct, so the output holds a copy taken now, and later moves of the
               // collider do not change it.
               boundsOut.Value =boxCollider.bounds;
                ActivateTrigger();
               return;
	      }
	}
}
}
