using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Query block that branches on whether collisions between the two colliders are currently
	/// ignored.
	/// </summary>
	[VisualLogicBlock("GetIgnoreCollision", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	[VisualLogicBlockDescription("Physics2D.GetIgnoreCollision()\r\n\r\nInput parameters:\r\n - collider1 (Collider2D)\r\n - collider2 (Collider2D)\r\n\r\nOutput parameters:\r\n - collider1 (Collider2D)\r\n - collider2 (Collider2D)\r\n - result (Boolean)\r\n")]
	public class Physics2DGetIgnoreCollisionDo : LogicBlock
	{
		/// <summary>
		/// Both colliders are echoed to outputs so later blocks can reuse them without extra
		/// wiring.
		/// </summary>
		public Variable collider1In;
		public Variable collider1Out;
		public Variable collider2In;
		public Variable collider2Out;
		/// <summary>
		/// Holds the query result. It is written before either branch fires, so both branches can
		/// read it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(bool), Name="result")]
		public Variable result;
		
		/// <summary>
		/// Registers two outputs, TRUE and FALSE. No Exit output is registered.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// PROTECTED REGION ID(initDefaultData) ENABLED START
			// PROTECTED REGION END
			RegisterOutputTrigger("TRUE");
			// Exactly one of TRUE and FALSE fires per entry, never both.
			RegisterOutputTrigger("FALSE");
			// PROTECTED REGION ID(initDefaultDataEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// A null or mistyped input can throw here. If it does, result and the outputs are not
		/// updated and no branch fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			result.Value = Physics2D.GetIgnoreCollision((Collider2D)collider1In.Value, (Collider2D)collider2In.Value);
			// Copied after result is set, so all outputs are current before branching.
			collider1Out.Value = collider1In.Value;
			collider2Out.Value = collider2In.Value;

			// The branch reads back the value just stored, so it always matches result.
			if  ((bool)result.Value)
			{
				// The no-argument call is used for the true branch.
				ActivateTrigger();
			}
			else
			{
				// Fires the trigger named FALSE when the pair is not ignored.
				ActivateTrigger("FALSE");
			}
			// PROTECTED REGION ID(inMethodEnd) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
