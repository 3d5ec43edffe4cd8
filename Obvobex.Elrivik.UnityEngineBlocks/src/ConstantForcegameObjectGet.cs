/*
 * Getter block that outputs, through gameobjectOut, the GameObject a ConstantForce is attached to,
 * after checking the input instance.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of ConstantForce")]
	[VisualLogicBlock("gameObject", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
	public class ConstantForcegameObjectGet : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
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
			// The cast to UnityEngine.Object routes the comparison through Unity's == operator, so
			// a ConstantForce that was destroyed counts as null here.
			bool isNotNull = ((UnityEngine.Object)constantForce != (UnityEngine.Object)null);
			if (!isNotNull)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// The Error path leaves gameobjectOut untouched, so it only changes on this path.
				gameobjectOut.Value = constantForce.gameObject;
				ActivateTrigger();
			}
		}
	}
}
