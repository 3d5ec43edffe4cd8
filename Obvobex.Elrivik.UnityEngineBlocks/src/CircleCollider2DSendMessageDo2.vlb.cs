/*
 * Wraps the name-only CircleCollider2D.SendMessage as a visual logic block. After confirming the
 * collider, it invokes the named method on the collider's game object and echoes the name to its
 * output. It then sets result to the collider and fires the default trigger. An unusable collider
 * routes to Error with a message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"CircleCollider2D.SendMessage()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.ObsoleteAttribute]
	[VisualLogicBlock("SendMessage", "UnityEngine/CircleCollider2D", ParentName="[Inherited] CircleCollider2D Do")]

public class CircleCollider2DSendMessageDo2 : LogicBlock
{
public Variable CircleCollider2DIn;
[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]public Variable errorMessage;
[Parameter(VariableType.Input, typeof(String), Name = "methodName")]public Variable methodNameIn;
[Parameter(VariableType.Output, typeof(String), Name = "methodName")]public Variable methodNameOut;
public Variable result;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger()]
	public void In()
	{
		// A null value, a non-collider value, and a destroyed collider all take the Error branch.
		UnityEngine.CircleCollider2D input = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
		if (input==null)
		{
			errorMessage.Value = "CircleCollider2D Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// The named method is called with no argument on this game object only, with the
		// RequireReceiver default.
		input.SendMessage((string)methodNameIn.Value);
	
		// A successful run does not reset errorMessage, so it may still hold earlier text.
		methodNameOut.Value = methodNameIn.Value;
		result.Value = input;
		ActivateTrigger();
	}
}
}
