/*
 * Renames an incoming Sprite to nameIn and forwards it through SpriteOut, or fires Error with a
 * message when the sprite is absent. The class is marked Obsolete.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/Sprite", ParentName = "[Inherited] Sprite Set")]
	[VisualLogicBlockDescription("Sets name (String) property of Sprite")]
	public class SpritenameSet : LogicBlock
	{
		public Variable SpriteIn;

		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;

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
			// Only the sprite input is checked; nameIn is cast to string unchecked, and a null
			// Value is assigned as a null name.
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
				aSprite.name = (string)nameIn.Value;
				// The sprite is forwarded after renaming, so later blocks receive the renamed
				// object itself.
				SpriteOut.Value = aSprite;

				ActivateTrigger();
			}

			return;
		}
	}
}
