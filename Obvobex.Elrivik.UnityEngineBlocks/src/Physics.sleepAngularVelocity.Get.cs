/*
 * Exposes the global Physics.sleepAngularVelocity float as a read-only block output, provided by
 * the handler below at the moment the value is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Return sleepAngularVelocity (Single) property of Physics.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( "Return sleepAngularVelocity (Single) property of Physics" )]
	[VisualLogicBlockAttribute( "sleepAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Get" )]
	public class PhysicssleepAngularVelocityGet : LogicBlock
	{

		[ParameterEventsAttribute( OnGetValueDelegate = "sleepAngularVelocityOut_onGetValue" )]
		public Variable sleepAngularVelocity;

		/// <summary>
		/// The string in the attribute on sleepAngularVelocity must match this method name exactly;
		/// the compiler does not check it.
		/// </summary>
		public void sleepAngularVelocityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.sleepAngularVelocity;
		}

	}

}
