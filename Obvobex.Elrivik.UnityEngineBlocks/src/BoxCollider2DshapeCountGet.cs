/*
 * Reads the number of physics shapes a BoxCollider2D is currently using and outputs it as an
 * Int32. The usual cast-and-check sends null, destroyed or non-BoxCollider2D input to the Error
 * trigger with a fixed message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return shapeCount (Int32) property of BoxCollider2D")]
[VisualLogicBlock("shapeCount", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
public class BoxCollider2DshapeCountGet : LogicBlock
{
	public Variable BoxCollider2DIn; // Input value
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
	public Variable shapecountOut; // Output value
	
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
               // The int is boxed into the untyped output, so readers must unbox it as int.
               shapecountOut.Value =boxCollider.shapeCount;
                ActivateTrigger();
               return;
	      }
	}
}
}
