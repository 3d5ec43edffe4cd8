/*
 * Exposes the color field of a GradientColorKey as an output computed on demand rather than
 * through an entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("color",
		"UnityEngine/GradientColorKey",
		ParentName = "GradientColorKey Get")]
	[VisualLogicBlockDescription( "Return color (Color) field of GradientColorKey" )]
	public class GradientColorKeycolorGet : LogicBlock
	{
		public Variable GradientColorKeyIn = null;
		[ParameterEvents( OnGetValueDelegate = "colorOutOut_onGetValue" )]
		[Parameter( VariableType.Out, typeof( Color ), Name = "color" )]
		public Variable colorOut;

		/// <summary>
		/// The ParameterEvents attribute above names this method by string, so the two names must
		/// stay identical; an empty input throws when unboxed.
		/// </summary>
		public void colorOutOut_onGetValue( VariableEventArgs args )
		{
			args.variableValue = ( (GradientColorKey) GradientColorKeyIn.Value ).color;
		}
	}
}
