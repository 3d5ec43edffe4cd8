/*
 * Exposes the current Physics.bounceThreshold float as a read-only block output, supplied by the
 * handler below when the value is requested rather than kept in the field.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Return bounceThreshold (Single) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "bounceThreshold", "UnityEngine/Physics", ParentName = "Physics Get" )]
	[VisualLogicBlockDescriptionAttribute( "Return bounceThreshold (Single) property of Physics" )]
	public class PhysicsbounceThresholdGet : LogicBlock
	{

		[ParameterEventsAttribute( OnGetValueDelegate = "bounceThresholdOut_onGetValue" )]
		public Variable bounceThreshold;

		/// <summary>
		/// The value is read when this handler runs, so it reflects any earlier change made through
		/// the bounceThreshold Set block.
		/// </summary>
		public void bounceThresholdOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.bounceThreshold;
		}

	}

}
