/*
 * Writes hideFlagsIn onto an incoming Sprite and passes the same sprite out, or reports a missing
 * sprite through Error. The class is marked Obsolete.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/Sprite", ParentName = "[Inherited] Sprite Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Sprite")]
	public class SpritehideFlagsSet : LogicBlock
	{
		public Variable SpriteIn;

		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

		public Variable SpriteOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");

			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var aSprite = SpriteIn.Value as UnityEngine.Sprite;

			var isNotNull = (aSprite != null);
			if (!isNotNull) 
			{
				errorMessage.Value = "Sprite is NULL";

				ActivateTrigger("Error");
				return;
			}

			// The flags are assigned before SpriteOut and the trigger, so downstream blocks see
			// the updated object.
			if (isNotNull)
			{
				// isNotNull
				aSprite.hideFlags = (HideFlags)hideFlagsIn.Value;
				// Sprite is a class, so SpriteOut refers to the very sprite that was modified, not
				// a copy.
				SpriteOut.Value = aSprite;

				ActivateTrigger();
			}

			return;
		}
	}
}
