/*
 * Reads an AnimationClip's frame rate for a logic graph: In casts the incoming value to
 * AnimationClip, and either copies frameRate to the output and fires the parameterless trigger, or
 * sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return frameRate (Single) property of AnimationClip")]    
	[VisualLogicBlockAttribute("frameRate", "UnityEngine/AnimationClip", ParentName = "AnimationClip Get")]
	public class AnimationClipframeRateGet : LogicBlock 
	{
		public Variable AnimationClipIn;
		public Variable framerateOut;
		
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
			// The as cast gives null both when no value is set and when the value is not an
			// AnimationClip, so both cases take the Error path.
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
				// frameRate is a Single, so framerateOut receives it boxed.
				framerateOut.Value = _AnimationClip.frameRate;
				ActivateTrigger();
				return;
			}
		}
	}
}
