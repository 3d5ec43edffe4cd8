/*
 * Wraps the two-argument CircleCollider2D.SendMessage as a visual logic block. It checks the
 * collider, sends the method name with the value to the collider's own game object, and copies the
 * name and value to their outputs. It then stores the collider in result and fires the default
 * trigger, or fires Error with a message when the collider is unusable.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/CircleCollider2D", ParentName="[Inherited] CircleCollider2D Do")]
		[VisualLogicBlockDescription(@"CircleCollider2D.SendMessage()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]

	[System.ObsoleteAttribute]

public class CircleCollider2DSendMessageDo1 : LogicBlock
{
public Variable CircleCollider2DIn;
[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]public Variable errorMessage;
[Parameter(VariableType.Input, typeof(String), Name = "methodName")]public Variable methodNameIn;
[Parameter(VariableType.Output, typeof(String), Name = "methodName")]public Variable methodNameOut;
[Parameter(VariableType.Input, typeof(System.Object), Name = "value")]public Variable valueIn;
[Parameter(VariableType.Output, typeof(System.Object), Name = "value")]public Variable valueOut;
public Variable result;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger()]
	public void In()
	{
		// A wrong-typed value becomes null through as, and a destroyed collider also compares
		// equal to null under Unity's ==.
		UnityEngine.CircleCollider2D input = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
		if (input==null)
		{
			errorMessage.Value = "CircleCollider2D Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Without an options argument, Unity applies RequireReceiver, so an unmatched method name
		// logs an error.
		input.SendMessage((string)methodNameIn.Value, valueIn.Value);
	
		// These outputs update only on the success path. An Error run leaves them, and result,
		// unchanged.
		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		result.Value = input;
		ActivateTrigger();
	}
}
}
