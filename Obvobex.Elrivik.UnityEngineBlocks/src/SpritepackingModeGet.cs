/*
 * Outputs the packingMode of an incoming Sprite, or sets an error message and fires Error when the
 * input is empty or not a Sprite.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("packingMode", "UnityEngine/Sprite", ParentName = "Sprite Get")]
	[VisualLogicBlockDescription("Return packingMode (SpritePackingMode) property of Sprite")]
	public class SpritepackingModeGet : LogicBlock
	{
		public Variable SpriteIn;

		public Variable packingmodeOut;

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

			// This is always true here, since the false case returned above; it only scopes the
			// success branch.
			if (isNotNull)
			{
				// isNotNull
				packingmodeOut.Value = aSprite.packingMode;

				// On the success path the enum value is stored before the trigger fires.
				ActivateTrigger();
			}

			return;
		}
	}
}
