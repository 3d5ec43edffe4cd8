/*
 * Reads the instance ID of a CircleCollider2D as a visual logic block. A valid collider puts its
 * int ID in result and fires the default trigger. A null, wrong-typed or destroyed input sets
 * errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"CircleCollider2D.GetInstanceID()

Input parameters:
 - CircleCollider2D Instance (CircleCollider2D)

Output parameters:
 - result (Int32)
")]
	[System.ObsoleteAttribute]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/CircleCollider2D", ParentName="[Inherited] CircleCollider2D Do")]

public class CircleCollider2DGetInstanceIDDo : LogicBlock
{
public Variable CircleCollider2DIn;
[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]public Variable errorMessage;
[Parameter(VariableType.Output, typeof(Int32), Name = "result")]public Variable result;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger()]
	public void In()
	{
		// The as cast gives null for a non-collider value, and Unity's == treats a destroyed
		// collider as null as well.
		UnityEngine.CircleCollider2D input = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
		if (input==null)
		{
			errorMessage.Value = "CircleCollider2D Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// GetInstanceID returns an int that distinguishes this object from other live objects. On
		// the Error path, result keeps its previous value.
		result.Value = input.GetInstanceID();
		ActivateTrigger();
	}
}
}
