/*
 * Wraps the two-argument CircleCollider2D.BroadcastMessage as a visual logic block. It validates
 * the collider, broadcasts the method name and parameter, and echoes both to their outputs. It
 * also places the collider in result before firing the default trigger. A null or destroyed
 * collider sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/CircleCollider2D", ParentName="[Inherited] CircleCollider2D Do")]
		[VisualLogicBlockDescription(@"CircleCollider2D.BroadcastMessage()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[System.ObsoleteAttribute]

public class CircleCollider2DBroadcastMessageDo1 : LogicBlock
{
public Variable CircleCollider2DIn;
[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]public Variable errorMessage;
[Parameter(VariableType.Input, typeof(String), Name = "methodName")]public Variable methodNameIn;
[Parameter(VariableType.Output, typeof(String), Name = "methodName")]public Variable methodNameOut;
[Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]public Variable parameterIn;
[Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]public Variable parameterOut;
public Variable result;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger()]
	public void In()
	{
		// A value of the wrong type becomes null through the as cast, and Unity's == also reports
		// a destroyed collider as null.
		UnityEngine.CircleCollider2D input = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
		if (input==null)
		{
			errorMessage.Value = "CircleCollider2D Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// With no options argument, Unity uses SendMessageOptions.RequireReceiver, so a name with
		// no receiver in the object or its children logs an error.
		input.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
	
		// These assignments run only after a successful call. On the Error path they keep whatever
		// the previous run left.
		methodNameOut.Value = methodNameIn.Value;
		parameterOut.Value = parameterIn.Value;
		result.Value = input;
		ActivateTrigger();
	}
}
}
