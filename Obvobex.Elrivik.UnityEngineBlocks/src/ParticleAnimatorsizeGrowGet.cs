/*
 * Reads the Single sizeGrow of the ParticleAnimator on ParticleAnimatorIn into sizegrowOut, or
 * reports a null animator through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockAttribute("sizeGrow","UnityEngine/ParticleAnimator",ParentName = "ParticleAnimator Get")]
		[VisualLogicBlockDescriptionAttribute(@"Return sizeGrow (Single) property of ParticleAnimator")]
		public class ParticleAnimatorsizeGrowGet : LogicBlock
		{
			public Variable ParticleAnimatorIn;
			public Variable sizegrowOut;
			[ParameterAttribute(VariableType.Out, typeof(String),Name = "Error Message")]
			public Variable errorMessage;
			public override void OnInitializeDefaultData()
			{
				// The names registered here must match the strings passed to ActivateTrigger; In
				// uses exactly "Error" for its failure path.
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
			[EntryTrigger]
			public void In()
			{
				ParticleAnimator tempObj;
				tempObj = ParticleAnimatorIn.Value as ParticleAnimator;
				bool tempObjNullCheck;
				tempObjNullCheck = (tempObj != null);
				if (tempObjNullCheck != true)
				{
					this.errorMessage.Value = "ParticleAnimator is NULL";
					ActivateTrigger("Error");
					return;
				}
				else
				{
					// Inside this else branch tempObjNullCheck is already true, so the read always
					// happens once the animator has resolved.
					if (tempObjNullCheck)
					{
						this.sizegrowOut.Value = tempObj.sizeGrow;
						ActivateTrigger();
					}
				}
			}
		}
}
