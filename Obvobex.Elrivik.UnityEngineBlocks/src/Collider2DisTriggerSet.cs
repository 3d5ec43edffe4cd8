/*
 * Sets a Collider2D's isTrigger flag from a bool input and passes the same collider on through
 * Collider2DOut, so later blocks can chain from it. A missing collider goes to Error with a
 * message, and nothing is changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("isTrigger","UnityEngine/Collider2D",ParentName="Collider2D Set"), VisualLogicBlockDescriptionAttribute("Sets isTrigger (Boolean) property of Collider2D")]public class Collider2DisTriggerSet : LogicBlock {
	public Variable Collider2DIn;

	[Parameter(VariableType.Input, typeof(bool), Name="isTrigger")]
	public Variable isTriggerIn;
	public Variable Collider2DOut;

	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
		
	[EntryTrigger]
	public void In()
	{
		var loc_Collider2D = Collider2DIn.Value as global::UnityEngine.Collider2D;
		var isNotNull = loc_Collider2D != null;
		if (!isNotNull)
		{
			errorMessage.Value = "Collider2D is NULL";
			ActivateTrigger("Error");
			return;
		}
		else if (isNotNull)
		{
			// The unboxing cast needs a boxed bool, so a null value throws here, after the null
			// check and before the collider is passed on.
			loc_Collider2D.isTrigger = (bool)isTriggerIn.Value;
			Collider2DOut.Value = loc_Collider2D;
			ActivateTrigger();
		}
	}
}
}
