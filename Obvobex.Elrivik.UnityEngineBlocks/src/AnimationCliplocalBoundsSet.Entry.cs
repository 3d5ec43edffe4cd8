/*
 * Writes the Bounds from localBoundsIn to the clip's localBounds and outputs the clip on
 * AnimationClipOut. If no clip arrives, it sets an error message and fires Error without writing
 * anything.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	public partial class AnimationCliplocalBoundsSet
	{
		[EntryTrigger]
		public void In()
		{
			AnimationClip AnimationClip = AnimationClipIn.Value as AnimationClip;
			Boolean isSetData = (AnimationClip == null) ? false : true;
			if (isSetData == false)
			{
				errorMessage.Value = "AnimationClip is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isSetData)
			{
				AnimationClip.localBounds = (Bounds)localBoundsIn.Value;
				AnimationClipOut.Value = AnimationClip;
			}

			ActivateTrigger();
		}
	}
}
