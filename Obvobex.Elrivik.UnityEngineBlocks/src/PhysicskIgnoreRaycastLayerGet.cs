/*
 * Exposes Unity's Physics.IgnoreRaycastLayer mask as an output with no input and no trigger,
 * fetching the value again each time the output is read.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "kIgnoreRaycastLayer", Category = "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return kIgnoreRaycastLayer (Int32) field of Physics")]
	public class PhysicskIgnoreRaycastLayerGet : LogicBlock
	{
		/// <summary>
		/// The attribute points to the handler below by its name as a string, so renaming that
		/// method means changing this string as well.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "kIgnoreRaycastLayerOut_onGetValue")]
		public Variable kIgnoreRaycastLayer;
		
		public void kIgnoreRaycastLayerOut_onGetValue(VariableEventArgs args)
		{
			// The mask is 4, 1 << 2, a single-bit mask for layer 2.
			args.variableValue = UnityEngine.Physics.IgnoreRaycastLayer;
		}
	}
}
