/*
 * Asks the input clip whether it can be retargeted, stores the Boolean in result and echoes
 * showWarning. A true result fires the no-argument trigger; a false result fires FALSE.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	public partial class AnimationClipValidateIfRetargetableDo
	{
		[EntryTrigger]
		public void In()
		{
			AnimationClip AnimationClip = (UnityEngine.AnimationClip)AnimationClipIn.Value;
			result.Value = AnimationClip.ValidateIfRetargetable((Boolean)showWarningIn.Value);
			showWarningOut.Value = showWarningIn.Value;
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
