/*
 * Calls EnsureQuaternionContinuity on the input clip and hands that clip out on result. If
 * AnimationClipIn holds no clip, it writes an error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	public partial class AnimationClipEnsureQuaternionContinuityDo
	{
		[EntryTrigger]
		public void In()
		{
			AnimationClip AnimationClip = AnimationClipIn.Value as AnimationClip;
			if (AnimationClip == null)
			{
				errorMessage.Value = "AnimationClip Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			AnimationClip.EnsureQuaternionContinuity();
			result.Value = AnimationClip;


			ActivateTrigger();
		}
	}
}
