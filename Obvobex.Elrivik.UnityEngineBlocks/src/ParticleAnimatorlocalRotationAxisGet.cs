/*
 * Copies the Vector3 localRotationAxis of the ParticleAnimator on ParticleAnimatorIn into
 * localrotationaxisOut, and fires Error with a message when the input does not resolve to a live
 * animator.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockAttribute("localRotationAxis","UnityEngine/ParticleAnimator",ParentName = "ParticleAnimator Get")]
		[VisualLogicBlockDescriptionAttribute(@"Return localRotationAxis (Vector3) property of ParticleAnimator")]
		public class ParticleAnimatorlocalRotationAxisGet : LogicBlock
		{
			public Variable ParticleAnimatorIn;
			public Variable localrotationaxisOut;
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
						// Vector3 is a struct, so the output holds a copy of the axis as read now,
						// and later changes to the animator's axis do not appear in
						// localrotationaxisOut until In runs again.
						this.localrotationaxisOut.Value = tempObj.localRotationAxis;
						ActivateTrigger();
					}
				}
			}
		}
}
