/*
 * Reads a Collider2D's attachedRigidbody for the graph: In takes the collider from Collider2DIn
 * and reports a missing one through the Error trigger with a message. Otherwise it writes the
 * rigidbody out and fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("attachedRigidbody","UnityEngine/Collider2D",ParentName="Collider2D Get"), VisualLogicBlockDescriptionAttribute("Return attachedRigidbody (Rigidbody2D) property of Collider2D")]public class Collider2DattachedRigidbodyGet : LogicBlock {
	public Variable Collider2DIn;

	public Variable attachedrigidbodyOut;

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
			// The value is null when no Rigidbody2D is attached, and it is written out as it is
			// rather than treated as an error.
			attachedrigidbodyOut.Value = loc_Collider2D.attachedRigidbody;
			ActivateTrigger();
		}
	}
}
}
