/*
 * Writes a WrapMode into an AnimationClip and passes the same clip on: In checks the clip, assigns
 * wrapMode, puts the clip into AnimationClipOut and fires the parameterless trigger; a null or
 * non-clip input sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets wrapMode (WrapMode) property of AnimationClip")]	
	[VisualLogicBlockAttribute("wrapMode", "UnityEngine/AnimationClip", ParentName = "AnimationClip Set")]
	public class AnimationClipwrapModeSet : LogicBlock 
	{
		public Variable AnimationClipIn;
		public Variable wrapModeIn;
		public Variable AnimationClipOut;
		
		[ParameterAttribute(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
		public void In()
		{
			AnimationClip _AnimationClip = AnimationClipIn.Value as AnimationClip;
			bool isNotNull = _AnimationClip != null;
			
			if (!isNotNull)
			{
				errorMessage.Value = "AnimationClip is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// Unboxing accepts a boxed WrapMode or a boxed int, since int is the enum's
				// underlying type; null or any other type throws here, after the clip check has
				// passed.
				_AnimationClip.wrapMode = (WrapMode)wrapModeIn.Value;
				// The output is the same clip object that was just changed.
				AnimationClipOut.Value = _AnimationClip;
				ActivateTrigger();
				return;
			}
		}
	}
}
