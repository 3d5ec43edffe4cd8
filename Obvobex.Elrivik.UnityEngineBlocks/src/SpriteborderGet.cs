/*
 * Reads a Sprite's border into borderOut, or sets errorMessage and fires Error when the input is
 * missing.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("border", "UnityEngine/Sprite", ParentName = "Sprite Get")]
	[VisualLogicBlockDescription("Return border (Vector4) property of Sprite")]
	public class SpriteborderGet : LogicBlock
	{
		public Variable SpriteIn;

		public Variable borderOut;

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
			// The as-cast yields null both for an empty input and for a Value that is not a
			// Sprite, so both take the Error path.
			var aSprite = SpriteIn.Value as UnityEngine.Sprite;

			// Because aSprite is typed as Sprite, this comparison uses UnityEngine.Object's
			// equality, so a destroyed sprite also counts as null and goes to Error.
			var isNotNull = (aSprite != null);
			if (!isNotNull) 
			{
				errorMessage.Value = "Sprite is NULL";

				ActivateTrigger("Error");
				return;
			}

			// border is a Vector4 struct, so borderOut holds a copy that later sprite changes do
			// not update.
			if (isNotNull)
			{
				// isNotNull
				borderOut.Value = aSprite.border;

				// The no-argument trigger is the success exit; Error is fired only by name above.
				ActivateTrigger();
			}

			return;
		}
	}
}
