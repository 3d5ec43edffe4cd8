/*
 * Reads the collider of a ContactPoint2D into colliderOut when the block is entered. It then fires
 * the default trigger and the custom triggers, and it has no error path.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return collider (Collider2D) property of ContactPoint2D")]
	[VisualLogicBlock("collider", "UnityEngine/ContactPoint2D", ParentName = "ContactPoint2D Get")]
	public class ContactPoint2DcolliderGet : LogicBlock
	{
		public Variable ContactPoint2DIn;

		public Variable colliderOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// ContactPoint2D is a struct, so this is an unboxing cast. A null input throws
			// NullReferenceException, and a value of another type throws InvalidCastException.
			var source = (ContactPoint2D)ContactPoint2DIn.Value;
				
			colliderOut.Value = source.collider;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true for every instance, and In also calls ActivateCustomTriggers after the
		/// default trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
