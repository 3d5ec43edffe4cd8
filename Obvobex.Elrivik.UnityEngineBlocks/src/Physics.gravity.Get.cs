/*
 * Exposes the global Physics.gravity Vector3 as a read-only block output, handed over through the
 * get-value handler instead of being stored in the field.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Return gravity (Vector3) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "gravity", "UnityEngine/Physics", ParentName = "Physics Get" )]
	[VisualLogicBlockDescriptionAttribute( "Return gravity (Vector3) property of Physics" )]
	public class PhysicsgravityGet : LogicBlock
	{

		[ParameterEventsAttribute( OnGetValueDelegate = "gravityOut_onGetValue" )]
		public Variable gravity;

		/// <summary>
		/// Read at the moment the handler runs, so a change made by the gravity Set block earlier
		/// is visible here.
		/// </summary>
		public void gravityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.gravity;
		}

	}

}
