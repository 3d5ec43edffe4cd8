/*
 * Exposes Physics.IgnoreRaycastLayer as a read-only block output; the field carries no value
 * itself and the handler below fills args when the output is read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Return IgnoreRaycastLayer (Int32) field of Physics.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( "Return IgnoreRaycastLayer (Int32) field of Physics" )]
	[VisualLogicBlockAttribute( "IgnoreRaycastLayer", "UnityEngine/Physics", ParentName = "Physics Get" )]
	public class PhysicsIgnoreRaycastLayerGet : LogicBlock
	{

		[ParameterEventsAttribute( OnGetValueDelegate = "IgnoreRaycastLayerOut_onGetValue" )]
		public Variable IgnoreRaycastLayer;

		/// <summary>
		/// The attribute on IgnoreRaycastLayer refers to this handler by its exact name as a
		/// string, so a rename here must be repeated there or the link is lost.
		/// </summary>
		public void IgnoreRaycastLayerOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.IgnoreRaycastLayer;
		}

	}

}
