/*
 * Outputs the integer instance ID that Unity assigns to a Collider2D. It fires Error with a fixed
 * message instead when the input is null, destroyed or not a Collider2D. The class is marked
 * Obsolete, so C# references to it produce a compiler warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete]

[VisualLogicBlock("GetInstanceID", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Do")]
[VisualLogicBlockDescription(@"Collider2D.GetInstanceID()

Input parameters:
 - Collider2D Instance (Collider2D)

Output parameters:
 - result (Int32)
")]
public class Collider2DGetInstanceIDDo : LogicBlock
{
	public Variable Collider2DIn; // Input value
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
	[Parameter(VariableType.Output, typeof(int), Name="result")] public Variable result;
	
	public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}
	
    [EntryTrigger()]
	public void In()
	{
	    Collider2D collider = this.Collider2DIn.Value as Collider2D;
        if(collider == null) 
        { 
              this.errorMessage.Value = "Collider2D Instance is NULL"; this.ActivateTrigger("Error"); return; 
        }
     	// The int is boxed into result, which is declared through its Parameter attribute as an
     	// int output.
     	this.result.Value =collider.GetInstanceID();

		this.ActivateTrigger();
	}
}
}
