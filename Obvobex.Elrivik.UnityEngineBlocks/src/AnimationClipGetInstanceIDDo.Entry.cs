/*
 * Reads the input clip's instance ID into result and fires the no-argument trigger. When the input
 * is null or not a clip, it fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	public partial class AnimationClipGetInstanceIDDo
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

			result.Value = AnimationClip.GetInstanceID();


			ActivateTrigger();
		}
	}
}
