/*
 * Writes a new frame rate into an AnimationClip and passes the same clip on: In checks the clip,
 * assigns frameRate, stores the clip in AnimationClipOut and fires the parameterless trigger; a
 * null or non-clip input sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets frameRate (Single) property of AnimationClip")]	
	[VisualLogicBlockAttribute("frameRate", "UnityEngine/AnimationClip", ParentName = "AnimationClip Set")]
	public class AnimationClipframeRateSet : LogicBlock 
	{
		public Variable AnimationClipIn;
		public Variable frameRateIn;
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
				// frameRateIn must hold a boxed Single; null, or another boxed type such as a
				// double, throws here after the clip check has passed.
				_AnimationClip.frameRate = (Single)frameRateIn.Value;
				// Because AnimationClip is a reference type, the output is the same object that
				// was just changed.
				AnimationClipOut.Value = _AnimationClip;
				ActivateTrigger();
				return;
			}
		}
	}
}
