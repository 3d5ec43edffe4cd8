/*
 * Assigns a PhysicsMaterial2D to a Collider2D's sharedMaterial and forwards the same collider
 * through Collider2DOut for chaining. A missing collider is reported through Error with a message
 * and left untouched.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("sharedMaterial","UnityEngine/Collider2D",ParentName="Collider2D Set"), VisualLogicBlockDescriptionAttribute("Sets sharedMaterial (PhysicsMaterial2D) property of Collider2D")]public class Collider2DsharedMaterialSet : LogicBlock {
	public Variable Collider2DIn;

	public Variable sharedMaterialIn;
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
			// A reference cast lets null through, so an empty material input sets sharedMaterial
			// to null. A value of another type throws InvalidCastException before the collider is
			// forwarded.
			loc_Collider2D.sharedMaterial = (global::UnityEngine.PhysicsMaterial2D)sharedMaterialIn.Value;
			Collider2DOut.Value = loc_Collider2D;
			ActivateTrigger();
		}
	}
}
}
