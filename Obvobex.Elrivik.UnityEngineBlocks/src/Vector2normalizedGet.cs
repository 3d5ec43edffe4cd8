/*
 * Triggered block: on In it casts Vector2In to Vector2, writes a unit-length copy of it to
 * normalizedOut, and fires the plain trigger followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Return normalized (Vector2) property of Vector2")]
	[VisualLogicBlock("normalized", "Math/Vector2", ParentName = "Vector2 Get")]
	public class Vector2normalizedGet : LogicBlock
	{
		public Variable Vector2In;

		public Variable normalizedOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{				
			Vector2 value = (Vector2)Vector2In.Value;
			// normalized keeps the direction and sets the length to 1, so (3,4) gives (0.6,0.8). A
			// vector too short to normalize yields (0,0). The input variable is left unchanged.
			normalizedOut.Value = value.normalized;
						
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
