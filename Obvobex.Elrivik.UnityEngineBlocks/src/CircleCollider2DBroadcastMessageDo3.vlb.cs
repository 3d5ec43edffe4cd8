/*
 * Wraps CircleCollider2D.BroadcastMessage with explicit SendMessageOptions but no parameter, as a
 * visual logic block. In checks the collider and broadcasts the method name with the chosen
 * options. It then copies the name and options to their outputs and stores the collider in result
 * before firing the default trigger. If no usable collider is given, errorMessage is set and Error
 * fires, with every other output left unchanged.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/CircleCollider2D", ParentName="[Inherited] CircleCollider2D Do")]
	[System.ObsoleteAttribute]

public class CircleCollider2DBroadcastMessageDo3 : LogicBlock
{
public Variable CircleCollider2DIn;
[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]public Variable errorMessage;
[Parameter(VariableType.Input, typeof(String), Name = "methodName")]public Variable methodNameIn;
[Parameter(VariableType.Output, typeof(String), Name = "methodName")]public Variable methodNameOut;
[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]public Variable optionsIn;
[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]public Variable optionsOut;
public Variable result;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger()]
	public void In()
	{
		// The as cast turns a wrong-typed value into null, and Unity's == also treats a destroyed
		// collider as null.
		UnityEngine.CircleCollider2D input = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
		if (input==null)
		{
			errorMessage.Value = "CircleCollider2D Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// DontRequireReceiver silences the missing-receiver error that RequireReceiver logs. An
		// options value of null cannot be unboxed and throws here, so nothing after this line
		// runs.
		input.BroadcastMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
	
		// Echoing happens only after the broadcast returns, so downstream blocks see the values
		// that were actually used.
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = input;
		ActivateTrigger();
	}
}
}
