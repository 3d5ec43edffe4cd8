/*
 * Getter block that reads the collider2D property of a ConstantForce into collider2dOut. In checks
 * the instance with Unity's null comparison and, when it is missing or destroyed, sets the message
 * "ConstantForce is NULL" and fires Error. Otherwise it copies the property and calls
 * ActivateTrigger with no name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider2D", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of ConstantForce")]
	public class ConstantForcecollider2DGet : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConstantForce constantForce = ConstantForceIn.Value as ConstantForce;
			bool isNotNull = ((UnityEngine.Object)constantForce != (UnityEngine.Object)null);
			if (!isNotNull)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Whatever the property returns, including null, is stored as is; no second check
				// is made.
				collider2dOut.Value = constantForce.collider2D;
				ActivateTrigger();
			}
		}
	}
}
