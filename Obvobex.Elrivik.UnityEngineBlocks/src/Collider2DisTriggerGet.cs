/*
 * Reads whether a Collider2D is a trigger and outputs that as a bool. In checks the input first
 * and sends a missing collider to Error with a message, then writes the flag and fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("isTrigger","UnityEngine/Collider2D",ParentName="Collider2D Get"), VisualLogicBlockDescriptionAttribute("Return isTrigger (Boolean) property of Collider2D")]public class Collider2DisTriggerGet : LogicBlock {
	public Variable Collider2DIn;
	[Parameter(VariableType.Output, typeof(bool), Name="isTrigger")]
	public Variable istriggerOut;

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
			// The message is set before Error fires, so blocks wired to that trigger can read it.
			errorMessage.Value = "Collider2D is NULL";
			ActivateTrigger("Error");
			return;
		}
		else if (isNotNull)
		{
			istriggerOut.Value = loc_Collider2D.isTrigger;
			ActivateTrigger();
		}
	}
}
}
