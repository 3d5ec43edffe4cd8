/*
 * Wraps the name-only CircleCollider2D.BroadcastMessage as a visual logic block. After the
 * collider check, it broadcasts the method name, echoes that name to its output, stores the
 * collider in result, and fires the default trigger. A missing collider goes to Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"CircleCollider2D.BroadcastMessage()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.ObsoleteAttribute]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/CircleCollider2D", ParentName="[Inherited] CircleCollider2D Do")]

public class CircleCollider2DBroadcastMessageDo2 : LogicBlock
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
		// A null value, a non-collider value, and a destroyed collider all compare equal to null
		// here.
		UnityEngine.CircleCollider2D input = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
		if (input==null)
		{
			errorMessage.Value = "CircleCollider2D Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// The method is called without an argument on every MonoBehaviour of the object and its
		// children, with the RequireReceiver default.
		input.BroadcastMessage((string)methodNameIn.Value);
	
		// errorMessage is not cleared on success, so it keeps any earlier error text.
		methodNameOut.Value = methodNameIn.Value;
		result.Value = input;
		ActivateTrigger();
	}
}
}
