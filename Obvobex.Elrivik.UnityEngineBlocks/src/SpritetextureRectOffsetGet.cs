/*
 * Outputs an incoming Sprite's textureRectOffset as a Vector2, or fires Error with a message when
 * there is no sprite.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("textureRectOffset", "UnityEngine/Sprite", ParentName = "Sprite Get")]
	[VisualLogicBlockDescription("Return textureRectOffset (Vector2) property of Sprite")]
	public class SpritetextureRectOffsetGet : LogicBlock
	{
		public Variable SpriteIn;

		public Variable texturerectoffsetOut;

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
			// Through this cast and the check below, a null input, a non-Sprite Value and a
			// destroyed sprite all end at the Error trigger.
			var aSprite = SpriteIn.Value as UnityEngine.Sprite;

			var isNotNull = (aSprite != null);
			if (!isNotNull) 
			{
				errorMessage.Value = "Sprite is NULL";

				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// isNotNull
				texturerectoffsetOut.Value = aSprite.textureRectOffset;

				// A Vector2 struct copy is in place when this fires, so downstream edits to it
				// leave the sprite untouched.
				ActivateTrigger();
			}

			return;
		}
	}
}
