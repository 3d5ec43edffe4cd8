/*
 * Exposes Physics.kAllLayers as a read-only Int32 block output, supplied on request by the handler
 * below instead of being stored in the field.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Return kAllLayers (Int32) field of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "kAllLayers", "UnityEngine/Physics", ParentName = "Physics Get" )]
	[VisualLogicBlockDescriptionAttribute( "Return kAllLayers (Int32) field of Physics" )]
	public class PhysicskAllLayersGet : LogicBlock
	{

		[ParameterEventsAttribute( OnGetValueDelegate = "kAllLayersOut_onGetValue" )]
		public Variable kAllLayers;

		/// <summary>
		/// The attribute on kAllLayers names this method as a string, so its exact spelling
		/// including the Out suffix must match.
		/// </summary>
		public void kAllLayersOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.kAllLayers;
		}

	}

}
