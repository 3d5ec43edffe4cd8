/*
 * Wraps CircleCollider2D.BroadcastMessage, with a parameter and explicit SendMessageOptions, as a
 * visual logic block. In reads the collider from its input, sends the broadcast, copies each input
 * to its matching output, stores the collider in result, and fires the default trigger. A missing
 * collider instead sets errorMessage and fires Error, leaving every output at its previous value.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[System.ObsoleteAttribute]

public class CircleCollider2DBroadcastMessageDo : LogicBlock
{
public Variable CircleCollider2DIn;
[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]public Variable errorMessage;
[Parameter(VariableType.Input, typeof(String), Name = "methodName")]public Variable methodNameIn;
[Parameter(VariableType.Output, typeof(String), Name = "methodName")]public Variable methodNameOut;
[Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]public Variable parameterIn;
[Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]public Variable parameterOut;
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
		// The as cast yields null for a null value or for an object that is not a
		// CircleCollider2D. Unity's overloaded null comparison also treats a destroyed collider as
		// null, so all three cases take the Error path.
		UnityEngine.CircleCollider2D input = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
		if (input==null)
		{
			errorMessage.Value = "CircleCollider2D Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// BroadcastMessage reaches every MonoBehaviour on the collider's game object and its
		// children. If optionsIn holds null, the unboxing cast throws before the call, and then no
		// output is written and no trigger fires.
		input.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
	
		// Outputs are echoed only after the broadcast returns, so chained blocks receive exactly
		// the values that were sent.
		methodNameOut.Value = methodNameIn.Value;
		parameterOut.Value = parameterIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = input;
		ActivateTrigger();
	}
}
}
