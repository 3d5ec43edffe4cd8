/*
 * Exposes the global Physics.minPenetrationForPenalty float as a read-only block output; the field
 * holds no value of its own and the handler below fills it in when the output is read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Return minPenetrationForPenalty (Single) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "minPenetrationForPenalty", "UnityEngine/Physics", ParentName = "Physics Get" )]
	[VisualLogicBlockDescriptionAttribute( "Return minPenetrationForPenalty (Single) property of Physics" )]
	public class PhysicsminPenetrationForPenaltyGet : LogicBlock
	{

		[ParameterEventsAttribute( OnGetValueDelegate = "minPenetrationForPenaltyOut_onGetValue" )]
		public Variable minPenetrationForPenalty;

		/// <summary>
		/// Reads the static property when called, so it returns any value written earlier by the
		/// minPenetrationForPenalty Set block.
		/// </summary>
		public void minPenetrationForPenaltyOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.minPenetrationForPenalty;
		}

	}

}
