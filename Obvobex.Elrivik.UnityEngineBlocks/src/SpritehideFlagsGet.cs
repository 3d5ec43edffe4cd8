/*
 * Outputs the hideFlags of an incoming Sprite, or fails through Error when there is none. The
 * class is marked Obsolete and listed under the inherited Get group.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/Sprite", ParentName = "[Inherited] Sprite Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Sprite")]
	public class SpritehideFlagsGet : LogicBlock
	{
		public Variable SpriteIn;

		/// <summary>
		/// The Parameter attribute types this output as HideFlags and gives it the name hideFlags.
		/// </summary>
		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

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
				// errorMessage is written only on this path, so after a success it keeps whatever
				// it held before.
				errorMessage.Value = "Sprite is NULL";

				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// isNotNull
				hideflagsOut.Value = aSprite.hideFlags;

				ActivateTrigger();
			}

			return;
		}
	}
}
