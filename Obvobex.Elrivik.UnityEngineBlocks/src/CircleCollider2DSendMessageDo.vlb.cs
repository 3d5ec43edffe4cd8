/*
 * Wraps CircleCollider2D.SendMessage, with a value and explicit SendMessageOptions, as a visual
 * logic block. In resolves the collider, sends the message, then copies each input to its matching
 * output and stores the collider in result before firing the default trigger. A missing collider
 * sets errorMessage and fires Error, leaving the outputs as they were.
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[System.ObsoleteAttribute]
	[VisualLogicBlock("SendMessage", "UnityEngine/CircleCollider2D", ParentName="[Inherited] CircleCollider2D Do")]

public class CircleCollider2DSendMessageDo : LogicBlock
{
public Variable CircleCollider2DIn;
[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]public Variable errorMessage;
[Parameter(VariableType.Input, typeof(String), Name = "methodName")]public Variable methodNameIn;
[Parameter(VariableType.Output, typeof(String), Name = "methodName")]public Variable methodNameOut;
[Parameter(VariableType.Input, typeof(System.Object), Name = "value")]public Variable valueIn;
[Parameter(VariableType.Output, typeof(System.Object), Name = "value")]public Variable valueOut;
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
		// A null value, a non-collider object, and a destroyed collider all fail this check, the
		// last through Unity's overloaded ==.
		UnityEngine.CircleCollider2D input = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
		if (input==null)
		{
			errorMessage.Value = "CircleCollider2D Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// SendMessage targets only the MonoBehaviours on the collider's own game object, not
		// children or parents. A null optionsIn throws during unboxing, so no output is written
		// and no trigger fires.
		input.SendMessage((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
	
		// The echo follows the send, so chained blocks get the same values only once the call has
		// completed.
		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = input;
		ActivateTrigger();
	}
}
}
