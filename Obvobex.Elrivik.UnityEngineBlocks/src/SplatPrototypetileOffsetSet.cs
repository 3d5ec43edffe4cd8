/*
 * Assigns the Vector2 from tileOffsetIn to the tileOffset of the SplatPrototype held in
 * SplatPrototypeIn and passes that prototype on through SplatPrototypeOut; a null or
 * non-SplatPrototype input takes the Error trigger with a message.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("tileOffset", "UnityEngine/SplatPrototype", ParentName="SplatPrototype Set")]
	[VisualLogicBlockDescriptionAttribute("Sets tileOffset (Vector2) property of SplatPrototype")]
	public class SplatPrototypetileOffsetSet : LogicBlock
	{
		public Variable SplatPrototypeIn;
		public Variable tileOffsetIn;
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
			// Unboxing needs exactly a boxed Vector2, so null throws NullReferenceException and a
			// boxed Vector3 throws InvalidCastException, even though Unity converts between them
			// implicitly.
			instance.tileOffset = (UnityEngine.Vector2)tileOffsetIn.Value;
			SplatPrototypeOut.Value = instance;
			ActivateTrigger();
		}
	}
}
