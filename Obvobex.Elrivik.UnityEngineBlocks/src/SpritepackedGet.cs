/*
 * Reports through packedOut whether an incoming Sprite is packed, or fires Error with a message
 * when no sprite is supplied.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("packed", "UnityEngine/Sprite", ParentName = "Sprite Get")]
	[VisualLogicBlockDescription("Return packed (Boolean) property of Sprite")]
	public class SpritepackedGet : LogicBlock
	{
		public Variable SpriteIn;

		public Variable packedOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");

			// Error is registered beside Exit so the missing-sprite branch in In has an output to
			// fire.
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

			// packedOut receives the bool as read at this moment; it is not refreshed if the
			// sprite changes later.
			if (isNotNull)
			{
				// isNotNull
				packedOut.Value = aSprite.packed;

				ActivateTrigger();
			}

			return;
		}
	}
}
