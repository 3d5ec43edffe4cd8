/*
 * Exposes the global Physics.solverIterationCount Int32 as a read-only block output, filled in by
 * the handler below when the value is requested rather than stored in the field.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Return solverIterationCount (Int32) property of Physics.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( "Return solverIterationCount (Int32) property of Physics" )]
	[VisualLogicBlockAttribute( "solverIterationCount", "UnityEngine/Physics", ParentName = "Physics Get" )]
	public class PhysicssolverIterationCountGet : LogicBlock
	{

		[ParameterEventsAttribute( OnGetValueDelegate = "solverIterationCountOut_onGetValue" )]
		public Variable solverIterationCount;

		/// <summary>
		/// Reads the static property at call time, so it returns any count set earlier through the
		/// solverIterationCount Set block.
		/// </summary>
		public void solverIterationCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.solverIterationCount;
		}

	}

}
