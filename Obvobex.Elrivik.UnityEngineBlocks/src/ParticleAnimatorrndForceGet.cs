/*
 * Reads the Vector3 rndForce of the ParticleAnimator on ParticleAnimatorIn into rndforceOut, or
 * sets errorMessage and fires Error when no live animator is supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockAttribute("rndForce","UnityEngine/ParticleAnimator",ParentName = "ParticleAnimator Get")]
		[VisualLogicBlockDescriptionAttribute(@"Return rndForce (Vector3) property of ParticleAnimator")]
		public class ParticleAnimatorrndForceGet : LogicBlock
		{
			public Variable ParticleAnimatorIn;
			public Variable rndforceOut;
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
					// The message is stored before the Error trigger fires, so it is already set
					// whenever that trigger is activated; rndforceOut keeps whatever value it held
					// from an earlier run.
					this.errorMessage.Value = "ParticleAnimator is NULL";
					ActivateTrigger("Error");
					return;
				}
				else
				{
					if (tempObjNullCheck)
					{
						this.rndforceOut.Value = tempObj.rndForce;
						ActivateTrigger();
					}
				}
			}
		}
}
