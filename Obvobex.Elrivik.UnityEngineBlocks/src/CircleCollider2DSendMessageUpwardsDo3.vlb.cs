/*
 * Wraps CircleCollider2D.SendMessageUpwards with explicit SendMessageOptions as a visual logic
 * block. In checks the collider, then calls the named method on its game object and each ancestor
 * with the chosen options. It copies the name and options to their outputs and stores the collider
 * in result before firing the default trigger. A missing collider sets errorMessage and fires
 * Error instead, with every other output left as it was.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]

	[System.ObsoleteAttribute]

public class CircleCollider2DSendMessageUpwardsDo3 : LogicBlock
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
		// The as cast gives null for a wrong-typed value, and a destroyed collider also compares
		// equal to null under Unity's ==.
		UnityEngine.CircleCollider2D input = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
		if (input==null)
		{
			errorMessage.Value = "CircleCollider2D Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// DontRequireReceiver prevents the error log when nothing up the hierarchy handles the
		// name. A null optionsIn throws while unboxing, so no output changes and no trigger fires.
		input.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
	
		// The outputs are echoed after the upward send, so downstream blocks receive only values
		// that were actually delivered.
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = input;
		ActivateTrigger();
	}
}
}
