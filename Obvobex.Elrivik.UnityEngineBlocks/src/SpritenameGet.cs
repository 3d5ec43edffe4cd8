/*
 * Returns the name of an incoming Sprite through nameOut, or sets an error message and fires Error
 * when none is given. The class is marked Obsolete.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/Sprite", ParentName = "[Inherited] Sprite Get")]
	[VisualLogicBlockDescription("Return name (String) property of Sprite")]
	public class SpritenameGet : LogicBlock
	{
		public Variable SpriteIn;

		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;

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
			// A Value of any other type also becomes null here, so a wrongly wired input is
			// reported as "Sprite is NULL".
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
				nameOut.Value = aSprite.name;

				// Reached only with a live sprite; the early return above keeps Error and the
				// success trigger from both firing.
				ActivateTrigger();
			}

			return;
		}
	}
}
