/*
 * Outputs an incoming Sprite's pixelsPerUnit as a float, or routes a missing sprite to Error with
 * a message.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pixelsPerUnit", "UnityEngine/Sprite", ParentName = "Sprite Get")]
	[VisualLogicBlockDescription("Return pixelsPerUnit (Single) property of Sprite")]
	public class SpritepixelsPerUnitGet : LogicBlock
	{
		public Variable SpriteIn;

		public Variable pixelsperunitOut;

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
				// The message is set before the trigger, so blocks attached to Error can read it.
				errorMessage.Value = "Sprite is NULL";

				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// isNotNull
				pixelsperunitOut.Value = aSprite.pixelsPerUnit;

				// Fires after the float is stored, so connected blocks read the stored value.
				ActivateTrigger();
			}

			return;
		}
	}
}
