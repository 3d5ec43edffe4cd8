/*
 * Writes the Vector3 on worldRotationAxisIn into worldRotationAxis of the ParticleAnimator on
 * ParticleAnimatorIn and forwards the animator on ParticleAnimatorOut. When the animator is
 * missing, no property is written and no output changes; errorMessage is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockAttribute("worldRotationAxis","UnityEngine/ParticleAnimator",ParentName = "ParticleAnimator Set")]
		[VisualLogicBlockDescriptionAttribute(@"Sets worldRotationAxis (Vector3) property of ParticleAnimator")]
		public class ParticleAnimatorworldRotationAxisSet : LogicBlock
		{
			public Variable ParticleAnimatorIn;
			public Variable worldRotationAxisIn;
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
						// The value is cast before anything is stored, so a null or non-Vector3
						// input throws here and leaves both the animator and ParticleAnimatorOut
						// unchanged.
						tempObj.worldRotationAxis = (Vector3)worldRotationAxisIn.Value;
						this.ParticleAnimatorOut.Value = tempObj;
						ActivateTrigger();
					}
				}
			}
		}
}
