/*
 * Exposes the global Physics.sleepVelocity float as a read-only block output, with the handler
 * below reading the static property whenever the output is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Return sleepVelocity (Single) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "sleepVelocity", "UnityEngine/Physics", ParentName = "Physics Get" )]
	[VisualLogicBlockDescriptionAttribute( "Return sleepVelocity (Single) property of Physics" )]
	public class PhysicssleepVelocityGet : LogicBlock
	{

		[ParameterEventsAttribute( OnGetValueDelegate = "sleepVelocityOut_onGetValue" )]
		public Variable sleepVelocity;

		/// <summary>
		/// Because the property is read at call time, the output follows any change made by the
		/// sleepVelocity Set block.
		/// </summary>
		public void sleepVelocityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.sleepVelocity;
		}

	}

}
