/*
 * Triggered block: on In it casts Vector2In to Vector2, writes its squared length to
 * sqrmagnitudeOut, and fires the plain trigger followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return sqrMagnitude (Single) property of Vector2")]
	[VisualLogicBlock("sqrMagnitude", "Math/Vector2", ParentName = "Vector2 Get")]
	public class Vector2sqrMagnitudeGet : LogicBlock
	{
		public Variable Vector2In;

		public Variable sqrmagnitudeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{				
			Vector2 value = (Vector2)Vector2In.Value;
			// sqrMagnitude is x² plus y² with no square root taken, so (3,4) gives 25. Compare it
			// against a squared distance, not a plain one.
			sqrmagnitudeOut.Value = value.sqrMagnitude;
						
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
