/*
 * Reads the shapeCount integer of a Collider2D for the graph. A missing or destroyed collider goes
 * to the Error trigger with a message; otherwise the count is written out and the unnamed trigger
 * fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("shapeCount","UnityEngine/Collider2D",ParentName="Collider2D Get"), VisualLogicBlockDescriptionAttribute("Return shapeCount (Int32) property of Collider2D")]public class Collider2DshapeCountGet : LogicBlock {
	public Variable Collider2DIn;

	public Variable shapecountOut;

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
		// Anything that is not a Collider2D turns into null here and is reported as a missing
		// collider.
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
			shapecountOut.Value = loc_Collider2D.shapeCount;
			ActivateTrigger();
		}
	}
}
}
