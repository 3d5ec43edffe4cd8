/*
 * Reads an AnimationClip's length for a logic graph: In casts the input to AnimationClip, and
 * either copies length to lengthOut and fires the parameterless trigger, or sets an error message
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return length (Single) property of AnimationClip")]  
	[VisualLogicBlockAttribute("length", "UnityEngine/AnimationClip", ParentName = "AnimationClip Get")]
	public class AnimationCliplengthGet : LogicBlock 
	{
		public Variable AnimationClipIn;
		public Variable lengthOut;
		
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
			// A missing value and a value of another type both become null here and both lead to
			// Error.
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
				// length is the clip's duration in seconds, as a Single.
				lengthOut.Value = _AnimationClip.length;
				ActivateTrigger();
				return;
			}
		}
	}
}
