/*
 * Reads the input clip's hideFlags into hideflagsOut, whose port is typed HideFlags. With no clip
 * on the input, it stores an error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	public partial class AnimationCliphideFlagsGet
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
				hideflagsOut.Value = AnimationClip.hideFlags;
			}

			ActivateTrigger();
		}
	}
}
