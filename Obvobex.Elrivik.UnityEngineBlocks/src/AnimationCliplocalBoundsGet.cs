/*
 * Reads an AnimationClip's localBounds for a logic graph: In casts the input to AnimationClip, and
 * either stores the Bounds in localboundsOut and fires the parameterless trigger, or sets an error
 * message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("localBounds", "UnityEngine/AnimationClip", ParentName = "AnimationClip Get")]
	[VisualLogicBlockDescriptionAttribute("Return localBounds (Bounds) property of AnimationClip")]
	public class AnimationCliplocalBoundsGet : LogicBlock 
	{
		public Variable AnimationClipIn;
		public Variable localboundsOut;
		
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
				// Bounds is a struct, so it is boxed when stored and the output is a snapshot of
				// this call.
				localboundsOut.Value = _AnimationClip.localBounds;
				ActivateTrigger();
				return;
			}
		}
	}
}
