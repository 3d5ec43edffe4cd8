/*
 * Exposes the Unity physics constant Physics.AllLayers as a read-only block output, handing the
 * value over through a get-value handler rather than storing it in the variable.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Return AllLayers (Int32) field of Physics.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( "Return AllLayers (Int32) field of Physics" )]
	[VisualLogicBlockAttribute( "AllLayers", "UnityEngine/Physics", ParentName = "Physics Get" )]
	public class PhysicsAllLayersGet : LogicBlock
	{

		[ParameterEventsAttribute( OnGetValueDelegate = "AllLayersOut_onGetValue" )]
		public Variable AllLayers;

		/// <summary>
		/// The attribute on AllLayers names this method by string, which the compiler never checks,
		/// so renaming either side needs the other changed.
		/// </summary>
		public void AllLayersOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.AllLayers;
		}

	}

}
