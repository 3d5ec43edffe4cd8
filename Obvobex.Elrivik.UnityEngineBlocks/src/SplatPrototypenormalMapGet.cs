/*
 * Reads the normalMap texture of the SplatPrototype held in SplatPrototypeIn into normalmapOut; a
 * null or non-SplatPrototype input sets errorMessage and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("normalMap", "UnityEngine/SplatPrototype", ParentName="SplatPrototype Get")]
	[VisualLogicBlockDescriptionAttribute("Return normalMap (Texture2D) property of SplatPrototype")]
	public class SplatPrototypenormalMapGet : LogicBlock
	{
		public Variable SplatPrototypeIn;
		public Variable normalmapOut;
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
			// Whatever normalMap holds, null included, is passed on without any check.
			normalmapOut.Value = instance.normalMap;
			ActivateTrigger();
		}
	}
}
