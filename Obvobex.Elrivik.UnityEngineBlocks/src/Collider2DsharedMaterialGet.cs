/*
 * Reads the PhysicsMaterial2D shared by a Collider2D. In reports a missing collider through the
 * Error trigger, and otherwise writes sharedMaterial out and fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("sharedMaterial","UnityEngine/Collider2D",ParentName="Collider2D Get"), VisualLogicBlockDescriptionAttribute("Return sharedMaterial (PhysicsMaterial2D) property of Collider2D")]public class Collider2DsharedMaterialGet : LogicBlock {
	public Variable Collider2DIn;

	public Variable sharedmaterialOut;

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
			// A collider with no material assigned yields null, which is passed on as a normal
			// result rather than raised as an error.
			sharedmaterialOut.Value = loc_Collider2D.sharedMaterial;
			ActivateTrigger();
		}
	}
}
}
