/*
 * Hands an incoming Sprite's texture to textureOut, or fires Error with a message when the sprite
 * input is null or destroyed.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("texture", "UnityEngine/Sprite", ParentName = "Sprite Get")]
	[VisualLogicBlockDescription("Return texture (Texture2D) property of Sprite")]
	public class SpritetextureGet : LogicBlock
	{
		public Variable SpriteIn;

		public Variable textureOut;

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

			// Unlike the struct getters, texture is a reference, so textureOut points at the
			// sprite's own Texture2D rather than a copy.
			if (isNotNull)
			{
				// isNotNull
				textureOut.Value = aSprite.texture;

				ActivateTrigger();
			}

			return;
		}
	}
}
