/*
 * Supplies Color.clear, transparent black (0,0,0,0), on request through a value handler rather
 * than an entry trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription( "Return clear (Color) property of Color" )]
	[VisualLogicBlock( "clear", "UnityEngine/Color", ParentName = "Color Get" )]
	public class ColorclearGet : LogicBlock {

		/// <summary>
		/// The handler is named by a string, so this string must match the method name exactly.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate = "clearOut_onGetValue" )]
		public Variable clear;

		public void clearOut_onGetValue( VariableEventArgs args ) {
			args.variableValue = Color.clear;
		}
	}
}
