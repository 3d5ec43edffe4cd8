/*
 * Triggered block: on In it casts Vector2In to Vector2, writes the vector's length to
 * magnitudeOut, and fires the plain trigger followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return magnitude (Single) property of Vector2")]
	[VisualLogicBlock("magnitude", "Math/Vector2", ParentName = "Vector2 Get")]
	public class Vector2magnitudeGet : LogicBlock
	{
		public Variable Vector2In;

		public Variable magnitudeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{				
			Vector2 value = (Vector2)Vector2In.Value;
			// The length is the square root of x² plus y², so (3,4) gives 5. A non-Vector2 input
			// makes the cast throw before anything is written.
			magnitudeOut.Value = value.magnitude;
						
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
