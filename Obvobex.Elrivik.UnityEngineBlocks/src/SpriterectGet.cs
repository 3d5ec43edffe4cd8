/*
 * Outputs the rect of an incoming Sprite, or sets an error message and fires Error when no sprite
 * arrives.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rect", "UnityEngine/Sprite", ParentName = "Sprite Get")]
	[VisualLogicBlockDescription("Return rect (Rect) property of Sprite")]
	public class SpriterectGet : LogicBlock
	{
		public Variable SpriteIn;

		/// <summary>
		/// Left untouched on the Error path, so it may still hold a value from an earlier call.
		/// </summary>
		public Variable rectOut;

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

			// rect is a Rect struct, so rectOut receives a copy, and editing that copy does not
			// move the sprite's region.
			if (isNotNull)
			{
				// isNotNull
				rectOut.Value = aSprite.rect;

				ActivateTrigger();
			}

			return;
		}
	}
}
