using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Three-argument overload. The ignore input chooses whether the pair stops or resumes
	/// colliding.
	/// </summary>
	[VisualLogicBlock("IgnoreCollision", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	[VisualLogicBlockDescription("Physics2D.IgnoreCollision()\r\n\r\nInput parameters:\r\n - collider1 (Collider2D)\r\n - collider2 (Collider2D)\r\n - ignore (Boolean)\r\n\r\nOutput parameters:\r\n - collider1 (Collider2D)\r\n - collider2 (Collider2D)\r\n - ignore (Boolean)\r\n")]
	public class Physics2DIgnoreCollisionDo : LogicBlock
	{
		/// <summary>
		/// Each In variable has a matching Out that receives the same value after the call, so a
		/// graph can chain blocks without rewiring the sources.
		/// </summary>
		public Variable collider1In;
		public Variable collider1Out;
		public Variable collider2In;
		public Variable collider2Out;
		public Variable ignoreIn;
		public Variable ignoreOut;
		
		/// <summary>
		/// Registers the single "Exit" output, fired whatever ignore was set to.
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
		/// The collider casts let null through to the engine call. The bool unboxing throws on null
		/// or on a non-bool value.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			Physics2D.IgnoreCollision((Collider2D)collider1In.Value, (Collider2D)collider2In.Value, (bool)ignoreIn.Value);
			// The outputs are copied only after the call returns. If the call throws, the outputs
			// keep their previous values and no trigger fires.
			collider1Out.Value = collider1In.Value;
			collider2Out.Value = collider2In.Value;
			ignoreOut.Value = ignoreIn.Value;

			// Fires after the outputs are set so that downstream blocks read the fresh values.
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
