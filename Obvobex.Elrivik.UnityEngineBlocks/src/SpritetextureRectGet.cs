/*
 * Outputs an incoming Sprite's textureRect as a Rect, or reports a missing sprite through
 * errorMessage and the Error trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("textureRect", "UnityEngine/Sprite", ParentName = "Sprite Get")]
	[VisualLogicBlockDescription("Return textureRect (Rect) property of Sprite")]
	public class SpritetextureRectGet : LogicBlock
	{
		public Variable SpriteIn;

		/// <summary>
		/// Holds a Rect copy taken when In ran; it is not written on the Error path.
		/// </summary>
		public Variable texturerectOut;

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
				texturerectOut.Value = aSprite.textureRect;

				// Reached only after texturerectOut is set, since the early return has already
				// handled the null case.
				ActivateTrigger();
			}

			return;
		}
	}
}
