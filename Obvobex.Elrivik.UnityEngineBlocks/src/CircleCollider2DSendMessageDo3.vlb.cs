/*
 * Wraps CircleCollider2D.SendMessage with explicit SendMessageOptions but no value, as a visual
 * logic block. In checks the collider, sends the method name to its own game object with the
 * chosen options, and echoes the name and options to their outputs. It then stores the collider in
 * result before firing the default trigger. Without a usable collider it sets errorMessage and
 * fires Error, leaving the other outputs unchanged.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessage", "UnityEngine/CircleCollider2D", ParentName="[Inherited] CircleCollider2D Do")]
	[System.ObsoleteAttribute]

public class CircleCollider2DSendMessageDo3 : LogicBlock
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
		// The as cast returns null for wrong-typed values, and Unity's == also reports a destroyed
		// collider as null.
		UnityEngine.CircleCollider2D input = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
		if (input==null)
		{
			errorMessage.Value = "CircleCollider2D Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Choosing DontRequireReceiver suppresses the error logged when no component defines the
		// method. A null options value throws while unboxing, so the later lines are skipped.
		input.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
	
		// The outputs are copied after the send completes, so they always match the values that
		// were sent.
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = input;
		ActivateTrigger();
	}
}
}
