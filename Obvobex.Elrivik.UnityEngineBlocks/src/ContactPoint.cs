/*
 * Four blocks that each unbox a ContactPoint from one input variable and copy one of its members
 * to an output variable. Each entry call reads the member, then fires the default trigger and
 * after it the custom triggers, which each block reports using by returning true from
 * GetUseCustomTriggers. None of these blocks checks its input, and none has an error output.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Returns ContactPoint.point
    /// </summary>
	[VisualLogicBlockDescription(@"Return point (Vector3) property of ContactPoint")]
	[VisualLogicBlock("point", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
    public class ContactPointpointGet : LogicBlock
    {
        public Variable ContactPointIn;

        public Variable pointOut;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// ContactPoint is a struct, so this is an unboxing cast. A null input throws
			// NullReferenceException and a value of any other type throws InvalidCastException, in
			// both cases before the output is written.
			var target = (ContactPoint)ContactPointIn.Value;
			pointOut.Value = target.point;
			ActivateTrigger();
			// Custom triggers fire after the default one, and both fire after the output write.
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Always true, so this block reports that it uses custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
    }

    /// <summary>
    /// Returns ContactPoint.normal
    /// </summary>
	[VisualLogicBlockDescription(@"Return normal (Vector3) property of ContactPoint")]
	[VisualLogicBlock("normal", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
    public class ContactPointnormalGet : LogicBlock
    {
        public Variable ContactPointIn;

        public Variable normalOut;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same unboxing cast as in ContactPointpointGet: a null or wrongly typed input throws.
			var target = (ContactPoint)ContactPointIn.Value;
			normalOut.Value = target.normal;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
    }

    /// <summary>
    /// Returns ContactPoint.thisCollider
    /// </summary>
	[VisualLogicBlockDescription(@"Return thisCollider (Collider) property of ContactPoint")]
	[VisualLogicBlock("thisCollider", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
    public class ContactPointthisColliderGet : LogicBlock
    {
        public Variable ContactPointIn;

        public Variable thiscolliderOut;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var target = (ContactPoint)ContactPointIn.Value;
			// Collider is a reference type, so the output receives a reference to the collider,
			// not a copy of it.
			thiscolliderOut.Value = target.thisCollider;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
    }

    /// <summary>
    /// Returns ContactPoint.otherCollider
    /// </summary>
	[VisualLogicBlockDescription(@"Return otherCollider (Collider) property of ContactPoint")]
	[VisualLogicBlock("otherCollider", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
    public class ContactPointotherColliderGet : LogicBlock
    {
        public Variable ContactPointIn;

        public Variable othercolliderOut;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var target = (ContactPoint)ContactPointIn.Value;
			othercolliderOut.Value = target.otherCollider;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return (true);
		}
    }

}
