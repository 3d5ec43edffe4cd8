/*
 * Copies the Vector3 worldRotationAxis of the ParticleAnimator on ParticleAnimatorIn into
 * worldrotationaxisOut, and reports through errorMessage and Error when the input does not yield a
 * live animator.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockAttribute("worldRotationAxis","UnityEngine/ParticleAnimator",ParentName = "ParticleAnimator Get")]
		[VisualLogicBlockDescriptionAttribute(@"Return worldRotationAxis (Vector3) property of ParticleAnimator")]
		public class ParticleAnimatorworldRotationAxisGet : LogicBlock
		{
			public Variable ParticleAnimatorIn;
			public Variable worldrotationaxisOut;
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
				// An input holding some other component, such as a PolygonCollider2D, casts to
				// null here and is reported with the same "ParticleAnimator is NULL" message.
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
						this.worldrotationaxisOut.Value = tempObj.worldRotationAxis;
						ActivateTrigger();
					}
				}
			}
		}
}
