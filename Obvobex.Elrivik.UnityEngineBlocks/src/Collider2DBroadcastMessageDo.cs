/*
 * Calls BroadcastMessage on a Collider2D with a method name, one argument and send options, so
 * Unity invokes that method on every MonoBehaviour of the collider's GameObject and its children.
 * After the call, the three inputs are echoed to matching outputs and the collider itself goes to
 * result, which lets a graph chain further calls. A null or destroyed collider fires Error before
 * any other input is read. The class is marked Obsolete, so using it from C# code raises a
 * compiler warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete]

[VisualLogicBlockDescription(@"Collider2D.BroadcastMessage()

Input parameters:
 - Collider2D Instance (Collider2D)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Do")]
public class Collider2DBroadcastMessageDo : LogicBlock
{
	public Variable Collider2DIn; // Input value
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(string), Name="methodName")] public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(string), Name="methodName")] public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(object), Name="parameter")] public Variable parameterIn;
	[Parameter(VariableType.Output, typeof(object), Name="parameter")] public Variable parameterOut;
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
	    // The casts run at call time, so a null options value throws on unboxing. With
	    // RequireReceiver, Unity logs an error when no receiver exists.
	    collider.BroadcastMessage((String)this.methodNameIn.Value, this.parameterIn.Value, (SendMessageOptions)this.optionsIn.Value);
	    this.methodNameOut.Value = this.methodNameIn.Value;
	    this.parameterOut.Value = this.parameterIn.Value;
	    this.optionsOut.Value = this.optionsIn.Value;
	   
		this.result.Value = collider;

		this.ActivateTrigger();
	}
}
}
