/*
 * Reads the point of a ContactPoint2D into pointOut when the block is entered. It then fires the
 * default trigger and the custom triggers, and it does not check its input.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return point (Vector2) property of ContactPoint2D")]
	[VisualLogicBlock("point", "UnityEngine/ContactPoint2D", ParentName = "ContactPoint2D Get")]
	public class ContactPoint2DpointGet : LogicBlock
	{
		public Variable ContactPoint2DIn;

		public Variable pointOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// An unboxing cast: a null input throws NullReferenceException, and a value that is
			// not a boxed ContactPoint2D throws InvalidCastException.
			var source = (ContactPoint2D)ContactPoint2DIn.Value;
				
			pointOut.Value = source.point;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true in every case, and In fires ActivateCustomTriggers after the default
		/// trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
