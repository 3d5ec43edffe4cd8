/*
 * Calls Animation.Play with a play mode and branches on the Boolean result. It echoes the mode to
 * modeOut, calls ActivateTrigger() with no name on true, and fires "FALSE" on false. There is no
 * Error trigger. A null input that reaches Play(), or an invalid cast, throws out of In().
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Animation.Play()

Input parameters:
 - Animation Instance (Animation)
 - mode (AnimationPlayMode)

Output parameters:
 - mode (AnimationPlayMode)
 - result (Boolean)
")]
	[VisualLogicBlock("Play", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationPlayDo4 : LogicBlock
	{
		public Variable AnimationIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable modeIn;
		public Variable modeOut;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The explicit cast passes null through unchanged, so a missing Animation only fails
			// when Play() is called on it.
			var AnimationVal = ((UnityEngine.Animation)AnimationIn.Value);
			// Unboxing modeIn.Value to the enum throws NullReferenceException when the variable
			// holds null.
			result.Value = AnimationVal.Play((UnityEngine.AnimationPlayMode)modeIn.Value);
			// modeOut is filled before branching, so blocks on either trigger can read the mode
			// that was used.
			modeOut.Value = (UnityEngine.AnimationPlayMode)modeIn.Value;
			if ((Boolean)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}


	}
}
