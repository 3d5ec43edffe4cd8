/*
 * Calls Animation.Play with an animation name and a play mode, stores the Boolean result, and
 * echoes both inputs to their matching outputs. A true result calls ActivateTrigger() with no
 * name, and a false result fires "FALSE". There is no null check or Error trigger, so a cast or
 * call failure propagates out of In().
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Animation.Play()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)
 - mode (AnimationPlayMode)

Output parameters:
 - animation (String)
 - mode (AnimationPlayMode)
 - result (Boolean)
")]
	[VisualLogicBlock("Play", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationPlayDo5 : LogicBlock
	{
		public Variable AnimationIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable animationIn;
		public Variable animationOut;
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
			var AnimationVal = ((UnityEngine.Animation)AnimationIn.Value);
			// The (String) cast accepts null, but the enum unbox of modeIn throws
			// NullReferenceException when modeIn holds null.
			result.Value = AnimationVal.Play((String)animationIn.Value, (UnityEngine.AnimationPlayMode)modeIn.Value);
			// Both echoes are written before the branch, so they are available on the "TRUE" path
			// and the "FALSE" path alike.
			animationOut.Value = (String)animationIn.Value;
			modeOut.Value = (UnityEngine.AnimationPlayMode)modeIn.Value;
			// The branch reads back the boxed Boolean just stored in result instead of keeping a
			// separate local copy.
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
