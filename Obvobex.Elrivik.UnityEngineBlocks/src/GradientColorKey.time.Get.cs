/*
 * Exposes the time field of a GradientColorKey as an output computed on demand rather than through
 * an entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("time",
		"UnityEngine/GradientColorKey",
		ParentName = "GradientColorKey Get")]
	[VisualLogicBlockDescription( "Return time (Single) field of GradientColorKey" )]
	public class GradientColorKeytimeGet : LogicBlock
	{
		public Variable GradientColorKeyIn = null;
		[ParameterEvents( OnGetValueDelegate = "timeOutOut_onGetValue" )]
		[Parameter( VariableType.Out, typeof( float ), Name = "time" )]
		public Variable timeOut;

		/// <summary>
		/// The ParameterEvents attribute above names this method by string, so the two must match;
		/// the struct input is unboxed again on every read.
		/// </summary>
		public void timeOutOut_onGetValue( VariableEventArgs args )
		{
			args.variableValue = ( (GradientColorKey) GradientColorKeyIn.Value ).time;
		}
	}
}
