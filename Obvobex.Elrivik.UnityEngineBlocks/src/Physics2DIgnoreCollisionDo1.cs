using UnityEngine;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Two-argument overload with no ignore input. The engine's default for that flag applies.
	/// </summary>
	[VisualLogicBlock("IgnoreCollision", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	[VisualLogicBlockDescription("Physics2D.IgnoreCollision()\r\n\r\nInput parameters:\r\n - collider1 (Collider2D)\r\n - collider2 (Collider2D)\r\n\r\nOutput parameters:\r\n - collider1 (Collider2D)\r\n - collider2 (Collider2D)\r\n")]
	public class Physics2DIgnoreCollisionDo1 : LogicBlock
	{
		/// <summary>
		/// Each In is copied to its Out after the call so the colliders can be passed on along the
		/// graph.
		/// </summary>
		public Variable collider1In;
		public Variable collider1Out;
		public Variable collider2In;
		public Variable collider2Out;
		
		/// <summary>
		/// The only output is "Exit".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// PROTECTED REGION ID(initDefaultData) ENABLED START
			// PROTECTED REGION END
			RegisterOutputTrigger("Exit");
			// PROTECTED REGION ID(initDefaultDataEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// Collider casts are reference casts. A null passes through, but a value of another type
		/// throws.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			Physics2D.IgnoreCollision((Collider2D)collider1In.Value, (Collider2D)collider2In.Value);
			// Copied only after a successful call. If the call throws, the outputs stay stale and
			// no trigger fires.
			collider1Out.Value = collider1In.Value;
			collider2Out.Value = collider2In.Value;

			// Fires after the outputs are written so that downstream blocks see them.
			ActivateTrigger();
			// PROTECTED REGION ID(beforeCustomTrigger) ENABLED START
			// PROTECTED REGION END
			ActivateCustomTriggers();
			// PROTECTED REGION ID(inMethodEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// True, so custom triggers fire after Exit.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
