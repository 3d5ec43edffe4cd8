/*
 * Assigns hideFlagsIn to the input clip's hideFlags and passes the clip on through
 * AnimationClipOut. A null or non-clip input sets the error message and fires Error, and nothing
 * is changed.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	public partial class AnimationCliphideFlagsSet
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
				AnimationClip.hideFlags = (HideFlags)hideFlagsIn.Value;
				AnimationClipOut.Value = AnimationClip;
			}

			ActivateTrigger();
		}
	}
}
