/*
 * Calls SendMessage on a Collider2D with a method name and SendMessageOptions, so Unity invokes
 * that parameterless method on the MonoBehaviours of the collider's own GameObject only, not its
 * children. The inputs are echoed to outputs after the call, and result receives the collider for
 * chaining. A null or destroyed collider fires Error first.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete]

[VisualLogicBlockDescription(@"Collider2D.SendMessage()

Input parameters:
 - Collider2D Instance (Collider2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Do")]
public class Collider2DSendMessageDo3 : LogicBlock
{
	public Variable Collider2DIn; // Input value
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(string), Name="methodName")] public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(string), Name="methodName")] public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")] public Variable optionsIn;
	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")] public Variable optionsOut;
	public Variable result; // Output value
	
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
	    // With RequireReceiver, Unity logs an error if nothing handles the method. A null
	    // optionsIn throws on this unboxing cast instead of taking the Error trigger.
	    collider.SendMessage((String)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
	    this.methodNameOut.Value = this.methodNameIn.Value;
	    this.optionsOut.Value = this.optionsIn.Value;
	   
		this.result.Value = collider;

		this.ActivateTrigger();
	}
}
}
