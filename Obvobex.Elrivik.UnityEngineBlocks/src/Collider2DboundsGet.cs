/*
 * Reads a Collider2D's world-space bounds box for the graph. In sends a missing collider to the
 * Error trigger with a message, and otherwise writes bounds out before firing the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("bounds","UnityEngine/Collider2D",ParentName="Collider2D Get"), VisualLogicBlockDescriptionAttribute("Return bounds (Bounds) property of Collider2D")]public class Collider2DboundsGet : LogicBlock {
	public Variable Collider2DIn;

	public Variable boundsOut;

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
		// Unity's overloaded != treats a destroyed collider as null too, so a destroyed collider
		// also ends on Error and never reaches the property read.
		var isNotNull = loc_Collider2D != null;
		if (!isNotNull)
		{
			errorMessage.Value = "Collider2D is NULL";
			ActivateTrigger("Error");
			return;
		}
		else if (isNotNull)
		{
			boundsOut.Value = loc_Collider2D.bounds;
			ActivateTrigger();
		}
	}
}
}
