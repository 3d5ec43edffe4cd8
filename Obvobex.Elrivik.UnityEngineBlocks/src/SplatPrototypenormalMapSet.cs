/*
 * Assigns the Texture2D from normalMapIn to the normalMap of the SplatPrototype held in
 * SplatPrototypeIn and passes that prototype on through SplatPrototypeOut; a null or
 * non-SplatPrototype input takes the Error trigger with a message.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("normalMap", "UnityEngine/SplatPrototype", ParentName="SplatPrototype Set")]
	[VisualLogicBlockDescriptionAttribute("Sets normalMap (Texture2D) property of SplatPrototype")]
	public class SplatPrototypenormalMapSet : LogicBlock
	{
		public Variable SplatPrototypeIn;
		public Variable normalMapIn;
		public Variable SplatPrototypeOut;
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
			// A null normalMapIn passes this reference cast and clears normalMap, while any other
			// non-Texture2D value throws InvalidCastException, which is not caught here.
			instance.normalMap = (UnityEngine.Texture2D)normalMapIn.Value;
			SplatPrototypeOut.Value = instance;
			ActivateTrigger();
		}
	}
}
