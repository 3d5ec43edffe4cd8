/*
 * Wraps the name-only CircleCollider2D.SendMessageUpwards as a visual logic block. Once the
 * collider is confirmed, the named method is called on its game object and every ancestor. The
 * name is echoed to its output and the collider is stored in result before the default trigger
 * fires. An unusable collider leads to Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/CircleCollider2D", ParentName="[Inherited] CircleCollider2D Do")]
		[VisualLogicBlockDescription(@"CircleCollider2D.SendMessageUpwards()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]

	[System.ObsoleteAttribute]

public class CircleCollider2DSendMessageUpwardsDo2 : LogicBlock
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
		// A null value, a non-collider value, and a destroyed collider, via Unity's overloaded ==,
		// all fail this check.
		UnityEngine.CircleCollider2D input = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
		if (input==null)
		{
			errorMessage.Value = "CircleCollider2D Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Without options, Unity uses RequireReceiver, so a name that no component on the object
		// or its parents handles logs an error.
		input.SendMessageUpwards((string)methodNameIn.Value);
	
		// These writes happen only on success. On the Error path, methodNameOut and result keep
		// their earlier values.
		methodNameOut.Value = methodNameIn.Value;
		result.Value = input;
		ActivateTrigger();
	}
}
}
