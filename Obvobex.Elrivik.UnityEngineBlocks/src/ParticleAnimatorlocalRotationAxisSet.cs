/*
 * Assigns the Vector3 on localRotationAxisIn to the localRotationAxis of the ParticleAnimator on
 * ParticleAnimatorIn and forwards that animator on ParticleAnimatorOut. When the input is empty,
 * of another type or a destroyed object, errorMessage is set and Error fires without anything else
 * being touched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockAttribute("localRotationAxis","UnityEngine/ParticleAnimator",ParentName = "ParticleAnimator Set")]
		[VisualLogicBlockDescriptionAttribute(@"Sets localRotationAxis (Vector3) property of ParticleAnimator")]
		public class ParticleAnimatorlocalRotationAxisSet : LogicBlock
		{
			public Variable ParticleAnimatorIn;
			public Variable localRotationAxisIn;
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
						// The unboxing cast needs exactly a boxed Vector3, so a Vector2 or null
						// throws here and neither the axis nor ParticleAnimatorOut changes.
						tempObj.localRotationAxis = (Vector3)localRotationAxisIn.Value;
						this.ParticleAnimatorOut.Value = tempObj;
						ActivateTrigger();
					}
				}
			}
		}
}
