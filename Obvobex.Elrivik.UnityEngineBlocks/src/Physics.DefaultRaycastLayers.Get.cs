/*
 * Exposes Physics.DefaultRaycastLayers as a read-only block output; the attribute on the field
 * links it by name to the handler below, which supplies the Int32 when the value is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Return DefaultRaycastLayers (Int32) field of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "DefaultRaycastLayers", "UnityEngine/Physics", ParentName = "Physics Get" )]
	[VisualLogicBlockDescriptionAttribute( "Return DefaultRaycastLayers (Int32) field of Physics" )]
	public class PhysicsDefaultRaycastLayersGet : LogicBlock
	{

		[ParameterEventsAttribute( OnGetValueDelegate = "DefaultRaycastLayersOut_onGetValue" )]
		public Variable DefaultRaycastLayers;

		/// <summary>
		/// The Int32 goes back through args rather than into DefaultRaycastLayers, so the field
		/// holds nothing of its own; renaming this method breaks the string link in the attribute.
		/// </summary>
		public void DefaultRaycastLayersOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.DefaultRaycastLayers;
		}

	}

}
