/*
 * Reads the Vector2 tileOffset of the SplatPrototype held in SplatPrototypeIn into tileoffsetOut;
 * a null or non-SplatPrototype input sets errorMessage and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("tileOffset", "UnityEngine/SplatPrototype", ParentName="SplatPrototype Get")]
	[VisualLogicBlockDescriptionAttribute("Return tileOffset (Vector2) property of SplatPrototype")]
	public class SplatPrototypetileOffsetGet : LogicBlock
	{
		public Variable SplatPrototypeIn;
		public Variable tileoffsetOut;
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
			// Vector2 is a struct, so tileoffsetOut receives a boxed copy, and changing that copy
			// does not move the prototype's offset.
			tileoffsetOut.Value = instance.tileOffset;
			ActivateTrigger();
		}
	}
}
