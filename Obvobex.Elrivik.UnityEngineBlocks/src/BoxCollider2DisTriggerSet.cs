/*
 * Sets the isTrigger flag of a BoxCollider2D from a boolean input and passes the collider on. The
 * null check runs first, so a missing collider fires Error before the flag input is read.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets isTrigger (Boolean) property of BoxCollider2D")]
[VisualLogicBlock("isTrigger", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Set")]
public class BoxCollider2DisTriggerSet : LogicBlock
{
	public Variable BoxCollider2DIn; // Input value
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(bool), Name="isTrigger")] public Variable isTriggerIn;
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
               // Unboxing to Boolean throws if isTriggerIn holds null or any non-bool, so such
               // input escapes the Error path. The flag is assigned before the output and trigger,
               // so the next block sees the new state.
               boxCollider.isTrigger = (Boolean) isTriggerIn.Value;
               BoxCollider2DOut.Value = boxCollider;
                ActivateTrigger();
               return;
	      }
	}
}
}
