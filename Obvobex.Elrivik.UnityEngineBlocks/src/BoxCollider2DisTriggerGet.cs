/*
 * Reads whether a BoxCollider2D is a trigger and sends the boolean to an output named isTrigger. A
 * null, destroyed or wrong-type input gives the Error trigger and leaves istriggerOut unwritten.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return isTrigger (Boolean) property of BoxCollider2D")]
[VisualLogicBlock("isTrigger", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Get")]
public class BoxCollider2DisTriggerGet : LogicBlock
{
	public Variable BoxCollider2DIn; // Input value
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
	/// <summary>
	/// Carries a Parameter attribute marking it as a bool output named isTrigger, while
	/// BoxCollider2DIn has none.
	/// </summary>
	[Parameter(VariableType.Output, typeof(bool), Name="isTrigger")] public Variable istriggerOut;
	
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
               istriggerOut.Value =boxCollider.isTrigger;
                ActivateTrigger();
               return;
	      }
	}
}
}
