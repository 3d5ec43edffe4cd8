/*
 * Renames the input clip to the string from nameIn and forwards the clip on AnimationClipOut. A
 * missing or destroyed clip, which Unity's == treats as null, leads to Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	public partial class AnimationClipnameSet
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
				AnimationClip.name = (String)nameIn.Value;
				AnimationClipOut.Value = AnimationClip;
			}

			ActivateTrigger();
		}
	}
}
