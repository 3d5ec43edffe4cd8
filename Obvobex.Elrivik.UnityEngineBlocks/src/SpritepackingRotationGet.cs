/*
 * Reads packingRotation from an incoming Sprite into packingrotationOut; with no usable sprite it
 * writes a message and fires Error instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("packingRotation", "UnityEngine/Sprite", ParentName = "Sprite Get")]
	[VisualLogicBlockDescription("Return packingRotation (SpritePackingRotation) property of Sprite")]
	public class SpritepackingRotationGet : LogicBlock
	{
		/// <summary>
		/// Expected to hold a Sprite; the as-cast in In treats anything else the same as null.
		/// </summary>
		public Variable SpriteIn;

		public Variable packingrotationOut;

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

			if (isNotNull)
			{
				// isNotNull
				packingrotationOut.Value = aSprite.packingRotation;

				// Fires only after packingrotationOut holds the enum value, and never on the Error
				// path.
				ActivateTrigger();
			}

			return;
		}
	}
}
