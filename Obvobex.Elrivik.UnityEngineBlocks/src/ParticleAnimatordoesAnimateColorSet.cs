/*
 * Writes the Boolean on doesAnimateColorIn into the doesAnimateColor flag of the ParticleAnimator
 * on ParticleAnimatorIn, then passes the same animator on through ParticleAnimatorOut so later
 * blocks can keep working on it. A missing animator sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockAttribute("doesAnimateColor","UnityEngine/ParticleAnimator",ParentName = "ParticleAnimator Set")]
		[VisualLogicBlockDescriptionAttribute(@"Sets doesAnimateColor (Boolean) property of ParticleAnimator")]
		public class ParticleAnimatordoesAnimateColorSet : LogicBlock
		{
			public Variable ParticleAnimatorIn;
			public Variable doesAnimateColorIn;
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
						// This is an unboxing cast: a null input throws NullReferenceException and
						// a boxed non-Boolean, such as the int 1, throws InvalidCastException,
						// before the property or ParticleAnimatorOut changes.
						tempObj.doesAnimateColor = (Boolean)doesAnimateColorIn.Value;
						this.ParticleAnimatorOut.Value = tempObj;
						ActivateTrigger();
					}
				}
			}
		}
}
