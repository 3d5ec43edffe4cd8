/*
 * Getter block that copies the collider property of a ConstantForce into colliderOut once In has
 * confirmed the instance exists.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return collider (Collider) property of ConstantForce")]
	[VisualLogicBlock("collider", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
	[Obsolete]
	public class ConstantForcecolliderGet : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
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
			// ConstantForceIn is read with as, so an empty value and a value of another type both
			// yield null and fall into the Error branch below.
			ConstantForce constantForce = ConstantForceIn.Value as ConstantForce;
			bool isNotNull = ((UnityEngine.Object)constantForce != (UnityEngine.Object)null);
			if (!isNotNull)
			{
				// The message differs from the GetComponent blocks, which say "ConstantForce
				// Instance is NULL"; anything matching on this text must use the shorter form.
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				colliderOut.Value = constantForce.collider;
				ActivateTrigger();
			}
		}
	}
}
