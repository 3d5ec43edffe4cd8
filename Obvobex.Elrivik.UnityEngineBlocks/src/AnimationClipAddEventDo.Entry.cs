/*
 * Adds the event from evtIn to the clip on AnimationClipIn, then passes the event and the clip
 * through to their outputs. If no clip arrives, it sets an error message and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	public partial class AnimationClipAddEventDo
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

			AnimationClip.AddEvent((AnimationEvent)evtIn.Value);
			evtOut.Value = evtIn.Value;
			result.Value = AnimationClip;


			ActivateTrigger();
		}
	}
}
