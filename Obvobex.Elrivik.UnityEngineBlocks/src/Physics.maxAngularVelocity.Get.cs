/*
 * Exposes the global Physics.maxAngularVelocity float as a read-only block output, with the
 * handler below supplying the current value whenever the output is read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Return maxAngularVelocity (Single) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "maxAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Get" )]
	[VisualLogicBlockDescriptionAttribute( "Return maxAngularVelocity (Single) property of Physics" )]
	public class PhysicsmaxAngularVelocityGet : LogicBlock
	{

		[ParameterEventsAttribute( OnGetValueDelegate = "maxAngularVelocityOut_onGetValue" )]
		public Variable maxAngularVelocity;

		/// <summary>
		/// The value is fetched fresh on each call to this handler, so it tracks writes made
		/// through the maxAngularVelocity Set block.
		/// </summary>
		public void maxAngularVelocityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.maxAngularVelocity;
		}

	}

}
