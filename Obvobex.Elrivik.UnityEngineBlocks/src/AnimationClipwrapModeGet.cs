/*
 * Reads an AnimationClip's wrapMode for a logic graph: In casts the input to AnimationClip, and
 * either stores the WrapMode value in wrapmodeOut and fires the parameterless trigger, or sets an
 * error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return wrapMode (WrapMode) property of AnimationClip")]
    [VisualLogicBlockAttribute("wrapMode", "UnityEngine/AnimationClip", ParentName = "AnimationClip Get")]
	public class AnimationClipwrapModeGet : LogicBlock 
	{
		public Variable AnimationClipIn;
		public Variable wrapmodeOut;
		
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
			// A missing value and a value of another type both give null here and go to Error.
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
				// The enum value is boxed as WrapMode, so later blocks can unbox it with a
				// WrapMode cast.
				wrapmodeOut.Value = _AnimationClip.wrapMode;
				ActivateTrigger();
				return;
			}
		}
	}
}
