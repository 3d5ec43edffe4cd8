/*
 * Returns Unity's instance ID of a Collider to the graph, and the block is marked Obsolete. A null
 * collider sets an error message, fires Error and stops; otherwise the ID goes to result and the
 * no-argument trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <remarks>
	/// Collider.GetInstanceID()
	/// 
	/// Input parameters:
	///  - Collider Instance (Collider)
	/// 
	/// Output parameters:
	///  - result (Int32)
	/// 
	/// </remarks>
	[VisualLogicBlock(
		"GetInstanceID",
		"UnityEngine/Collider",
		ParentName = "[Inherited] Collider Do"),
	UnityEngineRuntime.VisualLogicBlockDescription (@"Collider.GetInstanceID()

Input parameters:
 - Collider Instance (Collider)

Output parameters:
 - result (Int32)
"),
	Obsolete]
	public class ColliderGetInstanceIDDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof (Collider), Name = "Collider Instance")]
		public Variable ColliderIn;

		[Parameter(VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Out, typeof (Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In()
		{
			Collider instance = ColliderIn.Value as Collider;
			// On this path result keeps whatever it held before, since the return skips the
			// assignment below.
			if (instance == null) {
				errorMessage.Value = "Collider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity keeps this Int32 ID unique to each object.
			result.Value = instance.GetInstanceID();
			ActivateTrigger ();
		}
	}
}
