/*
 * Reads the otherCollider of a ContactPoint2D into othercolliderOut when the block is entered. It
 * then fires the default trigger and the custom triggers, and it has no error branch.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return otherCollider (Collider2D) property of ContactPoint2D")]
	[VisualLogicBlock("otherCollider", "UnityEngine/ContactPoint2D", ParentName = "ContactPoint2D Get")]
	public class ContactPoint2DotherColliderGet : LogicBlock
	{
		public Variable ContactPoint2DIn;

		public Variable othercolliderOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// Unboxes the input. A null value throws NullReferenceException, and any type other
			// than ContactPoint2D throws InvalidCastException, since nothing here catches either.
			var source = (ContactPoint2D)ContactPoint2DIn.Value;
				
			othercolliderOut.Value = source.otherCollider;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true for every instance; In then calls ActivateCustomTriggers after the default
		/// trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
