/*
 * Clears all curves on the clip from AnimationClipIn and returns the same clip on result. A null
 * or non-clip input sets an error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	public partial class AnimationClipClearCurvesDo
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

			AnimationClip.ClearCurves();
			result.Value = AnimationClip;


			ActivateTrigger();
		}
	}
}
