/*
 * Reads the enabled flag of a Collider2D and exposes it as a bool output. A missing collider goes
 * to the Error trigger with a message; otherwise the flag is written and the unnamed trigger
 * fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("enabled","UnityEngine/Collider2D",ParentName="[Inherited] Collider2D Get"), VisualLogicBlockDescription("Return enabled (Boolean) property of Collider2D"), Obsolete]public class Collider2DenabledGet : LogicBlock {
	public Variable Collider2DIn;
	[Parameter(VariableType.Output, typeof(bool), Name="enabled")]
	public Variable enabledOut;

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
		// The as cast turns any value that is not a Collider2D into null, so such a value takes
		// the same path as a missing collider.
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
			enabledOut.Value = loc_Collider2D.enabled;
			ActivateTrigger();
		}
	}
}
}
