/*
 * Reads the Boolean doesAnimateColor flag of the ParticleAnimator on ParticleAnimatorIn into
 * doesanimatecolorOut. When no animator resolves, In sets a message and fires Error. Otherwise it
 * copies the flag and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockAttribute("doesAnimateColor","UnityEngine/ParticleAnimator",ParentName = "ParticleAnimator Get")]
		[VisualLogicBlockDescriptionAttribute(@"Return doesAnimateColor (Boolean) property of ParticleAnimator")]
		public class ParticleAnimatordoesAnimateColorGet : LogicBlock
		{
			public Variable ParticleAnimatorIn;
			public Variable doesanimatecolorOut;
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
				// The as cast gives null for an empty input or for a value of another type, and
				// UnityEngine.Object's overloaded != also treats a destroyed animator as null, so
				// all three cases reach Error.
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
						this.doesanimatecolorOut.Value = tempObj.doesAnimateColor;
						ActivateTrigger();
					}
				}
			}
		}
}
