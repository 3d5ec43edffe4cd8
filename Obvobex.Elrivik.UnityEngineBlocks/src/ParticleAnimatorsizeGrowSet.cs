/*
 * Sets the Single sizeGrow of the ParticleAnimator on ParticleAnimatorIn from sizeGrowIn and hands
 * the same animator on through ParticleAnimatorOut for chaining into further blocks. A missing
 * animator gives an error message and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockAttribute("sizeGrow","UnityEngine/ParticleAnimator",ParentName = "ParticleAnimator Set")]
		[VisualLogicBlockDescriptionAttribute(@"Sets sizeGrow (Single) property of ParticleAnimator")]
		public class ParticleAnimatorsizeGrowSet : LogicBlock
		{
			public Variable ParticleAnimatorIn;
			public Variable sizeGrowIn;
			public Variable ParticleAnimatorOut;
			[ParameterAttribute(VariableType.Out, typeof(String),Name = "Error Message")]
			public Variable errorMessage;
			public override void OnInitializeDefaultData()
			{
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
					if (tempObjNullCheck)
					{
						// (Single) is an unboxing cast, so sizeGrowIn must hold a boxed float; a
						// boxed double 0.5 or int 1 throws InvalidCastException even though either
						// would convert numerically.
						tempObj.sizeGrow = (Single)sizeGrowIn.Value;
						this.ParticleAnimatorOut.Value = tempObj;
						ActivateTrigger();
					}
				}
			}
		}
}
