/*
 * Reads the Vector2 tileSize of the SplatPrototype held in SplatPrototypeIn into tilesizeOut; a
 * null or non-SplatPrototype input sets errorMessage and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("tileSize", "UnityEngine/SplatPrototype", ParentName="SplatPrototype Get")]
	[VisualLogicBlockDescriptionAttribute("Return tileSize (Vector2) property of SplatPrototype")]
	public class SplatPrototypetileSizeGet : LogicBlock
	{
		public Variable SplatPrototypeIn;
		public Variable tilesizeOut;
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
			var instance = SplatPrototypeIn.Value as UnityEngine.SplatPrototype;
			if (instance == null) { errorMessage.Value = "SplatPrototype is NULL"; ActivateTrigger("Error");return;}
			// Vector2 is a struct, so tilesizeOut receives a boxed copy, and changing that copy
			// does not resize the prototype's tiles.
			tilesizeOut.Value = instance.tileSize;
			ActivateTrigger();
		}
	}
}
